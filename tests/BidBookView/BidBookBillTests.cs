using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace MideVan.Tests
{
    /// <summary>
    /// 035 (商务标查看) started with a .TBS packed from a bill converted by 010: the unit's tabs show the bill
    /// as the book's UIConfig lays it out.
    /// </summary>
    [Collection("SettingClass")]
    public class BidBookBillTests : IDisposable
    {
        readonly string dir = Path.Combine(Path.GetTempPath(), "bidbook-" + Guid.NewGuid().ToString("N"));

        public BidBookBillTests()
        {
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        static IEnumerable<Control> All(Control control)
        {
            foreach (Control child in control.Controls)
            {
                yield return child;
                foreach (Control grandChild in All(child)) yield return grandChild;
            }
        }

        static IEnumerable<TreeNode> All(TreeNodeCollection nodes)
        {
            foreach (TreeNode node in nodes)
            {
                yield return node;
                foreach (TreeNode child in All(node.Nodes)) yield return child;
            }
        }

        /// <summary>
        /// 035's Main on an STA thread: when its window is up, select 1号楼 → 建筑工程 and note the grid row of an item
        /// on the 分部分项工程量清单 tab, found by the UIConfig's column titles; then close the window so that Main returns.
        /// Main finds 025 and MainUI beside the executing assembly, so it runs in a domain over bin/ (no shadow copies).
        /// </summary>
        static void RunViewer()
        {
            string book = (string)AppDomain.CurrentDomain.GetData("book");
            string[] row = null;
            MethodInfo main = Assembly.Load("MideVan.BusiBidTool.BidBookView").GetType("MideVan.BusiBidTool.BidBookView.Program").GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic);
            Exception error = null;
            Thread thread = new Thread(() =>
            {
                EventHandler idle = (s, e) =>
                {
                    foreach (Form form in Application.OpenForms.OfType<Form>().Where(f => f.Visible).ToList())
                    {
                        TreeView tree = All(form).OfType<TreeView>().FirstOrDefault();
                        if (tree != null)
                        {
                            tree.SelectedNode = All(tree.Nodes).First(n => n.Text == "建筑工程" && n.Parent.Text == "1号楼");
                            TabPage page = All(form).OfType<TabPage>().First(p => p.Text == "分部分项工程量清单");
                            DataGridView grid = All(page).OfType<DataGridView>().Single();
                            DataGridViewRow item = grid.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[0].Value == "010101001001");
                            row = new[] { "项目编码", "项目名称", "工程量", "综合单价" }
                                .Select(title => (string)item.Cells[grid.Columns.Cast<DataGridViewColumn>().Single(c => c.HeaderText == title).Index].Value).ToArray();
                        }
                        form.Close();
                    }
                };
                Application.Idle += idle;
                try { main.Invoke(null, new object[] { new[] { book } }); }
                catch (TargetInvocationException ex) { error = ex.InnerException; }
                finally { Application.Idle -= idle; }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            AppDomain.CurrentDomain.SetData("error", thread.Join(60000) ? (error == null ? null : error.ToString()) : "Main did not return");
            AppDomain.CurrentDomain.SetData("row", row);
        }

        [Fact]
        public void 打开标书_单位工程的分部分项页签列出清单项的编码工程量和单价()
        {
            AppDomain domain = AppDomain.CreateDomain("BidBookView", null, new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory });
            try
            {
                domain.SetData("book", ZhejiangBillFixture.打包标书(dir, "示例综合楼.TBS"));
                domain.DoCallBack(RunViewer);
                Assert.Null(domain.GetData("error"));
                Assert.Equal(new[] { "010101001001", "平整场地", "100.000", "5.00" }, (string[])domain.GetData("row"));
            }
            finally
            {
                AppDomain.Unload(domain);
            }
        }
    }
}

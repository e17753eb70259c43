using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace MideVan.Tests
{
    // 058's price tables (HW goods, QT lump sum), opened on a saved table as the bid windows open them (no page here).
    public class 投标报价一览表Tests : IDisposable
    {
        private readonly string xml = Path.GetTempFileName();

        public void Dispose()
        {
            File.Delete(xml);
        }

        private Form 货物报价表()
        {
            File.WriteAllText(xml, "<root><row 序号='1' 货物编码='A' 货物名称='泵' 规格型号='P1' 单位='台' 数量='2' 单价='50' 合价='100' 备注=''/>"
                + "<row 序号='2' 货物编码='B' 货物名称='阀' 规格型号='V1' 单位='个' 数量='1' 单价='50' 合价='50' 备注=''/></root>");
            Form form = new MideVan.TBTool.UI.HW.Form投标报价一览表(xml, null);
            form.Show();
            return form;
        }

        private static void 改单元格(DataGridView grid, DataGridViewCell cell, string text, DataGridViewCell next)
        {
            grid.CurrentCell = cell;
            Assert.True(grid.BeginEdit(true));
            grid.EditingControl.Text = text;
            grid.CurrentCell = next;
        }

        [Fact]
        public void 货物报价表_首行后添一空行再删末行_投标总价仍含首行()
        {
            using (对话框应答 answers = new 对话框应答())
            using (Form form = 货物报价表())
            {
                DataGridView grid = 投标工程保存打开Tests.字段<DataGridView>(form, "dgv投标报价一览表");
                grid.CurrentCell = grid.Rows[0].Cells[0];
                投标工程保存打开Tests.点击(form, "tool添加_Click");
                grid.CurrentCell = grid.Rows[2].Cells[0];
                投标工程保存打开Tests.点击(form, "tool删除_Click");
                Assert.Equal("100", ((MideVan.TBTool.UI.HW.Form投标报价一览表)form).Str投标总报价);
            }
        }

        [Fact]
        public void 货物报价表_改数量_合价随之重算()
        {
            using (对话框应答 answers = new 对话框应答())
            using (Form form = 货物报价表())
            {
                DataGridView grid = 投标工程保存打开Tests.字段<DataGridView>(form, "dgv投标报价一览表");
                改单元格(grid, grid.Rows[0].Cells["col_数量"], "3", grid.Rows[0].Cells["col_单价"]);
                Assert.Equal("150", grid.Rows[0].Cells["col_合价"].Value);
                Assert.Equal("200", ((MideVan.TBTool.UI.HW.Form投标报价一览表)form).Str投标总报价);
            }
        }

        [Fact]
        public void 报价一览表_改报价后关闭_提示保存()
        {
            File.WriteAllText(xml, "<root><row 序号='1' 内容='设计费' 投标报价='100'/></root>");
            using (对话框应答 answers = new 对话框应答())
            using (Form form = new MideVan.TBTool.UI.QT.Form投标报价一览表(xml, null))
            {
                form.Show();
                DataGridView grid = 投标工程保存打开Tests.字段<DataGridView>(form, "dgv投标报价一览表");
                改单元格(grid, grid.Rows[0].Cells["col_投标报价"], "120", grid.Rows[0].Cells["col_内容"]);
                form.Close();
                Assert.Contains("投标报价项目还未保存，是否要保存？", answers.消息);
            }
        }
    }
}

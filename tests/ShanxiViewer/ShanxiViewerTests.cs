using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using MideVan.ConstSetting2;
using Xunit;

namespace MideVan.Tests
{
    /// <summary>
    /// A viewer's start run on an STA thread (029's Main, or 041's steps); every window it opens is noted (with the
    /// trade chosen at that moment) and closed at once, so that the start goes on to its end.
    /// </summary>
    public class ViewerRun
    {
        public readonly List<string> Windows = new List<string>();
        public readonly List<Enum专业> Trades = new List<Enum专业>();

        Action<Form> 查看;

        public static ViewerRun Start(params string[] args)
        {
            return Start(null, args);
        }

        /// <summary>查看: what the user does in each window before it is noted and closed.</summary>
        public static ViewerRun Start(Action<Form> 查看, params string[] args)
        {
            MethodInfo main = Assembly.Load("MideVan.标书查看.Main").GetType("MideVan.标书查看.Main.Program").GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic);
            return Run(() => main.Invoke(null, new object[] { args }), 查看);
        }

        public static ViewerRun Run(Action start, Action<Form> 查看 = null)
        {
            ViewerRun run = new ViewerRun { 查看 = 查看 };
            Exception error = null;
            Thread thread = new Thread(() =>
            {
                EventHandler idle = (s, e) => run.CloseWindows();
                Application.Idle += idle;
                try { start(); }
                catch (TargetInvocationException ex) { error = ex.InnerException; }
                catch (Exception ex) { error = ex; }
                finally { Application.Idle -= idle; }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(60000), "Main did not return");
            if (error != null) throw new Exception("Main failed", error);
            return run;
        }

        /// <summary>The one window noted for the form (by its type name).</summary>
        public string 窗口(string form)
        {
            return Assert.Single(Windows, w => w.StartsWith(form + ":"));
        }

        void CloseWindows()
        {
            foreach (Form form in new List<Form>(Application.OpenForms.Cast()))
            {
                if (!form.Visible) continue;
                if (查看 != null) 查看(form);
                // Mono's message box draws its text itself and keeps it in a private field.
                FieldInfo message = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                Windows.Add(form.GetType().Name + ":" + form.Text + ":" + (message == null ? string.Join("|", Texts(form)) : (string)message.GetValue(form)));
                Trades.Add(SettingClass.专业);
                form.Close();
            }
        }

        /// <summary>The texts a user reads in the window: control texts, grid cells, and property rows as 名称=值.</summary>
        static IEnumerable<string> Texts(Control control)
        {
            foreach (Control child in control.Controls)
            {
                if (!string.IsNullOrEmpty(child.Text)) yield return child.Text;
                if (child is DataGridView)
                {
                    foreach (DataGridViewRow row in ((DataGridView)child).Rows)
                        foreach (DataGridViewCell cell in row.Cells)
                            if (!string.IsNullOrEmpty(Convert.ToString(cell.Value))) yield return Convert.ToString(cell.Value);
                }
                GridItem item = child is PropertyGrid ? ((PropertyGrid)child).SelectedGridItem : null;
                while (item != null && item.Parent != null) item = item.Parent;
                if (item != null) foreach (string text in Properties(item)) yield return text;
                foreach (string text in Texts(child)) yield return text;
            }
        }

        static IEnumerable<string> Properties(GridItem item)
        {
            foreach (GridItem child in item.GridItems)
            {
                if (child.GridItemType == GridItemType.Property) yield return child.Label + "=" + child.Value;
                foreach (string text in Properties(child)) yield return text;
            }
        }
    }

    static class FormCollectionExtensions
    {
        public static IEnumerable<Form> Cast(this FormCollection forms)
        {
            foreach (Form form in forms) yield return form;
        }
    }

    public class ShanxiViewerTests : IDisposable
    {
        readonly string dir = Path.Combine(Path.GetTempPath(), "shanxi-" + Guid.NewGuid().ToString("N"));

        public ShanxiViewerTests()
        {
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        /// <summary>A file that is no archive: the viewer that gets it says it cannot unpack it.</summary>
        string Junk(string name)
        {
            string file = Path.Combine(dir, name);
            File.WriteAllText(file, "not an archive");
            return file;
        }

        [Fact]
        public void 无参数_不打开窗口()
        {
            Assert.Empty(ViewerRun.Start().Windows);
            Assert.Equal(Enum地区.山西, SettingClass.地区);
            Assert.Equal(Enum专业.装饰装修, SettingClass.专业);
        }

        [Theory]
        [InlineData("工程.MB", Enum专业.装饰装修)]
        [InlineData("预审.zgy", Enum专业.市政道路)]
        public void 文件参数_按后缀交给查看窗体(string name, Enum专业 trade)
        {
            ViewerRun run = ViewerRun.Start(Junk(name));
            Assert.Single(run.Windows);
            Assert.Contains("解压文件" + name + "失败", run.Windows[0]);
            Assert.Equal(trade, run.Trades[0]);
        }

        [Fact]
        public void 文件参数_无查看窗体的后缀_不打开窗口()
        {
            Assert.Empty(ViewerRun.Start(Junk("工程.TXT")).Windows);
        }

        [Theory]
        [InlineData(".ZBJ", "电子标书(*.ZBJ)", Enum专业.装饰装修)]
        [InlineData(".mb", "模版文件(*.mb)", Enum专业.装饰装修)]
        [InlineData(".ZGS", "电子标书(*.ZGS)", Enum专业.市政道路)]
        public void 只有后缀_弹出打开文件对话框(string extension, string filter, Enum专业 trade)
        {
            ViewerRun run = ViewerRun.Start(extension);
            Assert.Single(run.Windows);
            Assert.Contains(filter, run.Windows[0]);
            Assert.Equal(trade, run.Trades[0]);
        }

        [Fact]
        public void 不存在的文件_不打开窗口()
        {
            Assert.Empty(ViewerRun.Start(Path.Combine(dir, "无此文件.ZBJ")).Windows);
        }

        static readonly string 忻州 = Convert.ToInt32(Enum地区序号.忻州).ToString();

        [Fact]
        public void 施工投标文件_验签后显示技术标页()
        {
            string file = 签名标书.生成(dir, "装饰工程.TBJ", "C=CN,OU=91140900MA0000001X,CN=示例装饰有限公司", new Dictionary<string, string>
            {
                { "SysConfig.xml", "<TechBid><AreaSerialNumber>" + 忻州 + "</AreaSerialNumber><BidTrade>JianShe</BidTrade><BidType>SG</BidType><TBFileVersion>1.0.1.180704</TBFileVersion></TechBid>" },
                { "接口数据.xml", "<接口文件><项目信息 项目名称=\"示例装饰工程\" 是否要求提交技术标书=\"1\"/><评标方法 评标方法名称=\"综合评估法\"/>"
                    + "<评审项目><tag name=\"技术标评审\" 评审方式=\"定量\" 合格标准=\"65.5\"><ZBItem 序号=\"1\" 评审因素=\"施工组织设计\" 分值=\"30\"/></tag></评审项目></接口文件>" },
                { "ZBWJ.pdf", 签名标书.PDF }, { "技术标.pdf", 签名标书.PDF }
            });

            // 用户打开评审项目页
            ViewerRun run = ViewerRun.Start(form =>
            {
                TabControl tabs = form.Controls.Find("tabTB", true).OfType<TabControl>().SingleOrDefault();
                if (tabs != null) tabs.SelectedTab = tabs.TabPages["tp评审项目"];
            }, file);

            Assert.Contains(run.Windows, w => w.Contains("签名信息：【机构代码：91140900MA0000001X"));
            string form查看 = run.窗口("Form查看投标文件");
            Assert.Contains("|技术标|", form查看);
            // 评审项目页绑定了评审项目（合格标准）
            Assert.Contains("|65.5|", form查看);
        }

        [Fact]
        public void 资格申请文件_显示申请文件目录各页()
        {
            string file = 签名标书.生成(dir, "道路工程.ZGS", "C=CN,OU=91140900MA0000002X,CN=示例路桥有限公司", new Dictionary<string, string>
            {
                { "SysConfig.xml", "<TechBid><AreaSerialNumber>" + 忻州 + "</AreaSerialNumber><BidTrade>QiYeCaiGou</BidTrade><BidType>YS</BidType><TBFileVersion>1.0.3.200825</TBFileVersion></TechBid>" },
                { "接口数据.xml", "<接口文件><项目信息 项目名称=\"示例道路工程\"/><投标文件目录><tag name=\"投标函\" 是否暗标部分=\"False\"/><tag name=\"技术标\" 是否暗标部分=\"true\"/></投标文件目录></接口文件>" },
                { "投标函.pdf", 签名标书.PDF }, { "技术标.pdf", 签名标书.PDF }
            });

            string form = ViewerRun.Start(file).窗口("Form查看投标文件");
            Assert.Contains("查看资格预审响应文件", form);
            Assert.Contains("|投标函|技术标（暗标）|", form);
        }

        [Fact]
        public void 施工招标文件_验签后显示工程信息()
        {
            string file = 签名标书.生成(dir, "装饰工程.ZBJ", "C=CN,OU=11140900000000001X,CN=示例招标代理有限公司", new Dictionary<string, string>
            {
                { "SysConfig.xml", "<TechBid><ProjectSavedSerialNumber>3</ProjectSavedSerialNumber><AreaSerialNumber>" + 忻州 + "</AreaSerialNumber><BidType>SG</BidType><TemplateType/><FileVersion>1.0.1.180709</FileVersion></TechBid>" },
                { "接口数据.xml", "<接口文件><项目信息 项目名称=\"示例装饰工程\" 工程地址=\"示例县城关镇\" 工程规模=\"教学楼装饰\" 工期及质量要求=\"90日历天，合格\" 现场条件及周围环境情况=\"\" "
                    + "工程地质情况=\"\" 工程主要部位特征=\"\" 其它=\"\" 工程主要特点=\"\" 建议的评标要点=\"重点评审施工组织\"/><评标方法 评标方法名称=\"综合评估法\"/><评审项目/></接口文件>" },
                { "ProjectInfo.xml", "<TechBid><工程名称>示例装饰工程</工程名称><招标人>示例学校</招标人></TechBid>" },
                { "ZBBidMethod.xml", "<TechBid><评标方法名称>综合评估法</评标方法名称><是否要求提交技术标书>1</是否要求提交技术标书><定标方式>1</定标方式></TechBid>" },
                { "ZBWJ.pdf", 签名标书.PDF }
            });

            ViewerRun run = ViewerRun.Start(file);

            Assert.Contains(run.Windows, w => w.Contains("签名信息：【机构代码：11140900000000001X"));
            string form = run.窗口("Form查看招标文件");
            // 施工的工程信息控件（ProjectInfoUCtl_SG）在工程信息摘要页
            Assert.Contains("|定标方式|", form);
            // 招标情况介绍页按项显示项目信息中的介绍
            Assert.Contains("|工程地址：|示例县城关镇|", form);
            Assert.Contains("|建议的评标要点：|重点评审施工组织|", form);
        }

        [Fact]
        public void 资格预审文件_显示项目信息评审项目和响应文件构成()
        {
            string file = 签名标书.生成(dir, "道路工程.ZGY", "C=CN,OU=11140900000000002X,CN=示例招标代理有限公司", new Dictionary<string, string>
            {
                { "SysConfig.xml", "<TechBid><ProjectSavedSerialNumber>1</ProjectSavedSerialNumber><AreaSerialNumber>" + 忻州 + "</AreaSerialNumber><BidType>YS</BidType><TemplateType/><FileVersion>1.0.3.200825</FileVersion></TechBid>" },
                { "接口数据.xml", "<接口文件><项目信息 项目名称=\"示例道路工程\"/><评标方法 评标方法名称=\"合格制\"/>"
                    + "<评审项目><tag name=\"初步审查\" 评审方式=\"定性\"><ZBItem 序号=\"1\" 评审因素=\"申请人名称\" 评审标准=\"与营业执照一致\"/></tag></评审项目>"
                    + "<投标文件目录><tag name=\"资格预审申请函\" 是否暗标部分=\"False\"><ZBItem 序号=\"1\" 评审因素=\"法定代表人身份证明\" Ord=\"1\"/></tag></投标文件目录></接口文件>" },
                { "ProjectInfo.xml", "<TechBid><项目名称>示例道路工程</项目名称><招标人>示例市政局</招标人></TechBid>" },
                { "ZBWJ.pdf", 签名标书.PDF }, { "评标报告格式.pdf", 签名标书.PDF }
            });

            string form = ViewerRun.Start(file).窗口("Form查看招标文件");

            Assert.Contains(":查看资格预审文件:", form);
            Assert.Contains("|项目名称=示例道路工程|", form);
            Assert.Contains("|招标人=示例市政局|", form);
            // 评审项目页：每个评审项目一页
            Assert.Contains("|初步审查|1|申请人名称|与营业执照一致|", form);
            // 资格预审响应文件构成：每个部分一页
            Assert.Contains("|资格预审申请函|1|法定代表人身份证明|", form);
        }

        [Fact]
        public void 链接LocalFile_打开商务标投标书()
        {
            string book = ZhejiangBillFixture.打包标书(dir, "示例投标书.TBS");

            ViewerRun run = ViewerRun.Start("http://127.0.0.1/MideVan.application?LocalFile=" + Uri.EscapeDataString(book));

            Assert.Contains(" - 示例投标书.TBS:", run.窗口("MainForm"));
        }
    }
}

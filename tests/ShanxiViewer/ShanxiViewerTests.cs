using System;
using System.Collections.Generic;
using System.Diagnostics;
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

        static IEnumerable<string> Texts(Control control)
        {
            foreach (Control child in control.Controls)
            {
                if (!string.IsNullOrEmpty(child.Text)) yield return child.Text;
                foreach (string text in Texts(child)) yield return text;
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

        static string 窗口(ViewerRun run, string form)
        {
            return Assert.Single(run.Windows, w => w.StartsWith(form + ":"));
        }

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
            string form查看 = 窗口(run, "Form查看投标文件");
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

            string form = 窗口(ViewerRun.Start(file), "Form查看投标文件");
            Assert.Contains("查看资格预审响应文件", form);
            Assert.Contains("|投标函|技术标（暗标）|", form);
        }

        [Fact]
        public void 施工招标文件_验签后显示工程信息()
        {
            string file = 签名标书.生成(dir, "装饰工程.ZBJ", "C=CN,OU=11140900000000001X,CN=示例招标代理有限公司", new Dictionary<string, string>
            {
                { "SysConfig.xml", "<TechBid><ProjectSavedSerialNumber>3</ProjectSavedSerialNumber><AreaSerialNumber>" + 忻州 + "</AreaSerialNumber><BidType>SG</BidType><TemplateType/><FileVersion>1.0.1.180709</FileVersion></TechBid>" },
                { "接口数据.xml", "<接口文件><项目信息 项目名称=\"示例装饰工程\"/><评标方法 评标方法名称=\"综合评估法\"/><评审项目/></接口文件>" },
                { "ProjectInfo.xml", "<TechBid><工程名称>示例装饰工程</工程名称><招标人>示例学校</招标人></TechBid>" },
                { "ZBBidMethod.xml", "<TechBid><评标方法名称>综合评估法</评标方法名称><是否要求提交技术标书>1</是否要求提交技术标书><定标方式>1</定标方式></TechBid>" },
                { "ZBWJ.pdf", 签名标书.PDF }
            });

            ViewerRun run = ViewerRun.Start(file);

            Assert.Contains(run.Windows, w => w.Contains("签名信息：【机构代码：11140900000000001X"));
            // 施工的工程信息控件（ProjectInfoUCtl_SG）在工程信息摘要页
            Assert.Contains("|定标方式|", 窗口(run, "Form查看招标文件"));
        }

        [Fact]
        public void 链接LocalFile_打开商务标投标书()
        {
            string book = ZhejiangBillFixture.打包标书(dir, "示例投标书.TBS");

            ViewerRun run = ViewerRun.Start("http://127.0.0.1/MideVan.application?LocalFile=" + Uri.EscapeDataString(book));

            Assert.Contains(" - 示例投标书.TBS:", 窗口(run, "MainForm"));
        }
    }
}

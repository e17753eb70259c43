using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using MideVan.Common;
using MideVan.ConstSetting2;
using MideVan.TBTool.UI;
using Xunit;

namespace MideVan.Tests
{
    // 058's 生成技术标文件 behind 057's login (see 投标工程保存打开Tests): the project is saved, the fixed files are packed,
    // and the packed file goes to 042's signing form, which needs a key and is closed here; signed as that form lays it out,
    // the file opens in 059's viewer (064 → 058 → 059).
    public class 投标文件生成Tests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "TBJ_" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;

        public 投标文件生成Tests()
        {
            Directory.CreateDirectory(dir);
            投标工程保存打开Tests.安装投标工具范本();
        }

        public void Dispose()
        {
            CommonFunction.TryDeleteFolder(dir);
        }

        /// <summary>The design text, imported from a folder of one image.</summary>
        private void 导入设计文本(MideVan.TBTool.UI.SJ.TBMainForm form, 对话框应答 answers)
        {
            Directory.CreateDirectory(dir + "图片");
            using (Bitmap bitmap = new Bitmap(100, 80))
            {
                bitmap.Save(dir + "图片" + Path.DirectorySeparatorChar + "1.jpg", ImageFormat.Jpeg);
            }
            投标工程保存打开Tests.导入设计文本图片目录(form, answers, dir + "图片");
        }

        [Fact]
        public void 招标工具的招标文件_导入设计文本后生成技术标文件_交签名的压缩包含配置招标文件和设计文本_签名后在查看投标文件中各成一页()
        {
            string packed;
            using (对话框应答 answers = new 对话框应答 { 关闭窗体 = "Form投标文件签名" })
            using (MainForm main = new MainForm(投标工程保存打开Tests.登录后的标书配置()))
            {
                MideVan.TBTool.UI.SJ.TBMainForm form = 投标工程保存打开Tests.新建投标工程(main, answers, dir);
                导入设计文本(form, answers);

                // The project is saved first (its own dialog), then the bid file's name is asked.
                answers.文件.Enqueue(dir + "投标一.SQTB");
                answers.文件.Enqueue(dir + "投标一.STBJ");
                string bidFile = form.Interface生成技术标文件();
                form.is是否保存 = false;

                Assert.True(bidFile.EndsWith("(投标)投标一.STBJ"), string.Join(" | ", answers.消息));
                Assert.True(File.Exists(dir + "投标一.SQTB"));
                packed = 投标工程保存打开Tests.字段<string>(Assert.Single(answers.关闭的窗体), "str待签名投标文件");
            }

            // The bid interface file lies beside the packed file, for the signing form.
            XmlDocument bidFileInterface = new XmlDocument();
            bidFileInterface.Load(Path.Combine(Path.GetDirectoryName(packed), "BidFileInterface.xml"));
            Assert.Equal("投标文件", bidFileInterface.SelectSingleNode("root/fileType").InnerText);
            Assert.Equal(string.Empty, bidFileInterface.SelectSingleNode("root/projectInfo/fileMakerCode").InnerText);

            string opened = dir + "opened" + Path.DirectorySeparatorChar;
            Assert.Equal(string.Empty, CommonFunction.unCompressRAR("Rar.exe", Path.GetDirectoryName(packed), opened, Path.GetFileName(packed)));
            Assert.Equal(new[] { "BidFileInterface.xml", "SysConfig.xml", "ZBWJ.pdf", "接口数据.xml", "设计文本文件.pdf" },
                Directory.GetFiles(opened).Select(Path.GetFileName).OrderBy(name => name, StringComparer.Ordinal));
            XmlDocument interfaceData = new XmlDocument();
            interfaceData.Load(opened + "接口数据.xml");
            Assert.Equal("深圳某设计项目", interfaceData.SelectSingleNode("/接口文件/项目信息/@项目名称").Value);
            Assert.NotNull(interfaceData.SelectSingleNode("/接口文件/投标人硬件信息/硬件信息/@信息获取时间"));

            // Signed as the signing form lays it out (the bidder's certificate; one signature for a 设计 file), the bid opens in
            // 查看投标文件 (059) with its parts: the tender and, for a 方案设计 bid, the design text.
            string bid = dir + "(投标)投标一" + SettingClass.Entity地区系统设置.TBJ后缀;
            File.Move(招标工程保存Tests.签名并打包(packed, "C=CN,O=示例CA,OU=X2,CN=某设计院", dir + "sign", "投标一"), bid);
            using (对话框应答 answers = new 对话框应答 { 关闭窗体 = "Form查看投标文件" })
            using (MainForm main = new MainForm(投标工程保存打开Tests.登录后的标书配置()))
            {
                main.Show();
                answers.文件.Enqueue(bid);
                投标工程保存打开Tests.字段<ToolStrip>(main, "toolMain").Items["tool查看投标文件"].PerformClick();
                Form view = Assert.Single(answers.关闭的窗体);
                // The signature check named the bidder, and the package's tender and design text PDFs are shown.
                Assert.Contains(answers.消息, m => m.StartsWith("签名信息") && m.Contains("某设计院"));
                TabControl tabs = 投标工程保存打开Tests.字段<TabControl>(view, "tabTB");
                Assert.Equal(new[] { "招标文件", "设计文本文件" }, tabs.TabPages.Cast<TabPage>().Select(page => page.Text));
                Assert.Equal("ZBWJ.pdf", 投标工程保存打开Tests.字段<string>(投标工程保存打开Tests.字段<Control>(view, "pv招标文件"), "documentName"));
                Assert.Equal("设计文本文件.pdf", 投标工程保存打开Tests.字段<string>(Assert.Single(投标工程保存打开Tests.字段<System.Collections.IEnumerable>(view, "lstPdfXCview").Cast<Control>()), "documentName"));
            }
        }

        [Fact]
        public void 接受联合体投标而没有导入联合体副体成员信息_生成技术标文件_提示不能为空且不生成()
        {
            using (对话框应答 answers = new 对话框应答 { 关闭窗体 = "Form投标文件签名" })
            using (MainForm main = new MainForm(投标工程保存打开Tests.登录后的标书配置()))
            {
                MideVan.TBTool.UI.SJ.TBMainForm form = 投标工程保存打开Tests.新建投标工程(main, answers, dir);
                导入设计文本(form, answers);
                // 联合体 accepted (as a tender that accepts it sets it on load), but neither 基本信息.pdf nor 扫描件.pdf imported.
                form.GetType().GetField("is是否接受联合体投标", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(form, true);

                answers.文件.Enqueue(dir + "投标一.SQTB");
                answers.文件.Enqueue(dir + "投标一.STBJ");
                string bidFile = form.Interface生成技术标文件();
                form.is是否保存 = false;

                Assert.Equal(string.Empty, bidFile);
                Assert.Contains("联合体副体成员信息不能为空！", answers.消息);
                Assert.Empty(answers.关闭的窗体);
            }
        }
    }
}

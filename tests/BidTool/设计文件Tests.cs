using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using iTextSharp.text.pdf;
using MideVan.Common;
using MideVan.TBTool.UI;
using MideVan.TBTool.View.深圳.建设工程;
using Org.BouncyCastle.X509;
using Xunit;

namespace MideVan.Tests
{
    // The SJ bid window's design files behind 057's login (see 投标工程保存打开Tests): a bid made by 新建 from 064's tender,
    // the design text imported from a folder of images, the drawings packed for signing, a signed model viewed;
    // and a view whose check fails.
    public class 设计文件Tests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "SJFiles_" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;

        public 设计文件Tests()
        {
            Directory.CreateDirectory(dir);
            投标工程保存打开Tests.安装投标工具范本();
        }

        public void Dispose()
        {
            CommonFunction.TryDeleteFolder(dir);
        }

        [Fact]
        public void 设计文本_目录导入JPG图片_子目录和本目录的图片各成一页()
        {
            Directory.CreateDirectory(dir + "图片" + Path.DirectorySeparatorChar + "子目录");
            foreach (string name in new[] { "图片/子目录/1.JPG", "图片/2.jpg", "图片/说明.txt" })
            {
                using (Bitmap bitmap = new Bitmap(100, 80))
                {
                    bitmap.Save(dir + name, ImageFormat.Jpeg);
                }
            }
            using (对话框应答 answers = new 对话框应答())
            using (MainForm main = new MainForm(投标工程保存打开Tests.登录后的标书配置()))
            {
                MideVan.TBTool.UI.SJ.TBMainForm form = 投标工程保存打开Tests.新建投标工程(main, answers, dir);
                投标工程保存打开Tests.导入设计文本图片目录(form, answers, dir + "图片");

                string path = 投标工程保存打开Tests.字段<string>(form, "userTempPathFullName");
                PdfReader reader = new PdfReader(path + "设计文本文件.pdf");
                Assert.Equal(2, reader.NumberOfPages);
                reader.Close();
                XmlDocument index = new XmlDocument();
                index.Load(path + "设计文本文件_Temp.xml");
                Assert.Equal(2, index.SelectNodes("/TechBid/ZBItem").Count);
                form.is是否保存 = false;
            }
        }

        [Fact]
        public void 生成图纸文件_图纸不压缩打包后交签名()
        {
            File.WriteAllBytes(dir + "总图.dwg", new byte[100000]);
            string packed;
            using (对话框应答 answers = new 对话框应答 { 关闭窗体 = "Form投标文件签名" })
            using (MainForm main = new MainForm(投标工程保存打开Tests.登录后的标书配置()))
            {
                MideVan.TBTool.UI.SJ.TBMainForm form = 投标工程保存打开Tests.新建投标工程(main, answers, dir);
                answers.文件.Enqueue(dir + "总图.dwg");
                投标工程保存打开Tests.点击(form, "btn选择图纸文件_Click");
                answers.文件.Enqueue(dir + "投标一.SQTB");
                answers.文件.Enqueue(dir + "投标一.STBT");

                Assert.EndsWith("(图纸文件)投标一.STBT", form.Interface生成图纸文件());
                form.is是否保存 = false;
                packed = 投标工程保存打开Tests.字段<string>(Assert.Single(answers.关闭的窗体), "str待签名投标文件");
            }
            // Stored, not compressed: the archive is no smaller than the drawing of zeros.
            Assert.True(new FileInfo(packed).Length >= 100000);
            Assert.Equal(string.Empty, CommonFunction.unCompressRAR("Rar.exe", Path.GetDirectoryName(packed), dir + "opened", Path.GetFileName(packed)));
            Assert.Equal(100000, new FileInfo(Path.Combine(dir + "opened", "总图.dwg")).Length);
        }

        [Fact]
        public void 查看模型文件_验签后模型交给模型查看窗体()
        {
            DateTime start = DateTime.Now.AddSeconds(-1);
            X509Certificate cert;
            File.WriteAllBytes(dir + "(建筑模型文件)楼.STBM", 自签证书.签名(System.Text.Encoding.ASCII.GetBytes("ISO-10303-21;"), "C=CN,O=示例CA,OU=X2,CN=某设计院", out cert));
            using (对话框应答 answers = new 对话框应答 { 关闭窗体 = "FormIFCViewer" })
            using (MainForm main = new MainForm(投标工程保存打开Tests.登录后的标书配置()))
            {
                MideVan.TBTool.UI.SJ.TBMainForm form = 投标工程保存打开Tests.新建投标工程(main, answers, dir);
                answers.文件.Enqueue(dir + "(建筑模型文件)楼.STBM");
                投标工程保存打开Tests.字段<ToolStrip>(main, "toolMain").Items["tool查看模型文件"].PerformClick();
                form.is是否保存 = false;

                Assert.Contains(answers.消息, m => m.StartsWith("签名信息") && m.Contains("某设计院"));
                Assert.IsType<MideVan.IFCViewer.FormIFCViewer>(Assert.Single(answers.关闭的窗体));
                // The signed content is given to the viewer as an .ifc file.
                string model = Assert.Single(Directory.GetFiles(CommonFunction.GetUserTempPath(), "(建筑模型文件)楼.ifc", SearchOption.AllDirectories), f => File.GetLastWriteTime(f) >= start);
                Assert.Equal("ISO-10303-21;", File.ReadAllText(model));
            }
        }

        [Fact]
        public void 关闭时选择保存_保存失败_窗体不关闭()
        {
            using (对话框应答 answers = new 对话框应答())
            using (MainForm main = new MainForm(投标工程保存打开Tests.登录后的标书配置()))
            {
                MideVan.TBTool.UI.SJ.TBMainForm form = 投标工程保存打开Tests.新建投标工程(main, answers, dir);
                form.is是否保存 = true;
                answers.文件.Enqueue(dir + "投:标.SQTB");
                form.Close();

                Assert.Contains("请输入正确的文件名！", answers.消息);
                Assert.False(form.IsDisposed);
                form.is是否保存 = false;
            }
        }

        [Fact]
        public void 授权书节点导入PDF后关闭_提示保存()
        {
            using (对话框应答 answers = new 对话框应答())
            using (MainForm main = new MainForm(投标工程保存打开Tests.登录后的标书配置()))
            {
                MideVan.TBTool.UI.SJ.TBMainForm form = 投标工程保存打开Tests.新建投标工程(main, answers, dir);
                投标工程保存打开Tests.字段<TabControl>(form, "tabTB").SelectedTab = 投标工程保存打开Tests.字段<TabPage>(form, "tp编辑投标文件");
                投标工程保存打开Tests.字段<TabControl>(form, "tab投标文件").SelectedTab = 投标工程保存打开Tests.字段<TabPage>(form, "tp投标函");
                TreeView letter = 投标工程保存打开Tests.字段<MideVan.UserControls.Common.TreeViewUCtl>(form, "tv投标函").TreeViewControl;
                letter.SelectedNode = letter.Nodes[1];
                MergePDFTests.WritePdf(dir + "授权书.pdf", 1);
                answers.文件.Enqueue(dir + "授权书.pdf");
                投标工程保存打开Tests.点击(form, "tsmiAssignImport_Click");
                answers.文件.Enqueue(dir + "投标一.SQTB");
                form.Close();

                Assert.Contains("投标文件还未保存，是否要保存投标文件？", answers.消息);
            }
        }

        [Fact]
        public void 查看投标文件_不是压缩包_提示一次不再打开()
        {
            File.WriteAllText(dir + "坏.STBJ", "not an archive");
            using (对话框应答 answers = new 对话框应答())
            using (MainForm main = new MainForm(投标工程保存打开Tests.登录后的标书配置()))
            {
                main.Show();
                answers.文件.Enqueue(dir + "坏.STBJ");
                投标工程保存打开Tests.字段<ToolStrip>(main, "toolMain").Items["tool查看投标文件"].PerformClick();

                Assert.StartsWith("解压文件坏.STBJ失败！", Assert.Single(answers.消息));
            }
        }

        [Fact]
        public void 查看投标文件_扩展名与本地区不一致_提示后不打开()
        {
            投标工程保存打开Tests.登录后的标书配置();
            string file = 签名标书.生成(dir, "投标.SZBJ", "C=CN,O=示例CA,OU=X2,CN=某设计院", new Dictionary<string, string> { { "SysConfig.xml", "<TechBid/>" } });
            using (对话框应答 answers = new 对话框应答())
            {
                // The caller shows the viewer only when it has not disposed itself.
                Assert.True(new Form查看投标文件(file, "Rar.exe").IsDisposed);
                Assert.Equal(new[] { "投标文件扩展名不一致！" }, answers.消息);
            }
        }

        [Fact]
        public void 查看图纸文件_含无扩展名的文件_列出图纸()
        {
            Directory.CreateDirectory(dir + "图纸");
            File.WriteAllText(dir + "图纸/1.pdf", 签名标书.PDF);
            File.WriteAllText(dir + "图纸/说明", "");
            CommonFunction.CompressRAR("Rar.exe", dir + "图纸", dir, "图纸");
            Org.BouncyCastle.X509.X509Certificate cert;
            File.WriteAllBytes(dir + "图纸.STBT", 自签证书.签名(File.ReadAllBytes(dir + "图纸.rar"), "C=CN,O=示例CA,OU=X2,CN=某设计院", out cert));
            using (对话框应答 answers = new 对话框应答 { 关闭窗体 = "Form查看图纸文件" })
            {
                Assert.True(new UICommon().PublicFunc查看投标文件(dir + "图纸.STBT", "图纸", "Rar.exe", null), string.Join(" | ", answers.消息));
                Assert.Equal(1, 投标工程保存打开Tests.字段<DataGridView>(Assert.Single(answers.关闭的窗体), "dgv图纸文件").Rows.Count);
            }
        }
    }
}

using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using MideVan.Common;
using MideVan.TBTool.UI;
using MideVan.TBTool.View.深圳.建设工程;
using Xunit;

namespace MideVan.Tests
{
    // 059's viewers as the bid tool (058's UICommon) opens them, behind 057's login (see 投标工程保存打开Tests).
    public class 投标文件查看Tests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "TBView_" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;

        public 投标文件查看Tests()
        {
            Directory.CreateDirectory(dir);
            投标工程保存打开Tests.登录后的标书配置();
        }

        public void Dispose()
        {
            CommonFunction.TryDeleteFolder(dir);
        }

        [Fact]
        public void 查看投标文件_扩展名与本地区不一致_提示后不打开()
        {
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

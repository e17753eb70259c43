using System;
using System.IO;
using MideVan.Common;
using MideVan.ZBTool.UI;
using MideVan.ZTB.Common;
using Xunit;

namespace MideVan.Tests
{
    // 064's MainForm (招标工具) opens a project through MideVan.ZBTool.UI's UICommon, which it loads by
    // reflection: UICommon unpacks the project and reads its bid config. No form is shown here.
    public class 招标工具Tests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "ZBTool_" + Guid.NewGuid().ToString("N"));

        public void Dispose()
        {
            CommonFunction.TryDeleteFolder(dir);
        }

        [Fact]
        public void 打开招标工程_解压工程并读入其标书配置文件()
        {
            string project = Path.Combine(dir, "project");
            Directory.CreateDirectory(project);
            File.WriteAllText(Path.Combine(project, "SysConfig.xml"), "<TechBid><FileVersion>1.0.3</FileVersion><AgenciesName>示例招标代理</AgenciesName><BidType>SG</BidType></TechBid>");
            File.WriteAllText(Path.Combine(project, "招标文件.doc"), "正文");
            CommonFunction.CompressRAR("Rar.exe", project, dir, "示例工程");

            SysConfigInfo sysConfig = new SysConfigInfo();
            sysConfig.FileVersion = "2.0";
            string toRarPath;
            bool opened = new UICommon().Interface打开招标工程(sysConfig, Path.Combine(dir, "示例工程.rar"), "Rar.exe", out toRarPath);

            try
            {
                Assert.True(opened);
                // The main form compares this version with the system's and marks the project updated when they differ.
                Assert.Equal("1.0.3", sysConfig.FileVersion);
                Assert.Equal("示例招标代理", sysConfig.AgenciesName);
                Assert.True(File.Exists(toRarPath + "招标文件.doc"));
            }
            finally
            {
                CommonFunction.TryDeleteFolder(toRarPath);
            }
        }
    }
}

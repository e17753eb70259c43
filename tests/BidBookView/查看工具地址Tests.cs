using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using MideVan.Common;
using Xunit;

namespace MideVan.Tests
{
    /// <summary>
    /// 046 (标书查看工具) hands a file to a viewer exe chosen by Utility.GetViewExe and starts it; Main exits 1 when
    /// it returns an empty path.
    /// </summary>
    public class 查看工具地址Tests
    {
        static string GetViewExe(string argument)
        {
            Type utility = typeof(MideVan.BidBookView.DevExpressXtraEditorsLocalizationCHS).Assembly.GetType("MideVan.BidBookView.Utility", true);
            return (string)utility.GetMethod("GetViewExe", BindingFlags.Public | BindingFlags.Static).Invoke(null, new object[] { argument });
        }

        [Fact]
        public void 技术标文件的后缀不分大小写_交给建设工程技术标查看工具_查看工具启动()
        {
            string bin = AppDomain.CurrentDomain.BaseDirectory;
            string viewerDir = Path.Combine(bin, "技术标查看_建设工程");
            string log = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".log");
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".jtbj");
            File.WriteAllText(file, "");
            try
            {
                Directory.CreateDirectory(viewerDir);
                查看工具替身.生成(Path.Combine(viewerDir, "MideVan.标书查看.Main.exe"), log);

                using (Process launcher = Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(bin, "MideVan.BidBookView.exe") + "\" \"" + file + "\"") { UseShellExecute = false }))
                {
                    Assert.True(launcher.WaitForExit(60000));
                    Assert.Equal(0, launcher.ExitCode);
                }
                for (int i = 0; i < 100 && !(File.Exists(log) && File.ReadAllText(log).EndsWith("\n")); i++) Thread.Sleep(100);
                Assert.Equal(file, File.ReadAllText(log).Trim());
            }
            finally
            {
                File.Delete(file);
                File.Delete(log);
                Directory.Delete(viewerDir, true);
            }
        }

        [Fact]
        public void 不是文件的参数按类型关键字原样匹配()
        {
            Assert.Equal(Path.Combine(CommonConsts.MideVan_ApplicationPath, "国土", "技术标查看", "MideVan.BidTool.MainUI.exe"), GetViewExe(".GTTBZ GTGC"));
            Assert.Equal(Path.Combine(CommonConsts.MideVan_ApplicationPath, "国土", "商务标查看", "BrowseGTTBSProj.exe"), GetViewExe(".GTTBS"));
            Assert.Equal("", GetViewExe(".gttbs"));
        }

        [Fact]
        public void 不认识的文件类型得到空路径()
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".UNKNOWN");
            File.WriteAllText(file, "");
            try
            {
                Assert.Equal("", GetViewExe(file));
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}

using System;
using System.IO;
using System.Reflection;
using MideVan.Common;
using Xunit;

namespace MideVan.Tests
{
    /// <summary>
    /// 046 (标书查看工具) hands a file to a viewer exe chosen by Utility.GetViewExe; Main exits 1 when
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
        public void 技术标文件的后缀不分大小写_交给建设工程技术标查看工具()
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".jzbj");
            File.WriteAllText(file, "");
            try
            {
                Assert.Equal(CommonConsts.MideVan_ApplicationPath + "\\技术标查看_建设工程\\MideVan.标书查看.Main.exe", GetViewExe(file));
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void 不是文件的参数按类型关键字原样匹配()
        {
            Assert.Equal(CommonConsts.MideVan_ApplicationPath + "\\国土\\技术标查看\\MideVan.BidTool.MainUI.exe", GetViewExe(".GTTBZ GTGC"));
            Assert.Equal(CommonConsts.MideVan_ApplicationPath + "\\国土\\商务标查看\\BrowseGTTBSProj.exe", GetViewExe(".GTTBS"));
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

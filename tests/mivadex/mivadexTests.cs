using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using MideVan.mivadex;
using MideVan.驱动检查.Common;
using 驱动Common = MideVan.驱动检查.Common.Common;
using Xunit;

namespace MideVan.Tests
{
    public class mivadex环境检测Tests
    {
        public class 测试地区环境 : Check环境
        {
            public string 检测驱动() { return ""; }
            public bool 检测前判断(IWin32Window fm父窗体) { return true; }
            public List<string> list地区信任站点() { return new List<string>(); }
            public List<string> list兼容性视图() { return new List<string>(); }
            public List<Base检查> listBase检查() { return new List<Base检查> { new Base检查 { Name = "操作系统" } }; }
            public ICheckCA签名 GetCheckCA签名() { return null; }
            public ICheck扫码签名 GetCheck扫码签名() { return null; }
            public ICheck签章 GetCheck签章() { return null; }
        }

        private static void Write配置(string str城市, string strDLL, string str类)
        {
            string strFile = HJJCPZ.Get配置文件("测试省", str城市);
            Directory.CreateDirectory(Path.GetDirectoryName(strFile));
            File.WriteAllText(strFile, "{\"Str调用DLL\":" + Newtonsoft.Json.JsonConvert.ToString(strDLL) + ",\"Str调用类\":\"" + str类 + "\"}");
        }

        // 一键检测: the region chosen gives its check component through its HJJCPZ config.
        [Fact]
        public void 一键检测_地区有配置_加载该地区的环境检测()
        {
            Write配置("甲市", typeof(测试地区环境).Assembly.Location, typeof(测试地区环境).FullName);
            驱动Common.Set地区("测试省", "甲市");
            Check环境 ck = 驱动Common.GetICheck环境();
            Assert.IsType<测试地区环境>(ck);
            Assert.Equal("操作系统", ck.listBase检查()[0].Name);
        }

        [Fact]
        public void 一键检测_地区无配置_不支持()
        {
            驱动Common.Set地区("测试省", "无配置市");
            Assert.Null(驱动Common.GetICheck环境());
            Assert.Null(HJJCPZ.Get对应地址检测配置("测试省", "无配置市"));
        }

        [Fact]
        public void 一键检测_配置的组件缺失_报告原因且不加载()
        {
            Write配置("乙市", "MideVan.检测.不存在.dll", "MideVan.检测.不存在");
            HJJCPZ hj = HJJCPZ.Get对应地址检测配置("测试省", "乙市");
            Assert.Equal("环境检测组件不存在：MideVan.检测.不存在.dll", hj.Update引用文件结果());
            驱动Common.Set地区("测试省", "乙市");
            Assert.Null(驱动Common.GetICheck环境());
        }

        // The advert opens its link only for an absolute http or https address.
        [Theory]
        [InlineData("https://example.org/a", true)]
        [InlineData(" http://example.org/b ", true)]
        [InlineData("file:///C:/Windows/notepad.exe", false)]
        [InlineData("C:\\Windows\\notepad.exe", false)]
        [InlineData("", false)]
        public void 广告链接_只打开http或https(string link, bool expected)
        {
            MethodInfo m = typeof(FormMain).GetMethod("TryGetWebLink", BindingFlags.NonPublic | BindingFlags.Static);
            object[] args = { link, null };
            Assert.Equal(expected, (bool)m.Invoke(null, args));
        }
    }
}

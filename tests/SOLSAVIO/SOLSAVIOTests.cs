using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MideVan.SOLSAVIO.Common;
using MideVan.SOLSAVIO.UI;
using Xunit;
using SolCommon = MideVan.SOLSAVIO.Common.Common;

namespace MideVan.Tests
{
    /// <summary>A built-in check whose result is fixed by the test.</summary>
    public class 固定结果检查 : Base检查
    {
        private readonly bool is通过;

        public 固定结果检查(bool _is通过, string name)
        {
            is通过 = _is通过;
            Name = name;
            Version = "1.0";
        }

        public override 检查结果 Check()
        {
            CheckResult = is通过 ? "通过" : "不通过";
            Command = is通过 ? "卸载" : "安装";
            return is通过 ? 检查结果.通过 : 检查结果.不通过;
        }

        public override bool CheckIs安装()
        {
            return is通过;
        }
    }

    public class SOLSAVIOTests
    {
        private static Base检查 New版本检查(string 已装版本, string 版本要求, string 强制升级, string 服务器版本)
        {
            Base检查 check = new Base检查 { Version = 已装版本 };
            check.Init检测项配置(new Base检测项配置 { 版本要求 = 版本要求, 是否强制升级 = 强制升级, 版本号 = 服务器版本 });
            return check;
        }

        [Fact]
        public void VersionRuleAsksForReinstallOnlyWhenItIsBroken()
        {
            // 1: only a forced upgrade compares, and only an older version fails.
            Base检查 older = New版本检查("1.0.0", "1", "1", "1.2.0");
            Assert.Equal(检查结果.不通过, older.Check配置版本号());
            Assert.Equal("重装", older.Command);
            Assert.Equal(检查结果.通过, New版本检查("1.0.0", "1", "0", "1.2.0").Check配置版本号());
            Assert.Equal(检查结果.通过, New版本检查("1.3.0", "1", "1", "1.2.0").Check配置版本号());
            // 2: the version must be exactly the configured one.
            Assert.Equal(检查结果.不通过, New版本检查("1.3.0", "2", "0", "1.2.0").Check配置版本号());
            Assert.Equal(检查结果.通过, New版本检查("1.2.0", "2", "0", "1.2.0").Check配置版本号());
            // An unreadable version counts as wrong.
            Base检查 bad = New版本检查("abc", "1", "1", "1.2.0");
            Assert.Equal(检查结果.不通过, bad.Check配置版本号());
            Assert.Equal("已安装驱动的版本不对，需要重装", bad.CheckResult);
        }

        [Fact]
        public void AllInstalledOnlyWhenEveryCheckIsInstalled()
        {
            string strError;
            Assert.True(new Check环境_初始化(new List<Base检查> { new 固定结果检查(true, "A") }).Check全部安装(out strError));
            Assert.False(new Check环境_初始化(new List<Base检查> { new 固定结果检查(true, "A"), new 固定结果检查(false, "B") }).Check全部安装(out strError));
        }

        [Fact]
        public void ExportedPackageImportsAndAForeignFileIsRefused()
        {
            string allData = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AllData.json");
            string dir = Path.Combine(Path.GetTempPath(), "SOLSAVIO_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            bool hadAllData = File.Exists(allData);
            try
            {
                if (!hadAllData)
                    File.WriteAllText(allData, "{\"interfaceVersion\":1}");
                string package = Path.Combine(dir, "驱动检测.7z");
                // The right-click export of the result page, with no check items to download first.
                Assert.Equal("", Form导入导出.Do导出(new Check环境_初始化(new List<Driver>()), package));
                Assert.True(File.Exists(package));
                Assert.Equal("", SolCommon.Import导入驱动检测压缩包(package));

                string other = Path.Combine(dir, "other.7z");
                File.WriteAllText(other, "not an archive");
                Assert.StartsWith("导入失败：请确认选择文件是否正确！", SolCommon.Import导入驱动检测压缩包(other));
            }
            finally
            {
                if (!hadAllData)
                    File.Delete(allData);
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void OneClickCheckEndsOnResultPageWithFailuresToRepair()
        {
            SolCommon.WriteFile = false;
            Check环境 check环境 = new Check环境_初始化(new List<Base检查> { new 固定结果检查(true, "通过项"), new 固定结果检查(false, "失败项") });
            FormMain form = FormMain.Instance(true);
            try
            {
                // The form is never shown; its handles are made so the check thread can report back.
                IntPtr handle = form.Handle;
                Form环境检测_过程页.Dict = FormMain.Dict;
                Form环境检测_过程页.Show(check环境);
                handle = Form环境检测_过程页.thisFrom.Handle;
                Form环境检测_过程页.thisFrom.Set一键检测(false);
                DateTime end = DateTime.Now.AddSeconds(30);
                while (!Form环境检测_结果页.FromIsExist && DateTime.Now < end)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(20);
                }
                Assert.True(Form环境检测_结果页.FromIsExist);
                UC表格 table = (UC表格)typeof(Form环境检测_结果页).GetField("uc表格", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form环境检测_结果页.thisFrom);
                DataGridViewRow[] rows = table.dgv检查结果.Rows.Cast<DataGridViewRow>().ToArray();
                Assert.Equal(new[] { "通过", "不通过" }, rows.Select(r => r.Cells[table.ColResult.Index].Value.ToString()));
                Assert.Equal(new[] { "", "修复" }, rows.Select(r => r.Cells[table.Col操作.Index].Value.ToString()));
            }
            finally
            {
                form.Dispose();
                Form环境检测_过程页.thisFrom?.Dispose();
                Form环境检测_结果页.thisFrom?.Dispose();
                SolCommon.WriteFile = true;
            }
        }
    }
}

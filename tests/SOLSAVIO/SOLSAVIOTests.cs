using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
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

    /// <summary>A passing check that counts its runs; run n waits until 放行[n - 1] is set, if there is one.</summary>
    public class 计数检查 : 固定结果检查
    {
        public int int次数;
        public ManualResetEventSlim[] 放行 = new ManualResetEventSlim[0];

        public 计数检查(string name) : base(true, name) { }

        public override 检查结果 Check()
        {
            int n = Interlocked.Increment(ref int次数);
            if (n <= 放行.Length)
                放行[n - 1].Wait(30000);
            return base.Check();
        }
    }

    /// <summary>A check that is not installed until its repair installs it (when it can).</summary>
    public class 可修复检查 : Base检查
    {
        private readonly bool is可修复;
        private bool is已安装;
        public readonly List<string> list命令 = new List<string>();

        public 可修复检查(bool _is可修复, string name)
        {
            is可修复 = _is可修复;
            Name = name;
        }

        public override 检查结果 Check()
        {
            CheckResult = is已安装 ? "通过" : "不通过";
            Command = is已安装 ? "卸载" : "安装";
            return is已安装 ? 检查结果.通过 : 检查结果.不通过;
        }

        public override bool Action(string command, object param = null)
        {
            list命令.Add(command);
            is已安装 = is可修复;
            return is已安装;
        }
    }

    /// <summary>A passed check that offers a reinstall and records the commands run on it.</summary>
    public class 可重装检查 : 可修复检查
    {
        public 可重装检查(string name) : base(true, name) { }

        public override 检查结果 Check()
        {
            CheckResult = "通过";
            Command = "重装";
            return 检查结果.通过;
        }
    }

    /// <summary>A failed check whose first tip waits for 放行提示 and whose repairs wait for 放行修复.</summary>
    public class 慢修复检查 : 可修复检查
    {
        public int int提示次数;
        public ManualResetEventSlim 放行提示 = new ManualResetEventSlim();
        public ManualResetEventSlim 放行修复 = new ManualResetEventSlim();

        public 慢修复检查(string name) : base(true, name) { }

        public override string GetTips(string command)
        {
            if (Interlocked.Increment(ref int提示次数) == 1)
                放行提示.Wait(30000);
            return "";
        }

        public override bool Action(string command, object param = null)
        {
            bool is已安装 = base.Action(command, param);
            放行修复.Wait(30000);
            return is已安装;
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

        /// <summary>
        /// A service for a test: answers each request at the prefix on a background thread until the listener is stopped
        /// </summary>
        internal static HttpListener Serve(string prefix, Func<HttpListenerContext, byte[]> answer)
        {
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            Thread server = new Thread(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext context;
                    try { context = listener.GetContext(); } catch { return; }
                    byte[] body = answer(context);
                    context.Response.OutputStream.Write(body, 0, body.Length);
                    context.Response.Close();
                }
            });
            server.IsBackground = true;
            server.Start();
            return listener;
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
        public void AnExportWhosePackageCannotBeWrittenIsReportedAsFailed()
        {
            string allData = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AllData.json");
            string dir = Path.Combine(Path.GetTempPath(), "SOLSAVIO_" + Guid.NewGuid().ToString("N"));
            bool hadAllData = File.Exists(allData);
            try
            {
                if (!hadAllData)
                    File.WriteAllText(allData, "{\"interfaceVersion\":1}");
                // The chosen package name is taken by a folder, so 7z cannot write it.
                string package = Path.Combine(dir, "驱动检测.7z");
                Directory.CreateDirectory(package);
                Assert.StartsWith("压缩异常", Form导入导出.Do导出(new Check环境_初始化(new List<Driver>()), package));
            }
            finally
            {
                if (!hadAllData)
                    File.Delete(allData);
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void TenantDriversComeFromTheDriverServiceForTheRightSecretOnly()
        {
            SolCommon.WriteFile = false;
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            string prefix = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/api/driver-manager/out/";
            probe.Stop();
            // A version no local AllData.json holds, so the tenants are fetched.
            long version = DateTime.Now.Ticks;
            HttpListener listener = Serve(prefix, context =>
            {
                string key = string.Concat(MD5.Create().ComputeHash(Encoding.UTF8.GetBytes("casigntenant" + DateTime.Now.ToString("yyyy-MM-dd"))).Select(b => b.ToString("x2")));
                string data = context.Request.Url.AbsolutePath.EndsWith("interfaceVersion") ? version.ToString()
                    : context.Request.Headers["key"] != key ? "null"
                    : "{\"interfaceVersion\":" + version + ",\"tenantList\":[{\"id\":\"T1\",\"appId\":\"app1\",\"appSecret\":\"sec1\"}],"
                    + "\"drivers\":[{\"pluginName\":\"插件A\",\"tenantId\":\"T1\"},{\"pluginName\":\"插件B\",\"tenantId\":\"T2\"}]}";
                return Encoding.UTF8.GetBytes("{\"success\":true,\"data\":" + data + "}");
            });
            try
            {
                // As Program does with the setting 驱动服务地址.
                httpQDFW静态获取.SetUrlPath(prefix);
                string strError;
                List<Driver> drivers = httpQDFW静态获取.Get检测项("app1", "sec1", out strError);
                Assert.Equal("", strError);
                Assert.Equal(new[] { "插件A" }, drivers.Select(d => d.pluginName));
                Assert.Null(httpQDFW静态获取.Get检测项("app1", "sec2", out strError));
                Assert.StartsWith("无法查询到该租户", strError);
            }
            finally
            {
                listener.Stop();
                SolCommon.WriteFile = true;
            }
        }

        /// <summary>
        /// Runs a program's Main on an STA thread; each window it shows is noted (a message box by its text) and closed.
        /// </summary>
        internal static List<string> RunMain(string assembly, string type, params object[] args)
        {
            MethodInfo main = Assembly.Load(assembly).GetType(type).GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic);
            List<string> windows = new List<string>();
            Exception error = null;
            Thread thread = new Thread(() =>
            {
                EventHandler idle = (s, e) =>
                {
                    foreach (Form form in Application.OpenForms.OfType<Form>().Where(f => f.Visible).ToList())
                    {
                        FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                        windows.Add(text == null ? form.GetType().Name : (string)text.GetValue(form));
                        form.Close();
                    }
                };
                Application.Idle += idle;
                try { main.Invoke(null, args); }
                catch (TargetInvocationException ex) { error = ex.InnerException; }
                finally { Application.Idle -= idle; }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(60000), "Main did not return");
            Assert.Null(error);
            return windows;
        }

        [Fact]
        public void AWrongSecretIsReportedAndNoCheckOpens()
        {
            AllData解析数据 saved = httpQDFW静态获取.ZLDCGData;
            httpQDFW静态获取.ZLDCGData = new AllData解析数据(new AllData { tenantList = new List<ConfigureData> { new ConfigureData { id = "T1", appId = "app1", appSecret = "sec1" } } });
            try
            {
                List<string> windows = RunMain("MideVan.SOLSAVIO.UI", "MideVan.SOLSAVIO.UI.Program", new object[] { new[] { "app1", "wrongsecret" } });
                Assert.Equal(new[] { "无法查询到该租户，请确认传入租户[app1]是否正确！" }, windows);
            }
            finally
            {
                httpQDFW静态获取.ZLDCGData = saved;
            }
        }

        [Fact]
        public void ADriverWithNoUninstallEntryIsNotInstalled()
        {
            Assert.False(new 安装程序Info("SOLSAVIO测试_未安装的驱动").Is安装());
        }

        private static void Wait(Func<bool> isDone)
        {
            DateTime end = DateTime.Now.AddSeconds(30);
            while (!isDone() && DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }

        /// <summary>Runs the one-click check in FormMain's pages and returns the result page's table.</summary>
        private static UC表格 Run一键检测(Check环境 check环境)
        {
            // The forms are never shown; their handles are made so the worker threads can report back.
            IntPtr handle = FormMain.Instance(true).Handle;
            Form环境检测_过程页.Dict = FormMain.Dict;
            Form环境检测_过程页.Show(check环境);
            handle = Form环境检测_过程页.thisFrom.Handle;
            Form环境检测_过程页.thisFrom.Set一键检测(false);
            Wait(() => Form环境检测_结果页.FromIsExist);
            Assert.True(Form环境检测_结果页.FromIsExist);
            return (UC表格)typeof(Form环境检测_结果页).GetField("uc表格", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form环境检测_结果页.thisFrom);
        }

        private static void Click一键修复()
        {
            typeof(Form环境检测_结果页).GetMethod("btn一键修复_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Form环境检测_结果页.thisFrom, new object[] { null, EventArgs.Empty });
        }

        private static void Close页面()
        {
            Funcs.formMain.Dispose();
            Form环境检测_过程页.thisFrom?.Dispose();
            Form环境检测_过程页.thisFrom = null;
            Form环境检测_结果页.thisFrom?.Dispose();
            Form环境检测_结果页.thisFrom = null;
        }

        private static string[] GetColumn(UC表格 table, DataGridViewColumn column)
        {
            return table.dgv检查结果.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[column.Index].Value.ToString()).ToArray();
        }

        [Fact]
        public void OneClickCheckEndsOnResultPageWithFailuresToRepair()
        {
            SolCommon.WriteFile = false;
            try
            {
                UC表格 table = Run一键检测(new Check环境_初始化(new List<Base检查> { new 固定结果检查(true, "通过项"), new 固定结果检查(false, "失败项") }));
                Assert.Equal(new[] { "通过", "不通过" }, GetColumn(table, table.ColResult));
                Assert.Equal(new[] { "", "修复" }, GetColumn(table, table.Col操作));
            }
            finally
            {
                Close页面();
                SolCommon.WriteFile = true;
            }
        }

        [Fact]
        public void ACancelledRunDoesNotGoOnWhenTheCheckIsStartedAgain()
        {
            SolCommon.WriteFile = false;
            计数检查 first = new 计数检查("第一项") { 放行 = new[] { new ManualResetEventSlim(), new ManualResetEventSlim() } };
            计数检查 second = new 计数检查("第二项");
            try
            {
                IntPtr handle = FormMain.Instance(true).Handle;
                Form环境检测_过程页.Dict = FormMain.Dict;
                Form环境检测_过程页.Show(new Check环境_初始化(new List<Base检查> { first, second }));
                Form环境检测_过程页 page = Form环境检测_过程页.thisFrom;
                handle = page.Handle;
                page.Set一键检测(false);
                Wait(() => first.int次数 == 1);
                // 取消, then 一键检测 again while the first run still waits in the first check.
                page.Set一键检测(true, Is点击取消按钮: true);
                page.Set一键检测(false);
                Wait(() => first.int次数 == 2);
                // The cancelled run's check returns now: that run must stop, not go on to the second check.
                first.放行[0].Set();
                DateTime end = DateTime.Now.AddSeconds(5);
                while (DateTime.Now < end && second.int次数 == 0)
                {
                    Application.DoEvents();
                    Thread.Sleep(20);
                }
                Assert.Equal(0, second.int次数);
            }
            finally
            {
                foreach (ManualResetEventSlim gate in first.放行)
                    gate.Set();
                Close页面();
                SolCommon.WriteFile = true;
            }
        }

        [Fact]
        public void OneClickRepairRunsEachFailedCheckAndChecksItAgain()
        {
            SolCommon.WriteFile = false;
            可修复检查 repairable = new 可修复检查(true, "可修复项");
            可修复检查 broken = new 可修复检查(false, "修复失败项");
            try
            {
                UC表格 table = Run一键检测(new Check环境_初始化(new List<Base检查> { repairable, broken }));
                Assert.Equal(new[] { "不通过", "不通过" }, GetColumn(table, table.ColResult));
                // One failure stays, so no "修复完成" dialog blocks the test.
                Click一键修复();
                Wait(() => !Form环境检测_结果页.is修复 && broken.list命令.Count > 0);
                Wait(() => GetColumn(table, table.ColResult)[0] == "通过");
                Assert.Equal(new[] { "安装" }, repairable.list命令);
                Assert.Equal(new[] { "安装" }, broken.list命令);
                Assert.Equal(new[] { "通过", "不通过" }, GetColumn(table, table.ColResult));
                Assert.Equal(new[] { "", "修复" }, GetColumn(table, table.Col操作));
            }
            finally
            {
                Form环境检测_结果页.is修复 = false;
                Close页面();
                SolCommon.WriteFile = true;
            }
        }

        [Fact]
        public void ARowThatCannotBeFilledNeitherStopsTheResultPageNorOneClickRepair()
        {
            SolCommon.WriteFile = false;
            Dictionary<string, string> dict = FormMain.Dict;
            // The result page looks this remark up in the table; without it, filling its row fails.
            FormMain.Dict = dict.Where(p => p.Key != "PDF查看插件").ToDictionary(p => p.Key, p => p.Value);
            可修复检查 broken = new 可修复检查(false, "修复失败项");
            try
            {
                Run一键检测(new Check环境_初始化(new List<Base检查> { new 固定结果检查(true, "通过项") { Remark = "PDF查看插件" }, broken }));
                Click一键修复();
                Wait(() => !Form环境检测_结果页.is修复 && broken.list命令.Count > 0);
                Assert.Equal(new[] { "安装" }, broken.list命令);
            }
            finally
            {
                Form环境检测_结果页.is修复 = false;
                FormMain.Dict = dict;
                Close页面();
                SolCommon.WriteFile = true;
            }
        }

        [Fact]
        public void ARowBeingRepairedIsNotRepairedAgainAtTheSameTime()
        {
            SolCommon.WriteFile = false;
            慢修复检查 slow = new 慢修复检查("慢修复项");
            可修复检查 broken = new 可修复检查(false, "修复失败项");
            UC表格 table = null;
            try
            {
                table = Run一键检测(new Check环境_初始化(new List<Base检查> { slow, broken }));
                Form环境检测_结果页 page = Form环境检测_结果页.thisFrom;
                Click一键修复();
                Wait(() => slow.int提示次数 == 1);
                // While one-click repair still asks about the first row, that row's 修复 is clicked.
                typeof(Form环境检测_结果页).GetMethod("dgv检查结果_CellClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(page, new object[] { null, new DataGridViewCellEventArgs(table.Col操作.Index, 0) });
                Wait(() => slow.list命令.Count == 1);
                slow.放行提示.Set();
                DateTime end = DateTime.Now.AddSeconds(3);
                while (DateTime.Now < end && slow.list命令.Count == 1)
                {
                    Application.DoEvents();
                    Thread.Sleep(20);
                }
                Assert.Single(slow.list命令);
            }
            finally
            {
                slow.放行提示.Set();
                slow.放行修复.Set();
                Wait(() => !Form环境检测_结果页.is修复 && table != null && GetColumn(table, table.ColResult)[0] == "通过");
                Form环境检测_结果页.is修复 = false;
                Close页面();
                SolCommon.WriteFile = true;
            }
        }

        [Fact]
        public void InEnglishOneClickRepairLeavesAPassedItemThatOffersReinstall()
        {
            SolCommon.WriteFile = false;
            Dictionary<string, string> dict = FormMain.Dict;
            FormMain.Dict = dict.ToDictionary(p => p.Key, p => p.Key == "通过" ? "pass" : "en " + p.Key);
            可重装检查 passed = new 可重装检查("通过项");
            可修复检查 broken = new 可修复检查(false, "修复失败项");
            try
            {
                UC表格 table = Run一键检测(new Check环境_初始化(new List<Base检查> { passed, broken }));
                Assert.Equal(new[] { "en 重新安装", "en 修复" }, GetColumn(table, table.Col操作));
                Click一键修复();
                Wait(() => !Form环境检测_结果页.is修复 && broken.list命令.Count > 0);
                Assert.Empty(passed.list命令);
            }
            finally
            {
                Form环境检测_结果页.is修复 = false;
                FormMain.Dict = dict;
                Close页面();
                SolCommon.WriteFile = true;
            }
        }
    }
}

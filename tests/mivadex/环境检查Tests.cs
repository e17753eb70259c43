using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using Microsoft.Win32;
using MideVan.驱动检查.Common;
using 驱动Common = MideVan.驱动检查.Common.Common;
using Xunit;

namespace MideVan.Tests
{
    public class 环境检查Tests
    {
        // 一键检测 with no region chosen: the shipped HJJCPZ/@.json gives 045's Check环境_通用, whose list holds
        // every 检查种类; the OS check passes only where the system's OS value is Windows_NT, so it fails here.
        [Fact]
        public void 一键检测_列出各检查项_操作系统在此不通过()
        {
            驱动Common.Set地区("", "");
            Check环境 ck = 驱动Common.GetICheck环境();
            Assert.IsType<Check环境_通用>(ck);
            List<Base检查> list = ck.listBase检查();
            Assert.Equal(Enum.GetNames(typeof(检查种类)), list.Select(x => x.Name).ToArray());

            Base检查 os = list.First(x => x.Name == "操作系统");
            Assert.Equal(检查结果.检查失败, os.Check(null));
            Assert.Equal("不通过", os.CheckResult);
            Assert.Equal("安装", os.Command);
        }

        // 一键修复 on 信任站点: the region's site (localhost in the shipped 驱动检查设置.json) missing from the trusted
        // sites fails the check; the repair writes it into the trusted-sites zone (Mono's registry) and the check
        // then passes.
        [Fact]
        public void 一键修复_信任站点缺少地区站点_修复后通过()
        {
            const string strKey = @"Software\Microsoft\Windows\CurrentVersion\Internet Settings\ZoneMap\Domains\localhost";
            Registry.CurrentUser.DeleteSubKeyTree(strKey, false);
            try
            {
                Check环境 ck = new Check环境_通用();
                Assert.Contains("localhost", ck.list地区信任站点());
                Base检查 item = ck.listBase检查().First(x => x.Name == "信任站点");
                item.Check(null);
                Assert.Equal("不通过", item.CheckResult);

                Assert.True(item.Action(item.Command));
                Assert.Equal(检查结果.检查成功, item.Check(null));
                Assert.Equal("通过", item.CheckResult);
            }
            finally
            {
                Registry.CurrentUser.DeleteSubKeyTree(strKey, false);
            }
        }

        // 签章检测 (044's window) with no seal control the job names: 检测证书 reports the failure instead of crashing.
        [Fact]
        public void 签章检测_无签章控件时检测证书_提示失败()
        {
            using (对话框应答 answers = new 对话框应答())
            using (MideVan.evvinia.Form1 form = new MideVan.evvinia.Form1(new Class签章检测()))
            {
                form.Show();
                投标工程保存打开Tests.点击(form, "btn检测证书_Click");
                Assert.Equal(new[] { "未找到签章控件！" }, answers.消息);
            }
        }

        // 一键修复 on Cell报表插件 (installed: its files in the system folder): a "" command (043's for a check that
        // threw) leaves the plug-in as it is, and 卸载 removes its files instead of reinstalling.
        [Fact]
        public void 一键修复_Cell报表插件_按命令卸载_其他命令不重装()
        {
            string strWindir = Path.Combine(Path.GetTempPath(), "g045_" + Guid.NewGuid().ToString("N"));
            string strOld = Environment.GetEnvironmentVariable("windir");
            string[] files = { "MidevanPrintAdaptor.dll", "StimulsoftReports.WinForms.dll", "StimulsoftReports.2015.3.dll", "StimulsoftReports.Localization.chs.xml", "Stimulsoft.Report.Export.1125.5.dll" };
            Directory.CreateDirectory(Path.Combine(strWindir, "System32"));
            foreach (string f in files) File.WriteAllText(Path.Combine(strWindir, "System32", f), "");
            Environment.SetEnvironmentVariable("windir", strWindir);
            try
            {
                Base检查 item = new Check环境_通用().listBase检查().First(x => x.Name == "Cell报表插件");
                Assert.Equal(检查结果.检查成功, item.Check(null));

                Assert.True(item.Action(""));
                Assert.Equal(检查结果.检查成功, item.Check(null));

                Assert.True(item.Action("卸载"));
                Assert.Equal(检查结果.检查失败, item.Check(null));
                Assert.DoesNotContain(files, f => File.Exists(Path.Combine(strWindir, "System32", f)));
            }
            finally
            {
                Environment.SetEnvironmentVariable("windir", strOld);
                Directory.Delete(strWindir, true);
            }
        }

        // 一键修复 on WPSVBA with a "" command (043's for a check that threw) attempts no install: here an install
        // fails for want of its package, so a reinstall would show as false.
        [Fact]
        public void 一键修复_WPSVBA_空命令不重装()
        {
            Base检查 item = new Check环境_通用().listBase检查().First(x => x.Name == "WPSVBA");
            Assert.True(item.Action(""));
        }

        /// <summary>
        /// Runs test with 数字签名服务 registered at a new folder, which is also the current folder and holds the deploy
        /// package's 数字签名配置.reg.
        /// </summary>
        private static void 数字签名服务安装目录(Action<string> test)
        {
            const string strKey = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\g045_数字签名服务";
            string strDir = Path.Combine(Path.GetTempPath(), "g045_" + Guid.NewGuid().ToString("N"));
            string strCwd = Environment.CurrentDirectory;
            Directory.CreateDirectory(strDir);
            using (RegistryKey k = Registry.LocalMachine.CreateSubKey(strKey))
            {
                k.SetValue("DisplayName", "数字签名服务");
                k.SetValue("DisplayVersion", "6.0.0");
                k.SetValue("InstallLocation", strDir);
            }
            Environment.CurrentDirectory = strDir;
            File.WriteAllText("数字签名配置.reg", "");
            try
            {
                test(strDir);
            }
            finally
            {
                Environment.CurrentDirectory = strCwd;
                Registry.LocalMachine.DeleteSubKeyTree(strKey, false);
                Directory.Delete(strDir, true);
            }
        }

        // 修复 on a fresh 数字签名服务 check (nothing installed by this instance): the port repair writes the server's
        // WindowsTrustAgent settings into the installation folder.
        [Fact]
        public void 数字签名服务修复_新实例_服务端配置写入安装目录()
        {
            数字签名服务安装目录(strDir =>
            {
                new Check_数字签名服务().Action("修复");
                Assert.Contains("[Setting]", File.ReadAllText(Path.Combine(strDir, "WindowsTrustAgent")));
            });
        }

        // 修复 with port 8080 taken: the port repair imports the rewritten 数字签名配置.reg with regedit, which fails here,
        // so the repair stops there and the server is not configured.
        [Fact]
        public void 数字签名服务修复_端口冲突且注册表导入失败_不配置服务端()
        {
            typeof(Check_数字签名服务).GetField("bool添加防火墙端口", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, false);
            TcpListener listener = new TcpListener(IPAddress.Loopback, 8080);
            listener.Start();
            try
            {
                数字签名服务安装目录(strDir =>
                {
                    Assert.False(new Check_数字签名服务().Action("修复"));
                    Assert.False(File.Exists(Path.Combine(strDir, "WindowsTrustAgent")));
                });
            }
            finally
            {
                listener.Stop();
            }
        }
    }
}

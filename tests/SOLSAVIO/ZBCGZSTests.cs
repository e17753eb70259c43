using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using MideVan.SOLSAVIO.Common;
using MideVan.ZBCGZS.Common;
using Xunit;

namespace MideVan.Tests
{
    public class ZBCGZSTests
    {
        private static string Do(string operate, object request, out object result)
        {
            return ZbcgzsOperate.Do操作接口(operate, request, out result);
        }

        [Fact]
        public void AreaIsSavedAndReadBackAndAnIncompleteOneIsRefused()
        {
            object result;
            Assert.Equal("请按规范传入参数！", Do("setareapz", "{\"provinceName\":\"四川\"}", out result));
            Assert.Equal("", Do("setareapz", "{\"provinceName\":\"四川\",\"area\":\"绵阳\"}", out result));
            Assert.Equal("", Do("getareapz", null, out result));
            QueryArea area = (QueryArea)result;
            Assert.Equal("四川", area.provinceName);
            Assert.Equal("绵阳", area.area);
            Assert.Equal("无效的请求参数！", Do("nosuchoperate", null, out result));
        }

        /// <summary>
        /// As the window's user does: 确定 with a new folder, answered 是. Runs in the test's own domain, where Mono's
        /// Windows Forms posts the move's end to this thread (its marshaling control belongs to the first thread that
        /// made a control in the domain).
        /// </summary>
        private static void 更改目录()
        {
            string dir = (string)AppDomain.CurrentDomain.GetData("dir");
            SOLSAVIO.Common.Common.WriteFile = false;
            // The window writes the folder as 更改路径 builds it, with '\'.
            Config配置_ZS.SetComToolPath(Path.Combine(dir, "old") + @"\示例软件\示例招标采购助手");
            Thread thread = new Thread(() =>
            {
                Form设置目录 form = new Form设置目录();
                bool is已确定 = false;
                EventHandler idle = (s, e) =>
                {
                    // Mono's message box is a form that keeps its text in a private field: answer it 是.
                    foreach (Form box in Application.OpenForms.OfType<Form>().Where(f => f.Visible && f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic) != null).ToList())
                        box.DialogResult = DialogResult.Yes;
                    if (!is已确定)
                    {
                        is已确定 = true;
                        // As the folder dialog of 更改路径 leaves it.
                        ((TextBox)typeof(Form设置目录).GetField("txt安装路径", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form)).Text = Path.Combine(dir, "new") + @"\示例软件\示例招标采购助手";
                        typeof(Form设置目录).GetMethod("but确定_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });
                    }
                };
                Application.Idle += idle;
                try { Application.Run(form); }
                catch (Exception ex) { AppDomain.CurrentDomain.SetData("error", ex.ToString()); }
                finally { Application.Idle -= idle; }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            AppDomain.CurrentDomain.SetData("error", thread.Join(60000) ? AppDomain.CurrentDomain.GetData("error") : "the window did not close");
        }

        [Fact]
        public void MovingTheToolFolderCarriesTheToolsOver()
        {
            string dir = Path.Combine(Path.GetTempPath(), "ZBCGZS_" + Guid.NewGuid().ToString("N"));
            string tool = Path.Combine(dir, "old", "示例软件", "示例招标采购助手", "示例工具");
            Directory.CreateDirectory(tool);
            File.WriteAllText(Path.Combine(tool, "tool.txt"), "编制工具");
            AppDomain domain = AppDomain.CreateDomain("ZBCGZS", null, new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory });
            try
            {
                domain.SetData("dir", dir);
                domain.DoCallBack(更改目录);
                Assert.Null(domain.GetData("error"));
                Assert.Equal("编制工具", File.ReadAllText(Path.Combine(dir, "new", "示例软件", "示例招标采购助手", "示例工具", "tool.txt")));
                Assert.False(Directory.Exists(Path.Combine(dir, "old", "示例软件", "示例招标采购助手")));
            }
            finally
            {
                AppDomain.Unload(domain);
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void ToolIsDownloadedListedOpenedAndUninstalled()
        {
            SOLSAVIO.Common.Common.WriteFile = false;
            string dir = Path.Combine(Path.GetTempPath(), "ZBCGZS_" + Guid.NewGuid().ToString("N"));
            string content = Path.Combine(dir, "content");
            Directory.CreateDirectory(content);
            File.WriteAllText(Path.Combine(content, "tool.txt"), "编制工具");
            string zip = Path.Combine(dir, "tool.zip");
            ZipFile.CreateFromDirectory(content, zip);

            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            string prefix = "http://127.0.0.1:" + port + "/";
            // T2's archive is broken.
            HttpListener listener = SOLSAVIOTests.Serve(prefix, context => context.Request.Url.AbsolutePath == "/tool.zip" ? File.ReadAllBytes(zip)
                : context.Request.Url.AbsolutePath == "/broken.zip" ? Encoding.UTF8.GetBytes("not an archive")
                : Encoding.UTF8.GetBytes("{\"success\":true,\"data\":{\"id\":\"" + context.Request.QueryString["id"] + "\",\"provinceName\":\"四川\",\"area\":\"绵阳,德阳\",\"softwareFull\":\"" + (context.Request.QueryString["id"] == "T2" ? "损坏工具" : "示例工具") + "\",\"invokingName\":\"tool.txt\",\"softwareVersion\":\"2.0\",\"allFileDownLoadUrl\":\"" + prefix + (context.Request.QueryString["id"] == "T2" ? "broken.zip" : "tool.zip") + "\"}}"));
            try
            {
                Config配置_ZS.SetComToolPath(dir);
                CommonConfig.url获取软件详细信息 = prefix + "detail";
                object result;
                Assert.StartsWith("未找到该工具", Do("operate_open", "T1", out result));

                Func<string, DownStatus> download = id =>
                {
                    Assert.Equal("", Do("operate_down", id, out result));
                    DownStatus status = null;
                    DateTime end = DateTime.Now.AddSeconds(30);
                    while (DateTime.Now < end)
                    {
                        Do("getdownstatus", id, out result);
                        status = (DownStatus)result;
                        // 0 until the download thread has started.
                        if (status.status != 0 && status.status != (int)Enum下载状态.下载中)
                            break;
                        Thread.Sleep(100);
                    }
                    return status;
                };
                DownStatus broken = download("T2");
                Assert.Equal((int)Enum下载状态.下载失败, broken.status);
                Assert.NotEqual("", broken.meg);

                DownStatus status = download("T1");
                Assert.Equal((int)Enum下载状态.下载完成, status.status);
                Assert.Equal("2.0", status.version);
                Assert.Equal("编制工具", File.ReadAllText(Path.Combine(dir, "示例工具", "tool.txt")));

                Assert.Equal("", Do("getdownlist", "{\"provinceName\":\"四川\",\"area\":\"德阳\"}", out result));
                DrowQD item = Assert.Single((System.Collections.Generic.List<DrowQD>)result);
                Assert.Equal("T1", item.id);
                Assert.Equal("2.0", item.version);
                Do("getdownlist", "{\"provinceName\":\"四川\",\"area\":\"成都\"}", out result);
                Assert.Empty((System.Collections.Generic.List<DrowQD>)result);

                Assert.Equal("", Do("operate_uninstall", "T1", out result));
                Assert.False(Directory.Exists(Path.Combine(dir, "示例工具")));
                Do("getdownstatus", "T1", out result);
                Assert.Equal(0, ((DownStatus)result).status);
            }
            finally
            {
                listener.Stop();
                Directory.Delete(dir, true);
                SOLSAVIO.Common.Common.WriteFile = true;
            }
        }
    }
}

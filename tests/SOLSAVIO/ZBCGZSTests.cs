using System;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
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
            HttpListener listener = SOLSAVIOTests.Serve(prefix, context => context.Request.Url.AbsolutePath == "/tool.zip" ? File.ReadAllBytes(zip)
                : Encoding.UTF8.GetBytes("{\"success\":true,\"data\":{\"id\":\"" + context.Request.QueryString["id"] + "\",\"provinceName\":\"四川\",\"area\":\"绵阳,德阳\",\"softwareFull\":\"示例工具\",\"invokingName\":\"tool.txt\",\"softwareVersion\":\"2.0\",\"allFileDownLoadUrl\":\"" + prefix + "tool.zip\"}}"));
            try
            {
                Config配置_ZS.SetComToolPath(dir);
                CommonConfig.url获取软件详细信息 = prefix + "detail";
                object result;
                Assert.StartsWith("未找到该工具", Do("operate_open", "T1", out result));

                Assert.Equal("", Do("operate_down", "T1", out result));
                DownStatus status = null;
                DateTime end = DateTime.Now.AddSeconds(30);
                while (DateTime.Now < end)
                {
                    Do("getdownstatus", "T1", out result);
                    status = (DownStatus)result;
                    // 0 until the download thread has started.
                    if (status.status != 0 && status.status != (int)Enum下载状态.下载中)
                        break;
                    Thread.Sleep(100);
                }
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

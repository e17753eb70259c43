using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Xml;
using MideVan.CA.HttpServer;
using Newtonsoft.Json.Linq;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.X509;
using Xunit;

namespace MideVan.Tests
{
    /// <summary>
    /// Starts the CA HTTP service in-process on a free loopback port and stops it afterwards.
    /// </summary>
    public class CAHttpServerFixture : IDisposable
    {
        public int Port { get; private set; }

        public CAHttpServerFixture()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            Port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            ServerSetting.HttpPortList = new int[] { Port };
            ServerSetting.UsingSSL = false;
            HttpServer.StartServer();
        }

        public void Dispose()
        {
            HttpServer.StopServer();
        }
    }

    public class CAHttpServerTests : IClassFixture<CAHttpServerFixture>
    {
        private readonly CAHttpServerFixture server;

        public CAHttpServerTests(CAHttpServerFixture server)
        {
            this.server = server;
        }

        private string Get(string path)
        {
            using (WebClient client = new WebClient { Encoding = Encoding.UTF8 })
            {
                return client.DownloadString("http://127.0.0.1:" + server.Port + path);
            }
        }

        private JObject Post(string json)
        {
            using (WebClient client = new WebClient { Encoding = Encoding.UTF8 })
            {
                return JObject.Parse(client.UploadString("http://127.0.0.1:" + server.Port + "/", json));
            }
        }

        [Fact]
        public void CertificateCommandsAnswerNoKeyThroughTheKeyStandIn()
        {
            JObject list = Post("{\"CaName\":\"四川省互联互通\",\"Command\":\"获取证书列表\",\"CA厂商\":\"吉大正元\",\"Subject\":\"\"}");
            Assert.Equal("1", (string)list["Result"]);
            Assert.Contains("未发现有效证书", (string)list["结果附带描述"]);

            foreach (string command in new[] { "字符串签名", "字符串加密", "字符串解密" })
            {
                JObject result = Post("{\"CaName\":\"四川省互联互通\",\"Command\":\"" + command + "\",\"CA厂商\":\"吉大正元\",\"证书编码\":\"1\",\"原文\":\"abc\",\"签名字符串\":\"x\",\"报文要素名称\":\"a\",\"电子文件密钥协商加密记录Base64\":\"YWJj\"}");
                Assert.Equal("1", (string)result["Result"]);
                Assert.Contains("USBKey", (string)result["结果附带描述"]);
            }
        }

        /// <summary>
        /// A PKCS#7 signature (base64) over the text, with the text and the certificate in it
        /// </summary>
        private static string 签名(AsymmetricCipherKeyPair keys, X509Certificate cert, string text)
        {
            return Convert.ToBase64String(自签证书.签名(Encoding.UTF8.GetBytes(text), keys, cert));
        }

        [Fact]
        public void JitDriverReadsAGivenCertificateAndTheOneInASignature()
        {
            AsymmetricCipherKeyPair keys;
            X509Certificate cert = 自签证书.生成("CN=某投标人,OU=91110000123456789X,O=某投标人", "SHA256WITHRSA", out keys);
            string certBase64 = Convert.ToBase64String(cert.GetEncoded());
            JObject info = Post("{\"CaName\":\"四川省互联互通\",\"Command\":\"解释证书内容\",\"CA厂商\":\"吉大正元\",\"证书Base64\":\"" + certBase64 + "\"}");
            Assert.Equal("0", (string)info["Result"]);
            Assert.Equal("01", (string)info["Data"]["ID"]);
            Assert.StartsWith("O=某投标人, OU=91110000123456789X, CN=某投标人|", (string)info["Data"]["Subject"]);

            string signed = 签名(keys, cert, "摘要");
            JObject fromSignature = Post("{\"CaName\":\"深圳\",\"Command\":\"签名结果解释证书内容\",\"CA厂商\":\"UFIDACA\",\"签名字符串\":\"" + signed + "\"}");
            Assert.Equal("0", (string)fromSignature["Result"]);
            Assert.Equal(certBase64, (string)fromSignature["Data"]["CertBase64"]);
        }

        [Fact]
        public void CaListIsAnsweredByTheInterface()
        {
            JObject result = Post("{\"CaName\":\"深圳\",\"Command\":\"获取CA列表\"}");
            Assert.Equal("0", (string)result["Result"]);
            Assert.Equal(new[] { "UFIDACA", "INESACA" }, result["Data"].ToObject<string[]>());
            Assert.Equal("CA_深圳", (string)result["CA厂商"]);
        }

        [Fact]
        public void SichuanDriverVerifiesThroughTheUapServiceInItsSettingsAndHasNoKeyLibrary()
        {
            XmlDocument config = new XmlDocument();
            config.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CAConfig.xml"));
            XmlElement setting = config.DocumentElement["Config"];
            string url = setting.GetAttribute("uapServerUrl");
            ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "UapService.exe") + "\" " +
                url + " " + setting.GetAttribute("uapAppkey") + " " + setting.GetAttribute("uapSecret")) { UseShellExecute = false };
            using (Process uap = Process.Start(start))
            {
                try
                {
                    // Until the service takes a connection (Mono's list of listeners also holds closed ones)
                    for (int i = 0; i < 100; i++)
                    {
                        try
                        {
                            using (new TcpClient(new Uri(url).Host, new Uri(url).Port)) break;
                        }
                        catch (SocketException)
                        {
                            System.Threading.Thread.Sleep(100);
                        }
                    }
                    AsymmetricCipherKeyPair keys;
                    X509Certificate cert = 自签证书.生成("CN=某投标人,OU=91110000123456789X,O=某投标人", "SHA256WITHRSA", out keys);
                    string signed = 签名(keys, cert, "投标文件摘要");
                    string command = "{\"CaName\":\"攀枝花\",\"Command\":\"字符串验签\",\"CA厂商\":\"四川CA互联\",";

                    JObject verified = Post(command + "\"原文\":\"投标文件摘要\",\"签名字符串\":\"" + signed + "\"}");
                    Assert.Equal("0", (string)verified["Result"]);
                    Assert.Equal(Convert.ToBase64String(cert.GetEncoded()), (string)verified["Data"]["Detail"]);
                    Assert.Equal("1", (string)Post(command + "\"原文\":\"投标文件摘要\",\"签名字符串\":\"junk\"}")["Result"]);
                    JObject other = Post(command + "\"原文\":\"另一份摘要\",\"签名字符串\":\"" + signed + "\"}");
                    Assert.Equal("1", (string)other["Result"]);
                    Assert.Contains("验证签名失败", (string)other["结果附带描述"]);
                }
                finally
                {
                    uap.Kill();
                }
            }
            JObject list = Post("{\"CaName\":\"攀枝花\",\"Command\":\"获取证书列表\",\"CA厂商\":\"四川CA互联\"}");
            Assert.Equal("1", (string)list["Result"]);
            Assert.Contains("四川CA互联驱动未安装", (string)list["结果附带描述"]);
        }

        [Fact]
        public void PanzhihuaListsTheLocalDriversItCalls()
        {
            JObject result = Post("{\"CaName\":\"攀枝花\",\"Command\":\"获取CA列表\"}");
            Assert.Equal("0", (string)result["Result"]);
            string[] drivers = result["Data"].ToObject<string[]>();
            Assert.Contains("CFCA", drivers);
            Assert.Contains("四川CA互联", drivers);
            foreach (string driver in drivers)
            {
                Assert.DoesNotContain("不支持的本地CA类型", (string)Post("{\"CaName\":\"攀枝花\",\"Command\":\"获取证书列表\",\"CA厂商\":\"" + driver + "\"}")["结果附带描述"] ?? "");
            }
        }

        [Fact]
        public void UnknownCommandCaAndDriverGetTheirErrors()
        {
            Assert.Contains("不支持的命令：不存在", (string)Post("{\"CaName\":\"深圳\",\"Command\":\"不存在\"}")["结果附带描述"]);
            Assert.Contains("不支持的CA：无", (string)Post("{\"CaName\":\"无\",\"Command\":\"获取证书列表\"}")["结果附带描述"]);
            Assert.Contains("不支持的本地CA类型：无", (string)Post("{\"CaName\":\"攀枝花\",\"Command\":\"获取证书列表\",\"CA厂商\":\"无\"}")["结果附带描述"]);
            Assert.Equal("命令格式错误", (string)Post("not json")["结果附带描述"]);
        }

        [Fact]
        public void PingShowsTheMainWindowAndVersionAnswers()
        {
            bool shown = false;
            EventHandler handler = (s, e) => shown = true;
            HttpServer.显示主窗口 += handler;
            try
            {
                Assert.Equal("ok", Get("/nd"));
            }
            finally
            {
                HttpServer.显示主窗口 -= handler;
            }
            Assert.True(shown);
            Assert.Equal("0", (string)JObject.Parse(Get("/version"))["Result"]);
        }
    }
}

using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using MideVan.CA.HttpServer;
using MideVan.ConstSetting2;
using MideVan.服务CA签名工具;
using Newtonsoft.Json.Linq;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Security;
using Xunit;

namespace MideVan.Tests
{
    /// <summary>
    /// A self-signed certificate with its key in a private Mono certificate store (CurrentUser under its own
    /// XDG_CONFIG_HOME), seen from an application domain of its own, since Mono fixes a domain's store folder at its
    /// first use. The CA service (a command path and a listener) and 018's certificate login run in that domain.
    /// </summary>
    public class 私有证书库 : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        private readonly AppDomain domain;
        public readonly 证书库中运行 运行;
        public readonly string 序列号;
        public readonly string 证书Base64;

        public 私有证书库()
        {
            // Mono hands a stored key to its TLS library with D padded with zeros to the modulus's width and the CRT numbers
            // to half of it; that library refuses a number with a needless leading zero, and the stored certificate then has
            // no private key (about one key in twenty). So the key taken is one whose private numbers all fill their width.
            AsymmetricCipherKeyPair keys;
            Org.BouncyCastle.X509.X509Certificate cert;
            do
            {
                cert = 自签证书.生成("CN=测试单位,OU=91110000123456789X,O=测试单位", "SHA256WITHRSA", out keys);
            }
            while (!各数满长((RsaPrivateCrtKeyParameters)keys.Private));
            证书Base64 = Convert.ToBase64String(cert.GetEncoded());
            序列号 = new X509Certificate2(cert.GetEncoded()).SerialNumber;
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Directory.CreateDirectory(dir);
            string config = Path.Combine(dir, "app.config");
            File.WriteAllText(config, "<configuration><appSettings><add key=\"CAHttpServerUrl\" value=\"http://127.0.0.1:" + port + "/\" /></appSettings></configuration>");
            string old = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", dir);
            try
            {
                domain = AppDomain.CreateDomain("私有证书库", null, new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = config });
                运行 = (证书库中运行)domain.CreateInstanceAndUnwrap(typeof(证书库中运行).Assembly.FullName, typeof(证书库中运行).FullName);
                // Mono finds a stored certificate's key in the container named after the hash that its signature covers;
                // the key crosses to the domain as XML (RSAParameters does not serialize its private part).
                RSA key = RSA.Create();
                key.ImportParameters(DotNetUtilities.ToRSAParameters((RsaPrivateCrtKeyParameters)keys.Private));
                Assert.True(运行.放入证书(cert.GetEncoded(), DigestUtilities.CalculateDigest("SHA-256", cert.GetTbsCertificate()), key.ToXmlString(true)));
                运行.启动服务(port);
            }
            finally
            {
                Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", old);
            }
        }

        private static bool 各数满长(RsaPrivateCrtKeyParameters key)
        {
            int width = key.Modulus.BitLength / 8;
            if (key.Exponent.ToByteArrayUnsigned().Length != width)
            {
                return false;
            }
            foreach (Org.BouncyCastle.Math.BigInteger number in new[] { key.P, key.Q, key.DP, key.DQ, key.QInv })
            {
                if (number.ToByteArrayUnsigned().Length != width / 2)
                {
                    return false;
                }
            }
            return true;
        }

        public void Dispose()
        {
            运行.停止服务();
            AppDomain.Unload(domain);
            Directory.Delete(dir, true);
        }
    }

    /// <summary>
    /// Runs in the private store's domain.
    /// </summary>
    public class 证书库中运行 : MarshalByRefObject
    {
        public bool 放入证书(byte[] cert, byte[] signedHash, string keyXml)
        {
            using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider(new CspParameters { KeyContainerName = BitConverter.ToString(signedHash).Replace("-", "") }))
            {
                rsa.FromXmlString(keyXml);
                rsa.PersistKeyInCsp = true;
            }
            X509Store store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            store.Open(OpenFlags.ReadWrite);
            store.Add(new X509Certificate2(cert));
            store.Close();
            // Reading the store again loads the certificate's key, which fixes the store's own key folder for this domain too.
            store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            store.Open(OpenFlags.ReadOnly);
            bool hasKey = store.Certificates[0].HasPrivateKey;
            store.Close();
            return hasKey;
        }

        public void 启动服务(int port)
        {
            ServerSetting.HttpPortList = new int[] { port };
            ServerSetting.UsingSSL = false;
            HttpServer.StartServer();
        }

        public void 停止服务()
        {
            HttpServer.StopServer();
        }

        public string 执行命令(string json)
        {
            return HttpServerThread.执行命令(json);
        }

        /// <summary>
        /// 018's certificate login against the service, as the 攀枝花 login does it with the key's maker named:
        /// choose the certificate, check its PIN, sign and verify; returns the chosen serial number and the signature,
        /// or the step that failed
        /// </summary>
        public string[] 证书登录并签名(string 厂商)
        {
            SettingClass.地区 = Enum地区.攀枝花;
            SettingClass.行业 = Enum行业.政府采购;
            SettingClass.专业 = Enum专业.HW;
            using (对话框应答 应答 = new 对话框应答 { 关闭窗体 = "MideVanMessageBoxEx" })
            {
                CACertCommon ca = new CACertCommon();
                if (!ca.Choose证书(Enum证书类型.机构证书, Enum证书用途.签名, Enum角色.无限制, false, 厂商))
                    return new[] { "选证书" };
                if (!ca.Validated密码(Enum证书类型.机构证书))
                    return new[] { "口令", ca.Str证书序列号 };
                ca.Str签名字符串 = "投标文件摘要";
                if (!ca.Do签名(Enum证书类型.机构证书))
                    return new[] { "签名" };
                string 验签 = ca.Do验签("");
                // The key taken out: the PIN check asks the driver again and finds no certificate.
                X509Store store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
                store.Open(OpenFlags.ReadWrite);
                X509Certificate2Collection certs = new X509Certificate2Collection(store.Certificates);
                store.RemoveRange(certs);
                bool 取出后口令 = ca.Validated密码(Enum证书类型.机构证书);
                store.AddRange(certs);
                store.Close();
                return new[] { ca.Str证书序列号, ca.Str机构代码, ca.Str签名结果, 验签, 取出后口令.ToString(), string.Join("|", 应答.关闭的窗体.ConvertAll(f => f.Text)) };
            }
        }
    }

    public class 私有证书库Tests : IClassFixture<私有证书库>
    {
        private readonly 私有证书库 库;

        public 私有证书库Tests(私有证书库 库)
        {
            this.库 = 库;
        }

        private JObject 命令(string caName, string command, string fields)
        {
            return JObject.Parse(库.运行.执行命令("{\"CaName\":\"" + caName + "\",\"Command\":\"" + command + "\"" + fields + "}"));
        }

        [Fact]
        public void CFCA签名验签_经服务命令_用证书库中的证书与私钥()
        {
            JObject list = 命令("攀枝花", "获取证书列表", ",\"CA厂商\":\"CFCA\"");
            Assert.Equal("0", (string)list["Result"]);
            Assert.Equal(库.序列号, (string)list["Data"][0]["ID"]);

            JObject signed = 命令("攀枝花", "字符串签名", ",\"CA厂商\":\"CFCA\",\"证书编码\":\"" + 库.序列号 + "\",\"原文\":\"投标文件摘要\"");
            Assert.Equal("0", (string)signed["Result"]);
            string 签名 = (string)signed["Data"]["Result"];

            JObject verified = 命令("攀枝花", "字符串验签", ",\"CA厂商\":\"CFCA\",\"原文\":\"投标文件摘要\",\"签名字符串\":\"" + 签名 + "\"");
            Assert.Equal("0", (string)verified["Result"]);
            Assert.Equal("投标文件摘要", (string)verified["Data"]["Result"]);
            Assert.Equal(库.证书Base64, (string)verified["Data"]["Detail"]);

            JObject other = 命令("攀枝花", "字符串验签", ",\"CA厂商\":\"CFCA\",\"原文\":\"另一份摘要\",\"签名字符串\":\"" + 签名 + "\"");
            Assert.Equal("1", (string)other["Result"]);
            Assert.Contains("验证签名失败", (string)other["结果附带描述"]);
        }

        [Fact]
        public void CFCA文件加密_给证书加密_以证书库中的私钥解密()
        {
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            File.WriteAllText(file, "投标文件正文");
            string encrypted = null, decrypted = null;
            try
            {
                JObject enc = 命令("攀枝花", "文件加密", ",\"CA厂商\":\"CFCA\",\"证书Base64\":\"" + 库.证书Base64 + "\",\"Path\":\"" + file + "\"");
                Assert.Equal("0", (string)enc["Result"]);
                encrypted = Path.GetFullPath((string)enc["Data"]["filePath"]);
                Assert.DoesNotContain("投标文件正文", File.ReadAllText(encrypted));

                JObject dec = 命令("攀枝花", "文件解密", ",\"CA厂商\":\"CFCA\",\"证书编码\":\"" + 库.序列号 + "\",\"Path\":\"" + encrypted + "\"");
                Assert.Equal("0", (string)dec["Result"]);
                decrypted = Path.GetFullPath((string)dec["Data"]["filePath"]);
                Assert.Equal("投标文件正文", File.ReadAllText(decrypted));
            }
            finally
            {
                foreach (string f in new[] { file, encrypted, decrypted })
                    if (f != null) File.Delete(f);
            }
        }

        [Fact]
        public void 黄岛北京CFCA_按行应答签名与验签()
        {
            JObject signed = 命令("黄岛", "字符串签名", ",\"name1\":\"北京CFCA\",\"args\":[\"" + 库.序列号 + "\",\"投标文件摘要\"]");
            Assert.Equal("0", (string)signed["Result"]);
            string 签名 = (string)signed["result"][0];

            Assert.Equal("0", (string)命令("黄岛", "字符串验签", ",\"name1\":\"北京CFCA\",\"args\":[\"投标文件摘要\",\"" + 签名 + "\"]")["Result"]);
            JObject other = 命令("黄岛", "字符串验签", ",\"name1\":\"北京CFCA\",\"args\":[\"另一份摘要\",\"" + 签名 + "\"]");
            Assert.Equal("1", (string)other["Result"]);
            Assert.Equal("失败", (string)other["result"][0]);

            JObject parsed = 命令("黄岛", "签名结果解释证书内容", ",\"name1\":\"北京CFCA\",\"args\":[\"" + 签名 + "\"]");
            Assert.Equal(库.证书Base64 + "@@@投标文件摘要", (string)parsed["result"]);
        }

        [Fact]
        public void 证书登录_经本机CA服务选证书校验口令并签名_取出证书后口令不通过()
        {
            string[] login = 库.运行.证书登录并签名("CFCA");
            Assert.Equal(new[] { 库.序列号, "91110000123456789X" }, new[] { login[0], login[1] });
            Assert.False(string.IsNullOrEmpty(login[2]));
            Assert.Equal("", login[3]);
            Assert.Equal("False", login[4]);
        }
    }
}

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using MideVan.服务CA签名工具;
using MideVan.招投标Common;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

namespace MideVan.Tests
{
    /// <summary>
    /// 018 reads the local CA service's address from its configuration (CAHttpServerUrl), so these cases run in an
    /// application domain of their own whose configuration names a stand-in on a free port.
    /// </summary>
    public class CASignTool扫码与认证Tests
    {
        private static string[] 在替身域中(Func<CA服务替身中运行, int, string[]> run)
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            string config = Path.Combine(dir, "app.config");
            File.WriteAllText(config, "<configuration><appSettings><add key=\"CAHttpServerUrl\" value=\"http://127.0.0.1:" + port + "/\" /></appSettings></configuration>");
            AppDomain domain = AppDomain.CreateDomain("CA服务替身", null, new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = config });
            try
            {
                return run((CA服务替身中运行)domain.CreateInstanceAndUnwrap(typeof(CA服务替身中运行).Assembly.FullName, typeof(CA服务替身中运行).FullName), port);
            }
            finally
            {
                AppDomain.Unload(domain);
                Directory.Delete(dir, true);
            }
        }

        // 身份认证's certificate login chooses an organisation certificate; the PIN check must be asked for that one (the
        // key answers a wrong PIN), not refuse it as "not a personal certificate" without asking the key.
        [Fact]
        public void 身份认证_证书登录_选机构证书后校验其口令()
        {
            string[] result = 在替身域中((运行, port) => 运行.证书登录_口令不对(port));
            Assert.Equal("2", result[0]);
            Assert.StartsWith("证书口令验证未通过！", result[1]);
            Assert.Contains("口令错误", result[1]);
            Assert.Equal(2, result.Length);
        }

        // A poll that throws (here the service answers with a page that is not JSON) shows 扫码异常 with polling stopped
        // under the box, in both scan forms.
        [Fact]
        public void 扫码轮询出错_消息框下不再轮询()
        {
            string[] result = 在替身域中((运行, port) => 运行.轮询出错(port));
            Assert.Equal(2, result.Length);
            Assert.All(result, message => Assert.StartsWith("扫码异常，请重新生成标书。", message));
            Assert.All(result, message => Assert.EndsWith("|False", message));
        }
    }

    /// <summary>
    /// Runs in the stand-in's domain.
    /// </summary>
    public class CA服务替身中运行 : MarshalByRefObject
    {
        private static byte[] 应答(object data)
        {
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(new { Result = "0", Data = data }));
        }

        private static byte[] 二维码()
        {
            using (Bitmap bitmap = new Bitmap(8, 8))
            using (MemoryStream stream = new MemoryStream())
            {
                bitmap.Save(stream, ImageFormat.Png);
                return stream.ToArray();
            }
        }

        /// <summary>
        /// Closes each message box that opens, noting its text and, after "|", whether the poll timer ran under it
        /// </summary>
        private static EventHandler 关闭消息框(List<string> 消息, Func<bool> 计时器)
        {
            return (sender, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (form.Visible && form is MideVan.Windows.Forms.MideVanMessageBoxEx)
                    {
                        Label label = (Label)typeof(MideVan.Windows.Forms.MideVanMessageBoxEx).GetField("lbl消息", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                        消息.Add(计时器 == null ? label.Text : label.Text + "|" + 计时器());
                        form.Close();
                    }
                }
            };
        }

        /// <summary>
        /// The key holds one organisation certificate and answers its PIN check with 口令错误; returns how often the key
        /// was asked for its certificates, then the messages shown
        /// </summary>
        public string[] 证书登录_口令不对(int port)
        {
            int 列表次数 = 0;
            HttpListener 替身 = SOLSAVIOTests.Serve("http://127.0.0.1:" + port + "/", context =>
            {
                string command = (string)JObject.Parse(new StreamReader(context.Request.InputStream).ReadToEnd())["Command"];
                if (command == "获取CA列表")
                    return 应答(new[] { "CFCA" });
                if (command == "获取证书列表" && ++列表次数 == 1)
                    return 应答(new[] { new { ID = "01", Subject = "CN=测试单位,OU=91110000123456789X,O=测试单位", EntprsCode = "91110000123456789X", EntprsName = "测试单位" } });
                return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(new { Result = "1", 结果附带描述 = "口令错误" }));
            });
            List<string> 消息 = new List<string>();
            EventHandler 应答消息框 = 关闭消息框(消息, null);
            Application.Idle += 应答消息框;
            try
            {
                using (Form身份认证 form = new Form身份认证(new 标书信息()))
                {
                    typeof(Form身份认证).GetMethod("Do认证", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null);
                }
            }
            finally
            {
                Application.Idle -= 应答消息框;
                替身.Stop();
            }
            消息.Insert(0, 列表次数.ToString());
            return 消息.ToArray();
        }

        /// <summary>
        /// Shows a code in each scan form and polls once while the service answers the poll with a page that is not JSON;
        /// returns the messages shown, each with whether the form's timer ran under it
        /// </summary>
        public string[] 轮询出错(int port)
        {
            byte[] png = 二维码();
            HttpListener 替身 = SOLSAVIOTests.Serve("http://127.0.0.1:" + port + "/", context =>
            {
                string body = new StreamReader(context.Request.InputStream).ReadToEnd();
                if (context.Request.Url.AbsolutePath == "/initMessage")
                    return Encoding.UTF8.GetBytes("{\"guid\":\"g1\"}");
                if (context.Request.Url.AbsolutePath == "/showErWeiMa")
                    return png;
                if (context.Request.Url.AbsolutePath == "/" && (string)JObject.Parse(body)["Command"] == "showsign")
                    return 应答(new { QRID = "q1", QRImageBsae64 = Convert.ToBase64String(png) });
                return Encoding.UTF8.GetBytes("<html>服务出错</html>");
            });
            List<string> 消息 = new List<string>();
            try
            {
                using (签名服务扫码窗体 form = new 签名服务扫码窗体())
                {
                    EventHandler 应答消息框 = 关闭消息框(消息, () => form.计时器.Enabled);
                    Application.Idle += 应答消息框;
                    form.出码后轮询();
                    Application.Idle -= 应答消息框;
                }
                using (扫码窗体 form = new 扫码窗体("http://127.0.0.1:" + port + "/"))
                {
                    EventHandler 应答消息框 = 关闭消息框(消息, () => form.计时器.Enabled);
                    Application.Idle += 应答消息框;
                    form.出码后轮询();
                    Application.Idle -= 应答消息框;
                }
            }
            finally
            {
                替身.Stop();
            }
            return 消息.ToArray();
        }

        private class 签名服务扫码窗体 : Form签名服务扫码二维码Base
        {
            public 签名服务扫码窗体()
                : base("", "", new Dictionary<string, string> { { "type", "1" }, { "title", "签名" }, { "message", "原文" } }, new CACertCommon(), Enum证书类型.机构证书, "")
            {
                picbox二维码电子执照 = new PictureBox();
            }

            public System.Windows.Forms.Timer 计时器 { get { return timer1; } }

            public void 出码后轮询()
            {
                Show二维码();
                timer1_Tick(timer1, EventArgs.Empty);
            }
        }

        private class 扫码窗体 : Form扫码二维码Base
        {
            public 扫码窗体(string str扫码通信接口地址)
                : base("", "", new Dictionary<string, string> { { "type", "1" }, { "message", "原文" } }, new CACertCommon(), Enum证书类型.机构证书, "", str扫码通信接口地址)
            {
                picbox二维码手机证书 = new PictureBox();
            }

            public System.Windows.Forms.Timer 计时器 { get { return timer1; } }

            public void 出码后轮询()
            {
                Show二维码();
                timer1_Tick(timer1, EventArgs.Empty);
            }
        }
    }
}

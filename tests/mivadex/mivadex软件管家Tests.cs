using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using System.Text;
using System.Threading;
using System.Web;
using Microsoft.Win32;
using MideVan.mivadex;
using MideVan.mivadex.Command;
using MideVan.驱动检查.Common;
using Xunit;

namespace MideVan.Tests
{
    /// <summary>
    /// mivadex's settings (region), register and software-manager jobs. The services are answered inside
    /// the test on this machine; the program's code runs in its own domain whose config names the service
    /// address, as the program's App.config does.
    /// </summary>
    public class mivadex软件管家Tests
    {
        /// <summary>
        /// Runs call in a domain whose appSettings point strKey at a local listener that answers one request
        /// with strAnswer; returns the request body, and the domain's data named in names.
        /// </summary>
        private static string Serve(string strKey, string strAnswer, CrossAppDomainDelegate call, string[] names, out object[] values)
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            string url = "http://127.0.0.1:" + port + "/mivadex/";
            string cfg = Path.GetTempFileName();
            File.WriteAllText(cfg, "<?xml version=\"1.0\" encoding=\"utf-8\"?><configuration><appSettings><add key=\"" + strKey + "\" value=\"" + url + "\"/></appSettings></configuration>");
            AppDomain domain = AppDomain.CreateDomain("mivadex", null, new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = cfg });
            string body = null;
            using (HttpListener listener = new HttpListener())
            {
                listener.Prefixes.Add(url);
                listener.Start();
                Thread server = new Thread(() =>
                {
                    HttpListenerContext context;
                    try { context = listener.GetContext(); }
                    catch (Exception) { return; }
                    using (StreamReader reader = new StreamReader(context.Request.InputStream, Encoding.UTF8)) body = reader.ReadToEnd();
                    byte[] answer = Encoding.UTF8.GetBytes(strAnswer);
                    context.Response.OutputStream.Write(answer, 0, answer.Length);
                    context.Response.Close();
                });
                server.Start();
                try
                {
                    domain.DoCallBack(call);
                    values = names.Select(domain.GetData).ToArray();
                }
                finally
                {
                    listener.Stop();
                    server.Join();
                    AppDomain.Unload(domain);
                    File.Delete(cfg);
                }
            }
            return body;
        }

        private static void 取软件列表()
        {
            AppDomain.CurrentDomain.SetData("列表", string.Join(";", Funcs.ServerConfig.Rows.Select(t => t.Name + "=" + t.LocalVersion)));
            AppDomain.CurrentDomain.SetData("地区", string.Join(";", Funcs.m_Dict地区.Select(p => p.Key + ":" + string.Join(",", p.Value.Select(r => r.CityName)))));
        }

        // 软件管家: the list is what the service gives; the regions to choose from are its provinces and
        // their cities, each once; a tool recorded as installed here carries its local version.
        [Fact]
        public void 软件列表_取自服务_地区按省归并_已装的带本机版本()
        {
            string strGuid = "测试-软件管家";
            Funcs.SetRegistryValue("Installed_" + strGuid, "1.0");
            object[] values;
            try
            {
                Serve("软件列表服务地址",
                    "<ServerConfig><Tool Guid=\"" + strGuid + "\" Name=\"投标工具\" Type=\"0,4\" ProvinceName=\"山西\" CityName=\"太原\" Version=\"2.0\"/>"
                    + "<Tool Guid=\"b\" Name=\"招标工具\" Type=\"0,5\" ProvinceName=\"山西\" CityName=\"太原\" Version=\"1.0\"/>"
                    + "<Tool Guid=\"c\" Name=\"驱动\" Type=\"0,2\" ProvinceName=\"四川\" CityName=\"成都\" Version=\"1.0\"/></ServerConfig>",
                    取软件列表, new[] { "列表", "地区" }, out values);
            }
            finally
            {
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey(@"Software\MideVan\mivadex", true))
                {
                    key.DeleteValue("Installed_" + strGuid, false);
                }
            }
            Assert.Equal("投标工具=1.0;招标工具=;驱动=", values[0]);
            Assert.Equal("山西:太原;四川:成都", values[1]);
        }

        private static void 注册()
        {
            string msg;
            AppDomain.CurrentDomain.SetData("结果", Funcs.Register("13812345678", "123456", "张三", "pw", "pw", "某公司", out msg));
            AppDomain.CurrentDomain.SetData("原因", msg);
        }

        // 注册: the page's values go to the user service; a refusal comes back with the service's reason.
        [Fact]
        public void 注册_服务拒绝_返回false和原因()
        {
            object[] values;
            string body = Serve("用户服务地址", "<结果 成功=\"false\" 信息=\"验证码错误\"/>", 注册, new[] { "结果", "原因" }, out values);
            Assert.Equal(false, values[0]);
            Assert.Equal("验证码错误", values[1]);
            NameValueCollection form = HttpUtility.ParseQueryString(body, Encoding.UTF8);
            Assert.Equal("注册", form["操作"]);
            Assert.Equal("13812345678", form["手机号"]);
            Assert.Equal("123456", form["验证码"]);
            Assert.Equal("某公司", form["单位名称"]);
        }

        // 设置: the region chosen on the settings page is saved and read back at the next start; with
        // none saved the first start asks for one.
        [Fact]
        public void 设置_常用地区_保存后下次启动读回()
        {
            string str原省 = Funcs.GetRegistryValue("Province"), str原市 = Funcs.GetRegistryValue("City");
            try
            {
                FilterManager.Province = "四川";
                FilterManager.City = "成都";
                Funcs.Save地区信息到注册表();
                FilterManager.Province = FilterManager.City = "";
                Assert.True(Funcs.Read地区信息从注册表());
                Assert.Equal("四川", FilterManager.Province);
                Assert.Equal("成都", FilterManager.City);

                Funcs.SetRegistryValue("City", "");
                Assert.False(Funcs.Read地区信息从注册表());
            }
            finally
            {
                Funcs.SetRegistryValue("Province", str原省);
                Funcs.SetRegistryValue("City", str原市);
            }
        }

        /// <summary>
        /// 设置 → 确定 → 是 with a new folder the move cannot finish (it already holds a.txt). Runs in a domain of its
        /// own, where the move's end is posted to the window's thread; that thread pumps a while after the window closes.
        /// </summary>
        private static void 更改目录_移动失败()
        {
            string dir = (string)AppDomain.CurrentDomain.GetData("dir"), str原目录 = Funcs.GetRegistryValue("CacheFilePath");
            typeof(Funcs).GetField("dict地区", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, new Dictionary<string, List<Row地区>> { { "四川", new List<Row地区> { new Row地区 { CityName = "成都" } } } });
            FilterManager.Province = "四川";
            FilterManager.City = "成都";
            Funcs.SetRegistryValue("CacheFilePath", Path.Combine(dir, "old"));
            Thread thread = new Thread(() =>
            {
                FormSetting form = new FormSetting(System.Drawing.Point.Empty);
                bool is已确定 = false;
                EventHandler idle = (s, e) =>
                {
                    foreach (Form box in Application.OpenForms.OfType<Form>().Where(f => f.Visible).ToList())
                        if (box is MideVan.mivadex.BaseForm.FormMessageBoolBox) box.DialogResult = DialogResult.Yes;
                        else if (box is MideVan.mivadex.BaseForm.FormMessageBox) box.DialogResult = DialogResult.OK;
                    if (!is已确定 && form.Visible)
                    {
                        is已确定 = true;
                        ((Control)typeof(FormSetting).GetField("txt安装路径", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form)).Text = Path.Combine(dir, "new");
                        typeof(FormSetting).GetMethod("btn确定_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });
                    }
                };
                Application.Idle += idle;
                try
                {
                    Application.Run(form);
                    for (int i = 0; i < 50; i++) { Application.DoEvents(); Thread.Sleep(20); }
                }
                catch (Exception ex) { AppDomain.CurrentDomain.SetData("error", ex.ToString()); }
                finally { Application.Idle -= idle; }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            AppDomain.CurrentDomain.SetData("error", thread.Join(60000) ? AppDomain.CurrentDomain.GetData("error") : "the window did not close");
            Funcs.SetRegistryValue("CacheFilePath", str原目录);
        }

        // 设置: a folder move that fails keeps the old folder with the files not moved.
        [Fact]
        public void 设置_更改目录_移动失败_旧目录保留()
        {
            string dir = Path.Combine(Path.GetTempPath(), "mivadex_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(dir, "old"));
            Directory.CreateDirectory(Path.Combine(dir, "new"));
            File.WriteAllText(Path.Combine(dir, "old", "a.txt"), "旧");
            File.WriteAllText(Path.Combine(dir, "new", "a.txt"), "新");
            AppDomain domain = AppDomain.CreateDomain("mivadex设置", null, new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory });
            try
            {
                domain.SetData("dir", dir);
                domain.DoCallBack(更改目录_移动失败);
                Assert.Null(domain.GetData("error"));
                Assert.Equal("旧", File.ReadAllText(Path.Combine(dir, "old", "a.txt")));
            }
            finally
            {
                AppDomain.Unload(domain);
                Directory.Delete(dir, true);
            }
        }

        private class 待修复项 : Base检查
        {
            public string str执行的命令;

            public override 检查结果 Check(Control control)
            {
                CheckResult = str执行的命令 == "安装" ? "通过" : "不通过";
                return 检查结果.通过;
            }

            public override bool Action(string command, object param = null)
            {
                str执行的命令 = command;
                return true;
            }
        }

        // 一键修复: each failed check runs its repair command and is checked again; when all pass they
        // move to the passed list and the page is told the repair ended.
        [Fact]
        public void 一键修复_失败项执行修复命令_全部通过后移入正常()
        {
            待修复项 item = new 待修复项 { Name = "信任站点", Command = "安装" };
            Form环境检测_结果页.base检测异常List.Clear();
            Form环境检测_结果页.base检测正常List.Clear();
            Form环境检测_结果页.base检测异常List.Add(item);
            bool? repairEnd = null;
            using (UC显示表格 uc = new UC显示表格())
            {
                uc.repairEnd += b => repairEnd = b;
                typeof(UC显示表格).GetMethod("btn一键修复_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(uc, new object[] { null, EventArgs.Empty });
            }
            Assert.Equal("安装", item.str执行的命令);
            Assert.Equal("通过", item.CheckResult);
            Assert.Empty(Form环境检测_结果页.base检测异常List);
            Assert.Contains(item, Form环境检测_结果页.base检测正常List);
            Assert.True(repairEnd);
            Form环境检测_结果页.base检测正常List.Clear();
        }
    }
}

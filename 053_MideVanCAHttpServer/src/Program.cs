/*
 * Reads start-up settings from CAConfig.xml in the program folder, makes sure only one server
 * instance runs, and opens one of two main forms. Main loads the Config element's attributes into
 * ServerSetting before anything else, so the rest of the program sees the project name, SSL and
 * daemon flags and port lists. A named mutex, backed by a port check, decides whether this process
 * becomes the server or hands off to a copy that is already running. GetSysValue and
 * toSettingFolder are helpers that other classes call while the server runs.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using MideVan.CA.HttpServer.UI;
using MideVan.CA.HttpServer.UI.深圳;

namespace MideVan.CA.HttpServer
{
    internal static class Program
    {
        /// <summary>
        /// 系统设置值：CAConfig.xml中Config节点的同名属性，没有时为空字符串
        /// </summary>
        internal static string GetSysValue(string key)
        {
            XmlDocument document = new XmlDocument();
            document.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CAConfig.xml"));
            XmlAttribute attribute = document.DocumentElement["Config"].Attributes[key];
            return attribute == null ? "" : attribute.Value;
        }

        /// <summary>
        /// 交给签章控件的设置：命令数据（JSON）
        /// </summary>
        internal static string toSettingFolder(object data)
        {
            // Serializes the command object to a JSON string, which is the form the seal control's
            // methods take.
            return MideVan.CA.HttpServer.CommonTypes.CommonTypesExtensions.toJsonString(data);
        }

        [STAThread]
        private static void Main(string[] args)
        {
            // The raw arguments are kept in ServerSetting as well as parsed below.
            ServerSetting.StartArgs = args;
            string filename = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CAConfig.xml");
            if (!File.Exists(filename))
            {
                MessageBox.Show("服务端程序配置文件错误或丢失，程序将退出");
            }
            else
            {
                XmlDocument document = new XmlDocument();
                document.Load(filename);
                ServerSetting.CurrentProjName = document.DocumentElement["Config"].Attributes["ProjName"].Value;
                // Only this exact project name selects the 深圳 main form further down.
                ServerSetting.Is独立项目_深圳 = ServerSetting.CurrentProjName.Equals("东正证书程序(深圳版)");
                if (document.DocumentElement["Config"].Attributes["UsingSSL"] != null)
                {
                    // Any value other than "0" turns the option on, so "1" and "true" both enable
                    // it.
                    ServerSetting.UsingSSL = document.DocumentElement["Config"].Attributes["UsingSSL"].Value != "0";
                }
                if (document.DocumentElement["Config"].Attributes["UsingDeamon"] != null)
                {
                    ServerSetting.UsingDeamon = document.DocumentElement["Config"].Attributes["UsingDeamon"].Value != "0";
                }
                if (document.DocumentElement["Config"].Attributes["HttpPortList"] != null)
                {
                    try
                    {
                        // A comma-separated list such as "80, 8080" becomes [80, 8080], since
                        // int.Parse accepts surrounding spaces; if any entry fails to parse, the
                        // exception is swallowed and ServerSetting keeps its earlier value.
                        ServerSetting.HttpPortList = Array.ConvertAll<string, int>(document.DocumentElement["Config"].Attributes["HttpPortList"].Value.Split(new char[] { ',' }), new Converter<string, int>(int.Parse));
                    }
                    catch
                    {
                    }
                }
                if (document.DocumentElement["Config"].Attributes["HttpsPortList"] != null)
                {
                    try
                    {
                        ServerSetting.HttpsPortList = Array.ConvertAll<string, int>(document.DocumentElement["Config"].Attributes["HttpsPortList"].Value.Split(new char[] { ',' }), new Converter<string, int>(int.Parse));
                    }
                    catch
                    {
                    }
                }
                bool isInstallRun = false;
                if (args.Length > 0)
                {
                    string firstArg = args[0].ToLower();
                    // The action starts three characters after the first "-". For example, "-a:
                    // Install" is lowered to "-a: install", the cut gives " install", and Trim
                    // leaves "install".
                    string action = firstArg.Substring(firstArg.IndexOf("-") + 3).Trim();
                    if (action != null)
                    {
                        if ((action == "install") || (action == "install-restart"))
                        {
                            isInstallRun = true;
                        }
                    }
                }
                string name = "东正服务端证书程序";
                bool createdNew = false;
                // The mutex is requested already owned and is held for the whole using block,
                // which covers the lifetime of Application.Run.
                using (Mutex mutex = new Mutex(true, name, out createdNew))
                {
                    // Mono's named Mutex is not shared between processes: a copy that already
                    // serves port 9000 counts as running too.
                    createdNew = createdNew && !ServerSetting.已有实例运行();
                    if (!createdNew)
                    {
                        // An install run that finds another instance does nothing and falls
                        // through to the end of Main. Any other second start calls /nd on the
                        // running copy and then exits with code 1.
                        if (!isInstallRun)
                        {
                            new WebClient().DownloadData("http://127.0.0.1:9000/nd");
                            Environment.Exit(1);
                        }
                    }
                    else
                    {
                        try
                        {
                            Application.EnableVisualStyles();
                            Application.SetCompatibleTextRenderingDefault(false);
                            // Runs before either main form is created.
                            Startup.Initializer.Touch();
                            if (ServerSetting.Is独立项目_深圳)
                            {
                                Application.Run(new MideVan.CA.HttpServer.UI.深圳.FormMain());
                            }
                            else
                            {
                                Application.Run(new MideVan.CA.HttpServer.UI.FormMain());
                            }
                        }
                        catch (Exception exception)
                        {
                            // Start-up or UI failures are logged rather than shown. The message,
                            // stack trace, inner exception and source are joined into one string.
                            ServerSetting.ServerLogHandler(exception.Message + exception.StackTrace + exception.InnerException + exception.Source);
                        }
                    }
                }
            }
        }
    }
}

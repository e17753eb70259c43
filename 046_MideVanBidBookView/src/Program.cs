/*
 * Entry point for the viewer. Main sets up Windows Forms rendering, fills ConfigInfo and installs
 * delegates through Utility, then branches on whether the process runs as an administrator.
 * Without admin rights it starts its own executable again with the same arguments under the runas
 * verb, and the current process ends. As administrator, a first argument is mapped by
 * Utility.GetViewExe to another viewer's executable, which is started before this process exits.
 * With no arguments, only the instance that created the named mutex shows MainForm.Instance.
 * VaildateFileVersion downloads a version file and compares its SG_Browser entry with
 * ConfigInfo.查看工具版本号.
 */
using System;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.UserSkins;
using DevExpress.XtraEditors;
using System.IO;
using MideVan.ConstSetting2;
using MideVan.BidBookView.SystemConfig;
using MideVan.Common;
using System.Diagnostics;
using System.Security.Principal;
using MideVan.BusiBidTool.Interface;

namespace MideVan.BidBookView
{
    static class Program
    {
        public static Form logoForm = null;

        static System.Threading.Mutex mutex;

        [System.Runtime.InteropServices.DllImport("user32.dll")]
        private static extern bool ShowWindowAsync(IntPtr hWnd, int nCmdShow);
        [System.Runtime.InteropServices.DllImport("User32.dll")]
        private static extern bool SetForegroundWindow(IntPtr hWnd);

        [System.Runtime.InteropServices.DllImport("User32.dll ")]
        public static extern IntPtr FindWindow(string classname, string windowname);
       
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // LoadLocalCity must run first, because it fills ConfigInfo.查看工具名称, which names the
            // mutex below, and the licence addresses that the version check reads.
            Utility.LoadLocalCity();
            // This loads a companion assembly, and any failure there throws before a window is
            // shown.
            Utility.InstallDelegate();

            WindowsIdentity self = WindowsIdentity.GetCurrent();
            WindowsPrincipal principal = new WindowsPrincipal(self);
            bool createdNew = false;

            // createdNew is true only when this process created the mutex, so only the first
            // instance opens the main form. The static field keeps the mutex alive for the life of
            // the process.
            mutex = new System.Threading.Mutex(true, ConfigInfo.查看工具名称, out createdNew);

            // Real work is done only when elevated; the else branch hands the same arguments to an
            // elevated copy instead.
            if (principal.IsInRole(WindowsBuiltInRole.Administrator))
            {
                // In the argument branch the mutex result is never checked, so several dispatch
                // launches can run side by side.
                if (args.Length > 0)
                {
                    // Only args[0] chooses the viewer, but JoinArgs passes every argument on to
                    // it.
                    string exe = Utility.GetViewExe(args[0]);
                    // An empty path means the extension or key is unknown, and the process exits
                    // with code 1. A known key whose executable is missing still exits with 0
                    // without starting anything.
                    if (exe.Length > 0)
                    {
                        if (File.Exists(exe))
                        {
                            MainUI.MainUICommon.OpenProcess(exe, MainUI.MainUICommon.JoinArgs(args), true);
                        }
                        Environment.Exit(0);
                    }
                    else
                    {
                        Environment.Exit(1);
                    }
                }
                else if (createdNew)
                {
                    // The SG_Browser version check runs only with a network connection, and it
                    // runs before the message loop starts.
                    if (CommonFunction.CheckIsConnectNetWork())
                    {
                        MainUI.MainUICommon.VaildateFileVersion3("SG_Browser");
                    }
                    Application.Run(MainUI.MainForm.Instance);
                }
                else
                {
                    // A second launch without arguments ends with code 1 while the first keeps
                    // running.
                    Environment.Exit(1);
                }
            }
            else
            {

                ProcessStartInfo processStartInfo = new ProcessStartInfo();

                // 设置所要启动应用程序的名称

                processStartInfo.FileName = Application.ExecutablePath;

                // JoinArgs rebuilds the command line, so the elevated copy takes the same branch
                // this one would have taken.
                processStartInfo.Arguments = MainUI.MainUICommon.JoinArgs(args);

                // 设置启动操作的动词

                processStartInfo.Verb = "runas";

                // 启动具有管理权限的进程

                try
                {
                    Process.Start(processStartInfo);
                }
                catch (System.ComponentModel.Win32Exception)
                {
                    // The elevation prompt was declined; this instance simply ends.
                }

                // 终止应用程序

                Application.Exit();

            }



        }

        public static void CloseLogoForm()
        {
        }

        /// <summary>
        /// 验证查看工具最新版
        /// </summary>
        public static void VaildateFileVersion()
        {
            // The URL is made by plain concatenation, so ConfigInfo.软证书下载地址 must already end with
            // a separator.
            string HttpUrl = ConfigInfo.软证书下载地址 + "FileVersion.lic";
            string SaveFile = Utility.GetExecutingAssemblyDirectoryName() + "\\FileVersion.lic";

            string newVersion = string.Empty;
            // A failed download shows the prompt with mode 1, while the newer-version case below
            // uses mode 0.
            if (!ZTB.Common.TechBidCommon.DownloadLicFile(HttpUrl, SaveFile))
            {
                ZTB.Common.UpgradePromptForm upgraderForm = new ZTB.Common.UpgradePromptForm(1, ConfigInfo.软证书验证网站, ConfigInfo.软证书验证地址);

                upgraderForm.ShowDialog();
            }
            else
            {
                try
                {
                    System.Xml.XmlDocument xmlDocumentLocal = new System.Xml.XmlDocument();
                    xmlDocumentLocal.Load(SaveFile);
                    string ModuleCode = "SG_Browser";
                    // A file without an SG_Browser node returns without a prompt, and it returns
                    // before the delete below, so the file stays on disk.
                    if (xmlDocumentLocal.SelectSingleNode("FileVersion/" + ModuleCode) == null)
                        return;

                    newVersion = xmlDocumentLocal.SelectSingleNode("FileVersion/" + ModuleCode).Attributes["CurrVerion"].Value;

                    string currVersion = ConfigInfo.查看工具版本号;

                    // File.Delete throws on a read-only file, so attributes are reset to Normal
                    // first.
                    System.IO.FileInfo fi = new System.IO.FileInfo(SaveFile);
                    if (fi.Attributes != System.IO.FileAttributes.Normal)
                        fi.Attributes = System.IO.FileAttributes.Normal;
                    System.IO.File.Delete(SaveFile);

                    Version newClient = new Version(newVersion);
                    Version currClient = new Version(currVersion);
                    if (newClient.CompareTo(currClient) > 0)
                    {
                        ZTB.Common.UpgradePromptForm upgraderForm = new ZTB.Common.UpgradePromptForm(0, ConfigInfo.软证书验证网站, ConfigInfo.软证书验证地址);
                        upgraderForm.ShowDialog();                     
                    }
                }
                catch (System.Exception ex)
                {
                    // Bad XML, a missing CurrVerion attribute, or an unparsable version all end up
                    // here as an error box.
                    MideVan.Common.MideVanMessageBox.ShowError(ex.Message);
                }
            }
          
        }
    }
}

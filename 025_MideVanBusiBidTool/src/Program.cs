/*
 * Starts the bid-editing desktop application by registering a DevExpress skin assembly, loading
 * the fixed regional configuration and installing delegates from a plug-in assembly. It then
 * branches on administrator rights. Without them, it relaunches its own executable through the
 * runas verb, forwarding an existing file argument, and exits. With them, an existing file in the
 * first argument is opened in a viewer and Main returns. Otherwise a named mutex admits one
 * instance, which checks the Word control version, validates file versions when online, shows a
 * splash form and runs the main form.
 */
using System;
using System.Windows.Forms;
using DevExpress.Skins;
using DevExpress.Utils;
using MideVan.BusiBidTool.API;
using MideVan.BusiBidTool.SystemConfig;
using MideVan.BusiBidTool.MainUI.New;
using System.IO;
using System.Security.Principal;
using System.Diagnostics;
using System.Threading;
using MideVan.Common;

namespace MideVan.BusiBidTool
{
    static class Program
    {
        /// <summary>
        /// Kept in a static field so the mutex stays referenced for as long as the process runs.
        /// </summary>
        private static Mutex mutex;
        /// <summary>
        /// Set when the splash form is shown and closed later through CloseLogoForm.
        /// </summary>
        public static Form logoForm = null;

        [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "ShowWindowAsync")]
        private static extern bool ShowWindowAsync(IntPtr hWnd, int nCmdShow);
        [System.Runtime.InteropServices.DllImport("User32.dll", EntryPoint = "SetForegroundWindow")]
        private static extern bool SetForegroundWindow(IntPtr hWnd);
        [System.Runtime.InteropServices.DllImport("User32.dll ", EntryPoint = "FindWindow")]
        public static extern IntPtr FindWindow(string classname, string windowname);

        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Logger.WriteLine("Begin RegisterAssembly");

            DevExpress.Skins.SkinManager.Default.RegisterAssembly(typeof(DevExpress.UserSkins.SkinProjectBusiTool201601).Assembly);

            // Must run before the mutex is created, because it sets ConfigInfo.商务标编制系统名称, which
            // becomes the mutex name.
            Utility.LoadLocalCity();

            Utility.InstallDelegate();

            bool createdNew;
            //通过使用WindowsIdentity(当前用户身份标识)初始化WindowsPrincipal的新实例(线程主角色)  
            WindowsIdentity identity = WindowsIdentity.GetCurrent();
            //进行角色检查  
            WindowsPrincipal principal = new WindowsPrincipal(identity);
            //不管是以什么账户登录，都会检查当前是否已有服务端程序运行  
            mutex = new Mutex(true, ConfigInfo.商务标编制系统名称, out createdNew);

            //管理员身份认证,允许普通用户以管理员身份运行  
            if (principal.IsInRole(WindowsBuiltInRole.Administrator))
            {
                // The file-viewing path is checked before createdNew, so a file can be opened even
                // while another instance holds the mutex.
                if (args.Length > 0 && File.Exists(args[0]))
                {
                    string filePath = args[0];
                    ViewBidBook viewBidBook = new ViewBidBook();
                    viewBidBook.ViewBidBookFileDoubleClick(filePath);
                    return;
                }

                if (createdNew)
                {
                    #region 验证Word控件的版本信息
                    // Environment.Exit ends the process at once with exit code 1, before any
                    // window is shown.
                    if (!MainUICommon.CheckWordVersion())
                    {
                        Environment.Exit(1);
                    }
                    #endregion

                    #region 验证标书文件、工程文件、接口文件的版本
                    // Version validation runs only when the network check succeeds; an offline
                    // start skips it.
                    if (CommonFunction.CheckIsConnectNetWork())
                    {

                        MainUICommon.VaildateFileVersion3(ConfigInfo.清单文件类型.ToString());
                    }
                    #endregion

                    #region 显示启动界面
                    logoForm = new LogoForm();
                    logoForm.Show();
                    logoForm.Refresh();
                    #endregion 

                    // Blocks on the message loop until the main form closes.
                    Application.Run(MainForm.Instance);
                }
                else
                {
                    // A second instance exits with code 1 and does nothing to the running one.
                    Environment.Exit(1);
                }
            }
            else
            {
                //获取启动了应用程序的可执行文件的路径，包括可执行文件的名称  
                ProcessStartInfo startInfo = new ProcessStartInfo();
                startInfo.FileName = Application.ExecutablePath;
                // Only the first argument is forwarded, and only when it names an existing file.
                if (args.Length > 0 && File.Exists(args[0]))
                {
                    startInfo.Arguments = args[0];
                }
                //System.Diagnostics.ProcessStartInfo:指定用于启动进程的一组值  
                //使用操作系统shell 动词“runas”以管理员身份启动进程  
                //在操作系统中执行某个程序、打开或打印文档的特定任务时使用动词。执行某个程序时使用“runas”。  
                startInfo.Verb = "runas";
                //开始一个进程资源  
                try
                {
                    Process.Start(startInfo);
                }
                catch (System.ComponentModel.Win32Exception)
                {
                }
                Application.Exit();
            }
        }


        public static void CloseLogoForm()
        {
            // Does nothing when the splash form was never created, as on the file-viewing path or
            // in a second instance.
            if (logoForm != null)
            {
                logoForm.Close();
            }
        }
    }
}

using System;
using System.Windows.Forms;
using System.Threading;
using System.Security.Principal;
using System.Diagnostics;
using MideVan.ZTB.Common;
using MideVan.Common;

namespace MideVan.TBTool.Main
{
    /// <summary>
    /// 投标工具
    /// </summary>
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {           
            bool createdNew = false;
            // The mutex is named by product name, so any second copy of this program gets createdNew
            // false. Creating it before the admin check means an unelevated copy also holds it
            // briefly.
            Mutex mutex = new Mutex(true, Application.ProductName, out createdNew);
            WindowsIdentity current = WindowsIdentity.GetCurrent();
            WindowsPrincipal principal = new WindowsPrincipal(current);

            if (principal.IsInRole(WindowsBuiltInRole.Administrator))
            {
                if (createdNew)
                {                   
                    Application.EnableVisualStyles();
                    Application.SetCompatibleTextRenderingDefault(false);
                    Form frmLogin = TechBidCommon.初始化招投标编制系统参数("投标", "2007", "SJ");
                    // A null form means setup failed or was cancelled, so the process ends without
                    // running a message loop.
                    if (frmLogin == null) Environment.Exit(0);
                    Application.Run(frmLogin);
                    // This is reached only after the login form closes, so the mutex is held for
                    // the whole session.
                    mutex.ReleaseMutex();
                }
                else
                {
                    MideVanMessageBox.ShowInformation(Application.ProductName + "已运行！");
                    Application.Exit();
                }
            }
            else
            {
                ProcessStartInfo startInfo = new ProcessStartInfo();
                startInfo.FileName = Application.ExecutablePath;
                // "runas" asks Windows for elevation. The relaunched copy re-enters Main and takes
                // the admin branch.
                startInfo.Verb = "runas";
                try
                {
                    Process.Start(startInfo);
                }
                catch (System.ComponentModel.Win32Exception)
                {
                    // Elevation was declined; nothing more to start.
                }
                Application.Exit();
            }
        }
    }
}

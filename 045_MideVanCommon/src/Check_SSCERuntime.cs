/*
 * Checks for a SQL Server runtime at version 3.0 revision 5532 through the installed-version query
 * of an installer description, and installs it offline. Install runs only when the component is
 * absent. It extracts the packaged setup, then tries the uninstall strings for "Typical",
 * "Minimal" and "Complete" in that order until one succeeds. Finally it runs the setup with
 * "/NoSqlDir". Any exception is logged and rethrown as a MyException.
 */
using System;
using System.Windows.Forms;
using MideVan.CommonHelper;
using MideVan.CommonHelper.MyHttp;
using MideVan.驱动检查.Common;


namespace MideVan.驱动检查.Common
{
    public class Check_SSCERuntime : Base检查
    {
        安装程序Info infoSSCE = new 安装程序Info { software软件名称 = "Microsoft SQL Server", versionNum版本号 = new Version { main = 3, minor = 0, revision = 5532 }, DownloadUrl下载地址 = "http://downloads.example/Help/%E7%AC%94%E5%BD%95%E9%A9%B1%E5%8A%A8%E6%A3%80%E6%9F%A5%E4%B8%8B%E8%BD%BD%E6%96%87%E4%BB%B6/SSCERuntime.rar", UpdateUrl更新地址 = "http://downloads.example/Help/%E7%AC%94%E5%BD%95%E9%A9%B1%E5%8A%A8%E6%A3%80%E6%9F%A5%E4%B8%8B%E8%BD%BD%E6%96%87%E4%BB%B6/SSCERuntime.rar" };

        public override 检查结果 Check(Control control)
        {
            if (!this.infoSSCE.GetInstalledVersion().HasInstallComponent()) { return 检查结果.检查失败; }
            return 检查结果.检查成功;
        }

        public override bool Action(string command, object param = null)
        {
            if (command == Constants.ItemCommand.安装)
            {
                return this.Action_安装();
            }
            return true;
        }
        private bool Action_安装()//安装控件
        {

            string str解压路径;
            string str执行文件;

            try
            {
                // Repeating the check here makes install a no-op that returns true when the
                // component is already present.
                if (!this.infoSSCE.GetInstalledVersion().HasInstallComponent())
                {
                    if (!Action_下载("driverchck.Resources.Data.SSCERuntime.rar", out str解压路径)) { return false; }
                    str执行文件 = str解压路径 + @"\SSCERuntime-ENU-x86.exe";
                    // The nested ifs form a fallback chain. If all three uninstall attempts return
                    // false, install stops with false before the setup runs.
                    if (!Action_卸载安装程序(RunItem.GetUninstallString("Typical")+ " /quiet /norestart", " /quiet /norestart"))
                        if (!Action_卸载安装程序(RunItem.GetUninstallString("Minimal") + " /quiet /norestart", " /quiet /norestart"))
                            if (!Action_卸载安装程序(RunItem.GetUninstallString("Complete") + " /quiet /norestart", " /quiet /norestart"))
                                return false;
                    if (!RunItem.CallBackCommand(str执行文件, " /NoSqlDir", true)) return false;
                }

            }
            catch (Exception)
            {
                // The caught exception is not passed on. Only a fixed log message and a new
                // MyException reach the caller.
                MyLog.WriteLog("检测驱动--离线安装数据库");
                throw new MyException("离线安装失败");
            }
            return true;
        }

    }
}

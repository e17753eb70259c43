/*
 * Reports whether an Excel import component is registered by opening its class CLSID key under
 * HKEY_LOCAL_MACHINE, and installs or uninstalls it on command. Install uses the base class
 * download step to extract the packaged archive, then runs the executable found inside it.
 * Uninstall runs a named executable with "/u" and then requires the registry key to be gone. Check
 * and the uninstall step both read the same registry path field.
 */
using System;
using System.Windows.Forms;
using MideVan.CommonHelper;
using MideVan.CommonHelper.MyHttp;
using MideVan.驱动检查.Common;



namespace MideVan.驱动检查.Common
{
    public class Check_Excel导入插件 :Base检查
    {
        安装程序Info info安装项 = new 安装程序Info { software软件名称 = "ExcelMethodAX", DownloadUrl下载地址 = "http://downloads.example/Help/%E7%AC%94%E5%BD%95%E9%A9%B1%E5%8A%A8%E6%A3%80%E6%9F%A5%E4%B8%8B%E8%BD%BD%E6%96%87%E4%BB%B6/fuctl_self.rar", UpdateUrl更新地址 = "http://downloads.example/Help/%E7%AC%94%E5%BD%95%E9%A9%B1%E5%8A%A8%E6%A3%80%E6%9F%A5%E4%B8%8B%E8%BD%BD%E6%96%87%E4%BB%B6/fuctl_self.rar" };
        string 注册表项 = "SOFTWARE\\Classes\\MidevanPos.ExcelMethodAX.1\\CLSID";
        /// <summary>
        /// A non-null key counts as registered. The using block disposes the key after the result
        /// has been chosen.
        /// </summary>
        public override 检查结果 Check(Control control)
        {

            using (Microsoft.Win32.RegistryKey k1 = RunItem.CheckRegistryKey(Microsoft.Win32.Registry.LocalMachine, this.注册表项))
            {
                lock (this)
                {
                    if (k1 == null)
                    {
                        return 检查结果.检查失败;
                    }
                    return 检查结果.检查成功;
                }
            }

        }
        /// <summary>
        /// Any command other than install or uninstall does nothing and reports true.
        /// </summary>
        public override bool Action(string command, object param = null)
        {
            if (command == Constants.ItemCommand.安装)
            {
                return Action_安装();
            }
            else if (command == Constants.ItemCommand.卸载)
            {
                 return  Action_卸载("ExcelMethodAX.exe");
            }
           
            return true;
        }
        
        private bool Action_安装()
        {
            string str解压路径;
            string str执行文件;
            if (!Action_下载("driverchck.Resources.Data.fuctl_self.rar", out str解压路径)) { return false; }
            str执行文件 = str解压路径 + @"\ExcelMethodAX.exe";
            if (!RunItem.CallBackCommand(str执行文件)) return false;

            return true;
        }

        /// <summary>
        /// Succeeds only when the command runs and the registry key can no longer be opened
        /// afterwards. A key that is still present makes the uninstall report failure.
        /// </summary>
        private bool Action_卸载(string str执行文件)
        {
            if (!RunItem.CallBackCommand(str执行文件,"/u")) return false;
            if (RunItem.CheckRegistryKey(Microsoft.Win32.Registry.LocalMachine, this.注册表项) != null) { return false; }
            return true;
        }
    }
}

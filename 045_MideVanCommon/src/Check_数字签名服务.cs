/*
 * Checks, installs, removes and repairs a local digital-signature service. The constructor builds
 * a 数字签名_NginxInfo descriptor, and Check reads that descriptor's install and run state. Check
 * fails when an install is needed, when the service is not started, or when there is a port
 * conflict. Action handles 安装, 卸载 and 修复. The descriptor is only assigned in the constructor, so
 * 安装 always goes to Action_安装nginx. Three static flags are shared by all instances for the life of
 * the process.
 */
using System;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;

using MideVan.CommonHelper;
using MideVan.CommonHelper.MyHttp;
using MideVan.驱动检查.Common;

namespace MideVan.驱动检查.Common
{
    public class Check_数字签名服务 : Base检查
    {

        /// <summary>
        /// Set by Action_安装nginx after a successful copy, pointing into the install directory.
        /// </summary>
        string exeDeamonPath;
        string exePath;
        安装程序Info info签名服务;

        /// <summary>
        /// Because this flag is static, once the firewall rule is added, later port repairs skip
        /// the registry rewrite and the netsh call.
        /// </summary>
        private static bool bool添加防火墙端口;
        private static bool bool安装过nginx版本;
        private static bool bool修复端口;

        /// <summary>
        /// Looks for a marker file under a 软件提供 folder, trying version folders 6.0, 6.1 and 6.2 in
        /// that order. It returns the first version found, or null if none is found. Only a 6.0
        /// match also sets bool安装过nginx版本.
        /// </summary>
        public static string 检测安装()
        {
            string strDir = FileHelper.GetSysPathWindow("System32").ToLower().Replace(@"c", @"p") + @"\软件提供";
            if (File.Exists($@"{strDir}\6.0\RHWasBJCA2.xap"))
            {
                bool安装过nginx版本 = true;
                return "6.0";
            }
            if (File.Exists($@"{strDir}\6.1\ClientBin\RHWasBJCA2.xap"))
                return "6.1";
            if (File.Exists($@"{strDir}\6.2\ClientBin\RHWasBJCA2.xap"))
                return "6.2";
            return null;
        }

        public Check_数字签名服务()
        {

            // Only the main version is set (6). The download address comes from 获取下载地址.
            this.info签名服务 = new 数字签名_NginxInfo { versionNum版本号 = new Version { main = 6 }, DownloadUrl下载地址 = this.获取下载地址() };

        }
        public override 检查结果 Check(Control control)
        {
            // The install-needed state is tested first, so it is reported before any service-state
            // problem.
            if (this.info签名服务.checkInstallStatus is 需要安装) { return 检查结果.检查失败; }
            if (this.info签名服务.checkopenOrCloseStatus is 未开启) { return 检查结果.检查失败; }
            if (this.info签名服务.checkopenOrCloseStatus is 端口冲突) { return 检查结果.检查失败; }
            return 检查结果.检查成功;
        }

        public override bool Action(string command, object param = null)
        {
            if (command == Constants.ItemCommand.安装) { 
                if (this.info签名服务 is 数字签名_NginxInfo)
                    return  Action_安装nginx();
                else
                    return Action_安装();
            }
            else if (command == Constants.ItemCommand.卸载)
            {
                return Action_卸载();
            }
            else if (command == Constants.ItemCommand.修复)
            {
                return this.Action_修复();
            }
            return true;
        }

        private bool Action_安装nginx()//安装
        {

            string str解压路径;

            // Fails before downloading when the descriptor has no download address.
            if(string.IsNullOrEmpty( this.info签名服务.DownloadUrl下载地址))return false;
            if (!Action_下载("driverchck.Resources.Data.数字签名服务_nginx_1_10_2.rar", out str解压路径)) { return false; }
            
            // If an older 软件提供 folder exists in the install directory, the running service is
            // stopped first. That folder is then passed to Global.UnZip with a 软件提供_old target and
            // deleted recursively, so the new copy lands in an empty place.
            if (Directory.Exists(this.info签名服务.Path_InstallationDirectory安装目录)) {
                string str软件提供_6_0 = Path.Combine(this.info签名服务.Path_InstallationDirectory安装目录, @"软件提供");
                if (Directory.Exists(str软件提供_6_0))
                {
                    Action_关闭nginx();//关闭相关的服务和进程
                    Global.UnZip(
                   str软件提供_6_0,
                  this.info签名服务.Path_InstallationDirectory安装目录 +"\\软件提供_old");
                    Directory.Delete(str软件提供_6_0, true);
                }
            }
            string str数字签名目录 = this.info签名服务.Path_InstallationDirectory安装目录;
            // The copy runs inside RunItem.耗时动作, keyed by the current install status. The lambda
            // returns false if ShowChildState returns false or if CopyDirectory fails, and either
            // case makes install return false.
            if (!RunItem.耗时动作($"Check_数字签名服务_{this.info签名服务.checkInstallStatus}", new Func<bool>( () =>
            {
                if ( (false == TaskExecutor.ShowChildState(Constants.ItemCommand.通知, $"正在复制文件 {str数字签名目录}", null, "COPY服务端文件:" + $"{str解压路径 + @"\数字签名服务"}==>>{str数字签名目录}"))
                || !Global.CopyDirectory(str解压路径 + @"\数字签名服务", str数字签名目录))
                return false;
                // Waits 3 seconds after copying before recording the two executable paths.
                Thread.Sleep(3000);

                this.exeDeamonPath = Path.Combine(str数字签名目录, @"启动调度.exe");
                this.exePath = Path.Combine(str数字签名目录, @"启动数字签名服务.exe");


                return true;
            })
                ))
            { return false; }
            // This flag is set only after the copy step has succeeded.
            bool安装过nginx版本 = true;
            return true;
        }

        private bool Action_安装()//安装
        {
            
            string str解压路径;
            string str执行文件;

            this.info签名服务.software软件名称 = "数字签名服务";
            this.info签名服务.versionNum版本号 = new Version { main = 6 };


            if (!Action_下载("driverchck.Resources.Data.数字签名服务.rar", out str解压路径)) { return false; }
            // The installer file name comes from the current install status (strInstallName),
            // inside the extracted 数字签名服务 folder.
            str执行文件 = str解压路径 + @"\数字签名服务\" + this.info签名服务.checkInstallStatus.strInstallName;
            string strDir = FileHelper.GetSysPathWindow("System32");
            if (false == TaskExecutor.ShowChildState("通知", "正在执行安装进程", null, $"start {strDir}\\cmd.exe:CMD启动 /c {str执行文件}"))
                return false;
            // The installer's outcome is not checked; the method returns true once ShowChildState
            // has allowed the run.
            RunItem.CallBackCommand(str执行文件, "", true, Constants.CST_Timeout_LongTime);
            return true;

        }

        private bool Action_卸载()
        {
                bool bIsSuccess = false;
                // Processes are killed and the registered uninstaller is run only when the
                // notification call returns true. If no uninstall string is registered, that step
                // is skipped.
                if (true == TaskExecutor.ShowChildState(Constants.ItemCommand.通知, "正在卸载控件数字签名服务"))
                {
                    //基本服务        
                    RunItem.SendCommand("Taskkill /F /IM \"启动照片服务.exe\"");
                    RunItem.SendCommand("Taskkill /F /IM \"启动照片服务64.exe\"");
                    //nginx服务
                    RunItem.SendCommand("Taskkill /F /IM \"服务器.exe\"");
                    RunItem.SendCommand("Taskkill /F /IM \"调度器.exe\"");
                    //服务端
                    RunItem.SendCommand("Taskkill /F /IM \"启动调度.exe\"");
                    RunItem.SendCommand("Taskkill /F /IM \"启动数字签名服务.exe\"");
                    //access服务
                    RunItem.SendCommand("Taskkill /F /IM \"RasDeamon.exe\"");
                    RunItem.SendCommand("Taskkill /F /IM \"RasService.exe\"");
                    //服务描述
                    this.info签名服务.software软件名称 = "数字签名服务";
                    string strUninstallString = this.info签名服务.GetUninstallString;

                    //卸载过程
                    if (!string.IsNullOrWhiteSpace(strUninstallString)) { RunItem.CallBackCommand(strUninstallString, "", true, Constants.CST_Timeout_LongTime);TaskExecutor.ShowChildState(Constants.ItemCommand.项打钩); }
                    Thread.Sleep(2500);//缓冲时间
                    TaskExecutor.ShowChildState(Constants.ItemCommand.项打钩);

                }
                // The final result depends only on deleting the folder that holds the executable
                // from 系统.GetExePath. The error callback sets the result to false.
                bIsSuccess = FileHelper.DeleteFilder(Path.GetDirectoryName(系统.GetExePath), Exception => bIsSuccess = false);
                return bIsSuccess;
            
        }
        private bool Action_修复()
        {
            // Port repair runs first. If it fails, the install is not attempted, and the
            // administrator check comes only after both steps.
            if (!Action_修复端口()||!Action_安装nginx()) return false;
            if (!RunItem.IsAdministrator())
            {
                TaskExecutor.ShowState("通知", "当前权限过低，无法修改注册表");
                return false;
            }
            new CA_X509_主办机构(null).DetectionProcessStatus(true);
            return true;
        }

        private void Action_关闭nginx()//关闭信任服务端
        {
            // Kills the 32- or 64-bit 启动照片服务 process, chosen by OS bitness. When taskkill
            // succeeds, the method returns at once and the uninstaller is not run.
            if (RunItem.SendCommand($"Taskkill /F /IM \"{"启动照片服务" + (Environment.Is64BitOperatingSystem ? "64" : "32") + ".exe"}\""))
                return;
            if (TaskExecutor.ShowChildState(Constants.ItemCommand.通知, "正在卸载服务端程序", null, "卸载数字签名服务"))
            {
                //服务描述
                this.info签名服务.software软件名称 = "数字签名服务";
                string strUninstallString = this.info签名服务.GetUninstallString;
                //卸载过程
                if (string.IsNullOrWhiteSpace(strUninstallString)) { return; }
                RunItem.CallBackCommand(strUninstallString, "", true, Constants.CST_Timeout_LongTime);
                TaskExecutor.ShowChildState(Constants.ItemCommand.项打钩);
            }
        }

        private bool Action_修复端口()//修复端口
        {
            TaskExecutor.ShowState("通知", "正在获取本地开放端口列表");
            // All port work depends on extracting the .reg file. If that fails, repair returns
            // false before any flag is set.
            if (RunItem.bUnZipTrustSideFile("部署必备环境", "数字签名配置.reg"))
            {
                //http端口，https端口
                TaskExecutor.ShowState("通知", "正在测试端口冲突");
                // A non-blank result means one of ports 8080 or 8443 is reported as occupied. With
                // a blank result, or once the rule has already been added, the flag is just set
                // and nothing is changed.
                string 端口冲突 = Utility.GetPortOccupied("8080", "8443");

                if (端口冲突.Trim() != "" && !bool添加防火墙端口)
                {
                    TaskExecutor.ShowState("通知", "正在添加防火墙规则和修改本地配置");
                    // The .reg file is read in the system default encoding, with 8088 replaced by
                    // 8080 and 8444 by 8443. It is then written back as UTF-8 without a BOM.
                    File.ReadAllText("数字签名配置.reg", Encoding.Default)//注册表导入文件
                        .Replace("8088", "8080")
                        .Replace("8444", "8443")
                        .Save("数字签名配置.reg", new UTF8Encoding(false));

                    // Both the silent regedit import and the inbound netsh rule for TCP 8080 must
                    // succeed. Only then is the .reg file deleted and the static flag set;
                    // otherwise the method returns false.
                    if (RunItem.CallBackCommand("regedit", " /S \"数字签名配置.reg\"")
                        //防火墙
                        && RunItem.CallBackCommand("netsh", " advfirewall firewall add rule name=\"BJCA开放本地web站点端口\"" +
                                       " dir=in  action=allow protocol=tcp localport=8080")

                           )
                        {
                            File.Delete("数字签名配置.reg");
                            bool添加防火墙端口 = true;
                        }
                    else
                        return false;
                }
                else { bool添加防火墙端口 = true; }
            }
            else
                return false;
            bool修复端口 = true;
            string strWindowsTrustAgent = this.info签名服务.Path_InstallationDirectory安装目录;
            string strWTAInstallPath = Path.Combine(strWindowsTrustAgent, "WindowsTrustAgent");

            TaskExecutor.ShowState("通知", "正在配置服务端");

            // Overwrites a file named WindowsTrustAgent, which has no extension, in the install
            // directory. It is written as INI-style text in the system default encoding.
            using (StreamWriter sw = new StreamWriter(strWTAInstallPath, false, Encoding.Default))//兼容文本写 
            {
                sw.WriteLine("[Setting]");
                sw.WriteLine("AppServerType=0");
                sw.WriteLine("AppServerDb=db");
                sw.WriteLine("AppServerUrl=tcp://localhost:7009/Server");
                sw.WriteLine("EnableBouncyCastleImpl=false");
                sw.WriteLine("RegistryHive=");
                sw.WriteLine("RegistryPath=");
                sw.WriteLine("[SUB_NODE_PATH_LOGGING]");
                sw.WriteLine("Log4NetConfigPath=Config\\log4net.config");
            }
            TaskExecutor.ShowState("通知", "已配置服务端");
            return true;
        }
        private bool IsNginx版本() => Check_数字签名服务.检测安装() is null;

        /// <summary>
        /// Fixed download address used by the constructor.
        /// </summary>
        private string 获取下载地址() => "https://downloads.example/download/数字签名服务.rar";
    }
}

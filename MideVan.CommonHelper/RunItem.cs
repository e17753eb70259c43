using System;
using System.Diagnostics;
using System.IO;
using System.Security.Principal;
using Microsoft.Win32;

namespace MideVan.CommonHelper
{
    /// <summary>
    /// 检查修复项用到的执行操作：运行程序与命令、读写注册表
    /// </summary>
    public static class RunItem
    {
        private const string Str卸载注册表项 = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall";

        /// <summary>
        /// 运行程序并等待结束（最多intTimeout毫秒）；程序不存在或启动失败、超时、返回码非0时为false
        /// </summary>
        public static bool CallBackCommand(string str执行文件, string str参数 = "", bool b隐藏窗口 = false, int intTimeout = Constants.CST_Timeout)
        {
            try
            {
                ProcessStartInfo psi = new ProcessStartInfo(str执行文件, str参数) { UseShellExecute = false, CreateNoWindow = b隐藏窗口 };
                using (Process p = Process.Start(psi))
                {
                    if (!p.WaitForExit(intTimeout)) { MyLog.WriteLog("【" + str执行文件 + "】运行超时"); return false; }
                    return p.ExitCode == 0;
                }
            }
            catch (Exception e)
            {
                MyLog.WriteLog("【" + str执行文件 + " " + str参数 + "】运行失败", e, false);
                return false;
            }
        }

        /// <summary>
        /// 打开安装程序由用户安装，等待其结束
        /// </summary>
        public static bool SendFile(string str执行文件)
        {
            if (!File.Exists(str执行文件)) { MyLog.WriteLog("安装程序不存在：" + str执行文件); return false; }
            try
            {
                using (Process p = Process.Start(new ProcessStartInfo(str执行文件) { UseShellExecute = true }))
                {
                    p.WaitForExit();
                    return true;
                }
            }
            catch (Exception e)
            {
                MyLog.WriteLog("【" + str执行文件 + "】打开失败", e, false);
                return false;
            }
        }

        /// <summary>
        /// 在命令行中执行命令并等待结束
        /// </summary>
        public static bool SendCommand(string strCommand)
        {
            return CallBackCommand("cmd.exe", "/c " + strCommand, true);
        }

        public static bool CmdExecute(string strCommand, string str工作目录)
        {
            try
            {
                using (Process p = Process.Start(new ProcessStartInfo("cmd.exe", "/c " + strCommand) { UseShellExecute = false, CreateNoWindow = true, WorkingDirectory = str工作目录 }))
                {
                    p.WaitForExit(Constants.CST_Timeout);
                    return p.HasExited && p.ExitCode == 0;
                }
            }
            catch (Exception e)
            {
                MyLog.WriteLog("【" + strCommand + "】执行失败", e, false);
                return false;
            }
        }

        public static bool CmdExecute(string strCommand, bool b隐藏窗口)
        {
            return CallBackCommand("cmd.exe", "/c " + strCommand, b隐藏窗口);
        }

        /// <summary>
        /// 打开注册表项，不存在时为null
        /// </summary>
        public static RegistryKey CheckRegistryKey(RegistryKey root, string strPath)
        {
            try
            {
                return root.OpenSubKey(strPath, false);
            }
            catch (Exception e)
            {
                MyLog.WriteLog("【" + strPath + "】读取注册表失败", e, false);
                return null;
            }
        }

        /// <summary>
        /// 该类设置项下名为strName的值不存在或不是要求的值strValue时为true（需要处理）
        /// </summary>
        public static bool CheckRegeditExistsByName(Constants.RegeditNamesType type, string strName, string strValue)
        {
            using (RegistryKey k = CheckRegistryKey(Constants.GetRoot(type), Constants.GetPath(type)))
            {
                object obj = k == null ? null : k.GetValue(strName);
                return obj == null || Convert.ToString(obj) != strValue;
            }
        }

        /// <summary>
        /// 共享DLL中有名为strDll、产品或说明含strDescription的已注册文件
        /// </summary>
        public static bool CheckRegisterDllRegistered(string strDll, string strDescription)
        {
            using (RegistryKey k = CheckRegistryKey(Registry.LocalMachine, @"SOFTWARE\Microsoft\Windows\CurrentVersion\SharedDLLs"))
            {
                if (k == null) return false;
                foreach (string strFile in k.GetValueNames())
                {
                    if (!string.Equals(Path.GetFileName(strFile), strDll, StringComparison.OrdinalIgnoreCase) || !File.Exists(strFile)) continue;
                    FileVersionInfo fvi = FileVersionInfo.GetVersionInfo(strFile);
                    if ((fvi.ProductName ?? "").Contains(strDescription) || (fvi.FileDescription ?? "").Contains(strDescription)) return true;
                }
            }
            return false;
        }

        public static bool IsAdministrator()
        {
            return new WindowsPrincipal(WindowsIdentity.GetCurrent()).IsInRole(WindowsBuiltInRole.Administrator);
        }

        /// <summary>
        /// 卸载列表中显示名含strName的程序的卸载命令，没有时为空串
        /// </summary>
        public static string GetUninstallString(string strName)
        {
            foreach (string strRoot in new[] { Str卸载注册表项, @"SOFTWARE\WOW6432Node\Microsoft\Windows\CurrentVersion\Uninstall" })
            {
                using (RegistryKey k = CheckRegistryKey(Registry.LocalMachine, strRoot))
                {
                    if (k == null) continue;
                    foreach (string strSub in k.GetSubKeyNames())
                    {
                        using (RegistryKey sub = k.OpenSubKey(strSub))
                        {
                            if (sub != null && Convert.ToString(sub.GetValue("DisplayName", "")).Contains(strName))
                                return Convert.ToString(sub.GetValue("UninstallString", ""));
                        }
                    }
                }
            }
            return "";
        }

        /// <summary>
        /// 执行耗时的动作，记录开始、结束与用时
        /// </summary>
        public static bool 耗时动作(string str动作名称, Func<bool> func)
        {
            DateTime dt = DateTime.Now;
            MyLog.WriteLog("【" + str动作名称 + "】开始");
            bool b = func();
            MyLog.WriteLog("【" + str动作名称 + "】结束：" + b + "，用时" + (DateTime.Now - dt).TotalSeconds + "秒");
            return b;
        }

        /// <summary>
        /// 从部署包strPackage中取出文件strFile到当前目录
        /// </summary>
        public static bool bUnZipTrustSideFile(string strPackage, string strFile)
        {
            Global.UnZip(GetRedirectedPath("driverchck.Resources.Data." + strPackage + ".rar"), Environment.CurrentDirectory, strFile);
            return File.Exists(strFile);
        }

        /// <summary>
        /// 安装包资源名（driverchck.Resources.Data.X.rar）对应程序目录下的文件Resources\Data\X.rar
        /// </summary>
        public static string GetRedirectedPath(string strResource)
        {
            const string Str资源前缀 = "driverchck.Resources.Data.";
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Resources", "Data",
                strResource.StartsWith(Str资源前缀) ? strResource.Substring(Str资源前缀.Length) : strResource);
        }

        /// <summary>
        /// 程序（App Paths中登记的strName.exe）所在目录，没有登记时为空串
        /// </summary>
        public static string GetSpecificDir(string strName)
        {
            using (RegistryKey k = CheckRegistryKey(Registry.LocalMachine, @"SOFTWARE\Microsoft\Windows\CurrentVersion\App Paths\" + strName + ".exe"))
            {
                string strExe = k == null ? "" : Convert.ToString(k.GetValue("", ""));
                return strExe.Length == 0 ? "" : Path.GetDirectoryName(strExe.Trim('"'));
            }
        }

        /// <summary>
        /// 下次系统启动时运行一次该程序
        /// </summary>
        public static bool 将程序写入启动项(string str执行文件, string str参数)
        {
            try
            {
                using (RegistryKey k = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\RunOnce"))
                {
                    k.SetValue(Path.GetFileNameWithoutExtension(str执行文件), "\"" + str执行文件 + "\" " + str参数);
                }
                return true;
            }
            catch (Exception e)
            {
                MyLog.WriteLog("写入启动项失败", e, false);
                return false;
            }
        }
    }
}

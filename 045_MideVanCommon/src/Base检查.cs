using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using MideVan.CommonHelper;

namespace MideVan.驱动检查.Common
{
    /// <summary>
    /// 检查修复类的基类（环境检测列表中的一项）
    /// </summary>
    public class Base检查
    {
        private const string Str信任站点注册表项 = @"Software\Microsoft\Windows\CurrentVersion\Internet Settings\ZoneMap\Domains";
        /// <summary>
        /// 数字签名服务的站点，放在“受信任的站点”内才能访问其http服务
        /// </summary>
        private const string Str数字签名服务站点 = "localhost";

        public string CheckResult = "不通过";
        public string Command = "安装";

        public string Name;
        public string Remark;
        public string Version;

        public virtual 检查结果 Check(Control control)
        {
            return 检查结果.不通过;
        }

        /// <summary>
        /// 执行修复命令（安装、卸载、修复……），成功为true
        /// </summary>
        public virtual bool Action(string command, object param = null)
        {
            return false;
        }

        /// <summary>
        /// 命令失败时给用户的提示
        /// </summary>
        public virtual string GetTips(string command)
        {
            return "";
        }

        /// <summary>
        /// 系统目录（System32或SysWOW64）下有该文件
        /// </summary>
        protected 检查结果 CheckBySystemFile(string fileName)
        {
            if (File.Exists(Path.Combine(FileHelper.GetSysPathWindow("System32"), fileName))
                || File.Exists(Path.Combine(FileHelper.GetSysPathWindow("SysWOW64"), fileName)))
                return 检查结果.检查成功;
            return 检查结果.检查失败;
        }

        /// <summary>
        /// 该类型ID已在系统中注册
        /// </summary>
        protected 检查结果 CheckByCLSID(string CLSID)
        {
            using (RegistryKey k = RunItem.CheckRegistryKey(Registry.ClassesRoot, "CLSID\\" + CLSID))
            {
                return k == null ? 检查结果.检查失败 : 检查结果.检查成功;
            }
        }

        /// <summary>
        /// 该类型ID已注册到指定文件，且文件存在
        /// </summary>
        protected 检查结果 CheckByCLSID(string CLSID, string filePath)
        {
            using (RegistryKey k = RunItem.CheckRegistryKey(Registry.ClassesRoot, "CLSID\\" + CLSID + "\\InprocServer32"))
            {
                string strFile = k == null ? "" : Convert.ToString(k.GetValue("", ""));
                return string.Equals(strFile, filePath, StringComparison.OrdinalIgnoreCase) && File.Exists(filePath) ? 检查结果.检查成功 : 检查结果.检查失败;
            }
        }

        /// <summary>
        /// 取安装包（资源名对应程序目录下的文件）解压到临时目录
        /// </summary>
        protected bool Action_下载(string str资源, out string str解压路径)
        {
            string str安装包 = RunItem.GetRedirectedPath(str资源);
            str解压路径 = Path.Combine(Common.GetTempPath(), Path.GetFileNameWithoutExtension(str安装包));
            if (!File.Exists(str安装包))
            {
                TaskExecutor.ShowState(Constants.ItemCommand.通知, "安装包不存在：" + str安装包);
                return false;
            }
            return Global.UnZip(str安装包, str解压路径);
        }

        /// <summary>
        /// 按卸载命令卸载已安装的程序；命令中只有补充参数（没有安装）时为true
        /// </summary>
        protected bool Action_卸载安装程序(string strUninstallString, string str补充参数)
        {
            string str = strUninstallString.Trim();
            if (str.Length == 0 || str == str补充参数.Trim()) return true;
            string strExe = str.StartsWith("\"") ? str.Substring(1, str.IndexOf('"', 1) - 1) : str.Split(' ')[0];
            string strArgs = str.Substring(str.IndexOf(strExe) + strExe.Length).TrimStart('"', ' ');
            if (strExe.ToLower().StartsWith("msiexec")) strArgs = strArgs.Replace("/I", "/X");
            return RunItem.CallBackCommand(strExe, strArgs, true, Constants.CST_Timeout_LongTime);
        }

        /// <summary>
        /// 卸载列表中除排除的程序外有多个ePass3000
        /// </summary>
        public bool 安装了多个epass3000(string str排除名称)
        {
            int count = 0;
            using (RegistryKey k = RunItem.CheckRegistryKey(Registry.LocalMachine, @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall"))
            {
                if (k == null) return false;
                foreach (string strSub in k.GetSubKeyNames())
                {
                    using (RegistryKey sub = k.OpenSubKey(strSub))
                    {
                        string strName = sub == null ? "" : Convert.ToString(sub.GetValue("DisplayName", ""));
                        if (strName.IndexOf("ePass3000", StringComparison.OrdinalIgnoreCase) >= 0 && (str排除名称 == "" || !strName.Contains(str排除名称))) count++;
                    }
                }
            }
            if (count > 1) TaskExecutor.ShowState(Constants.ItemCommand.通知, "安装了多个ePass3000，请手动卸载多余的");
            return count > 1;
        }

        /// <summary>
        /// IE加载项已启用（没有被禁用）
        /// </summary>
        protected 检查结果 CheckByIE加载项(string CLSID)
        {
            using (RegistryKey k = RunItem.CheckRegistryKey(Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Ext\Settings\{" + CLSID + "}"))
            {
                return k != null && Convert.ToString(k.GetValue("Flags", "")) == "1" ? 检查结果.检查失败 : 检查结果.检查成功;
            }
        }

        /// <summary>
        /// 启用IE加载项
        /// </summary>
        protected void 添加IE加载项(string CLSID)
        {
            using (RegistryKey k = Registry.CurrentUser.CreateSubKey(@"Software\Microsoft\Windows\CurrentVersion\Ext\Settings\{" + CLSID + "}"))
            {
                k.SetValue("Flags", 0, RegistryValueKind.DWord);
            }
        }

        /// <summary>
        /// “受信任的站点”中的站点
        /// </summary>
        protected List<string> Get地区信任站点()
        {
            List<string> list = new List<string>();
            using (RegistryKey k = RunItem.CheckRegistryKey(Registry.CurrentUser, Str信任站点注册表项))
            {
                if (k == null) return list;
                foreach (string strSite in k.GetSubKeyNames())
                {
                    using (RegistryKey sub = k.OpenSubKey(strSite))
                    {
                        foreach (string strName in sub.GetValueNames())
                        {
                            if (Convert.ToString(sub.GetValue(strName)) == "2") { list.Add(strSite); break; }
                        }
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// 把地区的站点（设置中的站点列表）加入“受信任的站点”，并按设置写入该区域的HTTPS验证
        /// </summary>
        protected void 地区信任站点注册表设置()
        {
            using (RegistryKey k = Registry.CurrentUser.CreateSubKey(Constants.GetPath(Constants.RegeditNamesType.addOrNotTrustSect)))
            {
                k.SetValue("验证企业证书和个人证书所使用网址通信的真实性", Global.Setting.TrustSite.是否对站点使用HTTPS验证);
                k.SetValue("验证企业证书和个人证书所使用证书的真实性", Global.Setting.TrustSite.是否对证书颁发机构使用HTTPS验证);
            }
            foreach (string strSite in Global.Setting.TrustSite.strdir站点列表)
            {
                if (strSite != null && strSite.Trim() != "") 设置信任站点(strSite.Trim());
            }
        }

        /// <summary>
        /// 数字签名服务的站点已在“受信任的站点”中
        /// </summary>
        protected bool CheckBy信任站点检查()
        {
            return Get地区信任站点().Contains(Str数字签名服务站点);
        }

        /// <summary>
        /// 把数字签名服务的站点加入“受信任的站点”
        /// </summary>
        protected bool 添加信任站点()
        {
            设置信任站点(Str数字签名服务站点);
            return CheckBy信任站点检查();
        }

        private static void 设置信任站点(string strSite)
        {
            using (RegistryKey k = Registry.CurrentUser.CreateSubKey(Str信任站点注册表项 + "\\" + strSite))
            {
                k.SetValue("*", 2, RegistryValueKind.DWord);
            }
        }
    }
}

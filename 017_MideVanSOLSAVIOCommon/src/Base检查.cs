/*
 * Serves as the base class for driver check items: each item checks whether something is
 * installed, records the outcome in the public CheckResult and Command strings, and can then act
 * on it. An owning Base检测项配置 is attached through Init检测项配置. The version check, download,
 * driver-type and download-record helpers all read that configuration and fall back to a default
 * when it is null. Subclasses override Check, CheckIs安装, Action and Read读取配置文件, and build their
 * checks from the protected registry, system-file and uninstall helpers. Those helpers set Command
 * to the next action: 卸载 on a pass and 安装 on a fail.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Management;
namespace MideVan.SOLSAVIO.Common
{
    /// <summary>
    /// 检查修复类的基类
    /// </summary>
    public class Base检查
    {
        #region 属性
        /// <summary>
        /// Readable outcome of the last check. It starts as 不通过 and is overwritten by the helpers
        /// below with 通过 or with a message explaining why a reinstall is needed.
        /// </summary>
        public string CheckResult = "不通过";
        /// <summary>
        /// Next action for this item, as decided by the last check: 安装 when missing, 卸载 when
        /// present, and 重装 on a version mismatch or a conflicting driver.
        /// </summary>
        public string Command = "安装";
        /// <summary>
        /// Owning configuration. It is null until Init检测项配置 is called, and several methods below
        /// return defaults while it is null.
        /// </summary>
        protected Base检测项配置 base检测项配置 = null;

        public string Name;
        public string Remark;
        /// <summary>
        /// Installed version as a string. Check配置版本号 parses it with System.Version under rule 1
        /// with forced upgrade, so it needs a form such as 1.2.3.
        /// </summary>
        public string Version;
        public Base检测项配置 GetBase检测项配置
        {
            get { return base检测项配置; }
        }
        #endregion

        #region 公开方法
        /// <summary>
        /// 初始化检测项配置
        /// </summary>
        /// <param name="_base检测项配置"></param>
        public void Init检测项配置(Base检测项配置 _base检测项配置)
        {
            base检测项配置 = _base检测项配置;
        }
        /// <summary>
        /// 检查服务器的配置，与现有版本号，是否冲突
        /// </summary>
        /// <returns></returns>
        public 检查结果 Check配置版本号()
        {
            // Without a configuration there is nothing to compare against, so the check passes.
            if (base检测项配置 != null)
            {
                try
                {
                    //判断版本检查规则
                    if (base检测项配置.版本要求 == "1")
                    {
                        //只有当强制升级时，其他控件才判断主版本
                        if (base检测项配置.是否强制升级 == "1")
                        {
                            // Under rule 1 with forced upgrade, only an older installed version
                            // fails. For example, installed 1.2.3 against server 1.3.0 gives
                            // CompareTo -1, so Command becomes 重装; installed 1.4 against 1.3.0
                            // passes. Without forced upgrade, rule 1 always passes.
                            Version mVersion = new Version(Version);
                            Version mVersion服务器 = new Version(base检测项配置.版本号);
                            if (mVersion.CompareTo(mVersion服务器) < 0)
                            {
                                this.Command = "重装";
                                CheckResult = "已安装驱动的不是最新版本，需要重装";
                                return 检查结果.不通过;
                            }
                        }

                    }
                    else if (base检测项配置.版本要求 == "2")
                    {
                        // Rule 2 demands an exact string match, so 1.2 and 1.2.0 count as
                        // different versions. Any rule value other than 1 or 2 passes.
                        if (Version != base检测项配置.版本号)
                        {
                            this.Command = "重装";
                            CheckResult = "已安装驱动的版本不对，需要重装";
                            return 检查结果.不通过;
                        }
                    }

                }
                catch (Exception)
                {
                    // A version string that System.Version cannot parse, including null, throws
                    // and lands here. The item is then treated as needing a reinstall instead of
                    // passing.
                    Common.Writelog("版本检测异常！" + "(" + this.Name + ")"
                        , string.Format("现有版本：【{0}】，要求版本【{1}】", this.Version, base检测项配置.版本号));
                    this.Command = "重装";
                    CheckResult = "已安装驱动的版本不对，需要重装";
                    return 检查结果.不通过;
                }
            }
            return 检查结果.通过;
        }
        /// <summary>
        /// Hook for subclasses to load their own settings. Base检测项配置 calls it once, after
        /// Init检测项配置, when it creates the check.
        /// </summary>
        public virtual void Read读取配置文件()
        {

        }
        /// <summary>
        /// The default fails, so a subclass that does not override it is never reported as passing.
        /// </summary>
        public virtual 检查结果 Check()
        {
            return 检查结果.不通过;
        }
        /// <summary>
        /// The Control is ignored by default, and the parameterless Check decides the result.
        /// </summary>
        public virtual 检查结果 Check(Control control)
        {
            return Check();
        }
        /// <summary>
        /// Defaults to installed, so a subclass without an override never makes Check全部安装 in
        /// Check环境_初始化 return false.
        /// </summary>
        public virtual bool CheckIs安装()
        {
            return true;
        }
        /// <summary>
        /// The default does nothing and reports failure. Action安装驱动 calls it with the command 安装.
        /// </summary>
        public virtual bool Action(string command, object param = null)
        {
            return false;
        }
        public virtual bool Action安装驱动()
        {
            return Action("安装", null);
        }
        public virtual string GetTips(string command)
        {
            return "";
        }
        /// <summary>
        /// A missing configuration is treated as the 其它 driver type.
        /// </summary>
        public bool Is其他驱动类型()
        {
            if (base检测项配置 != null)
            {

                return base检测项配置.Enum驱动类型 == Enum驱动类型.其它;
            }
            return true;
        }
        /// <summary>
        /// Returns the server-configured version, or an empty string when no configuration is
        /// attached.
        /// </summary>
        public string Get后台配置Version()
        {
            if (base检测项配置 != null)
            {

                return base检测项配置.版本号;
            }
            return string.Empty;
        }
        #endregion

        #region 实用方法
        /// <summary>
        /// 根据类型ID判断是否在系统中安装
        /// </summary>
        /// <param name="CLSID"></param>
        /// <returns></returns>
        protected 检查结果 CheckByCLSID(string CLSID)
        {
            // Single-CLSID check: a registered CLSID passes and sets Command to 卸载, while an
            // absent one is logged and sets Command to 安装.
            if (RegistryFunc.CheckByCLSID(CLSID))
            {
                Command = "卸载";
                CheckResult = "通过";
                return 检查结果.通过;
            }
            else
            {
                Common.Writelog(string.Format("环境检测_Base检查_CLSID【CheckByCLSID】方法【{0}】", CLSID), "检测到不存在！");
                Command = "安装";
                CheckResult = "不通过";
                return 检查结果.不通过;
            }
        }
        /// <summary>
        /// 根据类型ID,判断指定路径文件是否存在如果不存在说明未安装
        /// </summary>
        /// <param name="CLSID"></param>
        /// <param name="filePath"></param>
        /// <returns></returns>
        protected 检查结果 CheckByCLSID(string CLSID, string filePath, string keyName = "InprocServer32")
        {
            // Passes only when the registry lookup succeeds and the file also exists on disk, so a
            // registration pointing at a deleted file still reads as not installed. keyName
            // selects the subkey and defaults to InprocServer32.
            if (RegistryFunc.CheckByCLSID(CLSID, filePath, keyName))
            {
                if (File.Exists(filePath))
                {
                    Command = "卸载";
                    CheckResult = "通过";
                    return 检查结果.通过;
                }
                else
                {
                    Common.Writelog(string.Format("环境检测_Base检查_CLSID【CheckByCLSID】方法【{0}】【{1}】", CLSID, filePath), "检测到文件不存在！");
                    Command = "安装";
                    CheckResult = "不通过";
                    return 检查结果.不通过;
                }
            }
            else
            {
                Common.Writelog(string.Format("环境检测_Base检查_CLSID【CheckByCLSID】方法【{0}】【{1}】", CLSID, filePath), "检测到不存在！");
                Command = "安装";
                CheckResult = "不通过";
                return 检查结果.不通过;
            }
        }
        /// <summary>
        /// 判断多个ID
        /// </summary>
        /// <param name="CLSIDS"></param>
        /// <returns></returns>
        protected 检查结果 CheckByCLSID(string[] CLSIDS)
        {
            // Starts as true, so an empty array passes. The loop stops at the first unregistered
            // CLSID and logs only that one.
            bool isIn = true;
            foreach (string CLSID in CLSIDS)
            {
                isIn = RegistryFunc.CheckByCLSID(CLSID);
                if (!isIn)
                {
                    Common.Writelog(string.Format("环境检测_Base检查_CLSID【CheckByCLSID】方法【{0}】", CLSID), "检测到不存在！");
                    break;
                }

            }
            if (isIn)
            {
                Command = "卸载";
                CheckResult = "通过";
            }
            else
            {
                Command = "安装";
                CheckResult = "不通过";
            }
            return isIn ? 检查结果.通过 : 检查结果.不通过;
        }

        /// <summary>
        /// 检测判断是否有该文件
        /// </summary>
        /// <returns></returns>
        protected 检查结果 CheckBySystemFile(string fileName)
        {
            // The System folder's parent is the Windows folder; for example, C:\Windows\System32
            // becomes C:\Windows. The file is then looked for under System32 first and Syswow64
            // second.
            string SystemPath = Environment.GetFolderPath(Environment.SpecialFolder.System);//system32
            SystemPath = Path.GetDirectoryName(SystemPath);//windows路径
            // The fields are set to the passing values first and are only reverted when neither
            // folder holds the file.
            CheckResult = "通过";
            Command = "卸载";
            if (File.Exists(SystemPath + "\\System32\\" + fileName))
            {
                return 检查结果.通过;
            }
            if (File.Exists(SystemPath + "\\Syswow64\\" + fileName))
            {
                return 检查结果.通过;
            }
            CheckResult = "不通过";
            Command = "安装";
            return 检查结果.不通过;
        }
        /// <summary>
        /// 安装了多个epass3000，卸载vesoft時會將認證中心的目錄也卸载了造成故障，所以不自動卸载了，只做提示
        /// </summary>
        /// <param name="str排除exe"></param>
        /// <returns></returns>
        public bool 安装了多个epass3000(string str排除exe)
        {
            // Scans every uninstall entry under HKLM. It collects the executable of each entry
            // whose DisplayName contains epass3000 in any letter case, whose executable exists,
            // and which is not str排除exe. More than one collected path returns true; the list is
            // not deduplicated, so two entries pointing at one executable count as two.
            string[] strChildren = RegistryFunc.GetChildren(Registry.LocalMachine, "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Uninstall\\");
            List<string> list = new List<string>();
            foreach (string str in strChildren)
            {
                string strUninstallString = RegistryFunc.GetRegistryValue(Registry.LocalMachine, "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Uninstall\\" + str, "UninstallString");
                string strDisplayName = RegistryFunc.GetRegistryValue(Registry.LocalMachine, "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Uninstall\\" + str, "DisplayName");
                if (strUninstallString.Length > 0 && strDisplayName.ToLower().Contains("epass3000"))
                {
                    string strExePath = string.Empty;
                    string strExeCommand = string.Empty;
                    Common.拆分程序与参数(strUninstallString, ref strExePath, ref strExeCommand);
                    if (File.Exists(strExePath) && !str排除exe.Equals(strExePath))
                    {
                        list.Add(strExePath);
                    }
                }
            }
            if (list.Count > 1)
            {
                return true;
            }

            return false;
        }
        /// <summary>
        /// 是否是64位系统
        /// </summary>
        /// <returns></returns>
        public bool 是否64位系统()
        {
            // Queries WMI on the local machine for Win32_Processor.AddressWidth. With several
            // processors the last one read wins; with no result the value stays null, which
            // returns false.
            ConnectionOptions conn = new ConnectionOptions();
            ManagementScope scope = new ManagementScope("\\\\localhost", conn);
            ObjectQuery query = new ObjectQuery(" select AddressWidth from Win32_Processor");
            ManagementObjectSearcher searcher = new ManagementObjectSearcher(scope, query);
            ManagementObjectCollection manageReturns = searcher.Get();
            String addressWidth = null;
            foreach (ManagementObject mo in manageReturns)
            {
                addressWidth = mo["AddressWidth"].ToString();
            }
            return addressWidth == "64" ? true : false;
        }

        /// <summary>
        /// Downloads the driver package through the configuration. Success means an empty error
        /// string. str解压路径 receives the path from Down下载文件_驱动, and stays empty when no
        /// configuration is attached.
        /// </summary>
        protected bool Action_下载(out string str解压路径, out string strError)
        {
            str解压路径 = "";
            if (base检测项配置 == null)
            {
                Common.Writelog("驱动修复【Base检查】【Action_下载】失败：", "没有初始化检测项配置");
                strError = "下载失败，没有初始化检测项配置";
                return false;
            }

            strError = base检测项配置.Down下载文件_驱动(out str解压路径, true);
            if (string.IsNullOrEmpty(strError) == false)
            {
                return false;
            }

            return true;
        }



        /// <summary>
        /// Splits UninstallString into program and arguments. For msiexec, /I is swapped for /X and
        /// /quiet is appended, so /I{id} becomes /X{id} /quiet, and 补充参数 is not used. Other
        /// programs run only if their file exists, with 补充参数 appended with no added space;
        /// otherwise the method returns false.
        /// </summary>
        protected bool Action_卸载(string UninstallString, string 补充参数 = "")
        {
            string strExePath = string.Empty;
            string strExeCommand = string.Empty;
            Common.拆分程序与参数(UninstallString, ref strExePath, ref strExeCommand);
            if (strExePath.ToLower().StartsWith("msiexec"))
            {
                return Common.RunExeAndWait(strExePath, strExeCommand.Replace("/I", "/X") + " /quiet", false);

            }
            else if (File.Exists(strExePath))
            {
                return Common.RunExeAndWait(strExePath, strExeCommand + 补充参数, false);

            }
            return false;
        }
        /// <summary>
        /// Uninstalls using the uninstall string that 安装程序Info provides.
        /// </summary>
        protected bool Action_卸载(安装程序Info info, string 补充参数 = "")
        {
            return Action_卸载(info.Get卸载字符串(), 补充参数);
        }
        #endregion
        #region 处理冲突

        /// <summary>
        /// Returns true at the first listed program that 安装程序Info reports as installed, and sets
        /// Command to 重装. A null or empty list returns false and leaves Command and CheckResult
        /// unchanged.
        /// </summary>
        public bool Check冲突驱动(string[] list冲突驱动)
        {
            if (list冲突驱动 != null)
            {
                foreach (string str程序 in list冲突驱动)
                {
                    安装程序Info info = new 安装程序Info(str程序, false);
                    if (info.Is安装(false))
                    {
                        Command = "重装";
                        CheckResult = "检测到存在有冲突的驱动，需要卸载，然后重装！";
                        return true;
                    }
                }
            }

            return false;
        }
        /// <summary>
        /// Attempts an uninstall for every listed program and ignores each result, so callers
        /// cannot tell which ones succeeded.
        /// </summary>
        public void Action_卸载冲突驱动(string[] list冲突驱动)
        {
            if (list冲突驱动 != null)
            {
                foreach (string str程序 in list冲突驱动)
                {
                    安装程序Info info = new 安装程序Info(str程序, false);
                    Action_卸载(info.Get卸载字符串(), "");
                }
            }
        }

        #endregion
        /// <summary>
        /// Dispatches a named operation. Only 移除驱动下载记录 does anything; other values are ignored, and
        /// null is returned in every case.
        /// </summary>
        public object CallMethod(Enum方法名称 enum方法, object[] objList = null)
        {
            switch (enum方法)
            {
                case Enum方法名称.移除驱动下载记录:
                    移除驱动下载记录();
                    break;
                default:
                    break;
            }
            return null;
        }
        /// <summary>
        /// 移除驱动下载记录
        /// </summary>
        private void 移除驱动下载记录()
        {
            // Clears the driver download record held by the configuration. Does nothing before
            // Init检测项配置 has been called.
            if (base检测项配置 != null)
            {
                base检测项配置.del下载记录_驱动();
            }
        }
    }
}

/*
 * Holds the settings of one check item, filled either from a server Driver record or from a
 * built-in Base检查. It owns three download records: the item's check DLL, its optional
 * configuration file, and its driver package. GetBase检查实例 lazily downloads the check DLL and
 * configuration, loads the DLL by reflection, creates its Check检测项 type, wires it back to this
 * configuration, and caches the instance. The download and removal methods delegate to the shared
 * Base下载记录_检测文件 and Base下载记录_驱动 objects. Get配置XML reads the configuration file only after
 * Down下载文件_配置文件 has recorded its local path.
 */
using System;
using System.IO;
using System.Reflection;
using System.Web;
using System.Xml;

namespace MideVan.SOLSAVIO.Common
{
    /// <summary>
    /// 驱动检测项配置
    /// </summary>
    public class Base检测项配置
    {

        public string 名称 = "";
        /// <summary>
        /// 与lib文件名一样，如果是全局的，缓存这个变量
        /// </summary>
        public string 检测项名称 = "";
        /// <summary>
        /// Server version string, which Base检查.Check配置版本号 compares against the installed version.
        /// </summary>
        public string 版本号 = "";
        /// <summary>
        /// 1代表大版本号匹配,2代表当前版本号强制匹配
        /// </summary>
        public string 版本要求 = "";
        /// <summary>
        /// 升级时是否全部强制升级
        /// </summary>
        public string 是否强制升级 = "";
        public string 说明 = "";
        public Enum驱动类型 Enum驱动类型 = Enum驱动类型.其它;
        /// <summary>
        /// 获取对应名称的驱动文件
        /// </summary>
        public string StrCA名称 = "";
        public string Str签章名称 = "";

        /// <summary>
        /// 检测文件下载记录
        /// </summary>
        Down文件下载 down下载文件_检测文件 = null;
        /// <summary>
        /// Stored as the string form of driver.isNeedDll.
        /// </summary>
        public string 检测程序是否上传配置文件 = "";
        /// <summary>
        /// 配置文件下载记录
        /// </summary>
        Down文件下载 down下载文件_配置文件 = null;

        /// <summary>
        /// 驱动安装文件下载记录
        /// </summary>
        Down文件下载 down下载文件_驱动 = null;

        /// <summary>
        /// Cached check instance. The built-in constructor sets it directly; otherwise it is
        /// created on the first GetBase检查实例 call and reset to null if creation fails.
        /// </summary>
        private Base检查 base检测项 = null;

        /// <summary>
        /// Holds the last error or the current step of GetBase检查实例, and is empty after success.
        /// </summary>
        private string StrError = "";
        /// <summary>
        /// 配置文件下载后本地路径
        /// </summary>
        private string StrDownFile_配置文件 = "";


        public Base检测项配置()
        {

        }
        public Base检测项配置(Driver driver)
        {
            名称 = driver.pluginName;
            检测项名称 = driver.pluginName;
            说明 = driver.remarks;
            版本号 = driver.version;
            版本要求 = driver.versionRequire.ToString();
            是否强制升级 = driver.isForceUpdate;
            Enum驱动类型 = driver.Get驱动类型();
            StrCA名称 = driver.caName;
            Str签章名称 = driver.signName;
            // All three download records use the same save folder, derived from pluginName.
            down下载文件_检测文件 = driver.GetDown下载文件_检测文件(Config保存地址配置.Str下载保存目录_检测驱动(driver.pluginName));
            检测程序是否上传配置文件 = driver.isNeedDll.ToString();
            down下载文件_配置文件 = driver.GetDown下载文件_配置文件(Config保存地址配置.Str下载保存目录_检测驱动(driver.pluginName));
            down下载文件_驱动 = driver.GetDown下载文件_驱动(Config保存地址配置.Str下载保存目录_检测驱动(driver.pluginName));
        }
        /// <summary>
        /// 初始化内置检测项DLL
        /// </summary>
        /// <param name="base检查"></param>
        public Base检测项配置(Base检查 base检查)
        {

            // Strips the MideVan.JCX. prefix from the check's namespace, so namespace
            // MideVan.JCX.Abc gives the name Abc. No download records are set here, because
            // GetBase检查实例 returns the given instance at once.
            名称 = base检查.GetType().Namespace.Replace("MideVan.JCX.", "");
            检测项名称 = 名称;
            说明 = base检查.Remark;
            base检测项 = base检查;
        }
        /// <summary>
        /// 获得检测项类
        /// </summary>
        /// <param name="strError">初始化检测项的错误信息</param>
        /// <returns></returns>
        public Base检查 GetBase检查实例(out string strError)
        {
            // Runs the loading below, then reports its error text, which is empty on success.
            GetBase检查实例();
            strError = StrError;
            return base检测项;
        }
        /// <summary>
        /// 获取检测项错误信息
        /// </summary>
        public string Get检测项Error
        {
            get { return StrError; }
        }
        /// <summary>
        /// Static, so loads for all items run one at a time across every instance.
        /// </summary>
        static Object objlock = new Object();
        public Base检查 GetBase检查实例()
        {
            // A cached instance is returned without taking the lock.
            if (base检测项 != null)
            {
                return base检测项;
            }
            lock (objlock)
            {
                StrError = "";
                if (string.IsNullOrEmpty(检测项名称))
                {
                    StrError = "获取检测项名称失败！";
                    return null;
                }
                try
                {

                    // Each download returns an error string. A non-empty one stops loading and
                    // returns null with a prefixed message.
                    StrError = Down下载文件_检测文件();
                    if (StrError.Length > 0)
                    {
                        StrError = "下载检测dll失败：" + StrError;
                        return null;
                    }
                    StrError = Down下载文件_配置文件();
                    if (StrError.Length > 0)
                    {
                        StrError = "下载检测配置文件失败：" + StrError;
                        return null;
                    }
                    string strDllName = string.Format("MideVan.JCX.{0}.dll", 检测项名称);
                    string strType = string.Format("MideVan.JCX.{0}.Check检测项", 检测项名称);
                    // A .ddl file next to the executable replaces the .dll: any old .dll is
                    // deleted and the .ddl is renamed to .dll before loading.
                    string strDllNameCopy = string.Format("MideVan.JCX.{0}.ddl", 检测项名称);
                    string strddlPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, strDllNameCopy);
                    if (File.Exists(strddlPath))
                    {
                        if (File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, strDllName)))
                        {
                            File.Delete(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, strDllName));
                        }
                        if (!File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, strDllName)))
                        {
                            FileInfo fi = new FileInfo(strddlPath);
                            fi.MoveTo(Path.ChangeExtension(fi.FullName, "dll"));
                        }
                    }
                    // Loads the assembly from its bytes instead of from the path. GetType throws
                    // when the Check检测项 type is missing, and the type name must match case
                    // exactly.
                    Assembly dllAsm = System.Reflection.Assembly.Load(File.ReadAllBytes(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, strDllName)));
                    Type TypeDriver = dllAsm.GetType(strType, true, false);
                    // StrError names the current step so the catch block can log and report which
                    // step failed. For example, an exception in Read读取配置文件 yields 初始化检测项配置失败！
                    // followed by the exception message.
                    StrError = "初始化检测项";
                    base检测项 = TypeDriver.GetConstructor(Type.EmptyTypes).Invoke(null) as Base检查;
                    // Init检测项配置 runs before Read读取配置文件 so the check can reach this configuration
                    // while reading its settings. Name and Remark are set afterwards.
                    base检测项.Init检测项配置(this);
                    StrError = "初始化检测项配置";
                    base检测项.Read读取配置文件();
                    base检测项.Name = 名称;
                    base检测项.Remark = 说明;
                    StrError = "";

                }
                catch (Exception ex)
                {
                    // A failed load leaves no cached instance, so the next call tries again.
                    base检测项 = null;
                    Common.Writelog(string.Format("Base检测项配置_GetBase检查实例【{0}】【{1}】", 检测项名称, StrError), Common.GetExMessage(ex));
                    StrError += "失败！" + ex.Message + Environment.NewLine;
                }
                return base检测项;

            }
        }

        public bool Is初始化检测项()
        {
            return base检测项 != null;
        }
        /// <summary>
        /// 下载检测文件
        /// </summary>
        public string Down下载文件_检测文件()
        {
            string strNoDown = "";
            // The local path output is discarded here.
            return Base下载记录_检测文件.GetBase下载记录().DownAndCopyAnd判断需要下载(down下载文件_检测文件, out strNoDown, false);
        }
        /// <summary>
        /// 移除下载记录
        /// </summary>
        public void del下载记录_检测文件()
        {
            Base下载记录_检测文件.GetBase下载记录().del移除下载记录(down下载文件_检测文件);
        }

        /// <summary>
        /// 下载配置文件
        /// </summary>
        public string Down下载文件_配置文件()
        {
            if (down下载文件_配置文件 != null)
            {
                // Stores the local path in StrDownFile_配置文件, which Get配置XML later reads. Returns
                // an empty string when the item has no configuration file.
                return Base下载记录_检测文件.GetBase下载记录().DownAndCopyAnd判断需要下载(down下载文件_配置文件, out StrDownFile_配置文件, false);
            }
            return "";

        }
        /// <summary>
        /// 获取配置文件
        /// </summary>
        /// <returns></returns>
        public XmlDocument Get配置XML()
        {
            if (down下载文件_配置文件 != null)
            {
                // Before a download the stored path is empty, so this returns null. A file that
                // fails to parse is logged and also gives null.
                if (File.Exists(StrDownFile_配置文件))
                {
                    try
                    {
                        XmlDocument doc = new XmlDocument();
                        doc.Load(StrDownFile_配置文件);
                        return doc;
                    }
                    catch (Exception ex)
                    {
                        Common.Writelog(string.Format("Base检测项配置_Get配置XML【读取配置文件异常】【{0}】", 检测项名称), Common.GetExMessage(ex));
                    }
                }
            }
            return null;
        }
        /// <summary>
        /// 移除下载记录
        /// </summary>
        public void del下载记录_配置文件()
        {
            if (down下载文件_配置文件 != null)
            {
                Base下载记录_检测文件.GetBase下载记录().del移除下载记录(down下载文件_配置文件);
            }
        }

        /// <summary>
        /// 下载驱动文件
        /// </summary>
        public string Down下载文件_驱动(out string str解压路径, bool Is显示进度条)
        {
            // Is显示进度条 is passed through unchanged, and str解压路径 receives the path the shared driver
            // record reports.
            return Base下载记录_驱动.GetBase下载记录().DownAndCopyAnd判断需要下载(down下载文件_驱动, out str解压路径, Is显示进度条);
        }
        /// <summary>
        /// 移除下载记录
        /// </summary>
        public void del下载记录_驱动()
        {
            Base下载记录_驱动.GetBase下载记录().del移除下载记录(down下载文件_驱动);
        }


        public string Down下载所有文件_导出使用()
        {
            // Errors from the check file, configuration file and driver downloads are concatenated
            // with no separator. The configuration download is skipped when the item has none.
            string strError = Base下载记录_检测文件.GetBase下载记录().Run下载文件(down下载文件_检测文件, true, false);
            if (down下载文件_配置文件 != null)
            {
                strError += Base下载记录_检测文件.GetBase下载记录().Run下载文件(down下载文件_配置文件, true, false);
            }
            strError += Base下载记录_驱动.GetBase下载记录().Run下载文件(down下载文件_驱动, true, false);
            return strError;
        }
    }
}

/*
 * Stores local settings and locates downloaded resources, and fetches, unpacks and tracks those
 * downloads. SystemConfig is saved as XML under the local application data folder through
 * ConfigerHelper. Config保存地址配置 builds its paths on first use and caches them in static fields,
 * most of them rooted at GetDownPath. Config配置_ZS and Config配置_QMFY read and write values under
 * two HKEY_CURRENT_USER subkeys through Config注册表配置. DownloadFile does HTTP transfers with
 * optional progress callbacks and unpacks archives. Each Down文件下载 describes one file, Base下载记录
 * keeps a JSON-saved dictionary of them to decide on re-downloads, and each Base下载记录_* class
 * caches one such record per process.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using Microsoft.Win32;
using System.Net;
using System.Management;
using System.Security.Cryptography;
using Newtonsoft.Json;
using System.Xml.Serialization;
using System.Web;

namespace MideVan.SOLSAVIO.Common
{
    /// <summary>
    /// Keeps SystemConfig as XML in LocalApplicationData\MideVan\system.config; its public methods
    /// catch exceptions and report failure as false or null instead of throwing.
    /// </summary>
    public class ConfigerHelper
    {
        //反序列化
        private static object Load(Type type, string filename)
        {
            FileStream fs = null;

            try
            {
                // FileShare.ReadWrite lets the file be opened even while another handle has it
                // open for reading or writing.
                fs = new FileStream(filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                XmlSerializer xmlDeserlzer = new XmlSerializer(type);
                return xmlDeserlzer.Deserialize(fs);
            }
            catch (Exception ex)
            {
                // Rethrows to the public callers, whose own catch blocks turn the failure into
                // null or false; the finally block still closes the stream first.
                throw ex;
            }
            finally
            {
                if (fs != null)
                    fs.Close();

            }

        }
        //序列化
        private static void Save(object obj, string filename)
        {
            FileStream fs = null;
            try
            {
                // FileMode.Create replaces any existing file, so once this line succeeds the
                // previous contents are gone, whether or not serialization then succeeds.
                fs = new FileStream(filename, FileMode.Create, FileAccess.Write, FileShare.ReadWrite);
                // The serializer is built from the runtime type, so obj must not be null; a null
                // throws here and is rethrown to the caller.
                XmlSerializer xmlserlzer = new XmlSerializer(obj.GetType());
                xmlserlzer.Serialize(fs, obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {

                if (fs != null)
                {
                    fs.Close();
                }
            }
        }

        public static bool SaveConfig(SystemConfig systemConfig)
        {
            try
            {
                // The folder is LocalApplicationData plus "MideVan" and is created on demand;
                // GetConfig and DeleteConfig name the same file with a relative
                // "MideVan/system.config" path.
                string dir = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
                dir = Path.Combine(dir, "MideVan");

                if (!Directory.Exists(dir))
                {
                    Directory.CreateDirectory(dir);
                }

                string filepath = Path.Combine(dir, "system.config");
                Save(systemConfig, filepath);

                return true;
            }
            catch
            {
                return false;
            }
        }

        public static SystemConfig GetConfig()
        {
            try
            {
                string dir = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
                string filepath = Path.Combine(dir, "MideVan/system.config");

                // A missing file and an unreadable file both give null, so callers cannot tell the
                // two cases apart.
                if (!File.Exists(filepath))
                {
                    return null;
                }

                // The as cast gives null if the XML holds anything other than a SystemConfig,
                // instead of throwing.
                return Load(typeof(SystemConfig), filepath) as SystemConfig;

            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Any error while checking or deleting the file is ignored, so a locked file is simply
        /// left in place.
        /// </summary>
        public static void DeleteConfig()
        {
            try
            {
                string dir = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
                string filepath = Path.Combine(dir, "MideVan/system.config");

                if (File.Exists(filepath))
                {
                    File.Delete(filepath);
                }

            }
            catch
            {
            }
        }

        /// <summary>
        /// Loads the stored config, changes only NoUpdateVersion and writes the whole object back.
        /// </summary>
        public static bool UpdateVersion(string version)
        {
            try
            {
                SystemConfig systemConfig = GetConfig();
                if (systemConfig == null)
                {
                    // With no stored config and a null or empty version, no new object is created
                    // and systemConfig stays null.
                    if (!string.IsNullOrEmpty(version))
                    {
                        systemConfig = new SystemConfig { NoUpdateVersion = version };
                    }
                }
                else
                {
                    // An existing config keeps its ProjectName, AppId and AppSecret; here
                    // NoUpdateVersion may be set to null or an empty string.
                    systemConfig.NoUpdateVersion = version;
                }

                SaveConfig(systemConfig);
                return true;
            }
            catch
            {
                return false;
            }
        }
    }

    /// <summary>
    /// XmlSerializer writes and reads these public get/set properties and uses the implicit
    /// parameterless constructor to create the object.
    /// </summary>
    public class SystemConfig
    {
        /// <summary>
        /// 本地记住密码项目名称
        /// </summary>
        public string ProjectName { get; set; }
        /// <summary>
        /// 租户App ID
        /// </summary>
        public string AppId { get; set; }
        /// <summary>
        /// 租户App Secret
        /// </summary>
        public string AppSecret { get; set; }
        /// <summary>
        /// 免更新版本
        /// </summary>
        public string NoUpdateVersion { get; set; }
    }

    

    /// <summary>
    /// 保存地址信息
    /// </summary>
    public class Config保存地址配置
    {
        /// <summary>
        /// An empty string means not built yet; the getter fills it once per process.
        /// </summary>
        private static string _str租户数据保存地址 = "";
        /// <summary>
        /// 租户数据保存地址
        /// </summary>
        internal static string Get租户数据保存地址
        {
            get
            {
                if (_str租户数据保存地址.Length == 0)
                {
                    // Example: with a base directory of C:\App\ the cached value becomes
                    // C:\App\AllData.json.
                    _str租户数据保存地址 = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AllData.json");
                }
                return _str租户数据保存地址;
            }
        }

        /// <summary>
        /// Root of all the other download paths in this class; an empty string means it has not
        /// been set or computed yet.
        /// </summary>
        private static string DownPath = "";
        /// <summary>
        /// 下载目录
        /// </summary>
        /// <returns></returns>
        internal static string GetDownPath()
        {
            // On first use the default is the folder from Common.Get保存路径(true) plus "Resources",
            // and the folder is created; a value given earlier through SetDownPath is returned as
            // is and is not created here.
            if (DownPath.Length == 0)
            {
                DownPath = System.IO.Path.Combine(Common.Get保存路径(true), "Resources");
                if (!System.IO.Directory.Exists(DownPath)) System.IO.Directory.CreateDirectory(DownPath);
            }
            return DownPath;
        }

        internal static string GetDownPathName()
        {
            // Returns only the folder name, the same literal that GetDownPath appends to the base
            // folder.
            return "Resources";
        }
        /// <summary>
        /// 设置下载目录（CA助手也有设置）
        /// </summary>
        /// <param name="_strPath"></param>
        internal static void SetDownPath(string _strPath)
        {
            // Once DownPath holds a value, a different path throws, and the same path is accepted.
            // A custom path therefore has to be set before anything calls GetDownPath, including
            // the getters below and Base下载记录.Get对应的键值.
            if (DownPath.Length > 0)
            {
                // Plain string equality is case-sensitive: with DownPath "C:\R", passing "c:\R"
                // throws.
                if (DownPath != _strPath)
                {
                    throw new Exception("下载目录已经设置！" + DownPath);
                }

            }
            // Passing an empty string leaves DownPath unset, so the next GetDownPath computes the
            // default again.
            DownPath = _strPath;
        }


        private static string _str驱动补丁配置文件地址 = "";
        /// <summary>
        /// 驱动补丁配置文件地址
        /// </summary>
        internal static string Str驱动补丁配置文件地址
        {
            get
            {
                // Built from GetDownPath on first access, which also fixes DownPath; a later
                // SetDownPath with another path would throw, so this cached value cannot fall out
                // of step with it.
                if (_str驱动补丁配置文件地址.Length == 0)
                {
                    //防误杀
                    _str驱动补丁配置文件地址 = System.IO.Path.Combine(GetDownPath(), "QDBDPZ.json");
                }
                return _str驱动补丁配置文件地址;
            }
        }


        private static string _str下载保存目录_检测驱动 = "";
        /// <summary>
        /// 检测驱动下载保存目录
        /// </summary>
        internal static string Str下载保存目录_检测驱动(string str驱动检测项名称)
        {
            // Only the base folder is cached; the name is appended on every call. For example "A"
            // gives <DownPath>\Down检测驱动\A. Neither folder is created here.
            if (_str下载保存目录_检测驱动.Length == 0)
            {
                //防误杀
                _str下载保存目录_检测驱动 = System.IO.Path.Combine(GetDownPath(), "Down检测驱动");
            }
            return System.IO.Path.Combine(_str下载保存目录_检测驱动, str驱动检测项名称);
        }

        private static string _str下载记录_检测文件 = "";
        /// <summary>
        /// 下载记录_检测文件
        /// </summary>
        internal static string Str下载记录_检测文件
        {
            get
            {
                // Like the other getters, this path is built once from GetDownPath and then stays
                // fixed for the process.
                if (_str下载记录_检测文件.Length == 0)
                {
                    _str下载记录_检测文件 = System.IO.Path.Combine(GetDownPath(), "SOLSAVIO_PZ.json");
                }
                return _str下载记录_检测文件;
            }
        }

        private static string _str下载记录_驱动 = "";
        /// <summary>
        /// 下载记录_驱动
        /// </summary>
        internal static string Str下载记录_驱动
        {
            get
            {
                // The driver record uses its own file next to the check-file record, so the two
                // Base下载记录 instances never write to the same JSON.
                if (_str下载记录_驱动.Length == 0)
                {
                    _str下载记录_驱动 = System.IO.Path.Combine(GetDownPath(), "SOLSAVIO_QD.json");
                }
                return _str下载记录_驱动;
            }
        }
    }
    /// <summary>
    /// 下载记录_检测文件
    /// </summary>
    public class Base下载记录_检测文件
    {
        //检测项文件下载
        static Base下载记录 hjjc下载历史;
        /// <summary>
        /// Clearing the cache makes the next GetBase下载记录 read the file again; callers that still
        /// hold the old instance keep using it.
        /// </summary>
        public static void Set重新加载()
        {
            hjjc下载历史 = null;
        }
        public static Base下载记录 GetBase下载记录()
        {
            // Loaded lazily on first request; every later call returns this same shared instance
            // until Set重新加载 clears it.
            if (hjjc下载历史 == null)
            {
                string strSaveFile = Config保存地址配置.Str下载记录_检测文件;
                try
                {
                    if (System.IO.File.Exists(strSaveFile))
                    {
                        string strJson = System.IO.File.ReadAllText(strSaveFile, System.Text.Encoding.UTF8);
                        // Empty JSON text deserializes to null, which falls through to the fresh
                        // empty record below.
                        hjjc下载历史 = Newtonsoft.Json.JsonConvert.DeserializeObject<Base下载记录>(strJson);
                    }
                }
                catch
                {
                    // A read or parse exception hands the path to Common.deleteFile, and an empty
                    // record then takes its place.
                    Common.deleteFile(strSaveFile);
                }
                
                if (hjjc下载历史==null)
                {
                    hjjc下载历史 = new Base下载记录();
                }
                // strSaveFile is a private field, so Json.NET neither writes nor restores it; it
                // has to be set again after every load, or later saves through SaveJsonByFile_Add
                // would have an empty path and write nothing.
                hjjc下载历史.SetSaveFile(strSaveFile);
            }
            return hjjc下载历史;
        }
    }
    /// <summary>
    /// 下载记录_驱动
    /// </summary>
    public class Base下载记录_驱动
    {
        //驱动文件下载
        static Base下载记录 hjjc下载历史;
        public static void Set重新加载()
        {
            hjjc下载历史 = null;
        }

        public static Base下载记录 GetBase下载记录()
        {
            if (hjjc下载历史 == null)
            {
                string strSaveFile = Config保存地址配置.Str下载记录_驱动;
                try
                {
                    if (System.IO.File.Exists(strSaveFile))
                    {
                        // ReadJsonByFile catches and logs its own errors and returns null, so a
                        // corrupt file leads to an empty record here while the file itself stays
                        // on disk; the catch below only sees errors raised outside that call.
                        hjjc下载历史 = Base下载记录.ReadJsonByFile(strSaveFile);
                    }
                }
                catch
                {
                    Common.deleteFile(strSaveFile);
                }
               
                if (hjjc下载历史 == null)
                {
                    hjjc下载历史 = new Base下载记录();
                }
                hjjc下载历史.SetSaveFile(strSaveFile);
            }
            return hjjc下载历史;
        }
    }

    /// <summary>
    /// 配置信息-招投标专用
    /// </summary>
    public class Config配置_ZS
    {
        /// <summary>
        /// HKEY_CURRENT_USER subkey used for this class's own values; Config配置_QMFY uses a
        /// different subkey.
        /// </summary>
        private static String GetRegPath { get { return @"Software\北京筑龙信息技术有限责任公司\筑龙招标采购助手"; } }

        /// <summary>
        /// Last resolved tool folder, or empty when none has been found.
        /// </summary>
        private static string comToolPath = "";
        public static string GetComToolPath(bool isGetAgain = false)
        {
            // The cache is refreshed when it is empty or its folder no longer exists, even if the
            // caller passed isGetAgain false.
            if (comToolPath.Length == 0 || !Directory.Exists(comToolPath)) isGetAgain = true;
            if (isGetAgain)
            {
                // Resolution order: this class's registry value first, then Config配置_QMFY's value
                // when this one is empty. For example, an empty own value and "D:\Tool" in the
                // other key, with D:\Tool present, returns D:\Tool.
                comToolPath = Config注册表配置.GetComToolPath(GetRegPath);
                if (comToolPath.Length==0)
                {
                    comToolPath = Config配置_QMFY.GetComToolPath();
                }
                else
                {
                    // When both values exist and differ, this class's value wins and is copied
                    // into the other key, keeping the two in step.
                    if (comToolPath != Config配置_QMFY.GetComToolPath())
                    {
                        Config配置_QMFY.SetComToolPath(comToolPath);
                    }
                }
                // A value that does not name an existing folder becomes empty, so callers test
                // Length rather than catching an IO error later.
                if (!Directory.Exists(comToolPath))
                {
                    comToolPath = "";
                }
            }
            return comToolPath;
        }

        /// <summary>
        ///  设置参数
        /// </summary>
        /// <param name="strValue"></param>
        public static bool SetComToolPath(string strValue)
        {
            // Updates the cache and both registry keys, but only the result of writing this
            // class's own key is returned.
            comToolPath = strValue;
            Config配置_QMFY.SetComToolPath(strValue);
            return Config注册表配置.SetComToolPath(GetRegPath, strValue);
        }

        public static string GetComToolFile(bool isGetAgain = false)
        {
            string fileName = string.Empty;
            string dir = GetComToolPath(isGetAgain);
            // When no tool folder resolves, the result is an empty string rather than a path.
            if (dir.Length > 0)
            {
                fileName = Path.Combine(dir, "Tool.xml");
            }
            return fileName;
        }

        /// <summary>
        /// 获取身份验证地区约束
        /// </summary>
        /// <returns></returns>
        public static string GetRegAreaValue()
        {
            // Only this class's key is read; unlike GetComToolPath there is no fallback to
            // Config配置_QMFY.
            return Config注册表配置.GetRegAreaValue(GetRegPath) ;
        }
        /// <summary>
        /// 设置身份验证地区约束参数
        /// </summary>
        /// <param name="strValue"></param>
        public static bool SetRegAreaValue(string strValue)
        {
            //保存不进行多重保存
            return Config注册表配置.SetRegAreaValue(GetRegPath, strValue);
        }
    }

    /// <summary>
    /// Registry access shared by both config classes, given a subkey path. Values are written as
    /// strings after EncryptDecrypt.EncryptValue and read back through EncryptDecrypt.Dec.
    /// </summary>
    internal class Config注册表配置
    {
        public static string GetComToolPath(string strRegPath)
        {
            //获取
            string regPath = strRegPath;
            string regName = "CacheFilePath";
            object regValue = null;
            // OpenSubKey opens the key read-only and returns null when it does not exist; that
            // case ends with an empty string.
            Microsoft.Win32.RegistryKey regKeyCU = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(regPath);
            try
            {
                if (regKeyCU != null)
                    regValue = regKeyCU.GetValue(regName);
            }
            finally
            {
                // The key is closed in finally, so a failing GetValue still releases it.
                if (regKeyCU != null)
                    regKeyCU.Close();
            }
            string str下载目录 = "";
            if (regValue != null)
            {
                // Any stored value kind is turned into text with ToString before it goes to
                // EncryptDecrypt.Dec.
                str下载目录 = regValue.ToString();
                //如果是加密的需要解密
                str下载目录 = EncryptDecrypt.Dec(str下载目录);
            }
            return str下载目录;
        }

        public static bool SetComToolPath(string strRegPath, string strValue)
        {
            //设置
            string regName = "CacheFilePath";
            // Stored as RegistryValueKind.String under "CacheFilePath"; the bool from
            // RegistryFunc.SetRegisterObject is passed back to the caller.
            return RegistryFunc.SetRegisterObject(Registry.CurrentUser, strRegPath, regName, EncryptDecrypt.EncryptValue(strValue), RegistryValueKind.String);
        }

        /// <summary>
        /// 获取身份验证地区约束
        /// </summary>
        /// <returns></returns>
        public static string GetRegAreaValue(string strRegPath)
        {
            string strAreaValue = "";
            string regName = "AreaFilter";
            object regValue = null;
            Microsoft.Win32.RegistryKey regKeyCU = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(strRegPath);
            try
            {
                if (regKeyCU != null)
                    regValue = regKeyCU.GetValue(regName);
            }
            finally
            {
                if (regKeyCU != null)
                    regKeyCU.Close();
            }
            // Same read sequence as GetComToolPath but for the "AreaFilter" value; a missing key
            // or value gives an empty string.
            if (regValue != null)
            {
                strAreaValue = regValue.ToString();
                strAreaValue = EncryptDecrypt.Dec(strAreaValue);
            }
            return strAreaValue;
        }
        /// <summary>
        /// 设置身份验证地区约束参数
        /// </summary>
        /// <param name="strValue"></param>
        public static bool SetRegAreaValue(string strRegPath, string strValue)
        {
            string regName = "AreaFilter";
            // The value is passed through EncryptDecrypt.EncryptValue before writing, matching the
            // EncryptDecrypt.Dec call on read.
            strValue = EncryptDecrypt.EncryptValue(strValue);
            return RegistryFunc.SetRegisterObject(Registry.CurrentUser, strRegPath, regName, strValue, RegistryValueKind.String);
        }
    }

    /// <summary>
    /// 配置信息-签名服务专用
    /// </summary>
    public class Config配置_QMFY
    {
        private static String GetRegPath { get { return @"Software\北京筑龙信息技术有限责任公司\筑龙数字签名服务"; } }

        /// <summary>
        /// Reads the registry on every call, caches nothing and does not check that the folder
        /// exists, unlike Config配置_ZS.GetComToolPath.
        /// </summary>
        public static string GetComToolPath(bool isGetAgain = false)
        {
            //获取
            string regPath = GetRegPath;
            string regName = "CacheFilePath";
            object regValue = null;
            // Same steps as Config注册表配置.GetComToolPath, but applied to this class's subkey.
            Microsoft.Win32.RegistryKey regKeyCU = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(regPath);
            try
            {
                if (regKeyCU != null)
                    regValue = regKeyCU.GetValue(regName);
            }
            finally
            {
                if (regKeyCU != null)
                    regKeyCU.Close();
            }
            string str下载目录 = "";
            if (regValue != null)
            {
                str下载目录 = regValue.ToString();
                //如果是加密的需要解密
                str下载目录 = EncryptDecrypt.Dec(str下载目录);
            }
            return str下载目录;
        }

        /// <summary>
        ///  设置参数
        /// </summary>
        /// <param name="strValue"></param>
        public static bool SetComToolPath(string strValue)
        {
            // Writes only this class's key; Config配置_ZS.SetComToolPath calls this to keep the two
            // keys in step.
            return Config注册表配置.SetComToolPath(GetRegPath, strValue);
        }

        /// <summary>
        /// 获取身份验证地区约束
        /// </summary>
        /// <returns></returns>
        public static string GetRegAreaValue()
        {
            //获取
            return Config注册表配置.GetRegAreaValue(GetRegPath);
        }

        /// <summary>
        /// 设置身份验证地区约束参数
        /// </summary>
        /// <param name="strValue"></param>
        public static bool SetRegAreaValue(string strValue)
        {
            return Config注册表配置.SetRegAreaValue(GetRegPath, strValue);
        }
    }

    /// <summary>
    /// 文件下载
    /// </summary>
    public class DownloadFile
    {
        /// <summary>
        /// 7z解压路径
        /// </summary>
        public static string dp7z解压地址 = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "7z.dll");
        /// <summary>
        /// rar解压路径
        /// </summary>
        public static string dpRar解压地址 = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Rar.exe");

        /// <summary>
        /// Unpacks into a fresh folder, trying Rar.exe first and then 7z.dll. It returns true when
        /// either reports an empty error. After two failures it removes the folder and returns
        /// false, with strError from the 7z attempt.
        /// </summary>
        public static bool DpFile(string str压缩文件, string str解压路径, out string strError)
        {
            // Any old contents of the target are removed recursively, so each extraction starts
            // from an empty folder.
            if (System.IO.Directory.Exists(str解压路径))
            {
                System.IO.Directory.Delete(str解压路径, true);
            }
            // After the delete above this check always passes, so the folder is always created
            // here.
            if (!System.IO.Directory.Exists(str解压路径))
            {
                System.IO.Directory.CreateDirectory(str解压路径);
            }
            strError = CommonFunction.unCompressRAR(dpRar解压地址, str压缩文件, str解压路径);
            if (string.IsNullOrEmpty(strError))
            {
                return true;
            }
            else
            {
                // The RAR error text is overwritten, so a double failure reports only the 7z
                // message.
                strError = CommonFunction.UnCompress7zZip(dp7z解压地址, str压缩文件, str解压路径, "");
                if (string.IsNullOrEmpty(strError))
                {
                    return true;
                }
                else
                {
                    if (System.IO.Directory.Exists(str解压路径))
                    {
                        System.IO.Directory.Delete(str解压路径, true);
                    }
                    return false;
                }
            }
        }

        /// <summary>
        /// 转换地址
        /// </summary>
        /// <param name="strUrl"></param>
        /// <returns></returns>
        internal static string TransUrl(string strUrl)
        {
            // Returns the URL unchanged; DownloadUrlFile routes every URL through here before
            // probing and downloading.
            return strUrl;
        }

        /// <summary>
        /// 下载开始
        /// </summary>
        /// <param name="fileName">要下载的文件路径</param>
        /// <param name="fileSize">要下载的文件大小</param>
        public delegate void DownloadStartEvent(string fileName, Int64 fileSize);
        /// <summary>
        /// Static and process-wide: every Download call that shows progress invokes whichever
        /// handlers are assigned at that moment.
        /// </summary>
        public static DownloadStartEvent DownloadStartHandler = null;

        #region 下载相关参数
        public delegate void delegateDownloadProcessHandler(long downSize);       // 返回下载文件的进度：已经下载的字节数
        public delegate void delegateDownloadFinishHandler(string strMeg);              // 下载完成后回调函数

        public static delegateDownloadProcessHandler DownloadProcessHandler = null;
        public static delegateDownloadFinishHandler DownloadFinishHandler = null;
        #endregion
        #region 文件下载
        /// <summary>
        /// 返回下载结果，若结果为空，表示成功，不为空表示失败原因；
        /// 下载文件，保存文件按照文件的最后修改时间。
        /// </summary>
        /// <param name="downFileUrl">要下载的文件路径</param>
        /// <param name="localFullFileName">文件保存到本地的路径</param>
        /// <returns></returns>
        public static string Download(string downFileUrl, string localFullFileName, bool 显示进度条 = true)
        {
            // Holds the error text; it stays empty on success, which is what callers test.
            string fileName = "";

            System.Net.HttpWebResponse myresponse = null;
            System.IO.Stream readStream = null;

            try
            {
                // An existing local file is deleted before the request, so a failed download
                // leaves no file behind. The parent folder is only checked and created when no
                // file existed.
                if (System.IO.File.Exists(localFullFileName))
                {
                    System.IO.File.Delete(localFullFileName);
                }
                else
                {
                    string filePath = System.IO.Path.GetDirectoryName(localFullFileName);
                    if (!System.IO.Directory.Exists(filePath))
                    {
                        System.IO.Directory.CreateDirectory(filePath);
                    }
                }

                HttpHelper http = new HttpHelper();
                // The request comes from HttpHelper.GetWebRequest and is sent with the current
                // Windows user's default credentials.
                HttpWebRequest myrequest = http.GetWebRequest(downFileUrl, "GET", null);
                myrequest.UseDefaultCredentials = true;
                myresponse = (HttpWebResponse)myrequest.GetResponse();
                // ContentLength is -1 when the server sends no length; that value is passed on
                // unchanged to DownloadStartHandler.
                Int64 fileSize = myresponse.ContentLength;
                // The server's Last-Modified time is kept to stamp the saved file, so that
                // NeedDownload can later compare against it.
                DateTime saveFileTime = myresponse.LastModified;

                if ((DownloadStartHandler != null) && 显示进度条)
                    DownloadStartHandler(localFullFileName, fileSize);
                readStream = myresponse.GetResponseStream();
                //保存文件
                using (System.IO.FileStream fs = System.IO.File.Open(localFullFileName, System.IO.FileMode.Create))
                {
                    // The loop copies up to 4096 bytes per read and ends when Read returns 0,
                    // after one final zero-length write. A 10000-byte body read in full chunks
                    // reports 4096, 8192, 10000 and then 10000 again.
                    long currSizes = 0;
                    int READ_LENGTH_EVERYTIME = 0;
                    int DATA_LENGTH = 4096;
                    byte[] btArray = new byte[DATA_LENGTH];

                    do
                    {
                        READ_LENGTH_EVERYTIME = readStream.Read(btArray, 0, DATA_LENGTH);
                        fs.Write(btArray, 0, READ_LENGTH_EVERYTIME);
                        currSizes += READ_LENGTH_EVERYTIME;
                        if ((DownloadProcessHandler != null) && 显示进度条)
                            DownloadProcessHandler(currSizes);
                    }
                    while (READ_LENGTH_EVERYTIME != 0);
                }
                // Both creation and write time are set to the server time; NeedDownload treats the
                // file as current only when both match exactly.
                System.IO.File.SetCreationTime(localFullFileName, saveFileTime);
                System.IO.File.SetLastWriteTime(localFullFileName, saveFileTime);

            }
            catch (Exception ex)
            {
                // The exception message becomes the return value, and any partly written file is
                // deleted.
                fileName = ex.Message;

                if (System.IO.File.Exists(localFullFileName))
                {
                    System.IO.File.Delete(localFullFileName);
                }
            }
            finally
            {
                if (readStream != null)
                    readStream.Close();
                if (myresponse != null)
                    myresponse.Close();

                // The finish handler runs on success and on failure, receiving an empty string or
                // the error text.
                if ((DownloadFinishHandler != null) && 显示进度条)
                    DownloadFinishHandler(fileName);
            }
            return fileName;
        }


        /// <summary>
        /// 设置创建时间
        /// </summary>
        /// <param name="FileName"></param>
        /// <param name="dt"></param>
        private static void SetWriteTime(string FileName, DateTime dt)
        {
            // Does nothing when the file is missing; otherwise both timestamps get the same value,
            // as Download does.
            if (System.IO.File.Exists(FileName))
            {
                System.IO.FileInfo fi = new System.IO.FileInfo(FileName);
                fi.LastWriteTime = dt;
                fi.CreationTime = dt;
            }
        }


        /// <summary>
        /// 获取最后修改时间
        /// </summary>
        /// <param name="FileName"></param>
        /// <returns></returns>
        private static DateTime GetLastWriteTime(string FileName)
        {
            // Returns the file's CreationTime, or the current time when the file does not exist.
            if (System.IO.File.Exists(FileName))
            {
                System.IO.FileInfo fi = new System.IO.FileInfo(FileName);
                return fi.CreationTime;
            }
            else
                return DateTime.Now;
        }

        #endregion


        #region 获取远程文件的大小
        //获取远程文件的大小
        public static Int64 httpFileSize(string downFileUrl)
        {
            // Sends a HEAD request and returns the reported ContentLength: -1 when the server
            // gives no length, 0 when any exception occurs.
            Int64 fileSize = 0;
            System.Net.HttpWebResponse myresponse = null;
            try
            {
                //打开远程文件
                HttpHelper http = new HttpHelper();
                HttpWebRequest myrequest = http.GetWebRequest(downFileUrl, "HEAD", null);
                myrequest.KeepAlive = true;
                // This setting is process-wide, so it raises the connection limit for every later
                // HTTP connection in the application, not just this request.
                System.Net.ServicePointManager.DefaultConnectionLimit = 500;
                myrequest.UseDefaultCredentials = true;
                myresponse = (HttpWebResponse)myrequest.GetResponse();
                fileSize = myresponse.ContentLength;
            }
            catch
            {
                fileSize = 0;
            }
            finally
            {
                if (myresponse != null)
                    myresponse.Close();
            }
            return fileSize;
        }
        #endregion

        #region 获取远程文件的MD5
        /// <summary>
        /// 测试用
        /// </summary>
        /// <param name="downFileUrl"></param>
        /// <returns></returns>
        public static string httpFileMD5(string downFileUrl)
        {
            string fileMD5 = string.Empty;
            System.Net.HttpWebResponse myresponse = null;
            try
            {
                //打开远程文件
                HttpHelper http = new HttpHelper();
                HttpWebRequest myrequest = http.GetWebRequest(downFileUrl, "HEAD", null);
                myrequest.KeepAlive = true;
                System.Net.ServicePointManager.DefaultConnectionLimit = 500;
                myrequest.UseDefaultCredentials = true;
                myresponse = (HttpWebResponse)myrequest.GetResponse();
                // Only the Content-MD5 response header is read; an exception gives an empty
                // string.
                fileMD5 = myresponse.GetResponseHeader("Content-MD5");
            }
            catch
            {
                fileMD5 = string.Empty;
            }
            finally
            {
                if (myresponse != null)
                    myresponse.Close();
            }
            return fileMD5;
        }
        #endregion


        /// <summary>
        /// 判断是否需要更新
        /// </summary>
        /// <param name="downFileUrl"></param>
        /// <param name="localFullFileName"></param>
        /// <param name="Is需要下载"></param>
        /// <returns></returns>
        public static Int64 NeedDownload(string downFileUrl, string localFullFileName, out bool Is需要下载)
        {
            // Starts as true and turns false only when the local file exists and both its creation
            // and write times equal the server's Last-Modified. Any request failure leaves it true
            // and returns 0.
            Is需要下载 = true;
            Int64 fileSize = 0;

            System.Net.HttpWebResponse myresponse = null;

            try
            {
                //打开远程文件
                HttpHelper http = new HttpHelper();
                HttpWebRequest myrequest = http.GetWebRequest(downFileUrl, "HEAD", null);
                myrequest.KeepAlive = true;
                System.Net.ServicePointManager.DefaultConnectionLimit = 500;
                myrequest.UseDefaultCredentials = true;
                myresponse = (HttpWebResponse)myrequest.GetResponse();
                fileSize = myresponse.ContentLength;
                DateTime url修改时间 = myresponse.LastModified;

                if (System.IO.File.Exists(localFullFileName))
                {
                    System.IO.FileInfo fi = new System.IO.FileInfo(localFullFileName);
                    // Exact DateTime equality: a file stamped by Download from this same server
                    // time matches, while a copy with other timestamps counts as needing a
                    // download.
                    if (fi.CreationTime == url修改时间 && fi.LastWriteTime == url修改时间)
                    {
                        Is需要下载 = false;
                    }
                }
            }
            catch
            {
                fileSize = 0;
            }
            finally
            {
                if (myresponse != null)
                    myresponse.Close();
            }

            return fileSize;
        }

        #region 字节大小计算
        /// <summary>
        /// 单位，显示单位
        /// </summary>
        /// <param name="字节"></param>
        /// <returns></returns>
        public static string 字节单位(long 字节)
        {
            // The bounds are strictly greater than and the division truncates: 1024 gives "1024B",
            // 1536 gives "1KB", and 3000000 gives "2MB".
            if (字节>1024 * 1024)
                return (字节 / 1024 / 1024) + "MB";
            else if (字节>1024)
                return (字节 / 1024) + "KB";
            else
                return 字节 + "B";
        }
        #endregion

        /// <summary>
        /// 下载网站上的文件，支持进度条提示
        /// </summary>
        public static string DownloadUrlFile(string url, string strFile, bool isNew = false, bool Is显示进度条 = false)
        {
            // An existing file counts as done and returns an empty string, unless isNew forces a
            // fresh download.
            if (!isNew && System.IO.File.Exists(strFile))
            {
                //已存在文件
                return "";
            }
            string downloadUrl = TransUrl(url);
            DateTime dtnow = System.DateTime.Now;
            // The HEAD probe must report a positive size before the GET runs. A -1 (no length) or
            // a failed probe returns the error text without downloading.
            if (DownloadFile.httpFileSize(downloadUrl) > 0)
            {
                return Download(downloadUrl, strFile, Is显示进度条);
            }
            return "获取下载地址失败！";
        }

        /// <summary>
        /// 是否为压缩文件
        /// </summary>
        /// <param name="strFile"></param>
        /// <returns></returns>
        public static bool Is压缩文件(string strFile)
        {
            // The suffix check is case-sensitive, so "pkg.zip" counts as an archive and "PKG.ZIP"
            // does not.
            if (strFile.EndsWith(@".7z") || strFile.EndsWith(@".zip") || strFile.EndsWith(@".rar"))
            {
                return true;
            }
            return false;
        }
    }

    #region 下载记录
    /// <summary>
    /// One tracked file, stored as a value in Base下载记录.dic文件下载 and written to JSON with its public
    /// properties and fields.
    /// </summary>
    [Serializable]
    public class Down文件下载
    {
        /// <summary>
        /// Static, so it is not part of the saved JSON; it is the application base directory that
        /// files are copied into when bool复制到执行目录 is set.
        /// </summary>
        private static string Str执行目录 = AppDomain.CurrentDomain.BaseDirectory;

        /// <summary>
        /// Id passed to httpQDFW静态获取.GetDownloadUrl to obtain the download URL.
        /// </summary>
        public string Str文件id { get; set; }

        /// <summary>
        /// 本地保存地址
        /// </summary>
        public string Str文件本地保存地址 { get; set; }

        /// <summary>
        /// 上传时间
        /// </summary>
        public string Str文件上传时间 { get; set; }

        /// <summary>
        /// 文件MD5
        /// </summary>
        public string Str文件MD5 { get; set; }

        /// <summary>
        /// 执行目录是否也要复制
        /// </summary>
        public bool bool复制到执行目录 = false;

        /// <summary>
        /// 文件列表，压缩文件使用，文件解压后，对应文件去掉扩展名的相对地址
        /// </summary>
        public List<string> list文件列表 = new List<string>();

        /// <summary>
        /// 标记离线情况下也需要处理的文件
        /// </summary>
        public bool bool离线文件 = false;

        public Down文件下载(string _str文件id, string _str文件本地保存地址, string _str文件上传时间, string _str文件MD5, bool _bool复制到执行目录 = false)
        {
            Str文件id = _str文件id;
            Str文件本地保存地址 = _str文件本地保存地址;
            Str文件上传时间 = _str文件上传时间;
            Str文件MD5 = _str文件MD5;
            bool复制到执行目录 = _bool复制到执行目录;
        }

        /// <summary>
        /// 对比一致（指示需否更新）
        /// </summary>
        /// <returns></returns>
        public bool Is对比一致(Down文件下载 file)
        {
            // Two records match only when both the upload time and the MD5 strings are equal; the
            // local path is not compared.
            if (Str文件上传时间 == file.Str文件上传时间 && Str文件MD5 == file.Str文件MD5)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// 存在文件（指示需否下载）
        /// </summary>
        /// <returns></returns>
        public bool Is需要下载()
        {
            // Only checks that the saved file exists; contents and timestamps are not examined.
            if (!System.IO.File.Exists(Str文件本地保存地址))
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// 是否需要执行下载后操作
        /// </summary>
        /// <returns></returns>
        public bool Is需要执行下载后操作()
        {
            // For an archive, the result is true when the file list is empty or any listed file is
            // missing from the extraction folder. When copying is on, it is also true when any
            // copy in the base directory is missing.
            bool bool是压缩文件 = DownloadFile.Is压缩文件(Str文件本地保存地址);
            if (bool是压缩文件)
            {
                if (list文件列表.Count == 0)
                {
                    return true;
                }
                // The extraction folder is the saved path without its extension. For example,
                // D:\R\pkg.zip is checked against files in D:\R\pkg, the same rule GetStr解压路径 and
                // Run处理已下载文件 use.
                string str解压路径 = System.IO.Path.GetDirectoryName(Str文件本地保存地址) + @"\" + System.IO.Path.GetFileNameWithoutExtension(Str文件本地保存地址);
                foreach (string str相对路径 in list文件列表)
                {
                    string strP42 = System.IO.Path.Combine(str解压路径, str相对路径);
                    if (!System.IO.File.Exists(strP42))
                    {
                        return true;
                    }
                }
            }

            if (bool复制到执行目录)
            {
                if (bool是压缩文件)
                {
                    foreach (string str相对路径 in list文件列表)
                    {
                        // The list entries are bare file names recorded at extraction time, so
                        // they resolve directly inside the base directory.
                        string strP42 = System.IO.Path.Combine(Str执行目录, str相对路径);
                        if (!System.IO.File.Exists(strP42))
                        {
                            return true;
                        }
                    }
                }
                else
                {
                    string strP42 = System.IO.Path.Combine(Str执行目录, System.IO.Path.GetFileName(Str文件本地保存地址));
                    if (!System.IO.File.Exists(strP42))
                    {
                        return true;
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// 获取解压路径
        /// </summary>
        /// <returns></returns>
        public string GetStr解压路径()
        {
            if (DownloadFile.Is压缩文件(Str文件本地保存地址))
            {
                return System.IO.Path.GetDirectoryName(Str文件本地保存地址) + @"\" + System.IO.Path.GetFileNameWithoutExtension(Str文件本地保存地址);
            }
            else
                return Str文件本地保存地址;
        }

        /// <summary>
        /// 下载处理文件，并返回文件对应的地址(方便统一外部调用)
        /// </summary>
        /// <param name="str解压路径"></param>
        /// <param name="Is显示进度条"></param>
        /// <returns></returns>
        public string DownAndCopy(out string str解压路径, bool Is显示进度条)
        {
            // The out value is set first so it holds the saved path even when the download fails.
            str解压路径 = Str文件本地保存地址;
            string strError = Run下载文件(Is显示进度条);
            if (strError.Length > 0)
            {
                return strError;
            }
            // Extraction and copying run only after the download returned no error.
            return Run处理已下载文件(out str解压路径);
        }

        /// <summary>
        /// 下载
        /// </summary>
        /// <param name="Is显示进度条"></param>
        /// <returns></returns>
        internal string Run下载文件(bool Is显示进度条)
        {
            string str失败消息;
            // An empty URL stops here, and the returned message combines a fixed prefix with the
            // reason from GetDownloadUrl.
            string strUrl = httpQDFW静态获取.GetDownloadUrl(Str文件id, out str失败消息);
            if (strUrl.Length == 0)
            {
                return "获取下载地址失败！" + str失败消息;
            }
            // Downloads straight to the saved path; failures are logged with the URL and path
            // before the prefixed error is returned.
            string strError = DownloadFile.Download(strUrl, Str文件本地保存地址, Is显示进度条);
            if (strError.Length > 0)
            {
                Common.Writelog(string.Format("Down文件下载_DownAndCopy_下载失败【{0}】【{1}】", strUrl, Str文件本地保存地址), strError);
                return "下载失败：" + strError;
            }
            return "";
        }

        /// <summary>
        /// 后续处理下载后文件
        /// </summary>
        /// <param name="str解压路径"></param>
        /// <returns></returns>
        public string Run处理已下载文件(out string str解压路径)
        {
            str解压路径 = Str文件本地保存地址;
            // The list is cleared and rebuilt from the extraction result, so it always reflects
            // the latest unpack.
            list文件列表.Clear();
            string strError = "";

            bool bool是压缩文件 = DownloadFile.Is压缩文件(Str文件本地保存地址);
            if (bool是压缩文件)
            {
                str解压路径 = System.IO.Path.GetDirectoryName(Str文件本地保存地址) + @"\" + System.IO.Path.GetFileNameWithoutExtension(Str文件本地保存地址);
                // DpFile's bool result is not used; the error text alone decides whether to
                // continue.
                DownloadFile.DpFile(Str文件本地保存地址, str解压路径, out strError);
                if (strError.Length > 0)
                {
                    Common.Writelog(string.Format("Down文件下载_DownAndCopy_解压失败【{0}】【{1}】", Str文件本地保存地址, str解压路径), strError);
                    return "解压缩失败：" + strError;
                }

                System.IO.DirectoryInfo folder = new System.IO.DirectoryInfo(str解压路径);
                if (!folder.Exists)
                {
                    Common.Writelog(string.Format("Down文件下载_DownAndCopy_解压失败【{0}】【{1}】", Str文件本地保存地址, str解压路径), "文件不存在！");
                    return "解压缩失败：文件不存在";
                }
                // GetFiles does not recurse, so only files at the top level of the extraction
                // folder are listed and later copied.
                foreach (System.IO.FileInfo strP24 in folder.GetFiles("*"))
                {
                    list文件列表.Add(strP24.Name);
                }
            }

            // Copies stop at the first failure; files copied before it stay in place.
            if (bool复制到执行目录)
            {
                if (bool是压缩文件)
                {
                    foreach (string str相对路径 in list文件列表)
                    {
                        string strPDes = System.IO.Path.Combine(Str执行目录, str相对路径);
                        string strPSrc = System.IO.Path.Combine(str解压路径, str相对路径);
                        if (!FileCopy(strPSrc, strPDes))
                        {
                            return "复制文件失败：文件被占用";
                        }
                    }
                }
                else
                {
                    string strPDes = System.IO.Path.Combine(Str执行目录, System.IO.Path.GetFileName(Str文件本地保存地址));
                    if (!FileCopy(Str文件本地保存地址, strPDes))
                    {
                        return "复制文件失败：文件被占用";
                    }
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// 文件复制
        /// </summary>
        /// <param name="str文件地址"></param>
        /// <param name="str拷贝文件地址"></param>
        /// <returns></returns>
        private static bool FileCopy(string str文件地址, string str拷贝文件地址)
        {
            try
            {
                // Overwrites any existing target; an exception, such as a locked file, is logged
                // and reported as false.
                System.IO.File.Copy(str文件地址, str拷贝文件地址, true);
            }
            catch (Exception ex)
            {
                Common.Writelog(string.Format("Down文件下载_DownAndCopy_复制失败【{0}】【{1}】", str文件地址, str拷贝文件地址), Common.GetExMessage(ex));
                return false;
            }
            return true;
        }
    }
    /// <summary>
    /// Record of downloaded files keyed by local path relative to the download root. Only public
    /// members such as dic文件下载 go into its JSON.
    /// </summary>
    [Serializable]
    public class Base下载记录
    {
        /// <summary>
        /// Target file for saves; as a private field it is not serialized, so it must be set
        /// through SetSaveFile after each load.
        /// </summary>
        string strSaveFile = string.Empty;
        /// <summary>
        /// 设置保存信息
        /// </summary>
        /// <param name="_strSaveFile"></param>
        public void SetSaveFile(string _strSaveFile)
        {
            strSaveFile = _strSaveFile;
        }

        public void SaveJsonByFile(string strFile)
        {
            // When Common.WriteFile is false nothing is written and no error is reported.
            if (Common.WriteFile)
            {
                // An empty path, for example when SetSaveFile was never called, silently skips the
                // save.
                if (!string.IsNullOrEmpty(strFile))
                {
                    try
                    {
                        string strJson = Newtonsoft.Json.JsonConvert.SerializeObject(this);
                        System.IO.File.WriteAllText(strFile, strJson, System.Text.Encoding.UTF8);
                    }
                    catch (Exception ex)
                    {
                        Common.Writelog(string.Format("Down文件下载【SaveJsonByFile】【写入失败】"), Common.GetExMessage(ex));
                    }
                }
            }
        }

        public void SaveJsonByFile_Add(string strFile, Down文件下载 down下载)
        {
            // Adds or replaces the entry under its key, then writes the whole dictionary to the
            // path set by SetSaveFile.
            dic文件下载[Get对应的键值(down下载)] = down下载;
            SaveJsonByFile(strSaveFile);
        }

        /// <summary>
        /// Returns null both when the file is missing and when reading or parsing fails; failures
        /// are logged.
        /// </summary>
        public static Base下载记录 ReadJsonByFile(string strFile)
        {
            try
            {
                if (System.IO.File.Exists(strFile))
                {
                    string strJson = System.IO.File.ReadAllText(strFile, System.Text.Encoding.UTF8);
                    return Newtonsoft.Json.JsonConvert.DeserializeObject<Base下载记录>(strJson);
                }
            }
            catch (Exception ex)
            {
                Common.Writelog(string.Format("Down文件下载【ReadJsonByFile】【读取失败】"), Common.GetExMessage(ex));
            }
            return null;
        }

        /// <summary>
        /// 文件下载字典，本地保存地址
        /// </summary>
        public Dictionary<string, Down文件下载> dic文件下载 = new Dictionary<string, Down文件下载>();

        /// <summary>
        /// 获取键值
        /// </summary>
        /// <param name="down下载"></param>
        /// <returns></returns>
        public string Get对应的键值(Down文件下载 down下载)
        {
            // Removes every occurrence of the download root from the path. With root
            // C:\D\Resources, C:\D\Resources\x\a.zip gives "\x\a.zip". The match is
            // case-sensitive, and a path outside the root keeps its full path as key.
            return down下载.Str文件本地保存地址.Replace(Config保存地址配置.GetDownPath(), "");
        }

        /// <summary>
        /// 判断是否需要下载
        /// </summary>
        /// <param name="down下载"></param>
        /// <returns></returns>
        public bool Is需要下载(Down文件下载 down下载)
        {
            // A download is needed when no entry exists, when the stored upload time or MD5
            // differs, or when the local file is missing.
            if (!dic文件下载.ContainsKey(Get对应的键值(down下载)))
            {
                return true;
            }
            Down文件下载 hj文件下载 = dic文件下载[Get对应的键值(down下载)];
            if (!hj文件下载.Is对比一致(down下载))
            {
                return true;
            }
            return down下载.Is需要下载();
        }

        /// <summary>
        /// 删除下载记录
        /// </summary>
        /// <param name="down下载"></param>
        public void del移除下载记录(Down文件下载 down下载)
        {
            // Entries are removed only when httpQDFW静态获取.Is成功查询租户信息 is true; otherwise the record
            // is left untouched.
            if (httpQDFW静态获取.Is成功查询租户信息)
            {
                if (dic文件下载.ContainsKey(Get对应的键值(down下载)))
                {
                    dic文件下载.Remove(Get对应的键值(down下载));
                    SaveJsonByFile(strSaveFile);
                }
            }
        }

        /// <summary>
        /// 下载并返回结果
        /// </summary>
        /// <param name="down下载"></param>
        /// <param name="str解压路径"></param>
        /// <param name="Is显示进度条"></param>
        /// <returns></returns>
        public string DownAndCopy(Down文件下载 down下载, out string str解压路径, bool Is显示进度条)
        {
            // The entry is saved only after the download and the extraction or copy both succeed.
            string strError = down下载.DownAndCopy(out str解压路径, Is显示进度条);
            if (string.IsNullOrEmpty(strError))
            {
                //下载成功，则保存字典
                SaveJsonByFile_Add(strSaveFile, down下载);
            }
            return strError;
        }

        /// <summary>
        /// 下载
        /// </summary>
        /// <param name="down下载"></param>
        ///  <param name="Is判断需要下载"></param>
        /// <param name="Is显示进度条"></param>
        /// <returns></returns>
        internal string Run下载文件(Down文件下载 down下载, bool Is判断需要下载, bool Is显示进度条)
        {
            // Passing false for Is判断需要下载 forces the download. Only the file transfer runs, with no
            // extraction or copying, yet the record is still saved on success.
            if (!Is判断需要下载 || Is需要下载(down下载))
            {
                string strError = down下载.Run下载文件(Is显示进度条);
                if (string.IsNullOrEmpty(strError))
                {
                    //下载成功，则保存字典
                    SaveJsonByFile_Add(strSaveFile, down下载);
                }
                return strError;
            }
            return "";
        }

        /// <summary>
        /// 下载并返回结果，判断需要下载
        /// </summary>
        /// <param name="down下载"></param>
        /// <param name="str解压路径"></param>
        /// <param name="Is显示进度条"></param>
        /// <returns></returns>
        public string DownAndCopyAnd判断需要下载(Down文件下载 down下载, out string str解压路径, bool Is显示进度条)
        {
            // When no download is needed, Is需要下载 has already confirmed the key exists, so the
            // lookup below cannot fail.
            if (Is需要下载(down下载))
            {
                return DownAndCopy(down下载, out str解压路径, Is显示进度条);
            }

            Down文件下载 hj文件下载 = dic文件下载[Get对应的键值(down下载)];
            // Post-processing also runs when the stored entry is marked offline. Saving afterwards
            // replaces that entry with down下载, whose own bool离线文件 then decides the flag.
            if (down下载.Is需要执行下载后操作() || hj文件下载.bool离线文件)
            {
                //触发下后操作
                string strError = down下载.Run处理已下载文件(out str解压路径);
                if (strError.Length == 0)
                {
                    //执行成功，则保存字典
                    SaveJsonByFile_Add(strSaveFile, down下载);
                }
                return strError;
            }

            // Nothing to do: only the extraction folder, or the saved path for non-archives, is
            // reported back.
            str解压路径 = down下载.GetStr解压路径();
            return string.Empty;
        }

        /// <summary>
        /// 驱动备份，导出使用
        /// </summary>
        /// <returns></returns>
        public string 驱动备份_导出使用(string str备份目录)
        {
            // Copies every recorded file into the backup folder, then writes a copy of the record
            // with every entry marked offline, and finally restores the in-memory flags.
            if (!System.IO.Directory.Exists(str备份目录))
            {
                System.IO.Directory.CreateDirectory(str备份目录);
            }
            foreach (var item in dic文件下载)
            {
                //查找存在的文件地址
                string strSrcPath = item.Value.Str文件本地保存地址;
                if (!System.IO.File.Exists(strSrcPath))
                {
                    //获取实际下载地址
                    strSrcPath = System.IO.Path.Combine(Config保存地址配置.GetDownPath(), item.Key.TrimStart('\\').TrimStart('/'));
                }

                string strTarPath = System.IO.Path.Combine(str备份目录, item.Key.TrimStart('\\').TrimStart('/'));

                //复制处理
                Common.CopyFile(strSrcPath, strTarPath);
            }

            // The backup JSON takes the record file's own name, so it can be dropped into a
            // download root later.
            string strDesjson = System.IO.Path.Combine(str备份目录, System.IO.Path.GetFileName(strSaveFile));

            List<Down文件下载> list下载 = new List<Down文件下载>();
            foreach (var item in dic文件下载)
            {
                // Only entries that were false are flipped and remembered, so the restore below
                // leaves already-offline entries set.
                if (item.Value.bool离线文件 == false)
                {
                    item.Value.bool离线文件 = true;
                    list下载.Add(item.Value);
                }
            }
            // The offline flags exist only in this exported copy; the record's own file is not
            // rewritten here.
            SaveJsonByFile(strDesjson);
            foreach (var item in list下载)
            {
                item.bool离线文件 = false;
            }

            return string.Empty;
        }
    }
    #endregion
}

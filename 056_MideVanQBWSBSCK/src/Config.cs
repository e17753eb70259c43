/*
 * Works out which of two host tools this program runs next to, and caches that answer for the life
 * of the process. From that choice it derives the registry key, the process name and the display
 * title it uses. Through those keys it reads the tool's cache folder from HKCU and its install
 * folder from HKLM. Each folder is kept in a static field and read again when the field is empty,
 * the path is gone, or the caller forces it. Values under the HKCU key pass through EncryptDecrypt
 * only in the first mode. OpenComExe builds on these lookups to bring a running tool to the front
 * or to start one, and the other helpers supply file-type lists, icons and a relaunch of this
 * program.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace MideVan.QBWS.BSCK
{
    public static class Config
    {
        /// <summary>
        /// Cached results of GetComToolPath and GetComExePath; an empty string means not read yet.
        /// </summary>
        private static string comToolPath = "";
        private static string comExePath = "";

        /// <summary>
        /// Null until Is招标标助手 is first read, then fixed for the rest of the process.
        /// </summary>
        private static bool? _Is招标标助手 = null;
        public static bool Is招标标助手
        {
            get
            {
                // The executable found next to this program decides the mode. The first name wins
                // if both files exist, and when neither exists the mode defaults to true.
                if (!_Is招标标助手.HasValue)
                {
                    if (System.IO.File.Exists(System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "MideVan.筑龙招标采购助手.exe")))
                    {
                        _Is招标标助手 = true;
                    }
                    else if (System.IO.File.Exists(System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "MideVan.筑龙产品管理工具.exe")))
                    {
                        _Is招标标助手 = false;
                    }
                    else
                    {
                        _Is招标标助手 = true;
                    }
                }
                return _Is招标标助手.Value;
            }
        }

        public static string Get平台主题
        {
            get
            {
                if (Is招标标助手)
                {
                    return "筑龙招标采购助手";
                }
                else
                {
                    return "筑龙产品管理工具";
                }
            }
        }

        /// <summary>
        /// The HKCU subkey that holds both CacheFilePath and AreaFilter; which subkey is used
        /// depends on the mode.
        /// </summary>
        private static string GetRegPath
        {
            get
            {
                if (Is招标标助手)
                {
                    return @"Software\北京筑龙信息技术有限责任公司\筑龙招标采购助手";
                }
                else
                {
                    return @"Software\北京筑龙信息技术有限责任公司\筑龙产品管理工具";
                }
            }
        }

        /// <summary>
        /// Process name without an extension. It is used to find running instances and, with .exe
        /// appended, to build the installed file path.
        /// </summary>
        private static string Get工具进程名
        {
            get
            {
                if (Config.Is招标标助手)
                {
                    return "MideVan.筑龙招标采购助手";
                }
                else
                {
                    return "MideVan.筑龙产品管理工具";
                }
            }
        }

        /// <summary>
        /// 获取工具路径
        /// </summary>
        /// <param name="isGetAgain"></param>
        /// <returns></returns>
        public static string GetComToolPath(bool isGetAgain = false)
        {
            // An empty cache, or a cached folder that no longer exists, forces a registry read
            // whatever the argument says.
            if (comToolPath.Length == 0 || !Directory.Exists(comToolPath))
            {
                isGetAgain = true;
            }
            if (isGetAgain)
            {
                
                string regPath = GetRegPath;
                string keyName = "CacheFilePath";

                object val = null;
                // A missing key gives null and leaves val null. The key is closed in finally even
                // if GetValue throws.
                RegistryKey reg = Registry.CurrentUser.OpenSubKey(regPath); //HKEY_CURRENT_USER
                try
                {
                    if (reg != null)
                    {
                        val = reg.GetValue(keyName);
                    }
                }
                finally
                {
                    if (reg != null)
                    {
                        reg.Close();
                    }
                }
                // If the value is missing, the previously cached path is kept as it is, so the
                // result can be stale or empty. The stored value is decrypted only in the first
                // mode and only when it is not empty.
                if (val != null)
                {
                    comToolPath = val.ToString();
                    if (comToolPath.Length > 0 && Config.Is招标标助手)
                    {
                        comToolPath = EncryptDecrypt.Dec(comToolPath);
                    }
                }   
            } 
            return comToolPath;
        }

        /// <summary>
        /// 获取工具路径
        /// </summary>
        /// <returns></returns>
        public static string GetComToolFile(bool isGetAgain = false)
        {
            // Returns the full path of Tool.xml inside the cache folder. It returns empty when the
            // folder is unknown or the file is absent. isGetAgain is passed through to force a
            // registry read.
            string toolFile = string.Empty;
            string comToolPath = Config.GetComToolPath(isGetAgain);
            if (comToolPath.Length > 0)
            {
                string toolExePath = comToolPath + "\\Tool.xml";
                if (File.Exists(toolExePath))
                {
                    toolFile = toolExePath;
                }
            }
            return toolFile;
        }

        /// <summary>
        /// 筑龙产品管理工具文件
        /// </summary>
        /// <returns></returns>
        public static XmlDocument GetComToolXml()
        {
            XmlDocument xmlDocument = null;
            // Always forces a fresh registry read. XmlResolver is set to null so that external
            // DTDs and entities are not fetched while loading. Any failure, including malformed
            // XML, returns null instead of throwing.
            try
            {
                string toolFile = Config.GetComToolFile(true);
                if (toolFile.Length > 0)
                {
                    xmlDocument = new XmlDocument();
                    xmlDocument.XmlResolver = null;
                    xmlDocument.Load(toolFile);
                }
            }
            catch
            {
                xmlDocument = null;
            }
            return xmlDocument;
        }

        /// <summary>
        /// 获取筑龙产品管理工具安装目录
        /// </summary>
        /// <returns></returns>
        public static string GetComExePath(bool isGetAgain=false)
        {
            // Follows the same caching rule as GetComToolPath, but the cached value is tested with
            // File.Exists. The HKLM key is built from the display title, not from GetRegPath. A
            // missing value leaves the cache unchanged.
            if (comExePath.Length == 0 || !File.Exists(comExePath))
            {
                isGetAgain = true;
            }
            if (isGetAgain)
            {
                string regPath = string.Format(@"Software\筑龙软件\{0}", Get平台主题);
                string keyName = "InstallPath";
                object value = Win32API.GetRegisterObject(Registry.LocalMachine, regPath, keyName);
                if (value != null)
                {
                    comExePath = value.ToString();
                }
            }
            return comExePath;
        }
        /// <summary>
        /// 获取安装安装目录文件
        /// </summary>
        /// <returns></returns>
        public static string GetComExeFile()
        {
            string comExeFile = string.Empty;
            // Uses the cached install path without forcing a re-read. It returns install path +
            // "\" + process name + ".exe" only if that file exists; otherwise it returns empty.
            string exePath = GetComExePath();
            if (exePath.Length == 0)
            {
                return comExeFile;
            }

            string exeProcessName = Get工具进程名;
            string exeFile = exePath + "\\" + exeProcessName + ".exe";
            if (!File.Exists(exeFile))
            {
                return comExeFile;
            }
            comExeFile = exeFile;
            return exeFile;
        }

        /// <summary>
        /// 打开标书
        /// </summary>
        public static void OpenComExe(string strRegValue = "")
        {
            Process proc = null;
            //应用程序进程名
            string strExeProcessName = Get工具进程名;
            // Instances are matched by process name. When one is already running, nothing is
            // launched and the first match is brought forward instead.
            Process[] pList = Process.GetProcessesByName(strExeProcessName);
            if (pList.Length == 0)
            {
                // The area filter is written to the registry before any launch, and only when a
                // non-empty value is passed in.
                if (strRegValue.Length > 0)
                {
                    SetRegAreaValue(strRegValue);
                }
                //方法1 优先打开安装目录exe
                if (GetComExeFile().Length > 0)
                {
                    proc = Win32API.OpenProcess(GetComExeFile(), "", true);
                }
                else if (GetComToolFile().Length > 0)
                {
                    //方法2 目录打开失败，则以IE启动
                    IEOpenComExe();

                    // The process list is queried again after IEOpenComExe. If no instance has
                    // appeared by then, proc stays null.
                    pList = Process.GetProcessesByName(strExeProcessName);
                    if (pList.Length > 0)
                    {
                        proc = pList[0];
                    }
                }
            }
            else
            {
                // Shows the window, waits until the process is ready for input, and then gives its
                // main window the foreground.
                Win32API.ShowWindowAsync(pList[0].MainWindowHandle, 1);
                pList[0].WaitForInputIdle();
                Win32API.SetForegroundWindow(pList[0].MainWindowHandle);
                proc = pList[0];
            }
        }

        /// <summary>
        /// 获取工具注册表里的值
        /// </summary>
        /// <returns>注册表中地区对应的值</returns>
        public static string GetRegAreaValue()
        {
            // Reads AreaFilter from the same HKCU key as CacheFilePath. A missing key or value
            // gives empty. A non-empty value is decrypted only in the first mode, which mirrors
            // SetRegAreaValue.
            string strValue = "";

            string strRegPath = GetRegPath;
            string strKey = "AreaFilter";

            object regValue = null;
            RegistryKey reg = Registry.CurrentUser.OpenSubKey(strRegPath); //HKEY_CURRENT_USER
            try
            {
                if (reg != null)
                {
                    regValue = reg.GetValue(strKey);
                }
            }
            finally
            {
                if (reg != null)
                {
                    reg.Close();
                }
            }
            if (regValue != null)
            {
                strValue = regValue.ToString();
                if (strValue.Length > 0 && Config.Is招标标助手)
                {
                    strValue = EncryptDecrypt.Dec(strValue);
                }
            }
            return strValue;
        }

        /// <summary>
        /// 设置产品管理工具指定地区，接口选择，菜单栏显示
        /// </summary>
        /// <param name="strValue"></param>
        public static void SetRegAreaValue(string strValue)
        {
            string strRegPath = GetRegPath;
            string strKey = "AreaFilter";

            // The key is opened for writing. If it does not exist, OpenSubKey returns null and
            // nothing is written, because this method never creates the key.
            RegistryKey reg = Registry.CurrentUser.OpenSubKey(strRegPath, true); //HKEY_CURRENT_USER
            try
            {
                if (reg != null)
                {
                    // The value is encrypted only in the first mode, so GetRegAreaValue, which
                    // decrypts under the same condition, reads back the original string.
                    if (Config.Is招标标助手)
                    {
                        strValue = EncryptDecrypt.Enc(strValue);
                    }

                    reg.SetValue(strKey, strValue, RegistryValueKind.String);
                }
            }
            finally
            {
                if (reg != null)
                {
                    reg.Close();
                }
            }
        }

        /// <summary>
        /// 启动工具
        /// </summary>
        public static void IEOpenComExe()
        {
            bool is招标标助手 = Is招标标助手;
        }

        public static string GetComExeUrl()
        {
            return "http://deploy.example:8080/apps/MideVan.tool.application";
        }

        public static string[] GetOpenFileType()
        {
            // A new array is built on each call, so a caller can change the returned array without
            // affecting later calls.
            string[] types = new string[] { "ZBJ", "ZBS", "TBJ", "TBZ", "TBM", "BDS", "ZGY", "ZGS", "TBS", 
                "GLZBJ", "GLZBS", "GLTBJ", "GLTBZ", "GLTBS", "SLZBJ", "SLZBS", "SLTBJ", "SLTBZ", "SLTBS", 
                "TDZBJ", "TDZBS", "TDTBJ", "TDTBZ", "TDTBS", "GTZBJ", "GTZBS", "GTTBJ", "GTTBS", "GTTBZ", "GTBDS", 
                "EZBJ", "EZBS", "ETBJ", "ETBS", "ETBZ", "EBDS", "BJZ", "BJK", "BJD", "BJBD", "BJT", "BJT2", "TBIM",
                "JZBJ", "JTBJ", "JTBZ", "JTBS", "WJZBJ", "WJTBJ", "WJTBZ", "WJTBS", "RJZBJ", "RJTBJ", "RJTBZ", "RJTBS", 
                "KCZBJ", "KCTBJ", "KCTBZ", "KSZBJ", "KSTBJ", "KSTBZ", "KCTBS", "KSTBS", "SZBJ", "STBJ", "STBZ", "STBS", "STBT", "STBY", "STBM", "STBIM", "ZFZBJ", "ZFTBJ", "ZFTBZ", "ZFTBS", "ZCZBJ", "ZCTBJ", "ZCTBZ", "ZCTBS", "ZCTBY", "ZCTBT", "ZCZGY", "ZCZGS", "HZBJ", "HTBJ", "HTBZ", "HTBS", "HTBT", "HTBY", 
                "EZCZBJ", "EZCZBS", "EZCTBJ", "EZCTBZ", "EZCTBS", "EZCTBY", "EZCTBT", "QCZBJ", "QCZBS", "QCTBJ", "QCTBS", "QCTBZ", 
                "QCTBY", "QCTBT", "YCZBJ", "YCTBJ", "YCTBZ", "YCTBS", "YCTBY", "YCTBT", "BZBJ", "BTBJ", "BTBZ", "BTBS", "BTBY", "BTBT", "TYZBJ", "TYTBJ", "TYTBZ", "TYTBS", "TYTBY", "TYTBT", "TYTBM",
               "ZCYSZBJ", "ZCYSTBJ", "ZYZBJ", "ZYZBS", "ZYTBJ", "ZYTBZ", 
                "YSZBJ", "YSTBJ", "BJZST", "BJZST2", "BJZSZ", "BJZSD", "CQZBJ", "CQTBJ", "CQTBZ", "QTZBJ", "QTTBJ", "QTTBS", "QTTBZ", "JYSZBJ", "JYSZBS", "JYSTBJ", "JYSTBS", "JYSTBZ", 
                "HYSZBJ", "HYSZBS", "HYSTBJ", "HYSTBS", "HYSTBZ", "TSZBJ", "TSZBS", "TSTBJ", "TSTBS", "TSTBZ", "YSBZBJ", "YSBZBS", "YSBTBJ", "YLZBJ", "YLZBS", "YLTBJ", "YLTBS", "YLTBY", "YLTBT", 
                "PDZBJ", "PDTBJ", "PDTBZ", "mb", "TBYJ",};
            return types;
        }

        public static SortedDictionary<string, string> GetIcoFile()
        {
            // Maps each listed type to a local icon path and downloads any icon that is missing. A
            // type whose icon still does not exist afterwards is left out of the result.
            SortedDictionary<string, string> icoFiles = new SortedDictionary<string, string>();
            string[] types = new string[] { "mb", "BDS", "TBJ", "TBS", "TBZ", "ZBJ", "ZBS" };
            // These three icons are shared with prefixed variants. For example, a present bds.ico
            // is stored under BDS, GLBDS, SLBDS, GTBDS and TDBDS.
            string[] reusedTypes = new string[] { "BDS", "TBS", "ZBS" };
            List<string> reusedTypeList = new List<string>();
            reusedTypeList.AddRange(reusedTypes);

            string icoPath = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, @"标书图标");
            string webPath = "http://files.example/tools/标书图标/";
            foreach (string type in types)
            {
                //文件是否存在
                string fileName = type.ToLower() + ".ico";
                // Icon file names are the type in lower case; for example, TBJ looks for tbj.ico
                // in the 标书图标 folder beside the program.
                string icoFile = Path.Combine(icoPath, fileName);
                if (!File.Exists(icoFile))
                {
                    //下载文件
                    string webfileUrl = webPath + fileName;
                    DownloadFile.Download(webfileUrl, icoFile);
                }

                // Checked again because the download may not have produced the file.
                if (File.Exists(icoFile))
                {
                    icoFiles[type] = icoFile;
                    if (reusedTypeList.Contains(type))
                    {
                        icoFiles["GL" + type] = icoFile;
                        icoFiles["SL" + type] = icoFile;
                        icoFiles["GT" + type] = icoFile;
                        icoFiles["TD" + type] = icoFile;
                    }
                }
            }

            return icoFiles;
        }

        public static void 管理员身份启动(string[] args)
        {
            // Starts this same executable again, passing the arguments as converted by
            // Win32API.GetJsonArgs.
            Win32API.OpenProcess(Application.ExecutablePath, Win32API.GetJsonArgs(args), true);
        }
    }
}

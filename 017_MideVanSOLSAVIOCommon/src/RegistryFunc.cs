/*
 * Reads, writes and deletes Windows registry data through Microsoft.Win32.RegistryKey, with
 * fallbacks to the Wow6432Node branch and to native advapi32 calls. Lookups first try the path as
 * given, then the same path with Wow6432Node inserted. GetRegistryValue and DeleteKey go on to
 * Get64BitRegistryKey or Delete64RegKey when neither managed attempt finds the key. The native
 * helpers turn a managed root into a predefined handle through TransferKeyName and the static HKEY
 * fields. The CLSID helpers apply the same lookup under ClassesRoot to tell whether a COM class is
 * registered and which file serves it. The window-handling imports sit alongside and are not used
 * by the registry code.
 */
using Microsoft.Win32;
using System;
using System.Runtime.InteropServices;
using System.Text;
namespace MideVan.SOLSAVIO.Common
{
    /// <summary>
    /// 注册表操作函数类
    /// </summary>
    public class RegistryFunc
    {
        //将窗口设为前台窗口
        [DllImport("user32", EntryPoint = "SetForegroundWindow")]
        public static extern bool SetFocus(IntPtr hWnd);

        // 抓取当前de 焦点 owner windows
        [DllImport("user32", EntryPoint = "GetForegroundWindow")]
        public static extern IntPtr GetForegroundWindow();
        // 关闭当前Windows 的file system redirection，使Windows x64 和Windows
        // 32位一样
        [DllImport("Kernel32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        public static extern bool Wow64DisableWow64FsRedirection(ref IntPtr ptr);

        /// <summary>
        /// Takes the value that Wow64DisableWow64FsRedirection stored, so the two calls must be
        /// made as a pair on the same thread.
        /// </summary>
        [DllImport("Kernel32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        public static extern bool Wow64RevertWow64FsRedirection(IntPtr ptr);
        //以64位的方式打开注册表相关位置
        [DllImport("Advapi32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        public static extern uint RegOpenKeyEx(UIntPtr hKey, string lpSubKey, uint ulOptions, int samDesired, out IntPtr phkResult);

        /// <summary>
        /// Reflection is switched per open key handle; Get64BitRegistryKey turns it off around its
        /// query and back on afterwards.
        /// </summary>
        [DllImport("Advapi32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        public static extern long RegDisableReflectionKey(IntPtr hKey);

        [DllImport("Advapi32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        public static extern long RegEnableReflectionKey(IntPtr hKey);
        //读取注册表
        [DllImport("Advapi32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int RegQueryValueEx(IntPtr hKey, string lpValueName, int lpReserved, out uint lpType, StringBuilder lpData, ref uint lpcbData);
        //删除注册表值
        [DllImport("advapi32.dll")]
        private static extern int RegDeleteKey(IntPtr hKey, string lpSubKey);

        [DllImport("advapi32.dll", CharSet = CharSet.Auto)]
        private static extern int RegDeleteValue(IntPtr hKey, string lpValueName);
        //关闭注册表
        [DllImport("advapi32.dll", CharSet = CharSet.Auto)]
        private static extern int RegCloseKey(IntPtr hKey);
        //设置窗口显示状态
        [DllImport("User32.dll")]
        public static extern bool ShowWindow(IntPtr hWnd, int type);

        /// <summary>
        /// 获得注册表指定值
        /// </summary>
        /// <param name="root">根(LocalMachine等)</param>
        /// <param name="regPath">路径</param>
        /// <param name="keyName">名称</param>
        /// <returns></returns>
        public static string GetRegistryValue(RegistryKey root, string regPath, string keyName)
        {
            try
            {
                // The managed open uses the process's own registry view; for a 32-bit process on
                // 64-bit Windows, that is the redirected 32-bit branch.
                RegistryKey regKey = root.OpenSubKey(regPath, false);
                if (regKey == null)
                {
                    //为null
                    regKey = root.OpenSubKey(regPath.Insert(regPath.IndexOf("\\"), "\\Wow6432Node"), false);
                }
                // A key that opens but lacks the value yields an empty string without trying the
                // 64-bit view; only a key that neither managed path finds goes on to
                // Get64BitRegistryKey.
                if (regKey != null)
                {
                    object obj = regKey.GetValue(keyName);
                    if (obj != null)
                        return obj.ToString();
                }
                else
                    return Get64BitRegistryKey(root, regPath, keyName);//64位取值
            }
            catch (Exception ex)
            {
                Common.Writelog("GetRegistryValue失败！" + regPath, Common.GetExMessage(ex));
            }
            return string.Empty;
        }
        /// <summary>
        /// 设置注册表指定值
        /// </summary>
        /// <param name="root">根(LocalMachine等)</param>
        /// <param name="regPath">路径</param>
        /// <param name="keyName">名称</param>
        /// <param name="value">值</param>
        public static bool SetRegistryValue(RegistryKey root, string regPath, string keyName, object value)
        {
            try
            {
                RegistryKey regKey = root.OpenSubKey(regPath, true);
                if (regKey == null)
                {
                    // Creates the key when it is missing and reopens it for writing. The
                    // Wow6432Node path is tried only if that still leaves no key; if regKey is
                    // null even then, SetValue throws and the method returns false.
                    root.CreateSubKey(regPath);
                    regKey = root.OpenSubKey(regPath, true);
                }
                if (regKey == null)
                {
                    regKey = root.OpenSubKey(regPath.Insert(regPath.IndexOf("\\"), "\\Wow6432Node"), true);
                }
                // SetValue with an object picks the value kind from the object's type, so an int
                // is stored as a DWORD and a string as a string value.
                regKey.SetValue(keyName, value);
                return true;
            }
            catch (Exception ex)
            {
                Common.Writelog("SetRegistryValue失败！", Common.GetExMessage(ex));
                return false;
            }
        }
        /// <summary>
        /// 设置软件是否存在注册表项目中
        /// </summary>
        /// <param name="Reg"></param>
        /// <param name="strRegKey"></param>
        /// <param name="strRegName"></param>
        /// <param name="strRegValue"></param>
        /// <returns>返回是否成功</returns>
        public static bool SetRegisterObject(RegistryKey Reg, string strRegKey, string strRegName = "", string strRegValue = "", RegistryValueKind valueKind = RegistryValueKind.String)
        {
            RegistryKey objChRK = null;
            try
            {
                objChRK = Reg.OpenSubKey(strRegKey, true);
                if (objChRK == null)
                {
                    objChRK = Reg.CreateSubKey(strRegKey);
                }
                if (objChRK != null)
                {
                    // An empty strRegName, the default, writes the key's unnamed default value,
                    // using the kind given in valueKind.
                    objChRK.SetValue(strRegName, strRegValue, valueKind);
                }
            }
            catch
            {
                return false;
            }
            finally
            {
                // The key is closed on every path, including after a failed SetValue.
                if (objChRK != null)
                    objChRK.Close();
            }
            return true;
        }
        /// <summary>
        /// 根据【ClassID/CLSID】检查COM组件是否已经注册
        /// </summary>
        /// <param name="CLSID">CLSID</param>
        /// <returns>是否注册</returns>
        public static bool CheckByCLSID(string CLSID)
        {
            try
            {
                // GetRegistryKey tries CLSID\<id> and then Wow6432Node\CLSID\<id> under
                // ClassesRoot; finding either one counts as registered.
                var rootKey = GetRegistryKey(Registry.ClassesRoot, "CLSID\\" + CLSID);
                //检测到有注册则返回成功
                if (rootKey != null)
                {
                    return true;
                }
            }
            catch (Exception)
            {
                Common.Writelog(string.Format("CheckByCLSID【CheckByCLSID】方法【{0}】", CLSID), "检测到不存在！");
            }
            return false;
        }
        /// <summary>
        /// 根据【ClassID/CLSID】检查COM组件已经注册，并返回注册的dll路径
        /// </summary>
        /// <param name="CLSID">CLSID</param>
        /// <returns>是否注册</returns>
        public static string GetFileByCLSID(string CLSID, string keyName = "InprocServer32")
        {
            try
            {
                var rootKey = GetRegistryKey(Registry.ClassesRoot, "CLSID\\" + CLSID);
                //检测到有注册则返回成功，并返回dll路径
                if (rootKey != null)
                {
                    RegistryKey classIdKey = rootKey.OpenSubKey(keyName);
                    if (classIdKey != null)
                    {
                        // GetValue("") reads the subkey's default value. If that value is absent,
                        // ToString on null throws and the catch returns an empty string.
                        string CurrentVersion = classIdKey.GetValue("").ToString();
                        // Surrounding whitespace is trimmed first and the quotes second, so a
                        // value of space, quote, x.dll, quote becomes x.dll.
                        return CurrentVersion.Trim().Trim('"');
                    }
                }
            }
            catch (Exception)
            {
                Common.Writelog(string.Format("GetFileByCLSID方法【{0}】", CLSID), "检测到不存在！");
            }
            return "";
        }
        /// <summary>
        /// 根据【ClassID/CLSID】及【filePath】检查COM组件是否已经注册
        /// </summary>
        /// <param name="CLSID">CLSID</param>
        /// <param name="filePath">检查文件路径</param>
        /// <returns>是否注册</returns>
        public static bool CheckByCLSID(string CLSID, string filePath, string keyName = "InprocServer32")
        {
            try
            {
                var rootKey = GetRegistryKey(Registry.ClassesRoot, "CLSID\\" + CLSID);
                //检测到有注册则检查dll路径
                if (rootKey != null)
                {
                    RegistryKey classIdKey = rootKey.OpenSubKey(keyName);
                    if (classIdKey != null)
                    {
                        string CurrentVersion = classIdKey.GetValue("").ToString();
                        // A case-insensitive substring test: a registered path ending in
                        // \Lib\X.DLL matches filePath "x.dll" and also "lib\x.dll".
                        if (CurrentVersion.ToLower().Contains(filePath.ToLower()))
                        {
                            return true;
                        }
                    }
                }
            }
            catch
            {
                Common.Writelog(string.Format("CheckByCLSID方法【{0}】", CLSID), "调用出现异常！");
            }
            return false;
        }
        /// <summary>
        /// 获得注册表指定项的子项名称
        /// </summary>
        /// <param name="root">根(LocalMachine等)</param>
        /// <param name="regPath">路径</param>
        /// <returns></returns>
        public static string[] GetChildren(RegistryKey root, string regPath)
        {
            try
            {
                RegistryKey regKey = GetRegistryKey(root, regPath);
                // A missing key and a key with no subkeys both give an empty array, never null.
                if (regKey != null && regKey.SubKeyCount > 0)
                {
                    return regKey.GetSubKeyNames();
                }
            }
            catch (Exception)
            {
                Common.Writelog(string.Format("GetChildren【{0}】", regPath), "调用出现异常！");
            }
            return new string[] { };
        }
        /// <summary>
        /// 获得注册表是否指定值
        /// </summary>
        /// <param name="root">根(LocalMachine等)</param>
        /// <param name="regPath">路径</param>
        /// <returns></returns>
        public static bool HasRegistryKey(RegistryKey root, string regPath)
        {
            try
            {
                RegistryKey regKey = GetRegistryKey(root, regPath);
                if (regKey != null)
                {
                    return true;
                }
            }
            catch (Exception)
            {
                Common.Writelog(string.Format("HasRegistryKey【{0}】", regPath), "检测到不存在！");
            }
            return false;
        }
        /// <summary>
        /// 获得注册表指定项
        /// </summary>
        /// <param name="root">根(LocalMachine等)</param>
        /// <param name="regPath">路径</param>
        /// <param name="writable">写权限</param>
        /// <returns></returns>
        private static RegistryKey GetRegistryKey(RegistryKey root, string regPath, bool writable = false)
        {
            RegistryKey regKey = root.OpenSubKey(regPath, writable);
            if (regKey == null)
            {
                //为null
                if (root == Registry.ClassesRoot)
                    regPath = "Wow6432Node\\" + regPath;
                else
                    regPath = regPath.Insert(regPath.IndexOf("\\"), "\\Wow6432Node");
                // The fallback is always opened read-only, whatever writable says. ClassesRoot
                // paths get Wow6432Node as a prefix, while other roots get it after the first path
                // segment, where a path without a backslash throws for the caller's catch to
                // handle.
                regKey = root.OpenSubKey(regPath, false);
            }
            return regKey;
        }
        /// <summary>
        /// 删除注册表
        /// </summary>
        /// <param name="root">根(LocalMachine等)</param>
        /// <param name="regPath">路径</param>
        /// <returns></returns>
        public static bool DeleteKey(RegistryKey root, string regPath)
        {
            try
            {
                RegistryKey regKey = RegistryFunc.GetRegistryKey(root, regPath);
                // regKey.Name is the full name starting with the root, such as
                // HKEY_LOCAL_MACHINE\SOFTWARE\Wow6432Node\A. Cutting at the first backslash gives
                // the path relative to root, so the deletion hits whichever branch was found.
                // DeleteSubKey throws for a key that still has subkeys, and the method then
                // returns false.
                if (regKey != null)
                    root.DeleteSubKey(regKey.Name.Substring(regKey.Name.IndexOf("\\") + 1));
                else
                    RegistryFunc.Delete64RegKey(root, regPath);
                // The native fallback returns no status, so true is returned whether or not it
                // removed a key.
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        #region 遍历注册表

        /// <summary>
        /// Predefined root handle values that the native Reg* calls take in place of a RegistryKey.
        /// </summary>
        private static UIntPtr HKEY_CLASSES_ROOT = (UIntPtr)0x80000000u;
        private static UIntPtr HKEY_CURRENT_USER = (UIntPtr)0x80000001u;
        private static UIntPtr HKEY_LOCAL_MACHINE = (UIntPtr)0x80000002u;
        private static UIntPtr HKEY_USERS = (UIntPtr)0x80000003u;
        private static UIntPtr HKEY_CURRENT_CONFIG = (UIntPtr)0x80000005u;
        /// <summary>
        /// 遍历读取64位注册表指定值
        /// </summary>
        /// <param name="root">根</param>
        /// <param name="subKeyName">子目录名</param>
        /// <param name="keyName">键名</param>
        /// <returns>指定键名的值</returns>
        public static string Get64BitRegistryKey(RegistryKey root, string subKeyName, string keyName)
        {
            const int KEY_QUERY_VALUE = 0x0001;
            const int KEY_WOW64_64KEY = 0x0100;
            // 0x0001 | 0x0100 = 0x0101, which is query rights plus the 64-bit view flag, so even a
            // 32-bit process reads the 64-bit branch.
            int samDesired = KEY_QUERY_VALUE | KEY_WOW64_64KEY;
            try
            {
                UIntPtr hKey = TransferKeyName(root);
                IntPtr ptrSoftByIntPtr = IntPtr.Zero;
                // Pre-filled with 1024 spaces so the builder has room for the native call to write
                // into; pcbdata passes the size of that buffer.
                StringBuilder lpData = new StringBuilder("".PadLeft(1024));
                uint pcbdata = 1024;
                uint pdwRegType = 0;
                IntPtr address;
                address = new IntPtr();
                // If disabling redirection fails, no registry call is made and the untouched
                // spaces trim to an empty result; the revert below runs in both cases.
                bool isSuccess = Wow64DisableWow64FsRedirection(ref address);
                if (isSuccess)
                {
                    // The return codes of the open, reflection and query calls are not checked.
                    RegOpenKeyEx(hKey, subKeyName, 0, samDesired, out ptrSoftByIntPtr);
                    RegDisableReflectionKey(ptrSoftByIntPtr);
                    RegQueryValueEx(ptrSoftByIntPtr, keyName, 0, out pdwRegType, lpData, ref pcbdata);
                    RegEnableReflectionKey(ptrSoftByIntPtr);
                }
                Wow64RevertWow64FsRedirection(address);
                return lpData.ToString().Trim();
            }
            catch
            {
                // As for a missing key: the callers read the value's Length.
                return string.Empty;
            }
        }
        /// <summary>
        /// 删除64位的注册表值
        /// </summary>
        /// <param name="root">根</param>
        /// <param name="subKeyName">子目录名</param>
        /// <param name="valueName">键名</param>
        public static void Delete64RegValue(RegistryKey root, string subKeyName, string valueName)
        {
            const int KEY_QUERY_VALUE = 0x0001;
            const int KEY_WOW64_64KEY = 0x0100;
            const int KEY_ALL_ACCESS = 0xF003F;
            // 0x0001 | 0x0100 | 0xF003F = 0xF013F, which is full access to the key in the 64-bit
            // view.
            int samDesired = KEY_QUERY_VALUE | KEY_WOW64_64KEY | KEY_ALL_ACCESS;
            UIntPtr hKey = TransferKeyName(root);
            IntPtr ptrSoftByIntPtr = IntPtr.Zero;
            RegOpenKeyEx(hKey, subKeyName, 0, samDesired, out ptrSoftByIntPtr);
            // The result codes are stored in i but never read, so a missing key or value passes
            // without an exception.
            int i = RegDeleteValue(ptrSoftByIntPtr, valueName);
            i = RegCloseKey(ptrSoftByIntPtr);
        }
        /// <summary>
        /// 删除64位的注册表项
        /// </summary>
        /// <param name="root">根</param>
        /// <param name="subKeyName">子目录名</param>
        public static void Delete64RegKey(RegistryKey root, string subKeyName)
        {
            const int KEY_QUERY_VALUE = 0x0001;
            const int KEY_WOW64_64KEY = 0x0100;
            const int KEY_ALL_ACCESS = 0xF003F;
            int samDesired = KEY_QUERY_VALUE | KEY_WOW64_64KEY | KEY_ALL_ACCESS;
            UIntPtr hKey = TransferKeyName(root);
            IntPtr ptrSoftByIntPtr = IntPtr.Zero;
            RegOpenKeyEx(hKey, subKeyName, 0, samDesired, out ptrSoftByIntPtr);
            // An empty subkey name deletes the key that was just opened; RegDeleteKey does not
            // remove a key that still has subkeys.
            int i = RegDeleteKey(ptrSoftByIntPtr, "");
            i = RegCloseKey(ptrSoftByIntPtr);
        }
        /// <summary>
        /// 转换根名称为根对象
        /// </summary>
        /// <param name="keyName">注册表根名称</param>
        /// <returns>根对象</returns>
        private static UIntPtr TransferKeyName(string keyName)
        {
            // The match is exact and case-sensitive; any other name, including a lowercase root
            // name, maps to HKEY_CLASSES_ROOT.
            switch (keyName)
            {
                case "HKEY_CLASSES_ROOT":
                    return HKEY_CLASSES_ROOT;

                case "HKEY_CURRENT_USER":
                    return HKEY_CURRENT_USER;

                case "HKEY_LOCAL_MACHINE":
                    return HKEY_LOCAL_MACHINE;

                case "HKEY_USERS":
                    return HKEY_USERS;

                case "HKEY_CURRENT_CONFIG":
                    return HKEY_CURRENT_CONFIG;
                default:
                    return HKEY_CLASSES_ROOT;
            }
        }
        /// <summary>
        /// 转换根对象为根句柄
        /// </summary>
        /// <param name="root">注册表根对象</param>
        /// <returns>根句柄</returns>
        private static UIntPtr TransferKeyName(RegistryKey root)
        {
            // Compares references with the static Registry root objects; any other RegistryKey,
            // such as a subkey, falls through to HKEY_CLASSES_ROOT.
            if (root == Registry.ClassesRoot)
                return HKEY_CLASSES_ROOT;
            else if (root == Registry.CurrentUser)
                return HKEY_CURRENT_USER;
            else if (root == Registry.LocalMachine)
                return HKEY_LOCAL_MACHINE;
            else if (root == Registry.Users)
                return HKEY_USERS;
            else if (root == Registry.CurrentConfig)
                return HKEY_CURRENT_CONFIG;
            else
                return HKEY_CLASSES_ROOT;
        }

        #endregion

        /// <summary>
        /// Every other member is static, so an instance holds no state.
        /// </summary>
        public RegistryFunc()
        {
        }
    }
}

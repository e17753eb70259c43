using Microsoft.Win32;

namespace MideVan.服务CA签名工具
{
    /// <summary>
    /// 文件类型注册信息
    /// </summary>
    public class FileTypeRegInfo
    {
        /// <summary>后缀名，如".Bskey"</summary>
        public string ExtendName;
        public string Description;
        /// <summary>图标文件路径</summary>
        public string IcoPath;
        /// <summary>图标子键名</summary>
        public string DefaultIcon;
        /// <summary>关联名称（HKCR下的类型键）</summary>
        public string RelationName;
    }

    /// <summary>
    /// 在注册表HKEY_CLASSES_ROOT中注册文件类型与其图标
    /// </summary>
    public static class FileTypeRegister
    {
        public static bool FileTypeRegistered(string extendName)
        {
            using (RegistryKey key = Registry.ClassesRoot.OpenSubKey(extendName))
            {
                return key != null;
            }
        }

        public static void UpdateFileTypeRegInfo(FileTypeRegInfo regInfo)
        {
            using (RegistryKey extKey = Registry.ClassesRoot.CreateSubKey(regInfo.ExtendName))
            {
                extKey.SetValue("", regInfo.RelationName);
            }
            using (RegistryKey relationKey = Registry.ClassesRoot.CreateSubKey(regInfo.RelationName))
            {
                relationKey.SetValue("", regInfo.Description);
                using (RegistryKey iconKey = relationKey.CreateSubKey(regInfo.DefaultIcon))
                {
                    iconKey.SetValue("", regInfo.IcoPath);
                }
            }
        }
    }
}

using Microsoft.Win32;

namespace MideVan.CommonHelper
{
    /// <summary>
    /// 检查修复项的命令、注册表设置项与常量
    /// </summary>
    public static class Constants
    {
        /// <summary>
        /// 要求的操作系统（系统环境变量OS的值）
        /// </summary>
        public const string CST_SystemName = "Windows_NT";
        public const int CST_Timeout = 2 * 60 * 1000;
        public const int CST_Timeout_LongTime = 10 * 60 * 1000;

        /// <summary>
        /// 检查项的操作命令
        /// </summary>
        public static class ItemCommand
        {
            public const string 安装 = "安装";
            public const string 卸载 = "卸载";
            public const string 修复 = "修复";
            public const string 下载 = "下载";
            public const string 通知 = "通知";
            public const string 项打钩 = "项打钩";
        }

        /// <summary>
        /// 注册表设置项的类别
        /// </summary>
        public enum RegeditNamesType { addOrNotTrustSect, iegetWebDAV, windowsApplication }

        public static RegistryKey GetRoot(RegeditNamesType type)
        {
            return type == RegeditNamesType.addOrNotTrustSect ? Registry.CurrentUser : Registry.LocalMachine;
        }

        public static string GetPath(RegeditNamesType type)
        {
            switch (type)
            {
                case RegeditNamesType.addOrNotTrustSect: return @"Software\Microsoft\Windows\CurrentVersion\Internet Settings\Zones\2";
                case RegeditNamesType.iegetWebDAV: return @"SYSTEM\CurrentControlSet\Services\WebClient\Parameters";
                default: return @"SYSTEM\CurrentControlSet\Control\Session Manager\Environment";
            }
        }
    }
}

using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using MideVan.Common;
using MideVan.BusiBidTool.API;

namespace MideVan.BusiBidTool.MainUI.New
{
    public static class MainUICommon
    {
        /// <summary>
        /// 获取当前程序集所在路径
        /// </summary>
        public static string GetExecutingAssemblyDirectoryName()
        {
            string path = Assembly.GetExecutingAssembly().Location;
            return Path.GetDirectoryName(path);
        }

        /// <summary>
        /// 验证Word的版本：读出已安装Word的版本记入CommonFunction.WordVersion；
        /// 低于Word 2003的版本不能编制标书，返回false；未安装Word时返回true
        /// </summary>
        public static bool CheckWordVersion()
        {
            string strCurVer = null;
            using (RegistryKey key = Registry.ClassesRoot.OpenSubKey(@"Word.Application\CurVer"))
            {
                if (key != null)
                {
                    strCurVer = key.GetValue("") as string;
                }
            }
            if (string.IsNullOrEmpty(strCurVer))
            {
                return true;
            }

            int nVersion;
            int.TryParse(strCurVer.Substring(strCurVer.LastIndexOf('.') + 1), out nVersion);
            switch (nVersion)
            {
                case 11: CommonFunction.WordVersion = "2003"; break;
                case 12: CommonFunction.WordVersion = "2007"; break;
                case 14: CommonFunction.WordVersion = "2010"; break;
                case 15: CommonFunction.WordVersion = "2013"; break;
                case 16: CommonFunction.WordVersion = "2016"; break;
            }
            if (nVersion < 11)
            {
                MideVanMessageBox.ShowError("本系统需要Word 2003或以上版本，请升级Word后再使用！");
                return false;
            }
            return true;
        }

        /// <summary>
        /// 验证最新版：下载版本文件，strModuleCode 节点的 CurrVerion 比本程序版本新时提示升级
        /// </summary>
        public static void VaildateFileVersion3(string strModuleCode)
        {
            ZTB.Common.TechBidCommon.ValidateFileVersion(ConfigInfo.软证书下载地址, ConfigInfo.软证书验证网站, ConfigInfo.软证书验证地址, GetExecutingAssemblyDirectoryName(), strModuleCode, Application.ProductVersion);
        }
    }
}

using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Win32;

namespace MideVan.QBWS.BSCK
{
    /// <summary>
    /// 注册标书文件类型：双击标书由本程序按地区打开
    /// </summary>
    public static class RegBDFile
    {
        /// <summary>
        /// 注册文件类型：.类型 指向 MideVan.类型，其打开命令为本程序，图标为标书图标
        /// </summary>
        public static void SetRegKey(string[] types)
        {
            string strCommand = string.Format("\"{0}\" \"%1\"", Application.ExecutablePath);
            SortedDictionary<string, string> icoList = Config.GetIcoFile();
            foreach (string type in types)
            {
                string progId = "MideVan." + type;
                Win32API.SetRegisterObject(Registry.ClassesRoot, "." + type, "", progId);
                Win32API.SetRegisterObject(Registry.ClassesRoot, progId + "\\shell\\open\\command", "", strCommand);
                if (icoList.ContainsKey(type))
                {
                    Win32API.SetRegisterObject(Registry.ClassesRoot, progId + "\\DefaultIcon", "", icoList[type]);
                }
            }
            // 用户选过的打开方式（FileExts下带点的后缀）优先于注册的类型，删除后双击才由本程序打开
            string strMeg = Win32API.Del默认打开方式(System.Array.ConvertAll(types, type => "." + type));
            if (strMeg.Length > 0)
            {
                MessageBox.Show(strMeg, "提示");
            }
        }

        /// <summary>
        /// 修复：删除各类型原有的注册项后重新注册
        /// </summary>
        public static void Do执行修复操作()
        {
            string[] types = Config.GetOpenFileType();
            foreach (string type in types)
            {
                Win32API.DelRegister(Registry.ClassesRoot, "", "." + type);
                Win32API.DelRegister(Registry.ClassesRoot, "", "MideVan." + type);
            }
            SetRegKey(types);
        }
    }
}

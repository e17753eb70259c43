/*--------------------------- 版本升级记录 -------------------------
 * 名称：MideVan.SOLSAVIO.Common.安装程序Info
 * 日期：2016/08/09
 * 描述：类文件
 *-----------------------------------------------------------------
 * 日期：2016/08/10
 * 描述：Ukey注册表时，增加可以完全Key值注册，而
 *       不是默认注册LocalMachine安装卸载目录下的值
 *-----------------------------------------------------------------*/
using System;
using Microsoft.Win32;
using System.IO;
namespace MideVan.SOLSAVIO.Common
{
    /// <summary>
    /// 系统注册中安装程序类
    /// </summary>
    /// <remarks>
    ///     1、方便系统中的赋值   
    /// </remarks>
    public class 安装程序Info
    {
        private RegistryKey rootRK;
        /// <summary>
        /// The path under rootRK, fixed in the constructor; every lookup reads values from this key
        /// through RegistryFunc.GetRegistryValue, with its Wow6432Node and 64-bit fallbacks.
        /// </summary>
        private string ketPath;
        /// <summary>
        /// 安装程序Info构造函数
        /// </summary>
        /// <param name="strKey">注册的Key值</param>
        /// <param name="is完全key">是否是完全key值</param>
        public 安装程序Info(string strKey, bool is完全key = false)
        {
            rootRK = Registry.LocalMachine;

            if (is完全key)
            {
                ketPath = strKey;
            }
            else
            {
                // Without is完全key, strKey names one subkey of the Uninstall key, so "App" gives
                // SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\App.
                ketPath = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\" + strKey;
            }
        }
        /// <summary>
        /// 安装程序Info构造函数
        /// </summary>
        /// <param name="root">注册表根</param>
        /// <param name="strKey">注册的Key值</param>
        /// <param name="is完全key">是否是完全key值</param>
        public 安装程序Info(RegistryKey root, string strKey, bool is完全key = false)
        {
            rootRK = root;

            if (is完全key)
            {
                ketPath = strKey;
            }
            else
            {
                ketPath = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\" + strKey;
            }
        }
        /// <summary>
        /// 是否安装了程序
        /// </summary>
        /// <param name="Is判断卸载exe存在">是否判断卸载目录下的exe存在属性</param>
        /// <returns>结果</returns>
        public bool Is安装(bool Is判断卸载exe存在 = false)
        {
            string 卸载字符串 = Get卸载字符串();
            // GetRegistryValue returns an empty string for a missing key, a missing value or a
            // read error, and all three count as not installed.
            if (卸载字符串.Length == 0)
            {
                return false;
            }
            else
            {
                // The file check applies only to uninstall strings that do not start with msiexec
                // in any letter case; msiexec strings count as installed without it.
                if (Is判断卸载exe存在)
                {
                    //进行判断卸载目录下的exe存在属性
                    if (!卸载字符串.ToLower().StartsWith("msiexec"))
                    {
                        string exe路径 = string.Empty;
                        string exe参数 = string.Empty;
                        //拆分程序路径与参数
                        Common.拆分程序与参数(卸载字符串, ref exe路径, ref exe参数);

                        //判断卸载路径是否存在
                        if (!File.Exists(exe路径))
                        {
                            //不存在则为未安装组件
                            return false;
                        }
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// 获得卸载exe地址
        /// </summary>
        /// <param name="exe地址">启动exe地址</param>
        /// <returns>结果</returns>
        public bool Get卸载exe地址(out string exe地址)
        {
            exe地址 = string.Empty;
            string 卸载字符串 = RegistryFunc.GetRegistryValue(rootRK, ketPath, "UninstallString");
            if (卸载字符串.Length == 0)
            {
                return false;
            }
            else
            {
                // msiexec uninstall strings give false here, as does an uninstall program that no
                // longer exists on disk.
                if (!卸载字符串.ToLower().StartsWith("msiexec"))
                {
                    string exe参数 = string.Empty;
                    //拆分程序路径与参数
                    Common.拆分程序与参数(卸载字符串, ref exe地址, ref exe参数);
                    //判断卸载路径是否存在
                    if (File.Exists(exe地址))
                    {
                        return true;
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// 获得卸载命令
        /// </summary>
        /// <returns></returns>
        public string Get卸载字符串()
        {
            return RegistryFunc.GetRegistryValue(rootRK, ketPath, "UninstallString");
        }
        /// <summary>
        /// 获得程序版本号
        /// </summary>
        /// <returns>返回版本号</returns>
        public string Get版本号()
        {
            return RegistryFunc.GetRegistryValue(rootRK, ketPath, "DisplayVersion");
        }
        /// <summary>
        /// 获得启动exe地址
        /// </summary>
        /// <param name="exe名称">启动exe名称</param>
        /// <param name="exe地址">启动exe地址</param>
        /// <returns>结果</returns>
        public bool Get启动exe地址(string exe名称, out string exe地址)
        {
            exe地址 = string.Empty;
            //获得卸载exe地址
            string 卸载exe地址;
            if (Get卸载exe地址(out 卸载exe地址))
            {
                exe地址 = Path.Combine(Path.GetDirectoryName(卸载exe地址), exe名称);
                if (File.Exists(exe地址))
                {
                    return true;
                }
            }
            return false;
        }
    }
}

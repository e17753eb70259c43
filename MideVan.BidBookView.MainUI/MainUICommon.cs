using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using MideVan.Common;
using MideVan.BidBookView.SystemConfig;

namespace MideVan.BidBookView.MainUI
{
    public static class MainUICommon
    {
        /// <summary>
        /// 把命令行参数连成一个参数串，每个参数加引号，含空格的路径也作为一个参数传下去
        /// </summary>
        public static string JoinArgs(string[] args)
        {
            return string.Join(" ", args.Select(arg => "\"" + arg + "\""));
        }

        /// <summary>
        /// 启动查看工具进程
        /// </summary>
        public static void OpenProcess(string strExeFile, string strArguments, bool bUseShellExecute)
        {
            ProcessStartInfo startInfo = new ProcessStartInfo(strExeFile, strArguments);
            startInfo.UseShellExecute = bUseShellExecute;
            startInfo.WorkingDirectory = Path.GetDirectoryName(strExeFile);
            Process.Start(startInfo);
        }

        /// <summary>
        /// 验证查看工具最新版：下载版本文件，strModuleCode 节点的 CurrVerion 比本工具版本新时提示升级
        /// </summary>
        public static void VaildateFileVersion3(string strModuleCode)
        {
            ZTB.Common.TechBidCommon.ValidateFileVersion(ConfigInfo.软证书下载地址, ConfigInfo.软证书验证网站, ConfigInfo.软证书验证地址, Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), strModuleCode, ConfigInfo.查看工具版本号);
        }
    }
}

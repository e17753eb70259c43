using System.Diagnostics;
using System.IO;
using MideVan.驱动检查.Common;

namespace MideVan.CommonHelper.MyHttp
{
    /// <summary>
    /// 安装状态：已安装；需要安装时为需要安装
    /// </summary>
    public class 安装状态
    {
        /// <summary>
        /// 安装程序的文件名
        /// </summary>
        public string strInstallName;
    }

    public class 需要安装 : 安装状态 { }

    /// <summary>
    /// 开启状态：已开启；否则为未开启或端口冲突
    /// </summary>
    public class 开启状态 { }

    public class 未开启 : 开启状态 { }

    public class 端口冲突 : 开启状态 { }

    /// <summary>
    /// 数字签名服务（nginx版）：安装在其安装目录，由启动数字签名服务.exe提供http 8080、https 8443端口
    /// </summary>
    public class 数字签名_NginxInfo : 安装程序Info
    {
        internal const string Str服务程序 = "启动数字签名服务";

        public 数字签名_NginxInfo()
        {
            software软件名称 = "数字签名服务";
        }

        public override 安装状态 checkInstallStatus
        {
            get
            {
                string strInstallName = Str服务程序 + ".exe";
                return File.Exists(System.IO.Path.Combine(Path_InstallationDirectory安装目录, strInstallName))
                    ? new 安装状态 { strInstallName = strInstallName } : new 需要安装 { strInstallName = strInstallName };
            }
        }

        public override 开启状态 checkopenOrCloseStatus
        {
            get
            {
                if (Process.GetProcessesByName(Str服务程序).Length > 0) return new 开启状态();
                return Utility.GetPortOccupied("8080", "8443").Trim() != "" ? new 端口冲突() : (开启状态)new 未开启();
            }
        }
    }

    /// <summary>
    /// 数字签名服务的进程：检测其是否运行，需要时由启动调度启动
    /// </summary>
    public class CA_X509_主办机构
    {
        private readonly string str安装目录;

        public CA_X509_主办机构(string _str安装目录)
        {
            str安装目录 = _str安装目录 ?? new 数字签名_NginxInfo().Path_InstallationDirectory安装目录;
        }

        public bool DetectionProcessStatus(bool b启动)
        {
            if (Process.GetProcessesByName(数字签名_NginxInfo.Str服务程序).Length > 0) return true;
            string strDeamon = Path.Combine(str安装目录, "启动调度.exe");
            return b启动 && File.Exists(strDeamon) && Process.Start(strDeamon) != null;
        }
    }
}

/*
 * Detects and installs an Office editing control. Check succeeds on the first of three signals:
 * the control file found as a system file, the base class trusted-site check, or a registered
 * CLSID. Action installs for every command. It extracts the setup from the packaged archive,
 * passes it to RunItem.SendFile, confirms the CLSID, and adds trusted sites. It stops with false
 * at the first step that fails.
 */
using System;
using System.Windows.Forms;
using MideVan.CommonHelper;
using MideVan.CommonHelper.MyHttp;
using MideVan.驱动检查.Common;


namespace MideVan.驱动检查.Common
{
    public class Check_iWebOffice编辑Word控件 : Base检查
    {
        安装程序Info infoIWebOffice = new 安装程序Info { software软件名称 = "iWebOfficeSetup", versionNum版本号 = new Version { main = 9, minor = 5, revision = 3, }, DownloadUrl下载地址 = "http://downloads.example/Help/%E7%AC%94%E5%BD%95%E9%A9%B1%E5%8A%A8%E6%A3%80%E6%9F%A5%E4%B8%8B%E8%BD%BD%E6%96%87%E4%BB%B6/iWebOfficeSetup.rar", UpdateUrl更新地址 ="http://downloads.example/Help/%E7%AC%94%E5%BD%95%E9%A9%B1%E5%8A%A8%E6%A3%80%E6%9F%A5%E4%B8%8B%E8%BD%BD%E6%96%87%E4%BB%B6/iWebOfficeSetup.rar" };
        public override 检查结果 Check(Control control)
        {
            if (CheckBySystemFile("iWebOffice2009.ocx") == 检查结果.检查成功) { return 检查结果.检查成功; }
            if (CheckBy信任站点检查()) { return 检查结果.检查成功; }
            if (CheckByCLSID("{5504F513-C08F-11D3-B56D-0060B05B4D2D}") != 检查结果.检查成功) { return 检查结果.检查失败; }

            return 检查结果.检查成功;
        }
        public override bool Action(string command, object param = null)
        {
            return this.Action_安装();
        }
        private bool Action_安装()//安装
        {
            string str解压路径;
            string str执行文件;
            if (!Action_下载("driverchck.Resources.Data.iWebOfficeSetup.rar", out str解压路径)) { return false; }
            str执行文件 = str解压路径 + @"\iWebOfficeSetup.exe";
            if (!RunItem.SendFile(str执行文件)) { return false; }
            // Unlike Check, this CLSID test also passes an explicit control path under System32.
            if (CheckByCLSID("{5504F513-C08F-11D3-B56D-0060B05B4D2D}", @"C:\WINDOWS\SYSTEM32\iWebOffice\iWebOffice2009_9_5.ocx") != 检查结果.检查成功) { return false; }
            if (!添加信任站点()) { return false; }


            return true;
        }
        /// <summary>
        /// Runs the given executable with "/s". It treats a CLSID that still checks out afterwards
        /// as failure.
        /// </summary>
        private bool Action_卸载(string str执行文件)
        {
            if (!RunItem.CallBackCommand(str执行文件, "/s", true)) return false;
            if (CheckByCLSID("{5504F513-C08F-11D3-B56D-0060B05B4D2D}") == 检查结果.检查成功) { return false; }
            return true;
        }

    }
}

/*
 * Detects the Visual C++ Redistributable through the installed-version query of an installer
 * description with major version 11, and installs it from a packaged archive. Download and install
 * both extract the archive and run the redistributable with quiet switches. They differ only in
 * the extra true argument passed for download. Both report true once extraction succeeds, whatever
 * the installer returns.
 */
using System;
using System.Windows.Forms;
using MideVan.CommonHelper;
using MideVan.CommonHelper.MyHttp;
using MideVan.驱动检查.Common;



namespace MideVan.驱动检查.Common
{
    public class Check_MicrosoftVisualCpp2012Redistributable : Base检查
    {
        public override 检查结果 Check(Control control)
        {
            安装程序Info info2012 = new 安装程序Info { software软件名称 = "Microsoft Visual C++ Redistributable", versionNum版本号 = new Version { main = 11 }, DownloadUrl下载地址 = "" };
            bool bRes = true;
            // Any null entry in the returned versions marks the check as failed and stops the
            // scan. An empty result leaves bRes true, so the check succeeds.
            foreach (安装程序Info i2012 in info2012.GetInstalledVersion())
            {
                if (i2012 == null)
                {
                    bRes = false;
                    break;
                }
            }
            return bRes ? 检查结果.检查成功 : 检查结果.检查失败;
        }

        public override bool Action(string command, object param = null)
        {
            if (command == Constants.ItemCommand.下载)
            {
                string str解压路径;
                if (!Action_下载("driverchck.Resources.Data.VC_redist.x86.rar", out str解压路径)) { return false; }
                RunItem.CallBackCommand(str解压路径 + @"\vc_redist.x86.exe", "/S /q /quiet", true);
            }
            else if (command == Constants.ItemCommand.安装)
            {
                string str解压路径;
                if (!Action_下载("driverchck.Resources.Data.VC_redist.x86.rar", out str解压路径)) { return false; }
                RunItem.CallBackCommand(str解压路径 + @"\vc_redist.x86.exe", "/S /q /quiet");
            }
            return true;
        }
    }
}

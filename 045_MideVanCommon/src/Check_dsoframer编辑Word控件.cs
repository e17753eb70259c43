/*
 * Detects and installs a Word editing control. Check accepts the first of three signals: the
 * control file present as a system file, the base class trusted-site check, or a registered CLSID.
 * Action ignores the command and always installs. If the file exists but its type library key is
 * missing, install schedules a silent unregister at startup and restarts the machine. Otherwise it
 * extracts the archive, runs a registration batch file, then verifies the file, the CLSID and the
 * trusted-site setup.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using MideVan.CommonHelper;
using MideVan.CommonHelper.MyHttp;
using MideVan.驱动检查.Common;



namespace MideVan.驱动检查.Common
{
    public class Check_dsoframer编辑Word控件 : Base检查
    {
        string fileName = "dsoframer.ocx"; 
        public override 检查结果 Check(Control control)
        {
            if (CheckBySystemFile(fileName) == 检查结果.检查成功) { return 检查结果.检查成功; }
            if (CheckBy信任站点检查()) {return 检查结果.检查成功; }
            if(CheckByCLSID("{C9BC4DFF-4428-4B98-9506-6113FAB25D85}") != 检查结果.检查成功) { return 检查结果.检查失败; }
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

            // A file that is present without its type library key takes the reboot path instead of
            // a normal reinstall.
            if (CheckBySystemFile(fileName) == 检查结果.检查成功 && RunItem.CheckRegistryKey(Registry.LocalMachine, @"SOFTWARE\Classes\TypeLib\{7F6068C5-A87C-4B99-A17C-4D1CEA7F0320}") == null)
            {
                return this.Action_卸载();
            }
            if (!Action_下载("driverchck.Resources.Data.dsoframer.rar", out str解压路径)) { return false; }
            str执行文件 = str解压路径 + @"\启动注册.bat";
            if (!RunItem.CallBackCommand(str执行文件, "", true)) return false;
            if (CheckBySystemFile(fileName) != 检查结果.检查成功) { return false; }
            if (CheckByCLSID("{C9BC4DFF-4428-4B98-9506-6113FAB25D85}") != 检查结果.检查成功) { return false; }
            if (!添加信任站点()) { return false; }


            return true;
        }
        private bool Action_卸载()
        {
            string str执行文件 = Path.Combine(FileHelper.GetSysPathWindow("System32") , @"dsoframer.ocx");

            // The unregister command is placed in the startup entries before the restart so that
            // it runs on the next boot. If either step fails, false is returned.
            if (!RunItem.将程序写入启动项("regsvr32.exe", "/u /s " + str执行文件)) { return false; }
            if (!RunItem.CallBackCommand("shutdown", "-R -T 0")) { return false; }

            TaskExecutor.ShowState("通知", "驱动检测模块将在系统启动后,重新安装. . . .");

            return true;
        }

    }
}

/*
 * Checks, installs and removes a report printing plug-in that is identified by five named system
 * files. Check passes only if CheckBySystemFile reports success for every name. Action handles 安装
 * and 卸载 and returns true for any other command. Installing removes an existing copy first, then
 * extracts a bundled archive and runs two executables in order, with a file check between them.
 */
using System;
using System.IO;
using System.Windows.Forms;
using MideVan.CommonHelper;
using MideVan.CommonHelper.MyHttp;
using MideVan.驱动检查.Common;
using System.Security.Principal;

namespace MideVan.驱动检查.Common
{
    public class Check_Cell报表插件 : Base检查
    {
        /// <summary>
        /// The same list drives both Check and uninstall, so a name added here becomes required by
        /// Check and is also deleted on uninstall.
        /// </summary>
        string[] systemFile = new string[] { "MidevanPrintAdaptor.dll", "StimulsoftReports.WinForms.dll", "StimulsoftReports.2015.3.dll", "StimulsoftReports.Localization.chs.xml", "Stimulsoft.Report.Export.1125.5.dll" };

        public override 检查结果 Check(Control control)
        {
            foreach (var item in systemFile)
            {
                // Stops at the first file that is not found, so later names are not checked.
                if (CheckBySystemFile(item) != 检查结果.检查成功) { return 检查结果.检查失败; }
            }
            return 检查结果.检查成功;
        }

        public override bool Action(string command, object param = null)
        {
            if (command == Constants.ItemCommand.安装) return this.Action_安装();
            else if (command == Constants.ItemCommand.卸载) return this.Action_卸载();
            return true;
        }
        private bool Action_安装()//安装
        {
            // If the marker DLL is already present, uninstall runs first; its result is not
            // checked, so installing goes on even if a delete failed.
            if (CheckBySystemFile("StimulsoftReports.2015.3.dll") == 检查结果.检查成功)
                this.Action_卸载();

            string str解压路径;
            if (!Action_下载("driverchck.Resources.Data.CellReport.rar", out str解压路径)) { return false; }

            string str执行文件 = str解压路径 + @"\MidevanPrintDriver(Win32)-C#-v5.2.4.exe";
            if (!RunItem.SendFile(str执行文件)) { return false; }
            // The second executable runs only after the first installer has placed this DLL;
            // otherwise install returns false.
            if (CheckBySystemFile("StimulsoftReports.2015.3.dll") != 检查结果.检查成功) { return false; }

            str执行文件 = str解压路径 + @"\CRPanel.exe";
            if (!RunItem.SendFile(str执行文件)) { return false; }
            return true;
        }
        private bool Action_卸载()
        {
            bool bIsSuccess = true;
            foreach (var item in systemFile)
            {
                // Each file is backed up and deleted from the Windows System32 folder. A failure
                // is logged and makes the result false, but the loop still handles the remaining
                // names.
                if (FileHelper.BackupAndDeleteFile(Path.Combine(FileHelper.GetSysPathWindow("System32"), item))
                   == true
                    )
                {
                    MyLog.WriteLog(item + "删除成功");
                }
                else
                {
                    MyLog.WriteLog(item + "删除失败");
                    bIsSuccess = false;
                }
            }
            return bIsSuccess;
        }

    }
}

/*
 * Detects a PDF viewer library by its presence as a system file, and installs it. If the file is
 * already found, install first runs the uninstaller. Then, on a thread-pool thread, it extracts an
 * installer into the system folder, runs it and shows a notice. A completion callback then
 * registers the library silently with regsvr32. It uses SysWOW64 or System32 depending on whether
 * a Wow6432Node key exists under HKEY_CLASSES_ROOT.
 */
using Microsoft.Win32;
using System;
using System.IO;
using System.Windows.Forms;
using MideVan.CommonHelper;
using MideVan.CommonHelper.MyHttp;
using MideVan.驱动检查.Common;

namespace MideVan.驱动检查.Common
{
    public class Check_PDFXView : Base检查
    {
        string fileName = "MidevanPDFXview.dll";
        public override 检查结果 Check(Control control)
        {
            if (CheckBySystemFile(fileName) == 检查结果.检查成功) { return 检查结果.检查成功; }
            return 检查结果.检查失败;
        }

        public override bool Action(string command, object param = null)
        {
            if (command == Constants.ItemCommand.安装)
            {
                return this.Action_安装();
            }
            return true;
        }

        private bool Action_安装() 
        {
            if (this.CheckBySystemFile(this.fileName) == 检查结果.检查成功)
            {
                this.Action_卸载();
            }
            // BeginInvoke runs extraction, setup and registration in the background. Action_安装
            // returns true before they finish, so its result says nothing about whether
            // installation worked.
            new Action(() =>
            {
                Global.UnZip(RunItem.GetRedirectedPath("driverchck.Resources.Data.fuctl_self.rar"), Environment.GetFolderPath(Environment.SpecialFolder.System), "PDFXviewInstaller.exe");
                RunItem.CallBackCommand(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.System), "PDFXviewInstaller.exe"));
                TaskExecutor.ShowState("通知", "已安装则等待完成,开始正式编辑文档");
            }).BeginInvoke(new AsyncCallback((result) =>
            {
                // The callback runs on a background thread with no caller to report to, so
                // registration errors are only logged.
                try
                {
                    // If a Wow6432Node key exists, the library is registered from the SysWOW64
                    // folder instead of System32.
                    if (Registry.ClassesRoot.OpenSubKey("Wow6432Node") != null)
                        RunItem.CallBackCommand("regsvr32.exe", $" /s {Path.Combine(FileHelper.GetSysPathWindow("SystemWow64"), this.fileName)}");
                    else
                        RunItem.CallBackCommand("regsvr32.exe", $" /s {Path.Combine(FileHelper.GetSysPathWindow("System32"), this.fileName)}");
                }
                catch (Exception e)
                {
                    MyLog.WriteLog("报错", e, false);
                }
            }), null);
            return true;
        }
        private bool Action_卸载()
        {
            // The uninstaller is run with "/a /s" plus the arguments true and 5000. The task is
            // then started and waited on through an extension that shows progress and completion
            // messages.
            System.Threading.Tasks.Task<bool> task = new System.Threading.Tasks.Task<bool>(() => RunItem.CallBackCommand(Path.Combine(RunItem.GetSpecificDir("notepad"), "Uninstall.exe"), "/a /s", true, 5000));
            task.Start();
            task.Result_WaitedAndMessage("通知", "正在卸载", "已尝试卸载");
            return true;
        }
    }
}

/*
 * Starts a bid book viewer. It finds a companion executable, loads it by reflection and calls its
 * static LoadLocalCity and then InstallDelegate methods. When the process runs as administrator
 * and the first argument names an existing file, it loads a main-form assembly and hands it that
 * file with a type chosen from the file's ending. Without administrator rights it starts itself
 * again with the "runas" verb, passing the file path on, and exits.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Reflection;
using System.Security.Principal;
using MideVan.BusiBidTool.API;
using MideVan.BusiBidTool.Interface;
using MideVan.BusiBidTool.SystemConfig;
using System.IO;

namespace MideVan.BusiBidTool.BidBookView
{
    internal static class Program
    {
        public static Form logoForm = null;
        /// <summary>
        /// When this file exists, Main copies it and typeNewName over assemblyFile and typeName, so
        /// the "New" main form takes priority.
        /// </summary>
        static string assemblyNewFile = Utility.GetExecutingAssemblyDirectoryName() + "\\MideVan.BusiBidTool.MainUI.New.dll";
        static string typeNewName = "MideVan.BusiBidTool.MainUI.New.MainForm";
        static string assemblyFile = Utility.GetExecutingAssemblyDirectoryName() + "\\MideVan.BusiBidTool.MainUI.dll";
        static string typeName = "MideVan.BusiBidTool.MainUI.MainForm";

        /// <summary>
        /// Main checks the ZB, TB and BD executables in that order, and the first one found is the
        /// one loaded.
        /// </summary>
        static string assemblyZBExeFile = Utility.GetExecutingAssemblyDirectoryName() + "\\MideVan.BusiBidTool.ZB.exe";
        static string assemblyTBExeFile = Utility.GetExecutingAssemblyDirectoryName() + "\\MideVan.BusiBidTool.TB.exe";
        static string assemblyBDExeFile = Utility.GetExecutingAssemblyDirectoryName() + "\\MideVan.BusiBidTool.BD.exe";
        static string typeExeName = "MideVan.BusiBidTool.Utility";


        #region 进程互斥

        private static System.Threading.Mutex mutex;

        [DllImport("user32.dll")]
        private static extern bool ShowWindowAsync(IntPtr hWnd, int nCmdShow);

        [DllImport("User32.dll")]
        private static extern bool SetForegroundWindow(IntPtr hWnd); 

        [DllImport("User32.dll ")]
        public static extern IntPtr FindWindow(string classname, string windowname);

        [DllImport("User32.dll")]
        private static extern int GetWindowThreadProcessId(IntPtr hwnd, out int ID);

        /// <remarks>获取运行应用程序句柄对应进程ID的号码</remarks>
        public static int GetCurrentProcessID(IntPtr hWnd)
        {
            // GetWindowThreadProcessId returns the owning thread id, which is discarded; only the
            // process id written to the out parameter is returned.
            int id;
            GetWindowThreadProcessId(hWnd, out id);
            return id;
        } 
        #endregion

        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // 获取程序 ExeFile
            string bidfiletype = "";
            // If none of the three files exists, bidfiletype stays empty and LoadFrom on it throws
            // before any UI appears.
            if (File.Exists(assemblyZBExeFile))
                bidfiletype = assemblyZBExeFile;
            else if (File.Exists(assemblyTBExeFile))
                bidfiletype = assemblyTBExeFile;
            else if (File.Exists(assemblyBDExeFile))
                bidfiletype = assemblyBDExeFile;

            #region 加载 exe操作类型
            Assembly assemblyExe = System.Reflection.Assembly.LoadFrom(bidfiletype);
            // With throwOnError true, a missing type throws instead of returning null, and the
            // lookup is case-sensitive.
            Type typeExe = assemblyExe.GetType(typeExeName, true, false);
            // 机构加载城市缓存信息
            MethodInfo methodExeLoadLocalCity = typeExe.GetMethod("LoadLocalCity");
            // Both methods are invoked as static, with no target. If either is missing, Main
            // returns silently and shows nothing.
            if (methodExeLoadLocalCity == null)
            {
                return;
            }
            methodExeLoadLocalCity.Invoke(null, null);
            MethodInfo methodExeinstallDelegate = typeExe.GetMethod("InstallDelegate");
            if (methodExeinstallDelegate == null)
            {
                return;
            }
            methodExeinstallDelegate.Invoke(null, null);
            #endregion

            WindowsIdentity identity = WindowsIdentity.GetCurrent();
            WindowsPrincipal principal = new WindowsPrincipal(identity);
            if (principal.IsInRole(WindowsBuiltInRole.Administrator))
            {
                // With no argument, or a path that does not exist, this branch falls through and
                // Main ends without showing a window.
                if (args.Length > 0)
                {
                    string strBook = args[0];
                    if (File.Exists(strBook))
                    {
                        if (File.Exists(assemblyNewFile))
                        {
                            assemblyFile = assemblyNewFile;
                            typeName = typeNewName;
                        }
                        Assembly assembly = Assembly.LoadFrom(assemblyFile);
                        Type type = assembly.GetType(typeName, true, false);
                        // The form type must have a constructor taking a single bool, which
                        // receives false here.
                        object form = Activator.CreateInstance(type, new object[] { false });
                        if (form is IMainForm)
                        {
                            Enum清单文件类型 eBidType = Enum清单文件类型.无效类型;
                            // The suffix test is case-insensitive through ToUpper. For example,
                            // "a.tbs" becomes "A.TBS" and maps to 投标文件. Any other ending keeps
                            // 无效类型 and is still passed to ShowBidBook.
                            if (strBook.ToUpper().EndsWith("ZBS"))
                                eBidType = Enum清单文件类型.评分办法文件;
                            else if (strBook.ToUpper().EndsWith("TBS")) 
                                eBidType = Enum清单文件类型.投标文件;
                            else if (strBook.ToUpper().EndsWith("BDS")) 
                                eBidType = Enum清单文件类型.标底文件;
                            IMainForm mform = form as IMainForm;
                            mform.ShowBidBook(strBook, eBidType);
                        }
                        // Main returns here even when the created object does not implement
                        // IMainForm.
                        return;
                    }
                }
            }
            else
            {
                ProcessStartInfo processInfo = new ProcessStartInfo();
                processInfo.FileName = System.Windows.Forms.Application.ExecutablePath;
                if (args.Length > 0)
                {
                    if (File.Exists(args[0]))
                    {
                        // The path is wrapped in quotes so that a path containing spaces reaches
                        // the elevated instance as one argument.
                        processInfo.Arguments = "\"" + args[0] + "\"";
                    }
                }
                processInfo.Verb = "runas";
                try
                {
                    // If the user declines the elevation prompt, Process.Start throws a
                    // Win32Exception, which is ignored. In either case this instance then exits.
                    System.Diagnostics.Process.Start(processInfo);
                }
                catch (System.ComponentModel.Win32Exception)
                {
                }
                System.Windows.Forms.Application.Exit();
            }
        }
        public static void CloseLogoForm()
        {

        }
    }
}

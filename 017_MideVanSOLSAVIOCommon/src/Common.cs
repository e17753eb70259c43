/*
 * Static helpers shared across the program. They pick and create working folders, launch external
 * programs and wait for them (and for their child processes, found through WMI), and read
 * uninstall entries in the local-machine registry. They also write time-stamped log files, copy
 * and delete files and folders, and pack or restore download records as a 7z archive. Several
 * helpers share static state: the download folder in str设置的下载目录 decides where the log and backup
 * folders go. The current log file name is created lazily and cleared once the file grows too
 * large. Both log writers are serialized on one lock object, and most file helpers report failure
 * through a return value instead of throwing.
 */
using Microsoft.Win32;
using Newtonsoft.Json;
using SevenZip;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Management;
using System.Security.Cryptography.X509Certificates;
using System.Web;

namespace MideVan.SOLSAVIO.Common
{
    /// <summary>
    /// windows API Get～公共帮助类
    /// </summary>
    public class Common
    {
        #region===20221129 获取任务管理器数据
        /// <summary>
        /// Cached instance returned by GetICheck环境; it stays null until a driver list is passed in
        /// for the first time.
        /// </summary>
        private static Check环境 ICheck环境 = null;
        public static Check环境 GetICheck环境(List<Driver> driver = null)
        {
            // A non-null list always replaces the cache with a fresh Check环境_初始化, while a null
            // call only reads it. Calling with no argument before any list was given therefore
            // returns null.
            if (driver != null)
            {
                ICheck环境 = new Check环境_初始化(driver);
            }

            return ICheck环境;
        }
        #endregion
        #region===20220429 配置文件_数据导入和导出
        /// <summary>
        /// 免责声明记录文件
        /// </summary>
        private const string con免责声明 = "disclaimers";

        /// <summary>
        /// 设置驱动下载目录
        /// </summary>
        public static string str设置的下载目录 = "";
        /// <summary>
        /// 获取系统目录\Syswow64\ 或者 【C:\Windows\System32\】
        /// </summary>
        /// <returns></returns>
        public static string GetSystemPath()
        {
            // SpecialFolder.System is the system directory such as C:\Windows\System32; taking its
            // parent gives the Windows folder, e.g. C:\Windows.
            string sPath = Environment.GetFolderPath(Environment.SpecialFolder.System);//system   

            sPath = Path.GetDirectoryName(sPath);
            // When a Syswow64 folder exists, as on 64-bit Windows, that 32-bit system folder is
            // returned; otherwise System32 is returned. Both results end in a backslash, so
            // callers can append a file name directly.
            if (Directory.Exists(Path.Combine(sPath, "Syswow64")))
                return Path.Combine(sPath, "Syswow64\\");
            else
                return Path.Combine(sPath, "System32\\");
        }

        /// <summary>
        /// 获取驱动下载目录
        /// </summary>
        /// <param name="IsNew"></param>
        /// <returns></returns>
        public static string Get保存路径(bool IsNew = false)
        {
            // The stored folder is reset to the application base directory when it is empty,
            // missing on disk, or IsNew is true. Passing true therefore discards any folder set
            // earlier through str设置的下载目录, for every later caller too.
            if ((string.IsNullOrEmpty(str设置的下载目录) || !Directory.Exists(str设置的下载目录)) | IsNew)
            {
                str设置的下载目录 = AppDomain.CurrentDomain.BaseDirectory;
            }
            return str设置的下载目录;
        }
        #region === 获取签章插件信息
        /// <summary>
        /// 获取程序版本
        /// </summary>
        /// <param name="exeOrDll"></param>
        /// <returns></returns>
        public static string GetFileVersion(string exeOrDll)
        {
            if (File.Exists(exeOrDll))
            {
                System.Diagnostics.FileVersionInfo fi = System.Diagnostics.FileVersionInfo.GetVersionInfo(exeOrDll);
                if (fi != null)
                {
                    return string.Format("{0}.{1}.{2}.{3}", fi.FileMajorPart, fi.FileMinorPart, fi.FileBuildPart, fi.FilePrivatePart);
                }
            }
            return string.Empty;
        }


        /// <summary>
        /// 获取电子签章工具
        /// </summary>
        /// <param name="exclude"></param>
        /// <returns></returns>
        public static List<string> GetISignatureVersion(string exclude = "")
        {
            // Names of uninstall registry keys, looked up under
            // HKLM\SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall by ExistElseVersion.
            List<string> lists = new List<string>()
            {
                "iSignature 8.0",
               "iSignature 9.0"
                ,"iSignature_ZbRa43RB_V10"
                ,"iSignature_3bxCf5pS_V10"
            };
            // Only an exact, case-sensitive match is removed; an empty or unknown exclude leaves
            // all four names in the list.
            if (!string.IsNullOrEmpty(exclude) && lists.Contains(exclude))
            {
                lists.Remove(exclude);
            }

            return lists;
        }

        /// <summary>
        /// Collects the uninstall command of each listed key that IsUnstall reports as present. The
        /// result holds command strings, not key names, and is empty when none are found.
        /// </summary>
        public static List<string> ExistElseVersion(string exclude = "")
        {
            var lists = GetISignatureVersion(exclude);
            var IsExists = false;
            string strUninstallString = "";
            var existVersion = new List<string>();
            foreach (var version in lists)
            {
                IsExists = IsUnstall(version, out strUninstallString);
                if (IsExists)
                {
                    existVersion.Add(strUninstallString);
                }
            }
            return existVersion;
        }
        public static bool IsUnstall(string ketPath, out string UninstallString)
        {
            // Reads the UninstallString value of the key named ketPath; an empty result is treated
            // as not installed.
            UninstallString = RegistryFunc.GetRegistryValue(Registry.LocalMachine, "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Uninstall\\" + ketPath, "UninstallString");
            if (UninstallString.Length == 0)
            {
                return false;
            }
            else
            {
                // Commands run through msiexec are accepted as they are. Any other command is
                // split into program and arguments, and it counts only if the program file still
                // exists, so an entry whose uninstaller was deleted returns false.
                if (!UninstallString.ToLower().StartsWith("msiexec"))
                {
                    string fileName = string.Empty;
                    string param = string.Empty;
                    拆分程序与参数(UninstallString, ref fileName, ref param);
                    if (!File.Exists(fileName))
                    {
                        return false;
                    }
                }
                return true;
            }
        }
        #endregion

        /// <summary>
        /// 运行windows exe
        /// </summary>
        /// <param name="file"></param>
        /// <param name="arguments">arguments:参数，如果Verb="runas"，有弹框输入参数即可，最好没有先头的“options:”</param>
        /// <returns></returns>
        public static bool RunExe(string file, string arguments = "", bool 管理员 = true, bool hideWindow = false)
        {
            // The existence check is skipped only for the bare name msiexec, which the shell
            // resolves by name rather than as a path. A missing file is logged and returns false
            // without starting anything.
            if (!File.Exists(file) && !file.Equals("msiexec", StringComparison.OrdinalIgnoreCase))
            {
                Writelog(string.Format("【{0}】", file), "文件不存在！");
                return false;
            }
            Process p = new Process();
            p.StartInfo.FileName = file;
            if (hideWindow)
            {
                p.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                p.StartInfo.CreateNoWindow = true;
            }
            if (!string.IsNullOrEmpty(arguments))
                p.StartInfo.Arguments = arguments;
            // The runas verb asks Windows for elevation. It takes effect only with shell
            // execution, which stays on here because UseShellExecute is never changed.
            if (管理员)
                p.StartInfo.Verb = "runas";//管理员权限启动此程序
            p.Start();
            // A hidden window is never pulled forward; otherwise Set进程显示到最前端 focuses the process
            // or its last child.
            if (!hideWindow)
            {
                Set进程显示到最前端(p.Id);
            }

            // Blocks the calling thread until the process exits. Only exit code 0 counts as
            // success; any non-zero code yields false.
            p.WaitForExit();
            int exitCode = p.ExitCode;
            p.Close();
            if (exitCode != 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 运行windows exe
        /// </summary>
        /// <param name="file"></param>
        /// <param name="arguments">arguments:参数，如果Verb="runas"，弹框输入参数即可，最好没有先头的“options:”</param>
        /// <returns></returns>
        public static bool RunExeByExit(bool 退出当前进程, string file, string arguments = "", bool 管理员 = true)
        {
            // Unlike RunExe, the file is not checked first, so a missing file surfaces as an
            // exception from Start.
            Process p = new Process();
            p.StartInfo.FileName = file;
            if (!string.IsNullOrEmpty(arguments))
                p.StartInfo.Arguments = arguments;
            if (管理员)
                p.StartInfo.Verb = "runas";//管理员权限启动此程序
            p.Start();
            // When 退出当前进程 is set, the current process ends with code 0 right after launching, so
            // the caller never receives the return value.
            if (退出当前进程)
            {
                System.Environment.Exit(0);
                return true;
            }
            else
            {
                Set进程显示到最前端(p.Id);
                p.WaitForExit();
                int exitCode = p.ExitCode;
                p.Close();
                if (exitCode != 0)
                {
                    return false;
                }
                return true;
            }

        }

        /// <summary>
        /// 开始运行
        /// </summary>
        /// <param name="file"></param>
        /// <returns></returns>
        public static bool RunStart(string file)
        {
            // Process.Start(string) goes through the shell, so file can name a document or link as
            // well as a program.
            Process p = Process.Start(file);
            Set进程显示到最前端(p.Id);

            p.WaitForExit();
            int exitCode = p.ExitCode;
            p.Close();
            if (exitCode != 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// windows exe 阻塞运行+等待
        /// </summary>
        /// <param name="exeFullName"></param>
        /// <param name="arguments"></param>
        /// <returns></returns>
        public static bool RunExeAndWait(string exeFullName, string arguments, bool hideWindow = false)
        {
            // Hiding redirects stdin and stdout, which requires UseShellExecute false. Output is
            // then drained asynchronously by BeginOutputReadLine, so the child cannot stall on a
            // full pipe.
            Process p = new Process();
            if (hideWindow)
            {
                p.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                p.StartInfo.UseShellExecute = false;
                p.StartInfo.RedirectStandardInput = true;
                p.StartInfo.RedirectStandardOutput = true;
            }
            p.StartInfo.FileName = exeFullName;
            if (!string.IsNullOrEmpty(arguments))
                p.StartInfo.Arguments = arguments;
            p.Start();
            if (hideWindow)
                p.BeginOutputReadLine();
            // Waits for the whole process tree, not just this process, so a launcher that starts a
            // child and exits early is still awaited. The exit code read afterwards is that of the
            // first process only.
            CheckPidAndWait(p.Id);
            int exitCode = p.ExitCode;
            p.Close();
            if (exitCode != 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 等待某个进程结束
        /// </summary>
        /// <param name="pid"></param>
        public static void CheckPidAndWait(int pid)
        {
            // Work list of process ids kept as strings and seeded with the root. It grows with
            // newly found descendants and shrinks as processes end, and the outer loop runs until
            // it is empty.
            List<string> listPid = new List<string>();
            listPid.Add(pid.ToString());

            while (listPid.Count > 0)
            {
                string str = string.Join(",", listPid.ToArray());
                // Prints the ids still tracked on each pass, e.g. "1200,1344".
                Console.WriteLine(str);

                // The list grows inside this loop, so children of ids added in the same pass are
                // queried too and the whole tree is collected breadth-first. Contains keeps an id
                // from being added twice.
                for (int k = 0; k < listPid.Count; k++)
                {
                    string parent_id = listPid[k];
                    using (ManagementObjectSearcher searcher = new ManagementObjectSearcher("Select * From Win32_Process Where ParentProcessID = " + parent_id))
                    {
                        using (ManagementObjectCollection collection = searcher.Get())
                        {
                            foreach (ManagementObject obj in collection)
                            {
                                string nextPid = obj["ProcessID"].ToString();
                                if (!listPid.Contains(nextPid))
                                    listPid.Add(nextPid);
                            }
                        }
                    }
                }

                // Walks backwards so removing an id does not shift entries not yet visited.
                // GetProcessById throws for a process that no longer runs, and that is how ended
                // processes leave the list.
                for (int i = listPid.Count - 1; i >= 0; i--)
                {
                    string tmpPid = listPid[i];
                    try
                    {
                        Process p = Process.GetProcessById(Convert.ToInt32(tmpPid));
                        //加入签章环境后，子进程弹框会移动到后台
                        if (i == listPid.Count - 1)
                        {
                            // Only the last entry, the most recently found process, is considered.
                            // It is focused only when it has a main window that is not already in
                            // front; the extra 2000 ms plus the usual 500 ms limits focus requests
                            // to one every 2.5 seconds while it stays behind.
                            IntPtr foregroundHand = RegistryFunc.GetForegroundWindow();
                            if (foregroundHand != p.MainWindowHandle && foregroundHand != p.Handle
                                && p.MainWindowHandle != IntPtr.Zero)
                            {
                                RegistryFunc.SetFocus(p.MainWindowHandle);
                                System.Threading.Thread.Sleep(2000);
                            }
                        }
                    }
                    catch
                    {
                        listPid.Remove(tmpPid);
                    }
                }
                // Polls every 500 ms. With no descendants, a finished root empties the list on the
                // next pass and the method returns.
                System.Threading.Thread.Sleep(500);
            }
        }

        /// <summary>
        /// 运行windows exe
        /// </summary>
        /// <param name="strExeFile">exe路径</param>
        /// <param name="管理员"></param>
        /// <returns></returns>
        public static bool RunExe显示最前端(string strExeFile, string arguments = "", bool 管理员 = true)
        {
            // Starts the program without waiting for it, and waits 50 ms before the focus search.
            // Any start failure, including a declined elevation prompt, is logged and returns
            // false.
            try
            {
                Process p = new Process();
                p.StartInfo.FileName = strExeFile;
                if (!string.IsNullOrEmpty(arguments))
                {
                    p.StartInfo.Arguments = arguments;
                }
                if (管理员)
                {
                    p.StartInfo.Verb = "runas";
                }
                p.Start();
                System.Threading.Thread.Sleep(50);
                Set进程显示到最前端(p.Id);
                return true;

            }
            catch (Exception ex)
            {
                Writelog(string.Format("【MideVan.SOLSAVIO.Common.Common.RunExe显示最前端(\"{0}\")】 异常！", strExeFile), ex.Message + Environment.NewLine + ex.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// Lists the process and its direct children through WMI and tries to focus the last one
        /// found, which is the process itself when it has no children. Grandchildren are not
        /// searched, and every failure, such as the process having already exited, is swallowed.
        /// </summary>
        public static void Set进程显示到最前端(int pid)
        {
            try
            {
                List<string> listPid = new List<string>();
                listPid.Add(pid.ToString());
                using (ManagementObjectSearcher searcher = new ManagementObjectSearcher("Select * From Win32_Process Where ParentProcessID = " + pid.ToString()))
                {
                    using (ManagementObjectCollection collection = searcher.Get())
                    {
                        foreach (ManagementObject obj in collection)
                        {
                            string nextPid = obj["ProcessID"].ToString();
                            if (!listPid.Contains(nextPid))
                                listPid.Add(nextPid);
                        }
                    }
                }

                var tmpPid = listPid[listPid.Count - 1];

                Process p = Process.GetProcessById(Convert.ToInt32(tmpPid));
                IntPtr foregroundHand = RegistryFunc.GetForegroundWindow();
                // Focus is requested only when the target owns a main window that is not already
                // the foreground window.
                if (foregroundHand != p.MainWindowHandle && foregroundHand != p.Handle
                    && p.MainWindowHandle != IntPtr.Zero)
                {
                    RegistryFunc.SetFocus(p.MainWindowHandle);
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Splits a command line such as an uninstall string into program path and arguments,
        /// writing the results through the ref parameters.
        /// </summary>
        public static void 拆分程序与参数(string uninstallString, ref string fileName, ref string param)
        {
            uninstallString = uninstallString.Trim();
            if (uninstallString.StartsWith("\""))
            {
                fileName = uninstallString.Substring(1, uninstallString.IndexOf('"', 1) - 1);
                param = uninstallString.Substring(uninstallString.IndexOf('"', 1) + 1);
            }
            else
            {
                // Unquoted text that already names an existing file or ends in .exe or .bat is
                // taken whole, and param is left as passed in.
                if (File.Exists(uninstallString) || uninstallString.ToLower().EndsWith(".exe") || uninstallString.ToLower().EndsWith(".bat"))
                    fileName = uninstallString;
                else
                {
                    if (uninstallString.Contains(" "))
                    {
                        for (int i = 0; i < uninstallString.Length; i++)
                        {
                            int pos = uninstallString.IndexOf(' ', i);
                            if (pos < 0)
                            {
                                break;
                            }
                            fileName = uninstallString.Substring(0, pos);
                            if (File.Exists(fileName) || fileName.TrimEnd().ToLower().EndsWith(".exe"))
                            {
                                param = uninstallString.Substring(pos + 1);
                                break;
                            }
                            i = pos;
                        }
                    }
                    else
                        fileName = uninstallString;
                }
            }
        }
        /// <summary>
        /// 获取临时目录，表示不能删除该目录。需要功能里存放组件的
        /// </summary>
        /// <returns></returns>
        public static string GetTempPath()
        {
            // Per-user folder under the system temp path, named after Str注册表键名称 inside a MideVan
            // folder. It is created on demand and reused on every call.
            string sp = System.IO.Path.GetTempPath();
            sp = System.IO.Path.Combine(sp, "MideVan\\" + Str注册表键名称);
            if (!Directory.Exists(sp)) Directory.CreateDirectory(sp);
            return sp;
        }
        /// <summary>
        /// 每次都是新的临时下载目录，用于随便删除的文件
        /// </summary>
        /// <returns></returns>
        private static string GetNewTempPath()
        {
            // A new GUID subfolder of GetTempPath on each call, so callers can delete it without
            // touching anything else in the shared folder.
            string sp = Path.Combine(GetTempPath(), Guid.NewGuid().ToString());
            if (!Directory.Exists(sp)) Directory.CreateDirectory(sp);
            return sp;
        }

        /// <summary>
        /// 获取注册表的键名字，工具的名称，注册表路径：HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall
        /// </summary>
        /// <returns></returns>
        public static string Str注册表键名称 = "筑龙招标采购助手";
        #endregion

        #region ===20220214 日志Log

        /// <summary>
        /// Current log file path; empty means Get日志文件 picks a new time-stamped file on the next
        /// write.
        /// </summary>
        private static string str日志文件 = "";
        /// <summary>
        /// Last disclaimer log path; WriteDisclaimerlog rebuilds it from the date on every call.
        /// </summary>
        private static string str免责声明日志文件 = "";
        /// <summary>
        /// 清除日志文件的间隔
        /// </summary>
        private static int Int清理日志文件间隔 = 0;
        /// <summary>
        /// Shared lock that serializes both log writers and the counters they update.
        /// </summary>
        private static object objlock = new object();
        /// <summary>
        /// Global switch; false turns both log writers into no-ops.
        /// </summary>
        public static bool WriteFile = true;

        /// <summary>
        /// 判断日志文件过大的间隔
        /// </summary>
        private static int int检测记录间隔 = 200;
        /// <summary>
        /// 判断免责声明的日志文件过大的间隔
        /// </summary>
        private static int int检测记录间隔_免责声明 = 500;


        /// <summary>
        /// API取的路径
        /// </summary>
        /// <returns></returns>
        private static string Get日志文件()
        {
            // A new name is made only when none is current, that is on the first write or after a
            // size reset. The name includes the time to the second, so each run or reset starts a
            // new file.
            if (str日志文件.Length == 0)
            {
                string strLogPath = Path.Combine(Get保存路径(), "Logs");
                if (!Directory.Exists(strLogPath))
                {
                    Directory.CreateDirectory(strLogPath);
                }
                str日志文件 = Path.Combine(strLogPath, string.Format("{0}.log", DateTime.Now.ToString("yyyy-MM-dd_HH-mm-ss")));

                // The counter starts at 0, so the first file creation drops it to -1, resets it to
                // 50 and cleans the folder. Cleanup then repeats on every 51st new file, removing
                // .log files older than 30 days.
                Int清理日志文件间隔--;
                if (Int清理日志文件间隔 < 0)
                {
                    Int清理日志文件间隔 = 50;
                    Dellogs(strLogPath);
                }
            }
            return str日志文件;
        }

        /// <summary>
        /// Write a Log with time and Message. logMessage是主要日志类型，1：检查驱动；2：驱动下载；3：驱动安装；4：驱动备份；5：驱动还原；6：连接服务；
        /// </summary>
        /// <param name="logMessage"></param>
        public static void Writelog(string logMessage)
        {
            if (!WriteFile)
            {
                return;
            }
            lock (objlock)
            {
                try
                {
                    File.AppendAllText(Get日志文件(), "[" + DateTime.Now.ToString("yyyy-MM-dd HH：mm:ss.ffff") + "]"
                        + logMessage + Environment.NewLine);

                    // The size check starts once the counter drops below 0, i.e. from the 201st
                    // write on, and from then on every write checks. A file over 20971520 bytes
                    // (20 MB) clears the name so the next write opens a new file.
                    int检测记录间隔--;
                    if (int检测记录间隔 < 0)
                    {
                        FileInfo fileInfo = new FileInfo(Get日志文件());
                        if (fileInfo.Exists)
                        {
                            //日志文件超过20M就重新生成日志
                            if (fileInfo.Length > 20971520)
                                str日志文件 = string.Empty;
                        }
                    }
                }
                catch
                {
                    // A failed write is never passed to the caller. Clearing the name makes the
                    // next call try a fresh file instead of the same path; the entry itself is
                    // lost.
                    str日志文件 = "";
                }
            }
        }

        public static void WriteDisclaimerlog(string logMessage)
        {
            if (!WriteFile)
            {
                return;
            }
            lock (objlock)
            {
                try
                {
                    // Shares the Logs folder with Writelog. The path is rebuilt from the current
                    // date on every call, so one day's entries go to a file named disclaimers plus
                    // yyyy-MM-dd.
                    string strLogPath = Path.Combine(Get保存路径(), "Logs");
                    if (!Directory.Exists(strLogPath))
                    {
                        Directory.CreateDirectory(strLogPath);
                    }
                    str免责声明日志文件 = Path.Combine(strLogPath, string.Format("{1}{0}.log", DateTime.Now.ToString("yyyy-MM-dd"), con免责声明));
                    File.AppendAllText(str免责声明日志文件, "[" + DateTime.Now.ToString("yyyy-MM-dd HH：mm:ss.ffff") + "]"
                        + logMessage + Environment.NewLine);

                    // Same countdown as in Writelog, but with a larger interval: the size check
                    // starts from the 501st call.
                    int检测记录间隔_免责声明--;
                    if (int检测记录间隔_免责声明 < 0)
                    {
                        FileInfo fileInfo = new FileInfo(str免责声明日志文件);
                        if (fileInfo.Exists)
                        {
                            //日志文件超过20M就重新生成日志
                            if (fileInfo.Length > 20971520)
                                str免责声明日志文件 = string.Empty;
                        }
                    }
                }
                catch
                {
                    str日志文件 = "";
                }
            }
        }
        /// <summary>
        /// Write a Log with time and Message.logType是主要日志类型，1：检查驱动；2：驱动下载；3：驱动安装；4：驱动备份；5：驱动还原；6：连接服务；logMessage是具体内容
        /// </summary>
        /// <param name="logType"></param>
        /// <param name="logMessage"></param>
        public static void Writelog(string logType, string logMessage)
        {
            // Joins type and message with a colon, e.g. ("3", "ok") writes "3:ok".
            Writelog(logType + ":" + logMessage);
        }

        /// <summary>
        /// 删除log文件
        /// </summary>
        /// <param name="LogPath"></param>
        /// <param name="Day"></param>
        public static void Dellogs(string LogPath, int Day = 30)
        {
            // Deletes *.log files last written more than Day days ago, including the daily
            // disclaimer logs in the same folder. Files that cannot be deleted, e.g. while in use,
            // are skipped silently.
            if (!Directory.Exists(LogPath)) return;

            DirectoryInfo theFolder = new DirectoryInfo(LogPath);
            var nowtime = DateTime.Now.AddDays(-Day);
            FileInfo[] fileInfo = theFolder.GetFiles("*.log");
            foreach (var file in fileInfo)
            {
                if (file.LastWriteTime < nowtime)
                {
                    try { file.Delete(); } catch { }
                }
            }
        }
        #endregion

        #region ========20220707下载驱动后同步检测环境

        /// <summary>
        /// 获取异常的初始信息，用于客户端报错
        /// </summary>
        /// <param name="ex"></param>
        /// <returns></returns>
        public static string GetExMessage(Exception ex)
        {
            // Joins the messages of the exception and each nested inner exception, one per line,
            // followed by the outer stack trace only.
            string str = ex.Message;
            Exception innerEx = ex.InnerException;
            while (innerEx != null)
            {
                str += Environment.NewLine + innerEx.Message;
                innerEx = innerEx.InnerException;

            }
            str += Environment.NewLine + ex.StackTrace;
            return str;
        }


        public static bool deleteFile(string strFile)
        {
            try
            {
                if (File.Exists(strFile))
                {
                    // Clears attributes such as read-only first, because File.Delete fails on a
                    // read-only file. A missing file counts as success.
                    File.SetAttributes(strFile, FileAttributes.Normal);
                    File.Delete(strFile);
                }
            }
            catch (Exception ex)
            {
                Writelog("deleteFile失败！", ex.Message + Environment.NewLine + ex.StackTrace);
                return false;
            }
            return true;
        }

        public static bool deleteDir(string strDir)
        {
            try
            {
                if (Directory.Exists(strDir))
                {
                    // Recursive delete; a missing folder counts as success, and a failure is
                    // logged and returns false.
                    Directory.Delete(strDir, true);
                }
            }
            catch (Exception ex)
            {
                Writelog("deleteDir失败！", ex.Message + Environment.NewLine + ex.StackTrace);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 获取临时目录
        /// </summary>
        /// <returns></returns>
        public static string GetTemp临时目录()
        {
            // Only builds a unique path from a GUID without hyphens; the folder is not created
            // here.
            return Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        }
        /// <summary>
        /// 复制文件
        /// </summary>
        /// <returns></returns>
        public static int CopyFile(string strSourceFile, string strTargetFile)
        {
            // Returns a status code: 0 copied, 1 source missing, 2 old target could not be
            // deleted, 3 copy failed (logged). The target folder is created when needed.
            if (!File.Exists(strSourceFile))
            {
                return 1;
            }
            // Deleting first also clears a read-only target, which File.Copy with overwrite would
            // refuse.
            if (!deleteFile(strTargetFile))
            {
                return 2;
            }
            try
            {
                var dirName = Path.GetDirectoryName(strTargetFile);
                if (!Directory.Exists(dirName))
                {
                    Directory.CreateDirectory(dirName);
                }
                File.Copy(strSourceFile, strTargetFile, true);
            }
            catch (Exception ex)
            {
                Writelog("CopyFile失败！", "【" + strSourceFile + "】 copyto【" + strTargetFile + "】失败！" + ex.Message + Environment.NewLine + ex.StackTrace);
                return 3;
            }
            return 0;
        }

        /// <summary>
        /// 复制目录
        /// </summary>
        /// <param name="strSourceDir">源目录</param>
        /// <param name="strTargetDir">目标目录</param>
        public static void CopyDirectory(string strSourceDir, string strTargetDir)
        {
            DirectoryInfo dirSource = new DirectoryInfo(strSourceDir);
            DirectoryInfo dirTarget = new DirectoryInfo(strTargetDir);

            // Wraps the paths and hands them to the recursive overload.
            CopyDirectory(dirSource, dirTarget);
        }
        /// <summary>
        /// 拷贝文件夹(递归实现)
        /// </summary>
        /// <param name="dirSource">源文件夹信息</param>
        /// <param name="dirTarget">目标文件夹信息</param>
        public static void CopyDirectory(DirectoryInfo dirSource, DirectoryInfo dirTarget)
        {
            // The target is created before the source is checked, so a missing source still leaves
            // an empty target folder.
            if (!dirTarget.Exists)
            {
                dirTarget.Create();
            }

            if (!dirSource.Exists)
            {
                return;
            }

            string dirName = dirTarget.FullName;
            FileInfo[] files = dirSource.GetFiles();

            foreach (FileInfo file in files)
            {
                // Target files with the same name are overwritten, while files that exist only in
                // the target are kept, so this merges instead of mirroring.
                file.CopyTo(Path.Combine(dirName, file.Name), true);//替换同名文件
            }
            foreach (DirectoryInfo subDir in dirSource.GetDirectories())
            { //递归拷贝子文件夹
                CopyDirectory(subDir, new DirectoryInfo(Path.Combine(dirName, subDir.Name)));
            }
        }
        #region ==========================备份
        /// <summary>
        /// 获取json文件目录
        /// </summary>
        /// <returns></returns>
        public static string GetNewFileByJson(string str前缀 = "")
        {
            // The HJJCPZ folder is set up once per process. Get保存路径(true) puts it under the
            // application base directory and also resets the shared download folder. On first use,
            // an existing folder is pruned of .json files older than one day.
            if (SaveZJCPath.Length == 0)
            {
                SaveZJCPath = Path.Combine(Get保存路径(true), "HJJCPZ");
                if (!Directory.Exists(SaveZJCPath))
                {
                    Directory.CreateDirectory(SaveZJCPath);
                }
                else
                {
                    //删除一天以上的历史记录
                    DelZJCbyDay(1);
                }
            }
            // Each call returns a new name made of the prefix and a millisecond timestamp
            // (yyyyMMdd_HHmmss_fff); the file itself is not created.
            return Path.Combine(SaveZJCPath, string.Format("{0}{1}.json", str前缀, DateTime.Now.ToString("yyyyMMdd_HHmmss_fff")));
        }
        /// <summary>
        /// Empty until GetNewFileByJson first runs; DelZJCPath and DelZJCbyDay do nothing before
        /// that.
        /// </summary>
        private static string SaveZJCPath = "";
        /// <summary>
        /// 删除整个数据目录
        /// </summary>
        public static void DelZJCPath()
        {
            if (SaveZJCPath.Length > 0)
            {
                if (!Directory.Exists(SaveZJCPath)) return;

                try { Directory.Delete(SaveZJCPath, true); } catch { }
            }
        }
        /// <summary>
        /// 删除一天前的数据
        /// </summary>
        /// <param name="Day"></param>
        /// <returns></returns>
        public static void DelZJCbyDay(int Day = 1)
        {
            // Same age rule as Dellogs, but for *.json files in the backup folder; all errors are
            // swallowed.
            if (SaveZJCPath.Length > 0)
            {
                if (!Directory.Exists(SaveZJCPath)) return;
                try
                {
                    DirectoryInfo theFolder = new DirectoryInfo(SaveZJCPath);
                    var nowtime = DateTime.Now.AddDays(-Day);
                    FileInfo[] fileInfo = theFolder.GetFiles("*.json");
                    foreach (var file in fileInfo)
                    {
                        if (file.LastWriteTime < nowtime)
                        {
                            try { file.Delete(); } catch { }
                        }
                    }
                }
                catch
                {
                }
            }
        }




        /// <summary>
        /// 导出驱动检测压缩包
        /// </summary>
        /// <param name="strExportFile"></param>
        /// <returns></returns>
        public static string Export导出驱动检测压缩包(string strExportFile)
        {
            // The archive needs AllData.json from the application folder; without it nothing is
            // written and the message is returned.
            string AllDataPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AllData.json");
            if (!File.Exists(AllDataPath))
            {
                return "AllData.json租户配置文件不存在！";
            }
            var str7zRunPath = DownloadFile.dp7z解压地址;
            // Staging folder: AllData.json and the exported download records are gathered here and
            // compressed into strExportFile. The finally block removes the folder in every case.
            string strTempPath = GetTemp临时目录();
            Writelog("Export导出驱动检测压缩包：开始！" + strExportFile);
            try
            {
                if (!Directory.Exists(strTempPath))
                {
                    Directory.CreateDirectory(strTempPath);
                }
                File.Copy(AllDataPath, Path.Combine(strTempPath, "AllData.json"), true);

                // Both record sets are exported into one subfolder named by
                // Config保存地址配置.GetDownPathName(), the same name the import looks for after
                // extraction.
                string strNewDownPath = Path.Combine(strTempPath, Config保存地址配置.GetDownPathName());
                Base下载记录_检测文件.GetBase下载记录().驱动备份_导出使用(strNewDownPath);
                Base下载记录_驱动.GetBase下载记录().驱动备份_导出使用(strNewDownPath);

                // Compression level "1" is parsed by enum name or number. A 7z failure is
                // logged, and its error text is returned.
                var ret = CommonFunction.CompressSevenZip(str7zRunPath, strTempPath, strExportFile, "", "1");
                if (string.IsNullOrEmpty(ret))
                {
                    Writelog("Export导出驱动检测压缩包：成功！");
                }
                else
                {
                    Writelog("Export导出驱动检测压缩包：失败！" + ret);
                }
                return ret;

            }
            catch (Exception ex)
            {
                Writelog("Export导出驱动检测压缩包：失败：" + ex.Message + Environment.NewLine + ex.StackTrace);
                // Exceptions inside the try block also come back as a message instead of being
                // thrown.
                return "压缩异常:" + ex.Message;
            }
            finally
            {
                deleteDir(strTempPath);
                Writelog("Export导出驱动检测压缩包：完成！");
            }

        }
        /// <summary>
        /// 导入驱动检测压缩包。先验证文件是否有AllData.json，有就移动到【storage】，并刷新驱动记录数据。要判断接续是否成功，全都成功，才显示消息提示。
        /// </summary>
        /// <param name="strImportFile"></param>
        public static string Import导入驱动检测压缩包(string strImportFile)
        {

            Writelog("Import导入驱动检测压缩包：开始！" + strImportFile);
            var strUnZipFile = GetTemp临时目录();
            try
            {
                // 将【xxx.rardown/down.7z】解压到目录的temp中
                var falg = CommonFunction.UnCompress7zZip(DownloadFile.dp7z解压地址, strImportFile, strUnZipFile);
                // A non-empty result from UnCompress7zZip is its error text, e.g. for a wrong file
                // or a damaged archive.
                if (!string.IsNullOrEmpty(falg))
                {
                    return "导入失败：请确认选择文件是否正确！错误信息：" + falg;
                }
                // AllData.json is only checked for presence; it is not copied out of the staging
                // folder here.
                string AllDataPath = Path.Combine(strUnZipFile, "AllData.json");
                if (!File.Exists(AllDataPath))
                {
                    return "导入失败：请确认选择文件是否正确！错误信息：租户配置文件不存在";
                }
                string strOldDownPath = Path.Combine(strUnZipFile, Config保存地址配置.GetDownPathName());
                var strNewDownPath = Config保存地址配置.GetDownPath();
                // Merges into the current download folder, overwriting files of the same name. The
                // reloads that follow must come after this copy so the records reflect the
                // imported files.
                CopyDirectory(strOldDownPath, strNewDownPath);

                Base下载记录_检测文件.Set重新加载();
                Base下载记录_驱动.Set重新加载();
                Writelog("Import导入驱动检测压缩包：成功！");
                return "";
            }
            catch (Exception ex)
            {
                Writelog("Import导入驱动检测压缩包：失败：" + ex.Message + Environment.NewLine + ex.StackTrace);
                return "导入出现异常：" + ex.Message;
            }
            finally
            {
                // The extraction folder is removed whether the import succeeded or not.
                deleteDir(strUnZipFile);
                Writelog("Import导入驱动检测压缩包-完成！");
            }
        }
        #endregion
        #endregion
    }
}

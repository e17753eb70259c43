/*
 * Runs seal checks in a separate program and collects the results through a JSON file in the
 * HJJCPZ folder under the application directory. The blocking path writes the batch, starts the
 * child with the file path as its only argument and waits up to 60 seconds. It then reads the file
 * back and copies each result onto the caller's entries by position; a timeout or exception marks
 * every entry as failed. The interface-mode path saves the UI flag and window details and starts
 * the child without waiting, keeping the Process in a static list until 清理进程 kills and disposes
 * it.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Security.Principal;
using Microsoft.Win32;
using Newtonsoft.Json;
using System.Windows.Forms;
using System.Management;
using System.Runtime.CompilerServices;

namespace MideVan.驱动检查.Common
{
    public class 签章子进程调度
    {
        /// <summary>
        /// While true, the wait is capped at Int等待时间; false would pass -1 and wait without limit.
        /// </summary>
        private static bool bool检测签章卡死 = true;
        /// <summary>
        /// 子进程等待时间（毫秒）
        /// </summary>
        private const int Int等待时间 = 60000;
        /// <summary>
        /// 本进程启动的签章子进程，清理进程时结束
        /// </summary>
        private static List<Process> list子进程 = new List<Process>();

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string Get执行程序()
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MideVan.evvinia.exe");
        }


        /// <summary>
        /// Returns an empty string when the check passed, otherwise its explanation.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string 调用进程检测(Class签章检测结果 qzjcjg)
        {
            return 调用进程检测(new List<Class签章检测结果> { qzjcjg });
        }


        /// <summary>
        /// 调用进程检测
        /// </summary>
        /// <param name="qzjcjgList"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string 调用进程检测(List<Class签章检测结果> qzjcjgList)
        {
            // After a normal run the returned object is deserialized fresh from the file, so
            // results must be copied back onto the caller's entries below.
            Class签章检测 classQZJC = 调用进程检测(new Class签章检测(qzjcjgList));
            string strMeg = "";
            for (int i = 0; i < qzjcjgList.Count; i++)
            {
                // Indexes the returned list by the input's positions, so the child must write back
                // the same entries in the same order and count.
                Class签章检测结果 jg = classQZJC.listClass检测结果[i];
                qzjcjgList[i].Set检测结果(jg.enum签章检测结果, jg.Str检测结果说明, jg.Str异常日志);
                if (jg.enum签章检测结果 != Enum签章检测结果.检测通过)
                {
                    // Each failed entry adds one line, and an empty explanation becomes the type
                    // name followed by 签章检测未完成; two failures give two lines, Trim drops the
                    // trailing newline, and all passing gives "".
                    strMeg += (string.IsNullOrEmpty(jg.Str检测结果说明) ? jg.Str签章检测类型 + "签章检测未完成" : jg.Str检测结果说明) + Environment.NewLine;
                }
            }
            return strMeg.Trim();
        }


        /// <summary>
        /// Writes the job to a JSON file, runs the seal-check program on it and reads the results
        /// back from the same file.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Class签章检测 调用进程检测(Class签章检测 classQZJC)
        {
            string strFile = Get检测文件();
            classQZJC.SaveJson(strFile);
            try
            {
                using (Process process = Start子进程(strFile))
                {
                    if (!process.WaitForExit(bool检测签章卡死 ? Int等待时间 : -1))
                    {
                        process.Kill();
                        foreach (Class签章检测结果 jg in classQZJC.listClass检测结果)
                        {
                            jg.Set检测结果(Enum签章检测结果.检测不通过, "签章检测超时");
                        }
                        // On timeout the in-memory batch is returned with every entry marked
                        // failed, not the file's contents.
                        return classQZJC;
                    }
                }
                // Reading happens before the finally block deletes the file.
                return Class签章检测.ReadJsonDate(strFile);
            }
            catch (Exception ex)
            {
                foreach (Class签章检测结果 jg in classQZJC.listClass检测结果)
                {
                    jg.Set检测结果(Enum签章检测结果.检测不通过, ex.Message, ex.ToString());
                }
                return classQZJC;
            }
            finally
            {
                // Runs after each return path above, so the job file is removed whether the check
                // passed, timed out or threw.
                File.Delete(strFile);
            }
        }




        /// <summary>
        /// 采用界面模式启动子进程
        /// </summary>
        /// <param name="classQZJC"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void 调用进程检测_界面模式(Class签章检测 classQZJC, 显示主窗体信息 mainCon)
        {
            // Sets the flag and window details before saving, so the child finds them in the JSON.
            classQZJC.Set是否界面检测(1, mainCon);
            string strFile = Get检测文件();
            classQZJC.SaveJson(strFile);
            // Does not wait and does not delete the file, since the child reads it after this
            // returns.
            list子进程.Add(Start子进程(strFile));
        }



        /// <summary>
        /// 清理进程
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void 清理进程()
        {
            foreach (Process process in list子进程)
            {
                // HasExited is checked first so only children that are still running get killed.
                if (!process.HasExited) { process.Kill(); }
                process.Dispose();
            }
            list子进程.Clear();
        }

        private static string Get检测文件()
        {
            string strDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "HJJCPZ");
            Directory.CreateDirectory(strDir);
            // The name is QZJC_ followed by the date, time and milliseconds, so each call gets its
            // own file.
            return Path.Combine(strDir, "QZJC_" + DateTime.Now.ToString("yyyyMMdd_HHmmss_fff") + ".json");
        }

        private static Process Start子进程(string strFile)
        {
            // The path is quoted so a folder name with spaces still arrives as one argument.
            return Process.Start(new ProcessStartInfo(Get执行程序(), "\"" + strFile + "\"") { UseShellExecute = false });
        }
    }
}

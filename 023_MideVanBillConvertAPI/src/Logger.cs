/*
 * Appends timestamped messages, each followed by its exception chain, to one log file per process
 * in a Log folder under the application directory. A static lock serialises all writers, and the
 * file name is fixed the first time a message is written.
 */
using System;
using System.IO;

namespace MideVan.BillConvert.API
{
    /// <summary>
    /// 日志类
    /// </summary>
    public class Logger
    {
        /// <summary>
        /// Empty until the first AddLog; from then on it holds the path used for the rest of the
        /// process.
        /// </summary>
        static string _str日志文件 = string.Empty;
        static object objlock = new object();

        static string Str日志文件
        {
            get
            {
                // Only read inside AddLog's lock, so a single thread creates the folder and picks
                // the name. The name is the time of the first write in yyyy-MM-dd_HH-mm-ss form,
                // with ".log" appended.
                if (_str日志文件.Length == 0)
                {
                    string str日志文件夹 = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log");
                    if (Directory.Exists(str日志文件夹) == false)
                    {
                        Directory.CreateDirectory(str日志文件夹);
                    }

                    _str日志文件 = Path.Combine(str日志文件夹, DateTime.Now.ToString("yyyy-MM-dd_HH-mm-ss") + ".log");
                }
                return _str日志文件;
            }
        }

        /// <summary>
        /// 添加日志记录
        /// </summary>
        public static void AddLog(string str日志信息, Exception ex = null)
        {
            lock (objlock)
            {
                System.IO.File.AppendAllText(Str日志文件, "[" + DateTime.Now.ToString("yyyy-MM-dd HH：mm:ss.ffff") + "]" + str日志信息 + Environment.NewLine + GetException(ex));
            }
        }

        static string GetException(Exception ex)
        {
            if (ex != null)
            {
                // Recurses through InnerException until it is null. With no exception it adds
                // nothing, so the entry ends after the message's own newline.
                return ex.ToString() + Environment.NewLine + ex.StackTrace + Environment.NewLine + Environment.NewLine + GetException(ex.InnerException);
            }
            else
                return string.Empty;
        }

        /// <summary>
        /// 获取应用程序路径，最后不带斜杠“\”
        /// </summary>
        /// <returns></returns>
        public static string GetRootPath()
        {
            string path = AppDomain.CurrentDomain.BaseDirectory;
            // Only one trailing '/' or '\' is removed. A path without one is returned unchanged.
            if (path.EndsWith("/", StringComparison.OrdinalIgnoreCase) || path.EndsWith("\\", StringComparison.OrdinalIgnoreCase))
                return path.Substring(0, path.Length - 1);
            else
                return path;
        }
    }
}

using System;
using System.IO;

namespace MideVan.CA.Common.Log
{
    /// <summary>
    /// 服务端日志：程序目录下Log\yyyyMMdd.log，按行追加
    /// </summary>
    public static class LogFile
    {
        private static readonly object lockObject = new object();

        public static void Write(string message)
        {
            try
            {
                string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log");
                lock (lockObject)
                {
                    Directory.CreateDirectory(dir);
                    File.AppendAllText(Path.Combine(dir, DateTime.Now.ToString("yyyyMMdd") + ".log"), DateTime.Now.ToString("HH:mm:ss.fff ") + message + Environment.NewLine);
                }
            }
            catch (IOException)
            {
            }
        }
    }
}

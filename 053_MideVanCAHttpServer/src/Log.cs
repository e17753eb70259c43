using System;

namespace MideVan.CA.HttpServer
{
    /// <summary>
    /// 驱动日志，写入服务端日志
    /// </summary>
    public class Log
    {
        public static void Error(Exception ex)
        {
            ServerSetting.ServerLogHandler(ex.ToString());
        }

        public static void p(string message)
        {
            ServerSetting.ServerLogHandler(message);
        }

        public void WarnFormat(string format, params object[] args)
        {
            ServerSetting.ServerLogHandler(string.Format(format, args));
        }
    }
}

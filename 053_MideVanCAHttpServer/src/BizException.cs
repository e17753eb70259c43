using System;

namespace MideVan.CA.HttpServer
{
    /// <summary>
    /// 业务错误：Message回给调用方，Detail写入日志
    /// </summary>
    public class BizException : Exception
    {
        public string Detail { get; private set; }

        public BizException(string message) : this(message, message)
        {
        }

        public BizException(string message, string detail) : base(message)
        {
            Detail = detail;
            ServerSetting.ServerLogHandler(message + " " + detail);
        }
    }
}

using System;
using System.IO;
using System.Net.Sockets;
using MideVan.CA.Common.Log;

namespace MideVan.CA.HttpServer
{
    /// <summary>
    /// 服务端运行参数（由Program从CAConfig.xml读入）
    /// </summary>
    public static class ServerSetting
    {
        public static string[] StartArgs = new string[0];
        public static string CurrentProjName;
        public static bool Is独立项目_深圳;
        public static bool UsingSSL;
        public static bool UsingDeamon;
        public static int[] HttpPortList = new int[] { 9000 };
        public static int[] HttpsPortList = new int[] { 9001 };

        /// <summary>
        /// HTTPS端口使用的服务器证书（程序目录下server.pfx）
        /// </summary>
        public static string ServerCertificateFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "server.pfx");

        /// <summary>
        /// 证书驱动热加载密钥文件所在目录
        /// </summary>
        public static string 证书文件路径 = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Cert");

        /// <summary>
        /// 本机9000端口上是否已有服务在运行
        /// </summary>
        public static bool 已有实例运行()
        {
            using (TcpClient client = new TcpClient())
            {
                try
                {
                    return client.ConnectAsync("127.0.0.1", 9000).Wait(1000) && client.Connected;
                }
                catch (AggregateException)
                {
                    return false;
                }
            }
        }

        public static void ServerLogHandler(string message)
        {
            LogFile.Write(message);
        }
    }
}

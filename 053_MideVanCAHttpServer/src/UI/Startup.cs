using MideVan.CA.HttpServer.CommonTypes;

namespace MideVan.CA.HttpServer.UI.深圳
{
    /// <summary>
    /// 程序启动时的初始化：记录命令消息并启动HTTP服务
    /// </summary>
    public static class Startup
    {
        public static class Initializer
        {
            private static bool started;

            public static void Touch()
            {
                if (started)
                    return;
                started = true;
                HT_Command.事件 += (type, message) => ServerSetting.ServerLogHandler(type + " " + message);
                HttpServer.StartServer();
            }
        }
    }
}

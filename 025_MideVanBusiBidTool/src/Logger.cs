using System.Diagnostics;

namespace MideVan.BusiBidTool
{
    /// <summary>
    /// 启动过程的跟踪记录
    /// </summary>
    static class Logger
    {
        public static void WriteLine(string strMessage)
        {
            Trace.WriteLine(strMessage);
        }
    }
}

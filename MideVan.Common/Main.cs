using System.IO;

namespace MideVan.Common
{
    /// <summary>
    /// 当前应用程序的公共设置
    /// </summary>
    public class Main
    {
        private static readonly Main current = new Main();

        /// <summary>当前实例</summary>
        public static Main Current
        {
            get { return current; }
        }

        /// <summary>应用程序临时目录</summary>
        public string ApplicationTempPath
        {
            get { return Path.Combine(CommonFunction.GetUserTempPath(), "MideVan"); }
        }

        /// <summary>下载请求超时（毫秒），取应用程序配置Timeout，未配置时为30000</summary>
        public int Timeout
        {
            get
            {
                int timeout;
                return int.TryParse(CommonFunction.GetAppConfig("Timeout"), out timeout) ? timeout : 30000;
            }
        }
    }
}

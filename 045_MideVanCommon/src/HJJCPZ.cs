using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using Newtonsoft.Json;

namespace MideVan.驱动检查.Common
{
    /// <summary>
    /// 地区的环境检测配置：程序目录HJJCPZ下的“省份@城市.json”，指明该地区环境检测组件（DLL与实现Check环境的类）
    /// </summary>
    public class HJJCPZ
    {
        public string Str调用DLL;
        public string Str调用类;

        [JsonIgnore]
        public bool Is更新中;

        private static Dictionary<string, HJJCPZ> dic配置 = new Dictionary<string, HJJCPZ>();

        public static string Get配置文件(string str省份, string str城市)
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "HJJCPZ", str省份 + "@" + str城市 + ".json");
        }

        /// <summary>
        /// 取地区的检测配置，同一地区取到同一个；没有配置文件或读不出时为null
        /// </summary>
        public static HJJCPZ Get对应地址检测配置(string str省份, string str城市)
        {
            string strFile = Get配置文件(str省份, str城市);
            lock (dic配置)
            {
                HJJCPZ hj;
                if (!dic配置.TryGetValue(strFile, out hj) && File.Exists(strFile))
                {
                    try
                    {
                        hj = JsonConvert.DeserializeObject<HJJCPZ>(File.ReadAllText(strFile));
                    }
                    catch (Exception ex)
                    {
                        Common.Writelog("读取环境检测配置失败！" + strFile, Common.GetExMessage(ex));
                    }
                    if (hj != null) dic配置[strFile] = hj;
                }
                return hj;
            }
        }

        /// <summary>
        /// 后台更新地区配置引用的文件，更新中Is更新中为true
        /// </summary>
        public static void Update引用文件结果_Thread(string str省份, string str城市)
        {
            HJJCPZ hj = Get对应地址检测配置(str省份, str城市);
            if (hj == null || hj.Is更新中) return;
            hj.Is更新中 = true;
            new Thread(() =>
            {
                try { hj.Update引用文件结果(); }
                finally { hj.Is更新中 = false; }
            }) { IsBackground = true }.Start();
        }

        /// <summary>
        /// 检查配置引用的检测组件：空串为可用，否则为原因
        /// </summary>
        public string Update引用文件结果()
        {
            if (string.IsNullOrEmpty(Str调用DLL) || string.IsNullOrEmpty(Str调用类))
            {
                return "环境检测配置不完整！";
            }
            return File.Exists(Get调用DLL()) ? "" : "环境检测组件不存在：" + Str调用DLL;
        }

        private string Get调用DLL()
        {
            return Path.IsPathRooted(Str调用DLL) ? Str调用DLL : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Str调用DLL);
        }

        /// <summary>
        /// 加载检测组件并创建其环境检测；组件缺失或类不是Check环境时为null
        /// </summary>
        public Check环境 Create检测环境()
        {
            if (Update引用文件结果().Length > 0) return null;
            try
            {
                Type type = Assembly.LoadFrom(Get调用DLL()).GetType(Str调用类, false);
                return type == null ? null : Activator.CreateInstance(type) as Check环境;
            }
            catch (Exception ex)
            {
                Common.Writelog("加载环境检测组件失败！" + Str调用DLL, Common.GetExMessage(ex));
                return null;
            }
        }
    }

    /// <summary>
    /// 下载的开始、进度与完成通知，由界面绑定
    /// </summary>
    public class DownloadFile
    {
        public delegate void DownloadStartEvent(string fileName, long fileSize);
        public delegate void delegateDownloadProcessHandler(long downSize);
        public delegate void delegateDownloadFinishHandler(string strMeg);

        public static DownloadStartEvent DownloadStartHandler;
        public static delegateDownloadProcessHandler DownloadProcessHandler;
        public static delegateDownloadFinishHandler DownloadFinishHandler;
    }
}

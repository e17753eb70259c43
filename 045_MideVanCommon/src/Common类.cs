using System;
using System.IO;
using System.Windows.Forms;

namespace MideVan.驱动检查.Common
{
    /// <summary>
    /// 公共帮助类：日志、临时目录、检测地区与该地区的环境检测
    /// </summary>
    public class Common
    {
        private static string Str省份 = "";
        private static string Str城市 = "";

        /// <summary>
        /// 设置检测地区，GetICheck环境按此地区取环境检测
        /// </summary>
        public static void Set地区(string str省份, string str城市)
        {
            Str省份 = str省份 ?? "";
            Str城市 = str城市 ?? "";
        }

        /// <summary>
        /// 当前地区的环境检测：按地区检测配置（HJJCPZ）加载其中的检测组件；没有配置或组件时为null
        /// </summary>
        public static Check环境 GetICheck环境()
        {
            HJJCPZ hj = HJJCPZ.Get对应地址检测配置(Str省份, Str城市);
            return hj == null ? null : hj.Create检测环境();
        }

        /// <summary>
        /// 获取临时目录，工具存放组件与检测文件用，不随便删除
        /// </summary>
        public static string GetTempPath()
        {
            string sp = Path.Combine(Path.GetTempPath(), "MideVan", "驱动检查");
            if (!Directory.Exists(sp)) Directory.CreateDirectory(sp);
            return sp;
        }

        /// <summary>
        /// 签章检测用的示例PDF（程序目录下）
        /// </summary>
        public static string GetPdfDemo()
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Demo.pdf");
        }

        public static bool deleteDir(string strDir)
        {
            try
            {
                if (Directory.Exists(strDir))
                {
                    Directory.Delete(strDir, true);
                }
            }
            catch (Exception ex)
            {
                Writelog("deleteDir失败！", ex.Message + Environment.NewLine + ex.StackTrace);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 获取异常的初始信息（含内部异常的信息与堆栈）
        /// </summary>
        public static string GetExMessage(Exception ex)
        {
            string str = ex.Message;
            for (Exception innerEx = ex.InnerException; innerEx != null; innerEx = innerEx.InnerException)
            {
                str += Environment.NewLine + innerEx.Message;
            }
            return str + Environment.NewLine + ex.StackTrace;
        }

        /// <summary>
        /// 写日志：程序目录log下按天一个文件，写不进时不影响功能
        /// </summary>
        public static void Writelog(string logType, string logMessage)
        {
            try
            {
                string strDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "log");
                Directory.CreateDirectory(strDir);
                File.AppendAllText(Path.Combine(strDir, DateTime.Now.ToString("yyyyMMdd") + ".log"),
                    "[" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + "]" + logType + ":" + logMessage + Environment.NewLine);
            }
            catch { }
        }
    }

    /// <summary>
    /// 埋点：记录用户在各界面的操作，写入日志
    /// </summary>
    public class 埋点操作
    {
        public static void Writelog(Enum埋点操作 操作, Enum埋点界面 界面, Enum埋点模块 模块, string str对象, string str结果, string str说明)
        {
            Common.Writelog("埋点", string.Format("【{0}】【{1}】【{2}】【{3}】【{4}】{5}", 界面, 模块, 操作, str对象, str结果, str说明));
        }
    }

    /// <summary>
    /// 检测结果提示框
    /// </summary>
    public class FormMessageBox
    {
        public static DialogResult 提示信息(Enum证书检测结果 enum结果, string strMeg, IWin32Window owner)
        {
            return MessageBox.Show(owner, strMeg, enum结果.ToString(), MessageBoxButtons.OK,
                enum结果 == Enum证书检测结果.检测成功 ? MessageBoxIcon.Information : MessageBoxIcon.Error);
        }
    }
}

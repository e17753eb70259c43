using System.IO;
using System.Xml;

namespace MideVan.ConstSetting
{
    /// <summary>
    /// 常量
    /// </summary>
    public partial class ConstSetting
    {
        /// <summary>
        /// 服务器地址（不带端口、不带结尾斜杠）：指向本机
        /// </summary>
        public const string SERVER_NAME = "http://127.0.0.1";

        /// <summary>
        /// 总承包（ZR）的连接串、FTP与网站路径：其值不在本项目中，为空
        /// </summary>
        public class ConstString
        {
            public const string LHTZYLX_UnKnown = "";
            public const string BidBookCheckDBConnectionString_ZR = "";
            public const string WebDBConnectionString_ZR = "";
            public const string JYZXDBConnectionString_ZR = "";
            public const string FtpServerURL_ZR = "";
            public const string FtpUserName_ZR = "";
            public const string FtpPassword_ZR = "";
            public const string WebPath_ZBWJ_ZBR_ZR = "";
            public const string WebPath_BYWJ_ZBR_ZR = "";
        }
    }

    /// <summary>
    /// 登录界面图片名
    /// </summary>
    internal static class SETLogin
    {
        public const string loginTileNewMax2 = "loginTileNewMax2";
    }

    internal static class ProValues
    {
        /// <summary>
        /// 配置文件（程序目录下）
        /// </summary>
        public static readonly string CONFIGFILE = Path.Combine(Path.GetDirectoryName(typeof(ProValues).Assembly.Location), "Config.xml");
    }

    /// <summary>
    /// 配置文件仓库
    /// </summary>
    internal static class XmlDepository
    {
        public static XmlDocument ConfigXmlDocument { get; private set; }

        public static void InitialConfigXmlDocument(string fileName)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(fileName);
            ConfigXmlDocument = doc;
        }
    }
}

namespace MideVan.ConstSetting.Const
{
    /// <summary>
    /// 操作窗体名称
    /// </summary>
    internal static class SettingClass
    {
        public const string ZhaoBiaoGuanLiBuFen = "招标管理部分";
        public const string TouBiaoGuanLiBuFen = "投标管理部分";
    }
}

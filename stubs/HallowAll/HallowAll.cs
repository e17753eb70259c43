// Stand-in for the 点聚 signing launcher (HallowAll): no launcher and no seal key here, so it opens nothing and
// returns no sign string.
using MideVan.CA.HttpServer.CommonTypes;

namespace MideVan.CA.HttpServer.SignatureDriver
{
    /// <summary>
    /// 点聚签章启动器：以签章参数打开签章界面，签署后ReturnSignString为签名串。
    /// 本机没有点聚签章启动器与签章钥匙（替身）：不打开界面，签名串为空。
    /// </summary>
    public static class HallowAll
    {
        public static string ReturnSignString;

        public static void LoadSignLauncher(HT_Data_SignLauncher lauchdata)
        {
            ReturnSignString = string.Empty;
        }
    }
}

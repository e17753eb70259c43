using System.Collections.Generic;

namespace MideVan.CA.HttpServer.CADriver
{
    /// <summary>
    /// Driver for one regional interoperable certificate scheme. Each public operation takes the
    /// command and its result by reference, so it reports back by filling in the caller's result
    /// rather than returning a value.
    /// </summary>
    public class CADriver_河南CA互认 
    {
        private object oForLock;
        /// <summary>
        /// Static, so this flag is shared by every instance of this driver in the process.
        /// </summary>
        private static bool 驱动已安装;
        /// <summary>
        /// Static, so all instances share one control object.
        /// </summary>
        private static SecCtrlLib.CACtrlComClass hncahr;

        /// <summary>
        /// Runs once before the class is first used, so every instance sees 驱动已安装 as true.
        /// </summary>
        static CADriver_河南CA互认()
        {
            驱动已安装 = true;
        }

        public CADriver_河南CA互认()
        {
        }

        private void InitControl()
        {
        }

        public List<MideVan.CA.HttpServer.CommonTypes.HT_CertInfo> Get证书列表(ref MideVan.CA.HttpServer.CommonTypes.HT_Command cmd, ref MideVan.CA.HttpServer.CommonTypes.HT_CommandResult result)
        {
            return default(List<MideVan.CA.HttpServer.CommonTypes.HT_CertInfo>);
        }

        public void 获取证书列表(ref MideVan.CA.HttpServer.CommonTypes.HT_Command cmd, ref MideVan.CA.HttpServer.CommonTypes.HT_CommandResult result)
        {
        }

        public void 字符串签名(ref MideVan.CA.HttpServer.CommonTypes.HT_Command cmd, ref MideVan.CA.HttpServer.CommonTypes.HT_CommandResult result)
        {
        }

        public void 字符串验签(ref MideVan.CA.HttpServer.CommonTypes.HT_Command cmd, ref MideVan.CA.HttpServer.CommonTypes.HT_CommandResult result)
        {
        }

        public void 字符串加密(ref MideVan.CA.HttpServer.CommonTypes.HT_Command cmd, ref MideVan.CA.HttpServer.CommonTypes.HT_CommandResult result)
        {
        }

        public void 字符串解密(ref MideVan.CA.HttpServer.CommonTypes.HT_Command cmd, ref MideVan.CA.HttpServer.CommonTypes.HT_CommandResult result)
        {
        }

        public void 签名结果解释证书内容(ref MideVan.CA.HttpServer.CommonTypes.HT_Command cmd, ref MideVan.CA.HttpServer.CommonTypes.HT_CommandResult result)
        {
        }

        public void 解释证书内容(ref MideVan.CA.HttpServer.CommonTypes.HT_Command cmd, ref MideVan.CA.HttpServer.CommonTypes.HT_CommandResult result)
        {
        }

        public void 文件加密(ref MideVan.CA.HttpServer.CommonTypes.HT_Command cmd, ref MideVan.CA.HttpServer.CommonTypes.HT_CommandResult result)
        {
        }

        public void 文件解密(ref MideVan.CA.HttpServer.CommonTypes.HT_Command cmd, ref MideVan.CA.HttpServer.CommonTypes.HT_CommandResult result)
        {
        }

        private MideVan.CA.HttpServer.CommonTypes.HT_CertInfo? GetCertInfo(string certBase64, MideVan.CA.HttpServer.CommonTypes.HT_Data_Cert dataCert)
        {
            return default(MideVan.CA.HttpServer.CommonTypes.HT_CertInfo?);
        }

        private int lCertType(MideVan.CA.HttpServer.CommonTypes.CertUsage certType)
        {
            return default(int);
        }

        private string CertInfo(string certBase64, int type)
        {
            return default(string);
        }
    }
}

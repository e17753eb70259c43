using System;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using MideVan.CA.HttpServer.CommonTypes;

namespace MideVan.CA.HttpServer.CADriver
{
    public partial class CADriver_吉大正元
    {
        /// <summary>
        /// 解释签名结果中的证书内容
        /// </summary>
        public void 签名结果解释证书内容(ref HT_Command cmd, ref HT_CommandResult result)
        {
            HT_CertInfo? ci = Get证书内容(BouncyCastle.GetCertBase64FromSignedString(cmd.签名字符串.toString(null)), cmd.CertType());
            strUtil.assertNotNull(ci, "获取证书编码原始数据");
            result.wrap(ci.Value);
            result.结果代码 = ResultCode.成功;
        }

        /// <summary>
        /// 解释证书内容
        /// </summary>
        public void 解释证书内容(ref HT_Command cmd, ref HT_CommandResult result)
        {
            HT_CertInfo? ci = Get证书内容(cmd.证书Base64, cmd.CertType());
            strUtil.assertNotNull(ci, "获取CertInfo");
            result.wrap(ci.Value);
            result.结果代码 = ResultCode.成功;
        }

        /// <summary>
        /// 给定证书（Base64）的内容，与从介质读出的证书（GetCertInfo）同样填写
        /// </summary>
        private HT_CertInfo? Get证书内容(String certBase64, CertType certType)
        {
            if (certBase64.isEmpty()) { return null; }
            X509Certificate2 cert = new X509Certificate2(certBase64.toBytes());
            String notBefore = cert.NotBefore.ToString("yyyy-MM-dd HH:mm:ss");
            String notAfter = cert.NotAfter.ToString("yyyy-MM-dd HH:mm:ss");
            return new HT_CertInfo(certBase64, cert.SerialNumber, null,
                cert.Subject + "|" + cert.Issuer + "|" + HT_Data_CertExt.Create(certType, notBefore, notAfter, cert.GetNameInfo(X509NameType.SimpleName, false)).toJsonString(),
                "吉大正元", cert.Issuer, notBefore, notAfter);
        }

        /// <summary>
        /// 释放已热加载的加密密钥，下次加密时从密钥文件重新加载
        /// </summary>
        private void 强制释放()
        {
            电子文件密钥协商.Base64decryption = null;
            电子文件密钥协商.Base64decryption_FilePath = null;
        }

        private String Base64ToHex(String base64String)
        {
            StringBuilder hex = new StringBuilder();
            foreach (byte b in Convert.FromBase64String(base64String))
            {
                hex.Append(b.ToString("x2"));
            }
            return hex.ToString();
        }
    }

    /// <summary>
    /// 深圳CA（UFIDACA、INESACA）与吉大正元使用同一VCTK接口
    /// </summary>
    public class CADriver_深圳 : CADriver_吉大正元
    {
    }
}

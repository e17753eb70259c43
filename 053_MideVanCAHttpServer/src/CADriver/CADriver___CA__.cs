using System;
using System.Collections.Generic;
using MideVan.CA.HttpServer.CommonTypes;
using System.IO;
using Telnovo.Api;
using Telnovo.Api.Request;
using Telnovo.Api.Response;
using MideVan.CA.HttpServer;

namespace MideVan.CA.HttpServer.CADriver
{
    public partial class CADriver_四川CA互联
    {
        /// <summary>
        /// Resolved against the application's base directory rather than the working directory, so
        /// the driver folder is found the same way however the host process is started. Being
        /// static, it is shared by every instance.
        /// </summary>
        public static string LibPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CADriver");

        private Type CertSet;
        private Type Certificate;
        private Type Pkcs7;

        /// <summary>
        /// 统一代理应用服务器地址
        /// </summary>
        private string uapServerUrl;
        /// <summary>
        /// 统一代理应用透传的appkey
        /// </summary>
        private string uapAppkey;
        /// <summary>
        /// 统一代理应用透传的场景密码secret
        /// </summary>
        private string uapSecret;
        /// <summary>
        /// HTTPDNS域名解析地址保存地址
        /// </summary>
        private string httpDnsSavePath;

        private List<四川CA互联_CertInfo> Get证书列表(ref HT_Command cmd, ref HT_CommandResult result)
        {
            return null;
        }

        /// <summary>
        /// Like the other public handlers, this takes the command and its result by ref, so the
        /// handler may replace either object and the caller sees the replacement.
        /// </summary>
        public void 获取证书列表(ref HT_Command cmd, ref HT_CommandResult result)
        {

        }

        public void 字符串签名(ref HT_Command cmd, ref HT_CommandResult result)
        {

        }

        public void 字符串验签(ref HT_Command cmd, ref HT_CommandResult result)
        {

        }

        public void 字符串加密(ref HT_Command cmd, ref HT_CommandResult result)
        {
         
        }

        public void 字符串解密(ref HT_Command cmd, ref HT_CommandResult result)
        {

        }

        public void 文件加密(ref HT_Command cmd, ref HT_CommandResult result)
        {

        }

        public void 文件解密(ref HT_Command cmd, ref HT_CommandResult result)
        {

        }

        int lCertType(CertUsage certType)
        {
            return 0;
        }

        private HT_CertInfo? GetCertInfo(TelnovoUapVerifypkcs7Response rsp, CertUsage usage, CertType certType, HT_Data_Cert dataCert)
        {
            return null;
        }

        private string GetValueInSubject(string subject, string name)
        {
            return null;
        }

        private string SignString(string sourceString, object TelnovoCertificate)
        {
            return null;
        }

        private ITelnovoClient InitClient()
        {
            return null;
        }

        private TelnovoUapVerifypkcs7Response VeryfiCert(string certBase64)
        {
            return null;
        }

        private TelnovoUapVerifypkcs7Response UnsignString(string sourceString, string signedString)
        {
            return null;
        }

        private bool 证书用途匹配(object telnovoCertificate, CertUsage usage)
        {
            return true;
        }
    }
}

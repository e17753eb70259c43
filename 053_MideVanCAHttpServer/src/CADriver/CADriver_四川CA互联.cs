/*
 * Exposes certificate listing, string signing and verification, and string and file encryption and
 * decryption by combining a certificate library loaded by reflection from the CADriver folder with
 * a remote verification service. Get证书列表 is the hub. It finds the library's CertSet, Certificate
 * and Pkcs7 types, lists the installed certificates, sends each one to the service through
 * VeryfiCert, and keeps those that GetCertInfo accepts for the requested usage. Signing and
 * decryption look up a certificate by the command's 证书编码 and call static Pkcs7 methods on it.
 * Encryption needs no installed certificate, because it builds a digital envelope for the
 * recipient certificate passed in the command.
 */
using System;
using System.Collections.Generic;
using MideVan.CA.HttpServer.CommonTypes;
using System.Collections;
using System.IO;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using Telnovo.Api;
using Telnovo.Api.Request;
using Telnovo.Api.Response;
using MideVan.CA.HttpServer;

namespace MideVan.CA.HttpServer.CADriver
{
    public partial class CADriver_四川CA互联
    {
        /// <summary>
        /// The static folder is scanned for library DLLs, and InitClient also places the HTTPDNS
        /// cache under it.
        /// </summary>
        public static string LibPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CADriver");

        /// <summary>
        /// These are filled on the first successful scan and then reused by later calls on the same
        /// instance.
        /// </summary>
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
            // 厂商库（CADriver目录中）的CertSet、Certificate、Pkcs7类型
            foreach (string dll in Directory.Exists(LibPath) ? Directory.GetFiles(LibPath, "*.dll") : new string[0])
            {
                // Assembly.LoadFrom throws BadImageFormatException for files that are not .NET
                // assemblies, such as native DLLs in the folder, so those files are skipped.
                try
                {
                    Type[] types = Assembly.LoadFrom(dll).GetExportedTypes();
                    // The ?? keeps the first match found across the DLLs, and later files cannot
                    // replace it.
                    CertSet = CertSet ?? Array.Find(types, t => t.Name == "CertSet");
                    Certificate = Certificate ?? Array.Find(types, t => t.Name == "Certificate");
                    Pkcs7 = Pkcs7 ?? Array.Find(types, t => t.Name == "Pkcs7");
                }
                catch (BadImageFormatException)
                {
                }
            }
            // The assert is given the failing case, so the call goes on only when all three types
            // were found.
            strUtil.assert(CertSet == null || Certificate == null || Pkcs7 == null, "四川CA互联驱动未安装", "LibPath:" + LibPath);
            List<四川CA互联_CertInfo> certInfos = new List<四川CA互联_CertInfo>();
            // A new CertSet instance is enumerated, and each item is treated as a library
            // Certificate object.
            foreach (object certificate in (IEnumerable)Activator.CreateInstance(CertSet))
            {
                string certBase64 = (string)Certificate.InvokeMember("Base64", BindingFlags.GetProperty, null, certificate, null);
                // Each certificate goes to the remote service. GetCertInfo returns null if
                // verification fails or the key usage does not match, and those certificates are
                // dropped.
                HT_CertInfo? ci = GetCertInfo(VeryfiCert(certBase64), cmd.证书类型.toEnum<CertUsage>(), cmd.CertType(), result.getBoundBean<HT_Data_Cert>());
                if (ci != null && ci.Value.isOk) { certInfos.Add(new 四川CA互联_CertInfo { CertInfo = ci.Value, Certificate = certificate }); }
            }
            return certInfos;
        }

        public void 获取证书列表(ref HT_Command cmd, ref HT_CommandResult result)
        {
            List<四川CA互联_CertInfo> list = Get证书列表(ref cmd, ref result);
            // An empty list counts as a failure, not as a successful empty result.
            strUtil.assert(list.Count == 0, "未发现有效证书", "certInfos:null");
            result.结果代码 = ResultCode.成功;
            result.wrapList<HT_CertInfo>(list.ConvertAll(c => c.CertInfo));
        }

        public void 字符串签名(ref HT_Command cmd, ref HT_CommandResult result)
        {
            string sn = cmd.证书编码;
            // Certificates are listed and verified again on every call, so a certificate removed
            // since the last listing is not found here.
            四川CA互联_CertInfo cert = Get证书列表(ref cmd, ref result).Find(c => c.CertInfo.ID == sn);
            strUtil.assert(cert == null, "未发现有效证书", "证书编码:" + sn);
            // A null 原文 is passed on as null here, while verification and encryption use an empty
            // string instead.
            result.wrap(new HT_SignResult(SignString(cmd.原文.toString(null), cert.Certificate)));
            result.结果代码 = ResultCode.成功;
        }

        public void 字符串验签(ref HT_Command cmd, ref HT_CommandResult result)
        {
            // Only the remote service checks the signature. No local certificate is needed, and
            // the signer certificate comes back in rsp.Cert.
            TelnovoUapVerifypkcs7Response rsp = UnsignString(cmd.原文.toString(""), cmd.签名字符串.toString(""));
            strUtil.assert(!rsp.Verified, "验证签名失败：" + rsp.Message, rsp.Message);
            result.wrap(new HT_SignResult(cmd.签名字符串, rsp.Cert));
            result.结果代码 = ResultCode.成功;
        }

        public void 字符串加密(ref HT_Command cmd, ref HT_CommandResult result)
        {
            // The recipient certificate comes from the command, so this works even when the
            // library is not installed.
            result.wrap(new HT_SignResult(HT_FileCipherApi.数字信封(cmd.原文.toString(""), new X509Certificate2(cmd.证书Base64.toBytes()))));
            result.结果代码 = ResultCode.成功;
        }

        public void 字符串解密(ref HT_Command cmd, ref HT_CommandResult result)
        {
            string sn = cmd.证书编码;
            四川CA互联_CertInfo cert = Get证书列表(ref cmd, ref result).Find(c => c.CertInfo.ID == sn);
            strUtil.assert(cert == null, "未发现有效证书", "证书编码:" + sn);
            // A null target with InvokeMethod calls the static Pkcs7.Decrypt with the certificate
            // object and the envelope text.
            result.wrap(new HT_SignResult((string)Pkcs7.InvokeMember("Decrypt", BindingFlags.InvokeMethod, null, null, new object[] { cert.Certificate, cmd.电子文件密钥协商加密记录Base64 })));
            result.结果代码 = ResultCode.成功;
        }

        public void 文件加密(ref HT_Command cmd, ref HT_CommandResult result)
        {
            X509Certificate2 recipient = new X509Certificate2(cmd.证书Base64.toBytes());
            // The recipient is built once and captured, so every string the file routine hands
            // over is wrapped for the same certificate.
            result.wrap(HT_FileCipherApi.加密文件(cmd.Path, s => HT_FileCipherApi.数字信封(s, recipient)));
            result.结果代码 = ResultCode.成功;
        }

        public void 文件解密(ref HT_Command cmd, ref HT_CommandResult result)
        {
            string sn = cmd.证书编码;
            四川CA互联_CertInfo cert = Get证书列表(ref cmd, ref result).Find(c => c.CertInfo.ID == sn);
            strUtil.assert(cert == null, "未发现有效证书", "证书编码:" + sn);
            result.wrap(HT_FileCipherApi.解密文件(cmd.Path, s => (string)Pkcs7.InvokeMember("Decrypt", BindingFlags.InvokeMethod, null, null, new object[] { cert.Certificate, s })));
            result.结果代码 = ResultCode.成功;
        }

        /// <summary>
        /// Turns a usage into the key-usage bit it requires. For example, 签名证书 gives
        /// DigitalSignature (0x80), 加密证书 gives KeyEncipherment (0x20), and any other usage gives 0.
        /// </summary>
        int lCertType(CertUsage certType)
        {
            if (certType == CertUsage.签名证书) { return (int)X509KeyUsageFlags.DigitalSignature; }
            if (certType == CertUsage.加密证书) { return (int)X509KeyUsageFlags.KeyEncipherment; }
            return 0;
        }

        private HT_CertInfo? GetCertInfo(TelnovoUapVerifypkcs7Response rsp, CertUsage usage, CertType certType, HT_Data_Cert dataCert)
        {
            if (rsp == null || !rsp.Verified) { return null; }
            // The certificate read here is the one returned by the service, not the library
            // object.
            X509Certificate2 cert = new X509Certificate2(rsp.Cert.toBytes());
            if (!证书用途匹配(cert, usage)) { return null; }
            // NotBefore and NotAfter are in local time, so the printed validity follows the
            // machine's time zone.
            String notBefore = cert.NotBefore.ToString("yyyy-MM-dd HH:mm:ss");
            String notAfter = cert.NotAfter.ToString("yyyy-MM-dd HH:mm:ss");
            // The description field joins the subject and a JSON extension with "|".
            HT_CertInfo certInfo = new HT_CertInfo(rsp.Cert, cert.SerialNumber, null,
                cert.Subject + "|" + HT_Data_CertExt.Create(certType, notBefore, notAfter, GetValueInSubject(cert.Subject, "CN")).toJsonString(),
                "四川CA互联", cert.Issuer, notBefore, notAfter);
            certInfo.EntprsCode = GetValueInSubject(cert.Subject, "OU");
            certInfo.EntprsName = GetValueInSubject(cert.Subject, "O");
            certInfo.PersonName = GetValueInSubject(cert.Subject, "CN");
            certInfo.CertUsage = usage;
            certInfo.CertUsageCode = (int)usage;
            certInfo.CertType = certType;
            certInfo.TypeCode = (int)certType;
            return certInfo;
        }

        /// <summary>
        /// 证书主题中某一项（如"CN"、"OU"）的值，没有时为空字符串
        /// </summary>
        private string GetValueInSubject(string subject, string name)
        {
            // The subject is split on commas, and each part is matched on the text before its
            // first "=". For example, "CN=A, O=B" with name "O" returns "B".
            foreach (string item in strUtil.NVL(subject).Split(','))
            {
                int index = item.IndexOf('=');
                if (index > 0 && item.Substring(0, index).Trim() == name) { return item.Substring(index + 1).Trim(); }
            }
            return "";
        }

        private string SignString(string sourceString, object TelnovoCertificate)
        {
            // Sign is a static Pkcs7 method, so the target is null and the library certificate is
            // passed as the first argument.
            return (string)Pkcs7.InvokeMember("Sign", BindingFlags.InvokeMethod, null, null, new object[] { TelnovoCertificate, sourceString });
        }

        private ITelnovoClient InitClient()
        {
            // Settings are read again and a new client is built on every call, so a configuration
            // change takes effect on the next request.
            uapServerUrl = Program.GetSysValue("uapServerUrl");
            uapAppkey = Program.GetSysValue("uapAppkey");
            uapSecret = Program.GetSysValue("uapSecret");
            httpDnsSavePath = Path.Combine(LibPath, "httpdns");
            // Only the server address is required, and an empty appkey or secret is passed on
            // unchecked.
            strUtil.assert(uapServerUrl.isEmpty(), "未配置统一代理应用服务器地址", "CAConfig.xml:uapServerUrl");
            return new TelnovoClient(uapServerUrl, uapAppkey, uapSecret, httpDnsSavePath);
        }

        private TelnovoUapVerifypkcs7Response VeryfiCert(string certBase64)
        {
            // Sending only Cert asks the service to check the certificate itself.
            return InitClient().Execute(new TelnovoUapVerifypkcs7Request { Cert = certBase64 });
        }

        private TelnovoUapVerifypkcs7Response UnsignString(string sourceString, string signedString)
        {
            // Sending Plain together with Pkcs7 asks the service to check a signature over that
            // text.
            return InitClient().Execute(new TelnovoUapVerifypkcs7Request { Plain = sourceString, Pkcs7 = signedString });
        }

        private bool 证书用途匹配(object telnovoCertificate, CertUsage usage)
        {
            X509KeyUsageExtension keyUsage = ((X509Certificate2)telnovoCertificate).Extensions["2.5.29.15"] as X509KeyUsageExtension;
            // A certificate with no key-usage extension matches any usage. Otherwise every
            // required bit must be set: flags 0xC0 match signing (0xC0 & 0x80 = 0x80) but not
            // encryption (0xC0 & 0x20 = 0). A required value of 0 always matches.
            return keyUsage == null || ((int)keyUsage.KeyUsages & lCertType(usage)) == lCertType(usage);
        }
    }
}

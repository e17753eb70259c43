/*
 * Implements certificate listing, signing, verification and encryption over the Windows
 * current-user personal certificate store, using the .NET CMS classes. The constructor copies the
 * store into certs once, so certificates added to the store later are not seen by that instance.
 * Listing filters that copy by issuer substrings and by key usage, then turns each certificate
 * into an HT_CertInfo through GetCertInfo. Operations that need a private key find their
 * certificate by serial number through Get证书; the others parse Base64 certificates or CMS data
 * from the request. Each public operation fills result and sets the success code as its last step,
 * so that step is reached only when no earlier call throws.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography.Pkcs;
using System.Security.Cryptography.X509Certificates;
using System.Text;

using MideVan.CA.HttpServer.CommonTypes;


namespace MideVan.CA.HttpServer.CADriver
{
    public class CADriver_CFCA
    {
        /// <summary>
        /// Used by the parameterless constructor. Arrays are reference types, so every instance
        /// built that way shares this one array rather than a copy.
        /// </summary>
        private static String[] arrayDefault颁发者 = new String[] { "", "", "", "", "", "" };
        /// <summary>
        /// Set to true as the last step of Init; Get证书 checks it before searching certs.
        /// </summary>
        private bool bCreateCaSuccess = false;
        /// <summary>
        /// CFCA证书经CSP安装在当前用户的个人证书存储中
        /// </summary>
        private X509Certificate2Collection certs;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void Init()
        {
            // The store is opened read-only. Its certificates are copied into a new collection
            // before the store is closed, so certs stays usable after the store handle is
            // released.
            X509Store store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            store.Open(OpenFlags.ReadOnly);
            certs = new X509Certificate2Collection(store.Certificates);
            store.Close();
            bCreateCaSuccess = true;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public CADriver_CFCA() : this(arrayDefault颁发者) { }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public CADriver_CFCA(string[] 颁发者)
        {
            // The array is kept as given and not copied, so later changes by the caller also
            // change the filtering.
            array颁发者 = 颁发者;
            Init();
        }


        /// <summary>
        /// Issuer substrings used by Get证书列表. A certificate passes when its Issuer contains any one
        /// of them, with each entry first passed through strUtil.NVL.
        /// </summary>
        string[] array颁发者;

        # region CA驱动接口方法处理

        /// <summary>
        /// 获取证书列表
        /// </summary>
        /// <param name="cmd"></param>
        /// <param name="result"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public List<HT_CertInfo> Get证书列表(ref HT_Command cmd, ref HT_CommandResult result)
        {
            List<HT_CertInfo> certInfos = new List<HT_CertInfo>();
            foreach (X509Certificate2 cert in certs)
            {
                // 空的颁发者匹配任何证书
                if (!Array.Exists(array颁发者, s => cert.Issuer.Contains(strUtil.NVL(s)))) { continue; }
                // Each certificate is re-parsed from its raw DER bytes through Base64, so listing
                // shares one parsing path with the explain operations. The required usage comes
                // from cmd.证书类型.
                HT_CertInfo? ci = GetCertInfo(Convert.ToBase64String(cert.RawData), cmd.证书类型.toEnum<CertUsage>(), cmd.CertType(), result.getBoundBean<HT_Data_Cert>());
                // GetCertInfo returns null when the key-usage check fails. Those certificates, and
                // any whose info is not isOk, are dropped without a message.
                if (ci != null && ci.Value.isOk) { certInfos.Add(ci.Value); }
            }
            return certInfos;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void 获取证书列表(ref HT_Command cmd, ref HT_CommandResult result)
        {
            List<HT_CertInfo> list = Get证书列表(ref cmd, ref result);
            // strUtil.assert receives the error condition here. A null or empty list stops the
            // call with 未发现有效证书 before the success code is set.
            strUtil.assert(list == null || list.Count == 0, "未发现有效证书", "certInfos:null");
            result.结果代码 = ResultCode.成功;
            result.wrapList<HT_CertInfo>(list);
        }

        /// <summary>
        /// 字符串签名
        /// </summary>
        /// <param name="cmd"></param>
        /// <param name="result"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void 字符串签名(ref HT_Command cmd, ref HT_CommandResult result)
        {
            // ContentInfo without a detached flag gives an attached signature, so the UTF-8 bytes
            // of 原文 are embedded in the encoded CMS. A null 原文 is signed as an empty string.
            SignedCms signedCms = new SignedCms(new ContentInfo(Encoding.UTF8.GetBytes(cmd.原文.toString(""))));
            // The signer is the store certificate whose serial number equals 证书编码. Get证书 fails
            // unless that certificate has a private key.
            signedCms.ComputeSignature(new CmsSigner(Get证书(cmd.证书编码)));
            // The whole encoded SignedCms is returned as Base64. With the default CmsSigner
            // options this includes the content and the signer certificate, which 字符串验签 later
            // reads back.
            result.wrap(new HT_SignResult(Convert.ToBase64String(signedCms.Encode())));
            result.结果代码 = ResultCode.成功;
        }

        /// <summary>
        /// 验证签名
        /// </summary>
        /// <param name="cmd"></param>
        /// <param name="result"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void 字符串验签(ref HT_Command cmd, ref HT_CommandResult result)
        {
            SignedCms signedCms = new SignedCms();
            // The signature arrives as Base64 text; input that is not valid Base64 throws before
            // any CMS parsing.
            signedCms.Decode(Convert.FromBase64String(cmd.签名字符串.toString("")));
            // Passing true checks only the signature values, not the certificate chain or its
            // trust, so an expired or untrusted signer still passes.
            signedCms.CheckSignature(true);
            // The embedded content is decoded as UTF-8, the reverse of 字符串签名.
            String str原文 = Encoding.UTF8.GetString(signedCms.ContentInfo.Content);
            // The comparison is skipped when 原文 is empty, so a caller may send only the signature
            // and get the embedded text back. When both are given, they must match exactly.
            strUtil.assert(cmd.原文.isNotEmpty() && str原文 != cmd.原文, "验证签名失败", "原文与签名内容不一致");
            // Certificates[0] is the first certificate carried in the CMS. It is returned as
            // Base64 together with the recovered text.
            result.wrap(new HT_SignResult(str原文, Convert.ToBase64String(signedCms.Certificates[0].RawData)));
            result.结果代码 = ResultCode.成功;
        }

        /// <summary>
        /// 解释签名结果中的证书内容
        /// </summary>
        /// <param name="cmd"></param>
        /// <param name="result"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void 签名结果解释证书内容(ref HT_Command cmd, ref HT_CommandResult result)
        {
            SignedCms signedCms = new SignedCms();
            signedCms.Decode(Convert.FromBase64String(cmd.签名字符串.toString("")));
            // The signature is not checked here; the CMS is only decoded and its first certificate
            // parsed. 无限制 gives a key-usage mask of 0, so the usage filter never rejects it.
            HT_CertInfo? ci = GetCertInfo(Convert.ToBase64String(signedCms.Certificates[0].RawData), CertUsage.无限制, cmd.CertType(), result.getBoundBean<HT_Data_Cert>());
            strUtil.assertNotNull(ci, "获取证书编码原始数据");
            result.wrap(ci.Value);
            result.结果代码 = ResultCode.成功;
        }

        /// <summary>
        /// 从CA 认证系统服务器中获取证书内容
        /// </summary>
        /// <param name="cmd"></param>
        /// <param name="result"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void 解释证书内容(ref HT_Command cmd, ref HT_CommandResult result)
        {
            // A missing 证书用途 becomes the default HT_Data_Cert value.
            HT_Data_Cert dataCert = cmd.证书用途 == null ? default(HT_Data_Cert) : cmd.证书用途.Value;
            // The certificate comes from the request rather than the store, so no private key is
            // needed.
            HT_CertInfo? ci = GetCertInfo(cmd.证书Base64, CertUsage.无限制, cmd.CertType(), dataCert);
            strUtil.assertNotNull(ci, "获取CertInfo");
            result.wrap(ci.Value);
            result.结果代码 = ResultCode.成功;
        }

        /// <summary>
        /// 字符串加密
        /// </summary>
        /// <param name="cmd"></param>
        /// <param name="result"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void 字符串加密(ref HT_Command cmd, ref HT_CommandResult result)
        {
            // A certificate sent in 证书Base64 takes priority. Only when it is empty is the store
            // searched by 证书编码, and that path also requires a private key.
            X509Certificate2 cert = cmd.证书Base64.isEmpty() ? Get证书(cmd.证书编码) : new X509Certificate2(cmd.证书Base64.toBytes());
            // 数字信封 receives 原文, with null turned into an empty string, and the recipient
            // certificate. Its output is returned as the result text.
            result.wrap(new HT_SignResult(HT_FileCipherApi.数字信封(cmd.原文.toString(""), cert)));
            result.结果代码 = ResultCode.成功;
        }

        /// <summary>
        /// 字符串解密
        /// </summary>
        /// <param name="cmd"></param>
        /// <param name="result"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void 字符串解密(ref HT_Command cmd, ref HT_CommandResult result)
        {
            EnvelopedCms envelopedCms = new EnvelopedCms();
            // The input is a Base64-encoded EnvelopedCms, the form produced when content is
            // enveloped to a certificate.
            envelopedCms.Decode(Convert.FromBase64String(cmd.电子文件密钥协商加密记录Base64.toString("")));
            // The store certificate, with its private key, is passed as an extra store so that
            // Decrypt can find the matching recipient. A blob addressed to a different certificate
            // fails here.
            envelopedCms.Decrypt(new X509Certificate2Collection(Get证书(cmd.证书编码)));
            result.wrap(new HT_SignResult(Encoding.UTF8.GetString(envelopedCms.ContentInfo.Content)));
            result.结果代码 = ResultCode.成功;
        }
        
        /// <summary>
        /// 文件加密
        /// </summary>
        /// <param name="cmd"></param>
        /// <param name="result"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void 文件加密(ref HT_Command cmd, ref HT_CommandResult result)
        {
            // 与字符串加密相同：以数字信封加密给证书
            X509Certificate2 cert = cmd.证书Base64.isEmpty() ? Get证书(cmd.证书编码) : new X509Certificate2(cmd.证书Base64.toBytes());
            // The whole source file is read into memory and wrapped as CMS content, so memory use
            // grows with the file size plus the encoded output.
            EnvelopedCms envelopedCms = new EnvelopedCms(new ContentInfo(File.ReadAllBytes(cmd.Path)));
            // A CmsRecipient with default settings addresses the envelope by the certificate's
            // issuer and serial number, so only the holder of the matching private key can open
            // it.
            envelopedCms.Encrypt(new CmsRecipient(cert));
            HT_文件加密结果 文件加密结果 = new HT_文件加密结果();
            // The output name is a new GUID plus .encrypt, with no directory, so the file is
            // written to the process's current working directory.
            文件加密结果.filePath = Guid.NewGuid() + ".encrypt";
            // The serial number is computed by HT_FileCipherApi from the source path and returned
            // together with the output path.
            文件加密结果.serialNumber = HT_FileCipherApi.generateSerialNumber(cmd.Path);
            File.WriteAllBytes(文件加密结果.filePath, envelopedCms.Encode());
            result.wrap(文件加密结果);
            result.结果代码 = ResultCode.成功;
        }

        /// <summary>
        /// 文件解密
        /// </summary>
        /// <param name="cmd"></param>
        /// <param name="result"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void 文件解密(ref HT_Command cmd, ref HT_CommandResult result)
        {
            EnvelopedCms envelopedCms = new EnvelopedCms();
            // The whole file named by Path is read and decoded as an EnvelopedCms.
            envelopedCms.Decode(File.ReadAllBytes(cmd.Path));
            envelopedCms.Decrypt(new X509Certificate2Collection(Get证书(cmd.证书编码)));
            HT_文件加密结果 文件解密结果 = new HT_文件加密结果();
            // The output is a new GUID plus .decrypt, relative to the working directory. The
            // encryption result type is reused here, and its serial number is left unset.
            文件解密结果.filePath = Guid.NewGuid() + ".decrypt";
            File.WriteAllBytes(文件解密结果.filePath, envelopedCms.ContentInfo.Content);
            result.wrap(文件解密结果);
            result.结果代码 = ResultCode.成功;
        }

        #endregion

        #region 服务函数

        /// <summary>
        /// Maps a usage to the X509KeyUsageFlags bit it requires: 签名证书 gives DigitalSignature (128)
        /// and 加密证书 gives KeyEncipherment (32). Any other usage gives 0, which GetCertInfo treats
        /// as no requirement.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private int lCertType(CertUsage certType)
        {
            if (certType == CertUsage.签名证书) { return (int)X509KeyUsageFlags.DigitalSignature; }
            if (certType == CertUsage.加密证书) { return (int)X509KeyUsageFlags.KeyEncipherment; }
            return 0;
        }

        /// <summary>
        /// 按证书编码（序列号）取带私钥的证书
        /// </summary>
        private X509Certificate2 Get证书(String str证书编码)
        {
            // Stops with an error when the store copy was not marked as loaded.
            strUtil.assert(!bCreateCaSuccess, "CFCA证书存储打开失败", "bCreateCaSuccess:false");
            // validOnly is false, so expired or untrusted certificates are still found. A null
            // 证书编码 is turned into a string by strUtil.NVL before the search.
            X509Certificate2Collection found = certs.Find(X509FindType.FindBySerialNumber, strUtil.NVL(str证书编码), false);
            // Fails when nothing matches or when the first match has no private key. If several
            // certificates share the serial number, only the first one found is considered.
            strUtil.assert(found.Count == 0 || !found[0].HasPrivateKey, "未发现有效证书", "证书编码:" + str证书编码);
            return found[0];
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private HT_CertInfo? GetCertInfo(String certBase64, CertUsage usage, CertType certType, HT_Data_Cert dataCert)
        {
            X509Certificate2 cert = new X509Certificate2(certBase64.toBytes());
            X509KeyUsageExtension keyUsage = cert.Extensions["2.5.29.15"] as X509KeyUsageExtension;
            // Every bit of the mask must be present. Example: 签名证书 gives mask 128; KeyUsages
            // DigitalSignature|NonRepudiation is 192, and 192 & 128 = 128, so the certificate is
            // kept. KeyUsages KeyEncipherment is 32, and 32 & 128 = 0, so it is rejected.
            if (keyUsage != null && ((int)keyUsage.KeyUsages & lCertType(usage)) != lCertType(usage)) { return null; }
            // NotBefore and NotAfter are local times, formatted as yyyy-MM-dd HH:mm:ss. The same
            // strings go into both the extension JSON and the info fields.
            String notBefore = cert.NotBefore.ToString("yyyy-MM-dd HH:mm:ss");
            String notAfter = cert.NotAfter.ToString("yyyy-MM-dd HH:mm:ss");
            // The fourth argument joins Subject and the HT_Data_CertExt JSON with a | character.
            // The JSON holds the type, the validity bounds and the certificate's simple name.
            HT_CertInfo certInfo = new HT_CertInfo(certBase64, cert.SerialNumber, null,
                cert.Subject + "|" + HT_Data_CertExt.Create(certType, notBefore, notAfter, cert.GetNameInfo(X509NameType.SimpleName, false)).toJsonString(),
                "CFCA", cert.Issuer, notBefore, notAfter);
            // Usage and type are stored both as enums and as their integer codes.
            certInfo.CertUsage = usage;
            certInfo.CertUsageCode = (int)usage;
            certInfo.CertType = certType;
            certInfo.TypeCode = (int)certType;
            return certInfo;
        }

        #endregion
    }
}

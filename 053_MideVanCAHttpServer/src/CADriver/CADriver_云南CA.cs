/*
 * Serves the common certificate operations by forwarding them to a COM component, which lists,
 * signs, verifies, encrypts and decrypts by itself. The first constructor call creates one static
 * component, and every later instance shares it. Certificate details are read field by field from
 * the component, using integer info-type codes held in instance fields. GetCertInfo assembles them
 * into an HT_CertInfo and chooses personal or institution type from the OU and phone fields. File
 * operations pass a string transform that calls the component to HT_FileCipherApi.加密文件 or 解密文件.
 */
using System;
using System.Collections.Generic;
using System.IO;
using YNCAZLLib;
using MideVan.CA.HttpServer.CommonTypes;

namespace MideVan.CA.HttpServer.CADriver
{
    /// <summary>
    /// 云南CA
    /// </summary>
    public class CADriver_云南CA
    {
        /// <summary>
        /// Static, so all driver instances use the same component.
        /// </summary>
        private static YNCAZLCOMClass ca云南;
        private bool bCreateCaSuccess;

        /// <summary>
        /// Info-type codes passed to the component's GetCertInfo. Only the eight assigned in the
        /// constructor get non-zero values; the others keep 0.
        /// </summary>
        private int CERT_VER;
        private int CERT_SERIALNUMBER;
        private int CERT_SIGNALG;
        private int CERT_ISSUER_C;
        private int CERT_ISSUER_O;
        private int CERT_ISSUER_OU;
        private int CERT_ISSUER_S;
        private int CERT_ISSUER_CN;
        private int CERT_ISSUER_CITY;
        private int CERT_ISSUER_EMAIL;
        private int CERT_NOTBEFORE;
        private int CERT_NOTAFTER;
        private int CERT_SUBJECT_C;
        private int CERT_SUBJECT_O;
        private int CERT_SUBJECT_OU;
        private int CERT_SUBJECT_S;
        private int CERT_SUBJECT_CN;
        private int CERT_SUBJECT_CITY;
        private int CERT_SUBJECT_EMAIL;
        private int CERT_SUBJECT_DN;
        private int CERT_ISSUER;
        private int CERT_PHONE_PHONENUMBER;
        private int CERT_PHONE_OWNER;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public CADriver_云南CA() {
            // The component is created only by the first construction; later instances reuse it.
            if (ca云南 == null) { ca云南 = new YNCAZLCOMClass(); }
            // These codes are consumed by GetCertInfo below and are passed to the component
            // unchanged.
            CERT_SERIALNUMBER = 2;
            CERT_NOTBEFORE = 11;
            CERT_NOTAFTER = 12;
            CERT_SUBJECT_OU = 15;
            CERT_SUBJECT_CN = 17;
            CERT_ISSUER = 20;
            CERT_SUBJECT_DN = 21;
            CERT_PHONE_PHONENUMBER = 22;
            bCreateCaSuccess = true;
        }

        #region CA驱动接口方法处理

        /// <summary>
        /// 获取证书列表
        /// </summary>
        /// <param name="cmd"></param>
        /// <param name="result"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public List<HT_CertInfo> Get证书列表(ref HT_Command cmd, ref HT_CommandResult result)
        {
            List<HT_CertInfo> certInfos = new List<HT_CertInfo>();
            // The component returns Base64 certificates already filtered by kind: code 1 for
            // signature certificates and 2 for every other usage (see lCertType).
            foreach (String certBase64 in ca云南.GetCertList(lCertType(cmd.证书类型.toEnum<CertUsage>())))
            {
                // Empty strings yield null; null results and infos that are not isOk are skipped.
                HT_CertInfo? ci = GetCertInfo(certBase64, result.getBoundBean<HT_Data_Cert>());
                if (ci != null && ci.Value.isOk) { certInfos.Add(ci.Value); }
            }
            return certInfos;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void 获取证书列表(ref HT_Command cmd, ref HT_CommandResult result)
        {
            List<HT_CertInfo> list = Get证书列表(ref cmd, ref result);
            // The error condition is a null or empty list, which stops the call with 未发现有效证书.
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
            // Stops with 没有选择证书证件编码 when no certificate code is given, before the component is
            // called.
            strUtil.assert(cmd.证书编码.isEmpty(), "没有选择证书证件编码", "证书编码不能为空");
            // The component signs 原文 with the certificate named by 证书编码. A null 原文 is passed on as
            // null.
            result.wrap(new HT_SignResult(ca云南.SignData(cmd.证书编码, cmd.原文.toString(null))));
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
            // The component does the verification. The string it returns is passed back as the
            // certificate, together with the original signature.
            String strCert = ca云南.VerifySignedData(cmd.原文.toString(null), cmd.签名字符串.toString(null));
            result.wrap(new HT_SignResult(cmd.签名字符串, strCert));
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
            // Encrypts to the certificate sent in 证书Base64; no certificate is looked up.
            result.wrap(new HT_SignResult(ca云南.EncryptData(cmd.证书Base64, cmd.原文.toString(null))));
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
            // Decrypts the record with the certificate named by 证书编码.
            result.wrap(new HT_SignResult(ca云南.DecryptData(cmd.证书编码, cmd.电子文件密钥协商加密记录Base64)));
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
            // The BouncyCastle helper extracts the signer certificate from the signature without
            // checking it. That certificate is then parsed like any other.
            HT_CertInfo? ci = GetCertInfo(BouncyCastle.GetCertBase64FromSignedString(cmd.签名字符串.toString(null)), result.getBoundBean<HT_Data_Cert>());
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
            HT_CertInfo? ci = GetCertInfo(cmd.证书Base64, cmd.证书用途 == null ? default(HT_Data_Cert) : cmd.证书用途.Value);
            strUtil.assertNotNull(ci, "获取CertInfo");
            result.wrap(ci.Value);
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
            // cmd is a ref parameter, and C# lambdas cannot capture ref parameters, so the
            // certificate is copied to a local first.
            string cert = cmd.证书Base64;
            // HT_FileCipherApi.加密文件 handles the file and calls this lambda with the strings to
            // encrypt.
            result.wrap(HT_FileCipherApi.加密文件(cmd.Path, s => ca云南.EncryptData(cert, s)));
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
            // The serial number is copied to a local for the same reason: the ref parameter cmd
            // cannot be used inside the lambda.
            string sn = cmd.证书编码;
            result.wrap(HT_FileCipherApi.解密文件(cmd.Path, s => ca云南.DecryptData(sn, s)));
            result.结果代码 = ResultCode.成功;
        }

        #endregion

        #region 服务函数

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private int lCertType(CertUsage certType)
        {
            // Code for GetCertList: 1 for 签名证书 and 2 for every other usage, including 无限制.
            return certType == CertUsage.签名证书 ? 1 : 2;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private String Get证书内容(String str证书信息, int int信息类型)
        {
            // Looks up one field per call, so the component parses the certificate again each
            // time.
            return ca云南.GetCertInfo(str证书信息, int信息类型);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private String Get证书内容ByOid(String str证书信息, String Oid)
        {
            return ca云南.GetCertInfoByOid(str证书信息, Oid);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private HT_CertInfo? GetCertInfo(String certBase64, HT_Data_Cert dataCert)
        {
            // Empty or null Base64 returns null without calling the component.
            if (certBase64.isEmpty()) { return null; }
            String cn = Get证书内容(certBase64, CERT_SUBJECT_CN);
            String notBefore = Get证书内容(certBase64, CERT_NOTBEFORE);
            String notAfter = Get证书内容(certBase64, CERT_NOTAFTER);
            // Example: an OU containing 个人 gives 个人证书 even without a phone number. An OU without
            // it but a non-empty phone field also gives 个人证书. When neither holds, the result is
            // 机构证书.
            CertType certType = Is个人证书(Get证书内容(certBase64, CERT_SUBJECT_OU), Get证书内容(certBase64, CERT_PHONE_PHONENUMBER)) ? CertType.个人证书 : CertType.机构证书;
            // Seven component lookups in total build the info: serial number, subject DN, issuer,
            // CN and the two validity strings as returned.
            return new HT_CertInfo(certBase64, Get证书内容(certBase64, CERT_SERIALNUMBER), null,
                Get证书内容(certBase64, CERT_SUBJECT_DN) + "|" + HT_Data_CertExt.Create(certType, notBefore, notAfter, cn).toJsonString(),
                "云南CA", Get证书内容(certBase64, CERT_ISSUER), notBefore, notAfter);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private bool Is个人证书(String ou, String phone)
        {
            // strUtil.NVL guards against null OU or phone values before the tests.
            return strUtil.NVL(ou).Contains("个人") || strUtil.NVL(phone).isNotEmpty();
        }

        #endregion
    }
}

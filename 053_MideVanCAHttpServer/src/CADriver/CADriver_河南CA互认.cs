/*
 * Adapts a certificate COM control to the server's command handlers. Each public method reads
 * fields from an HT_Command, calls the control, wraps the outcome into the HT_CommandResult and
 * sets the result code to success. One control object is created lazily and kept in a static
 * field, so every instance of the class drives the same object. Listing and parsing go through
 * GetCertInfo, which queries the control once per field and builds an HT_CertInfo. The file
 * methods pass the control's string encrypt and decrypt calls to HT_FileCipherApi as callbacks.
 */
using System;
using System.Collections.Generic;
using System.IO;
using MideVan.CA.HttpServer.CommonTypes;

namespace MideVan.CA.HttpServer.CADriver
{
    public class CADriver_河南CA互认 
    {
        /// <summary>
        /// Points at the shared static control once InitControl has run, so a lock taken through it
        /// in any instance excludes the others.
        /// </summary>
        private object oForLock;
        private static bool 驱动已安装;
        private static SecCtrlLib.CACtrlComClass hncahr;

        static CADriver_河南CA互认()
        {
            驱动已安装 = true;
        }

        public CADriver_河南CA互认()
        {
            InitControl();
        }

        private void InitControl()
        {
            // Created only if no earlier instance made it; later constructors reuse the same
            // object.
            if (hncahr == null) { hncahr = new SecCtrlLib.CACtrlComClass(); }
            oForLock = hncahr;
        }

        /// <summary>
        /// Asks the control for the certificates of the requested usage, parses each one, and keeps
        /// only results with isOk set. Empty entries come back null from GetCertInfo and are
        /// dropped. The whole loop holds the lock on the shared control.
        /// </summary>
        public List<MideVan.CA.HttpServer.CommonTypes.HT_CertInfo> Get证书列表(ref MideVan.CA.HttpServer.CommonTypes.HT_Command cmd, ref MideVan.CA.HttpServer.CommonTypes.HT_CommandResult result)
        {
            List<HT_CertInfo> certInfos = new List<HT_CertInfo>();
            lock (oForLock)
            {
                foreach (String certBase64 in hncahr.GetCertList(lCertType(cmd.证书类型.toEnum<CertUsage>())))
                {
                    HT_CertInfo? ci = GetCertInfo(certBase64, result.getBoundBean<HT_Data_Cert>());
                    if (ci != null && ci.Value.isOk) { certInfos.Add(ci.Value); }
                }
            }
            return certInfos;
        }

        public void 获取证书列表(ref MideVan.CA.HttpServer.CommonTypes.HT_Command cmd, ref MideVan.CA.HttpServer.CommonTypes.HT_CommandResult result)
        {
            List<HT_CertInfo> list = Get证书列表(ref cmd, ref result);
            // The condition given is the failure case, as with the empty-serial check in 字符串签名, so
            // a null or empty list is reported as 未发现有效证书.
            strUtil.assert(list == null || list.Count == 0, "未发现有效证书", "certInfos:null");
            result.结果代码 = ResultCode.成功;
            result.wrapList<HT_CertInfo>(list);
        }

        public void 字符串签名(ref MideVan.CA.HttpServer.CommonTypes.HT_Command cmd, ref MideVan.CA.HttpServer.CommonTypes.HT_CommandResult result)
        {
            strUtil.assert(cmd.证书编码.isEmpty(), "没有选择证书证件编码", "证书编码不能为空");
            result.wrap(new HT_SignResult(hncahr.SignData(cmd.证书编码, cmd.原文.toString(null))));
            result.结果代码 = ResultCode.成功;
        }

        public void 字符串验签(ref MideVan.CA.HttpServer.CommonTypes.HT_Command cmd, ref MideVan.CA.HttpServer.CommonTypes.HT_CommandResult result)
        {
            // Verification returns a certificate string, which is wrapped together with the
            // original signature.
            String strCert = hncahr.VerifySignedData(cmd.原文.toString(null), cmd.签名字符串.toString(null));
            result.wrap(new HT_SignResult(cmd.签名字符串, strCert));
            result.结果代码 = ResultCode.成功;
        }

        public void 字符串加密(ref MideVan.CA.HttpServer.CommonTypes.HT_Command cmd, ref MideVan.CA.HttpServer.CommonTypes.HT_CommandResult result)
        {
            result.wrap(new HT_SignResult(hncahr.EncryptData(cmd.证书Base64, cmd.原文.toString(null))));
            result.结果代码 = ResultCode.成功;
        }

        public void 字符串解密(ref MideVan.CA.HttpServer.CommonTypes.HT_Command cmd, ref MideVan.CA.HttpServer.CommonTypes.HT_CommandResult result)
        {
            result.wrap(new HT_SignResult(hncahr.DecryptData(cmd.证书编码, cmd.电子文件密钥协商加密记录Base64)));
            result.结果代码 = ResultCode.成功;
        }

        public void 签名结果解释证书内容(ref MideVan.CA.HttpServer.CommonTypes.HT_Command cmd, ref MideVan.CA.HttpServer.CommonTypes.HT_CommandResult result)
        {
            // The certificate is taken out of the signed string before parsing, so the reply
            // describes the signer.
            HT_CertInfo? ci = GetCertInfo(BouncyCastle.GetCertBase64FromSignedString(cmd.签名字符串.toString(null)), result.getBoundBean<HT_Data_Cert>());
            strUtil.assertNotNull(ci, "获取证书编码原始数据");
            result.wrap(ci.Value);
            result.结果代码 = ResultCode.成功;
        }

        public void 解释证书内容(ref MideVan.CA.HttpServer.CommonTypes.HT_Command cmd, ref MideVan.CA.HttpServer.CommonTypes.HT_CommandResult result)
        {
            // A missing usage falls back to the default HT_Data_Cert.
            HT_CertInfo? ci = GetCertInfo(cmd.证书Base64, cmd.证书用途 == null ? default(HT_Data_Cert) : cmd.证书用途.Value);
            strUtil.assertNotNull(ci, "获取CertInfo");
            result.wrap(ci.Value);
            result.结果代码 = ResultCode.成功;
        }

        public void 文件加密(ref MideVan.CA.HttpServer.CommonTypes.HT_Command cmd, ref MideVan.CA.HttpServer.CommonTypes.HT_CommandResult result)
        {
            // Copied to a local because a lambda cannot capture a ref parameter such as cmd.
            string cert = cmd.证书Base64;
            result.wrap(HT_FileCipherApi.加密文件(cmd.Path, s => hncahr.EncryptData(cert, s)));
            result.结果代码 = ResultCode.成功;
        }

        public void 文件解密(ref MideVan.CA.HttpServer.CommonTypes.HT_Command cmd, ref MideVan.CA.HttpServer.CommonTypes.HT_CommandResult result)
        {
            // Copied for the same reason as the certificate in 文件加密.
            string sn = cmd.证书编码;
            result.wrap(HT_FileCipherApi.解密文件(cmd.Path, s => hncahr.DecryptData(sn, s)));
            result.结果代码 = ResultCode.成功;
        }

        /// <summary>
        /// Each field is a separate control call. An empty enterprise code marks a personal
        /// certificate and any other value marks an institutional one. The name is the common name,
        /// a '|', then the HT_Data_CertExt JSON; for example, a common name X gives 'X|{...}'.
        /// </summary>
        private MideVan.CA.HttpServer.CommonTypes.HT_CertInfo? GetCertInfo(string certBase64, MideVan.CA.HttpServer.CommonTypes.HT_Data_Cert dataCert)
        {
            if (certBase64.isEmpty()) { return null; }
            String notBefore = CertInfo(certBase64, (int)CADriver.CertInfo.ValidBegin);
            String notAfter = CertInfo(certBase64, (int)CADriver.CertInfo.ValidEnd);
            CertType certType = CertInfo(certBase64, (int)CADriver.CertInfo.EntprsCode).isEmpty() ? CertType.个人证书 : CertType.机构证书;
            HT_CertInfo certInfo = new HT_CertInfo(certBase64, CertInfo(certBase64, (int)CADriver.CertInfo.SerialNumber), null,
                CertInfo(certBase64, (int)CADriver.CertInfo.CommonName) + "|" + HT_Data_CertExt.Create(certType, notBefore, notAfter, CertInfo(certBase64, (int)CADriver.CertInfo.CommonName)).toJsonString(),
                "河南CA互认", CertInfo(certBase64, (int)CADriver.CertInfo.Issure), notBefore, notAfter);
            certInfo.EntprsCode = CertInfo(certBase64, (int)CADriver.CertInfo.EntprsCode);
            certInfo.PersonIC = CertInfo(certBase64, (int)CADriver.CertInfo.PersonIC);
            certInfo.Algorithm = CertInfo(certBase64, (int)CADriver.CertInfo.Algorithm);
            return certInfo;
        }

        private int lCertType(MideVan.CA.HttpServer.CommonTypes.CertUsage certType)
        {
            // 签名证书 maps to 1, and every other usage maps to 2.
            return certType == CertUsage.签名证书 ? 1 : 2;
        }

        private string CertInfo(string certBase64, int type)
        {
            return hncahr.GetCertInfo(certBase64, type);
        }
    }
}

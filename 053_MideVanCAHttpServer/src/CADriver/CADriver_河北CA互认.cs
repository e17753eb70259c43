/*
 * Serves the driver operations through a COM certificate manager, which lists certificates, signs,
 * verifies, encrypts and decrypts. The static constructor builds one shared manager. If that
 * throws, the error is logged and 驱动已安装 is cleared, and Get证书列表 checks that flag. Certificates are
 * read by index through GetCert until it returns null. Both listing and the search for the
 * certificate matching 证书编码 work this way. GetCertInfo parses each certificate with
 * X509Certificate2 and adds an organization code read through the manager; it reports errors
 * through an out message instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using ValriNor;
using MideVan.CA.HttpServer.CommonTypes;

namespace MideVan.CA.HttpServer.CADriver
{
    /// <summary>
    /// 河北CA互认
    /// </summary>
    public class CADriver_河北CA互认
    {
        /// <summary>
        /// Cleared by the static constructor when creating the manager fails.
        /// </summary>
        private static bool 驱动已安装 = true;

        /// <summary>
        /// Shared by all instances; it stays null if InitControl throws.
        /// </summary>
        static CertMgrClass certMgr = null;
        private string str颁发者;
        static CADriver_河北CA互认()
        {
            try
            {
                // Runs once per process, before the type is first used.
                InitControl();
            }
            catch (Exception ex)
            {
                // The failure is logged and not rethrown, so the type still loads and the problem
                // shows later through 驱动已安装.
                ServerSetting.ServerLogHandler(CommonMethod.NewStr("加载河北CA互认控件 ") + ex.Message);
                驱动已安装 = false;
            }
        }

        object oForLock = null;
        /// <summary>
        /// CSP name passed to the manager when reading certificates and to Get统一社会信用代码, which
        /// substitutes EnterpriseCert when it is null or blank.
        /// </summary>
        string strCSP名称;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void InitControl()
        {
            // Because this method is not inlined, a failure to load or create the COM class is
            // raised at this call, inside the static constructor's try.
            certMgr = new CertMgrClass();
        }

        #region CA驱动接口方法处理

        public List<HT_CertInfo> Get证书列表(ref HT_Command cmd, ref HT_CommandResult result)
        {
            // Stops at once with a clear message when the manager could not be created.
            strUtil.assert(!驱动已安装, "河北CA互认控件未安装", "驱动已安装:false");
            List<HT_CertInfo> certInfos = new List<HT_CertInfo>();
            ValriNor.Cert iCert;
            // Reads certificates by index from 0 until GetCert returns null, so the list follows
            // the manager's order.
            for (int i = 0; (iCert = GetCert(cmd.证书类型.toEnum<CertUsage>(), i)) != null; i++)
            {
                String errorMessage;
                // An unusable certificate is logged with the reason from GetCertInfo and skipped;
                // it does not fail the whole list.
                HT_CertInfo? ci = GetCertInfo(cmd.CertType(), iCert, result.getBoundBean<HT_Data_Cert>(), out errorMessage);
                if (ci != null && ci.Value.isOk) { certInfos.Add(ci.Value); }
                else { cmd.wrapToLog("证书不可用", errorMessage); }
            }
            return certInfos;
        }

        /// <summary>
        /// 获取证书列表
        /// </summary>
        /// <param name="cmd"></param>
        /// <param name="result"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void 获取证书列表(ref HT_Command cmd, ref HT_CommandResult result)
        {
            List<HT_CertInfo> list = Get证书列表(ref cmd, ref result);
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
            // Signs with the signature certificate whose serial number equals 证书编码. Get选择的证书
            // throws when none matches.
            result.wrap(new HT_SignResult(certMgr.SignData(Get选择的证书(cmd, CertUsage.签名证书), cmd.原文.toString(null))));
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
            // The manager does the verification; its returned string is passed back as the
            // certificate.
            String strCert = certMgr.VerifySignedData(cmd.原文.toString(null), cmd.签名字符串.toString(null));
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
            result.wrap(new HT_SignResult(certMgr.EncryptData(cmd.证书Base64, cmd.原文.toString(null))));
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
            // Decrypts with the encryption certificate whose serial number equals 证书编码.
            result.wrap(new HT_SignResult(certMgr.DecryptData(Get选择的证书(cmd, CertUsage.加密证书), cmd.电子文件密钥协商加密记录Base64)));
            result.结果代码 = ResultCode.成功;
        }

        /// <summary>
        /// 解釋簽名結果中的證書內容
        /// </summary>
        /// <param name="cmd"></param>
        /// <param name="result"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void 签名结果解释证书内容(ref HT_Command cmd, ref HT_CommandResult result)
        {
            String errorMessage;
            // Wraps the certificate taken from the signature in a new Cert that holds only its
            // Base64. The signature itself is not verified.
            ValriNor.Cert iCert = new ValriNor.Cert { CertBase64 = BouncyCastle.GetCertBase64FromSignedString(cmd.签名字符串.toString(null)) };
            HT_CertInfo? ci = GetCertInfo(cmd.CertType(), iCert, result.getBoundBean<HT_Data_Cert>(), out errorMessage);
            // Fails with the exception message that GetCertInfo captured.
            strUtil.assert(ci == null, "获取证书编码原始数据失败", errorMessage);
            result.wrap(ci.Value);
            result.结果代码 = ResultCode.成功;
        }

        /// <summary>
        /// 從CA 認證系統服務器中獲取證書內容
        /// </summary>
        /// <param name="cmd"></param>
        /// <param name="result"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void 解释证书内容(ref HT_Command cmd, ref HT_CommandResult result)
        {
            String errorMessage;
            HT_CertInfo? ci = GetCertInfo(cmd.CertType(), new ValriNor.Cert { CertBase64 = cmd.证书Base64 }, cmd.证书用途 == null ? default(HT_Data_Cert) : cmd.证书用途.Value, out errorMessage);
            strUtil.assert(ci == null, "获取CertInfo失败", errorMessage);
            result.wrap(ci.Value);
            result.结果代码 = ResultCode.成功;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void 文件加密(ref HT_Command cmd, ref HT_CommandResult result)
        {
            // The certificate is copied to a local because the lambda cannot capture the ref
            // parameter cmd.
            string cert = cmd.证书Base64;
            result.wrap(HT_FileCipherApi.加密文件(cmd.Path, s => certMgr.EncryptData(cert, s)));
            result.结果代码 = ResultCode.成功;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void 文件解密(ref HT_Command cmd, ref HT_CommandResult result)
        {
            // The certificate is found before 解密文件 runs, so a missing certificate fails first; the
            // local also lets the lambda use it.
            ValriNor.Cert iCert = Get选择的证书(cmd, CertUsage.加密证书);
            result.wrap(HT_FileCipherApi.解密文件(cmd.Path, s => certMgr.DecryptData(iCert, s)));
            result.结果代码 = ResultCode.成功;
        }

        #endregion

        #region 服务函数

        private HT_CertInfo? GetCertInfo(CertType certType, ValriNor.Cert iCert, HT_Data_Cert dataCert, out String errorMessage)
        {
            // Starts as an empty string, so callers always get a defined message.
            errorMessage = String.Empty;
            try
            {
                // Bad Base64 or DER throws here; the catch turns the exception into the error
                // message.
                X509Certificate2 cert = new X509Certificate2(iCert.CertBase64.toBytes());
                String notBefore = cert.NotBefore.ToString("yyyy-MM-dd HH:mm:ss");
                String notAfter = cert.NotAfter.ToString("yyyy-MM-dd HH:mm:ss");
                HT_CertInfo certInfo = new HT_CertInfo(iCert.CertBase64, cert.SerialNumber, null,
                    cert.Subject + "|" + HT_Data_CertExt.Create(certType, notBefore, notAfter, cert.GetNameInfo(X509NameType.SimpleName, false)).toJsonString(),
                    "河北CA互认", cert.Issuer, notBefore, notAfter);
                // Adds the organization code that the manager reads from a certificate extension.
                certInfo.EntprsCode = Get统一社会信用代码(iCert, strCSP名称, cert.Subject);
                return certInfo;
            }
            catch (Exception ex)
            {
                errorMessage = ex.Message;
                return null;
            }
        }

        private string Get统一社会信用代码(ValriNor.Cert iCert, string deviceName, string subject)
        {
            String csp = deviceName;
            // A null or whitespace-only device name falls back to EnterpriseCert.
            if (csp == null || csp.Trim() == "")
                csp = "EnterpriseCert";
            // The id passed to the manager is the subject string with /93.1 appended; the
            // manager's result is returned unchanged.
            String orgCode = certMgr.Get1253CertExtensionById(iCert.CertBase64, csp, subject + "/93.1");
            return orgCode;
        }

        private ValriNor.Cert GetCert(CertUsage usage, int index)
        {
            // Usage code 2 for 加密证书 and 1 for everything else, so 无限制 maps to 1 here. The other
            // drivers' lCertType maps it to 2.
            return certMgr.GetCert(strCSP名称, usage == CertUsage.加密证书 ? 2 : 1, index);
        }

        /// <summary>
        /// 按证书编码（序列号）取所选证书
        /// </summary>
        private ValriNor.Cert Get选择的证书(HT_Command cmd, CertUsage usage)
        {
            ValriNor.Cert iCert;
            // Checks candidates one by one in the manager's order and returns the first match.
            for (int i = 0; (iCert = GetCert(usage, i)) != null; i++)
            {
                // Each candidate is parsed again. Its SerialNumber, which X509Certificate2 gives
                // as upper-case hex, must equal 证书编码 exactly.
                if (new X509Certificate2(iCert.CertBase64.toBytes()).SerialNumber == cmd.证书编码) { return iCert; }
            }
            // Reached only after every certificate of that usage has been checked.
            throw new BizException("未发现有效证书", "证书编码:" + cmd.证书编码);
        }

        #endregion
    }
}

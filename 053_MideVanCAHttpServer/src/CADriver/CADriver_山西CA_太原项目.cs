/*
 * Serves the common driver operations through a smart-key control, which signs, verifies, decrypts
 * and encrypts files with the inserted key. The control lives in the static field sxca. The static
 * constructor resets it to null, and Get控件 creates it on first use and makes every operation fail
 * when the control reports no key. Certificate details come from SE_GetCertInfo with numeric item
 * codes. GetCertInfo fills an HT_CertInfo from them, and 判断证书类型 marks a certificate as personal
 * when one of its OU values mentions 护照. Failures are reported through strUtil.assert with the
 * control's last error message.
 */
using System;
using System.Net.Sockets;
using System.Collections.Generic;
using System.Security.Cryptography;
using MideVan.CA.HttpServer.CommonTypes;
using CallaLix;


namespace MideVan.CA.HttpServer.CADriver
{
    /// <summary>
    /// 山西CA CADriver HttpServer 太原项目 
    /// </summary>
    public partial class CADriver_山西CA_太原项目
    {
        private static bool 驱动已安装 = true;
        private object oForLock;


        static CADriver_山西CA_太原项目()
        {
            // The type starts without a control; Get控件 creates it when first needed.
            sxca = null;
        }

        # region CA驱动接口方法处理

        public List<HT_CertInfo> Get证书列表(ref HT_Command cmd, ref HT_CommandResult result)
        {
            // Get控件 fails first when no key is present.
            太原项目山西CA ca = Get控件();
            CertUsage usage = cmd.证书类型.toEnum<CertUsage>();
            List<HT_CertInfo> certInfos = new List<HT_CertInfo>();
            // The control returns at most one certificate per call, chosen by usage code 1 for
            // signature or 2 for anything else. An empty string means none was found.
            String certBase64 = ca.SE_GetCert(lCertType(usage));
            if (certBase64.isNotEmpty())
            {
                // The type decision reads the string returned for item code 1 and looks for an OU=
                // part in it. Unlike the other drivers, the info is added without an isOk check.
                HT_CertInfo? ci = GetCertInfo(certBase64, 判断证书类型(Analyze证书(certBase64, 1)), usage);
                if (ci != null) { certInfos.Add(ci.Value); }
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
            // When the list is empty, the control's last error message gives the cause.
            strUtil.assert(list == null || list.Count == 0, "未发现有效证书", Get控件().SE_GetLastErrMsg());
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
            太原项目山西CA ca = Get控件();
            String signed = ca.SE_SignData(cmd.原文.toString(null));
            // An empty signature counts as failure and is reported with the control's last error.
            strUtil.assert(signed.isEmpty(), "签名失败", ca.SE_GetLastErrMsg());
            result.wrap(new HT_SignResult(signed));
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
            太原项目山西CA ca = Get控件();
            String verified = ca.SE_VerifySignData(cmd.原文.toString(null), cmd.签名字符串.toString(null));
            // An empty verification result counts as failure. Otherwise that result is returned as
            // the certificate, together with the original signature.
            strUtil.assert(verified.isEmpty(), "验证签名失败", ca.SE_GetLastErrMsg());
            result.wrap(new HT_SignResult(cmd.签名字符串, verified));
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
            // Always refuses; callers must use 文件加密 instead.
            throw new BizException("山西CA驱动不支持字符串加密，请使用文件加密");
        }

        /// <summary>
        /// 字符串解密
        /// </summary>
        /// <param name="cmd"></param>
        /// <param name="result"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void 字符串解密(ref HT_Command cmd, ref HT_CommandResult result)
        {
            太原项目山西CA ca = Get控件();
            // The key uses SM2 to decrypt the Base64 key-agreement record. The returned key text
            // is the result, and an empty string means failure.
            String key = ca.SE_SM2DecryptData(cmd.电子文件密钥协商加密记录Base64);
            strUtil.assert(key.isEmpty(), "解密失败", ca.SE_GetLastErrMsg());
            result.wrap(new HT_SignResult(key));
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
            // Called only for its check that a key is present.
            Get控件();
            String certBase64 = BouncyCastle.GetCertBase64FromSignedString(cmd.签名字符串.toString(null));
            // The certificate is taken from the signature without verifying it and is always
            // labelled 签名证书.
            HT_CertInfo? ci = GetCertInfo(certBase64, 判断证书类型(Analyze证书(certBase64, 1)), CertUsage.签名证书);
            strUtil.assertNotNull(ci, "获取证书编码原始数据");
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
            Get控件();
            // Here the usage comes from the request's 证书类型, unlike in 签名结果解释证书内容.
            HT_CertInfo? ci = GetCertInfo(cmd.证书Base64, 判断证书类型(Analyze证书(cmd.证书Base64, 1)), cmd.证书类型.toEnum<CertUsage>());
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
            太原项目山西CA ca = Get控件();
            HT_文件加密结果 文件加密结果 = new HT_文件加密结果();
            // The encrypted output goes to a GUID-named .encrypt file in the working directory.
            文件加密结果.filePath = Guid.NewGuid() + ".encrypt";
            // The control returns a serial number for the encrypted file; an empty value means
            // encryption failed.
            文件加密结果.serialNumber = ca.SE_EncryptFile(cmd.Path, 文件加密结果.filePath);
            strUtil.assert(文件加密结果.serialNumber.isEmpty(), "文件加密失败", ca.SE_GetLastErrMsg());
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
            太原项目山西CA ca = Get控件();
            String key = ca.SE_SM2DecryptData(cmd.电子文件密钥协商加密记录Base64);
            // The || operator short-circuits: if the key came back empty, SE_DecryptFile is not
            // called. Otherwise a non-zero return code from SE_DecryptFile counts as failure. The
            // output goes to a GUID-named .decrypt file.
            strUtil.assert(key.isEmpty() || ca.SE_DecryptFile(cmd.Path, Guid.NewGuid() + ".decrypt", key) != 0, "文件解密失败", ca.SE_GetLastErrMsg());
            result.结果代码 = ResultCode.成功;
        }

        #endregion

        #region 接口驱动调用公共方法

        /// <summary>
        /// 取山西CA控件（首次使用时创建），未插入证书介质时报错
        /// </summary>
        private 太原项目山西CA Get控件()
        {
            // Created once and reused by every later call.
            if (sxca == null) { sxca = new 太原项目山西CA(); }
            // Every call re-checks the key count, so removing the key makes the next operation
            // fail with 未发现有效证书.
            strUtil.assert(sxca.SE_GetKeyCount() <= 0, "未发现有效证书", sxca.SE_GetLastErrMsg());
            return sxca;
        }


        #region 数字证书处理方法

        /// <summary>
        /// （仅用于太原驱动）取证书主题/颁发者/序列号/有效开始时间/有效结束时间中的一项
        /// </summary>
        /// <param name="str证书详细信息"></param>
        /// <param name="int信息类型"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private String Analyze证书(String str证书详细信息, int int信息类型)
        {
            // Goes through Get控件, so each field lookup repeats the key-present check.
            return Get控件().SE_GetCertInfo(str证书详细信息, int信息类型);
        }

        /// <summary>
        /// 取证书信息
        /// </summary>
        /// <param name="certBase64"></param>
        /// <param name="certType"></param>
        /// <param name="certUsage"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private HT_CertInfo? GetCertInfo(String certBase64, CertType certType, CertUsage certUsage)
        {
            // Any exception from the control while the fields are read makes the method return
            // null. Callers then report that through assertNotNull.
            try
            {
                HT_CertInfo certInfo = new HT_CertInfo();
                // Filled field by field, and the CA name is set to SXCA.
                certInfo.CA = "SXCA";
                certInfo.CertBase64 = certBase64;
                certInfo.CertType = certType;
                certInfo.TypeCode = (int)certType;
                certInfo.CertUsage = certUsage;
                certInfo.CertUsageCode = (int)certUsage;

                // Four separate control calls, with item codes 1, 2, 4 and 5, fill the name,
                // identification number and validity bounds exactly as returned, with no date
                // reformatting.
                certInfo.CommonName = Analyze证书(certBase64, 1);
                certInfo.IdentificationNumber = Analyze证书(certBase64, 2);
                certInfo.ValidAfter = Analyze证书(certBase64, 4);
                certInfo.ValidBefore = Analyze证书(certBase64, 5);
                return certInfo;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// 获取定义的证书类型值
        /// </summary>
        /// <param name="certType"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private int lCertType(CertUsage certType)
        {
            // Code for SE_GetCert: 1 for 签名证书 and 2 for every other usage.
            return certType == CertUsage.签名证书 ? 1 : 2;
        }

        /// <summary>
        /// （仅用于太原项目区分证书类型）
        /// </summary>
        /// <param name="subject"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private CertType 判断证书类型(String subject)
        {
            // Splits the subject on commas and trims each part. Example: "CN=A, OU=联合会护照, C=CN"
            // gives the part "OU=联合会护照". Its value after the three-character OU= prefix contains
            // 护照, so 个人证书 is returned.
            foreach (String str in strUtil.NVL(subject).Split(','))
            {
                if (str.Trim().StartsWith("OU=") && Is护照(str.Trim().Substring(3))) { return CertType.个人证书; }
            }
            // A null subject, or one with no OU part mentioning 护照, gives 机构证书.
            return CertType.机构证书;
        }

        /// <summary>
        ///（仅用于太原项目区分护照证书）
        /// 联合会护照证书关键词:护照
        /// </summary>
        /// <param name="ou"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private bool Is护照(String ou)
        {
            // strUtil.NVL turns a null OU into a string before the substring test.
            return strUtil.NVL(ou).Contains("护照");
        }

        #endregion


        #endregion

    }
}

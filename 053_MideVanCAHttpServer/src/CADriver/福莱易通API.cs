/*
 * Wraps a native CA driver library in static string-based methods for listing and exporting
 * certificates, reading certificate fields, signing, verifying signatures, and encrypting and
 * decrypting messages. The public methods turn their string inputs into gb2312 bytes or decode
 * Base64, call a Cdecl entry point with a byte buffer and an in/out length, and map nonzero return
 * codes to an errorMessage through GetError. Several methods call the driver twice: first with a
 * null or undersized buffer to learn the needed length, then with a buffer of that size.
 * Certificates travel between calls as Base64 of the encoded bytes, so GetCertBase64 output can
 * feed GetCertInfo and EncMessage. The only shared state is the encoding field.
 */
using System;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;
using System.Security.Cryptography.X509Certificates;
using System.Runtime.CompilerServices;
using MideVan.CA.HttpServer.CommonTypes;

namespace MideVan.CA.HttpServer.CADriver
{
    /// <summary>
    /// 福莱易通API
    /// </summary>
    class 福莱易通API
    {
        /// <summary>
        /// Code page for the strings passed to or read from the driver here, except the decrypted
        /// text in DecMessage; it is resolved once, when the class is first used.
        /// </summary>
        private static Encoding DefaultEncoding = Encoding.GetEncoding("gb2312");

        #region API定义
        #region API获取证书信息
        /// <summary>
        /// Retrieve the Count of My Cert.
        /// </summary>
        /// <param name="num">type of certificate to retrieve the Count.
        /// 1 My Signature Cert
        /// 2 My Encipherment Cert
        /// else All My Cert
        /// </param>
        /// <param name="commonname">buffer for the CommonNames of the certs, or null to query the required length.</param>
        /// <param name="common_len">length of commonname.</param>
        /// <returns>
        ///        (success)
        ///        iFLYCA_SUCCESS
        ///        (error)
        ///        iFLYCA_E_UNKNOWN
        ///        iFLYCA_E_BUF_TOO_SMALL
        /// </returns> 
        [DllImport(@"Lib\黄岛\iFlyCA_API00.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern int iFlyCA_GetMyCertificatesCount(ref int num, byte[] commonname, ref int common_len);
        /// <summary>
        /// Retrieve a certificate by Type and CommonName.
        /// </summary>
        /// <param name="commonname">comman Name of cert.</param>
        /// <param name="common_len">length of commonname.</param>
        /// <param name="type">type of certificate to retrieve the encoded cert.</param>
        /// <param name="cert">encoded cert by X509 (DER)</param>
        /// <param name="cert_len">size of cert</param>
        /// <returns>(error)
        ///  iFLYCA_SUCCESS
        ///  iFLYCA_E_UNKNOWN
        ///  iFLYCA_E_BUF_TOO_SMALL
        /// </returns>
        [DllImport(@"Lib\黄岛\iFlyCA_API00.dll",CallingConvention = CallingConvention.Cdecl)]
        private static extern int iFlyCA_GetEncodedCert(byte[] commonname, int common_len, int type, byte[] cert, ref int cert_len);
        /// <summary>
        /// 获取KEYID
        /// </summary>
        [DllImport(@"Lib\黄岛\iFlyCA_API00.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern int iFlyCA_GetKeyCode(byte[] keycode, ref int keycode_len);
        /// <summary>
        /// 获取扩展信息
        /// </summary>
        [DllImport(@"Lib\黄岛\iFlyCA_API00.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern int iFlyCA_GetExtInfo(byte[] cert, int cert_len, int type, byte[] result, ref int result_len);
        /// <summary>
        /// 获取证书序列号
        /// </summary>
        [DllImport(@"Lib\黄岛\iFlyCA_API00.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern int iFlyCA_GetCertSerialNumber(byte[] cert, int cert_len, byte[] sn, ref int sn_len);
        /// <summary>
        /// 获取证书拥有者名称
        /// </summary>
        [DllImport(@"Lib\黄岛\iFlyCA_API00.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern int iFlyCA_GetCertCommonName(byte[] cert, int cert_len, byte[] cn, ref int cn_len);
        /// <summary>
        /// 获取证书发证者
        /// </summary>
        [DllImport(@"Lib\黄岛\iFlyCA_API00.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern int iFlyCA_GetCertIssuer(byte[] cert, int cert_len, byte[] issuer, ref int issuer_len);
        /// <summary>
        /// 获取证书生效日期
        /// </summary>
        [DllImport(@"Lib\黄岛\iFlyCA_API00.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern int iFlyCA_GetCertValidBegin(byte[] cert, int cert_len, byte[] begin, ref int begin_len);
        /// <summary>
        /// 获取证书截止日期
        /// </summary>
        [DllImport(@"Lib\黄岛\iFlyCA_API00.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern int iFlyCA_GetCertValidEnd(byte[] cert, int cert_len, byte[] to, ref int to_len);
        #endregion
        #region API对明文加密/解密
        
        /// <summary>
        /// 用特定的证书对明文进行加密
        /// </summary>
        /// <param name="cert">加密证书</param>
        /// <param name="cert_len">证书的长度</param>
        /// <param name="plain">明文</param>
        /// <param name="plain_len">明文长度</param>
        /// <param name="enc">密文</param>
        /// <param name="enc_len">密文长度</param>
        [DllImport(@"Lib\黄岛\iFlyCA_API00.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern long iFlyCA_EncMessage(byte[] cert, int cert_len, byte[] plain, int plain_len, byte[] enc, ref int enc_len);
        /// <summary>
        /// 对enc中的密文进行解密。
        /// </summary>
        /// <param name="enc">密文</param>
        /// <param name="enc_len">密文长度</param>
        /// <param name="plain">明文</param>
        /// <param name="plain_len">明文长度</param>
        [DllImport(@"Lib\黄岛\iFlyCA_API00.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern int iFlyCA_DecMessage(byte[] enc, int enc_len, byte[] plain, ref int plain_len);
        [DllImport(@"Lib\黄岛\iFlyCA_API00.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern int iFlyCA_DecMessageEx(byte[] commonname, int common_len, byte[] enc, int enc_len, byte[] plain, ref int plain_len);        
        #endregion
        #region API对明文签名
        /// <summary>
        /// 对明文数据进行签名
        /// </summary>
        /// <param name="commonname">签名证书名称</param>
        /// <param name="common_len">名称长度</param>
        /// <param name="plain">签名数据</param>
        /// <param name="plain_len">签名数据长度</param>
        /// <param name="sign">签名后数据</param>
        /// <param name="sign_len">签名后数据长度</param>
        [DllImport(@"Lib\黄岛\iFlyCA_API00.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern int iFlyCA_SignMessage(byte[] commonname, int common_len, byte[] plain, int plain_len, byte[] sign, ref int sign_len);
        /// <summary>
        /// 验证签名
        /// </summary>
        /// <param name="plain">数据</param>
        /// <param name="plain_len">数据长度</param>
        /// <param name="sign">签名后数据</param>
        /// <param name="sign_len">签名后数据长度</param>
        [DllImport(@"Lib\黄岛\iFlyCA_API00.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern int iFlyCA_VerifyMessage(byte[] plain, int plain_len, byte[] sign, ref int sign_len);
        
        #endregion
        #region API对文件加解密
        /// <summary>
        /// 对szSrcFilePath文件进行加密
        /// </summary>
        /// <param name="cert">加密证书</param>
        /// <param name="cert_len">加密证书长度</param>
        /// <param name="szSrcFilePath">加密的文件路径</param>
        /// <param name="szSrcFilePath_len">szSrcFilePath长度</param>
        /// <param name="szDstFilePath">加密后文件的路径</param>
        /// <param name="szDstFilePath_len">szDstFilePath长度</param>
        [DllImport(@"Lib\黄岛\iFlyCA_API00.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern int iFlyCA_EncFile(byte[] cert, int cert_len, byte[] szSrcFilePath, int szSrcFilePath_len, byte[] szDstFilePath, int szDstFilePath_len);
        /// <summary>
        /// 对SrcFilePath文件进行解密
        /// </summary>
        /// <param name="szSrcFilePath">解密的文件路径</param>
        /// <param name="szSrcFilePath_len">szSrcFilePath长度</param>
        /// <param name="szDstFilePath">解密后文件的路径</param>
        /// <param name="szDstFilePath_len">szDstFilePath长度</param>
        [DllImport(@"Lib\黄岛\iFlyCA_API00.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern int iFlyCA_DecFile(byte[] szSrcFilePath, int szSrcFilePath_len, byte[] szDstFilePath, int szDstFilePath_len);
        #endregion
        #region API获取随机数
        /// <summary>
        /// Retrieve Randome Bytes to buffer.
        /// </summary>
        /// <param name="byteLen">Random Bytes length</param>
        /// <param name="random">Randome Bytes</param>
        /// <param name="random_len">BufferLen of Randome Bytes.</param>
        /// <returns>(success and error)
        ///        iFLYCA_SUCCESS
        ///        iFLYCA_E_BUF_TOO_SMALL
        ///        iFLYCA_E_UNKNOWN
        /// </returns>
        [DllImport(@"Lib\黄岛\iFlyCA_API00.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern int iFlyCA_GetRandBytes(int byteLen, byte[] random, ref int random_len);
        #endregion
        #region API获取证书所属公钥算法
        /// <summary>
        /// Writes the name of the certificate's public key algorithm into algorithm; algorithm_len
        /// carries the buffer capacity in and the written length out.
        /// </summary>
        [DllImport(@"Lib\黄岛\iFlyCA_API00.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern int iFlyCA_GetCertAlgorithm(byte[] cert, int cert_len, byte[] algorithm, ref int algorithm_len);
        #endregion
        #endregion
        #region 以字符串为参数的对外接口

        /// <summary>
        /// Maps a nonzero driver code to one of the two documented names: 80 becomes
        /// iFLYCA_E_BUF_TOO_SMALL and any other value, for example 1 or -1, becomes
        /// iFLYCA_E_UNKNOWN. The exact code is lost unless the caller appends it, as SignMessage
        /// and UnsignMessage do.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string GetError(int errorNum)
        {
            // 接口说明中的两种错误
            return errorNum == 80 ? "iFLYCA_E_BUF_TOO_SMALL" : "iFLYCA_E_UNKNOWN";
        }
        /// <summary>
        /// Decodes the first b_len bytes as gb2312 and strips trailing NULs. The Math.Min clamp
        /// keeps a length larger than the buffer from throwing. Example: an 8192-byte buffer
        /// holding 6 bytes of text followed by zeros, read with b_len 8191, yields just those 6
        /// bytes of text.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string GetStringByByteArray(byte[] b, int b_len)
        {
            return DefaultEncoding.GetString(b, 0, Math.Min(b_len, b.Length)).TrimEnd('\0');
        }
        /// <summary>
        /// Produces gb2312 bytes with no terminating NUL, and the byte count goes to the driver
        /// separately as b_len. A null string throws from GetBytes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void GetByteArrayByString(string s, out byte[] b, out int b_len)
        {
            b = DefaultEncoding.GetBytes(s);
            b_len = b.Length;
        }
        /// <summary>
        /// Retrieves the CommonNames of My Cert.
        /// </summary>
        /// <param name="errorMessage">if an error occurs, error message is returned here.</param>
        /// <param name="certName">receives the CommonNames of the certificates.</param>
        /// <returns>Counts of certificates.</returns>        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int GetCertCount(ref string certName, out string errorMessage)
        {
            errorMessage = "";
            // commonLen starts at 0, and the same variable is passed as both the certificate type
            // and the length. The first call therefore asks for type 0, which the declaration
            // documents as all certificates, with no buffer, so that it learns the byte length
            // needed.
            int commonLen = 0;
            int nRet = iFlyCA_GetMyCertificatesCount(ref commonLen, null, ref commonLen);
            // A 0 on the probe skips the fetch and returns commonLen / 80 as it stands; 80 means
            // commonLen now holds the size to allocate; any other code becomes errorMessage.
            switch (nRet)
            {
                case 0:
                    break;
                case 80:
                    // The buffer is sized exactly to the length reported by the probe.
                    byte[] buffer = new byte[commonLen];
                    nRet = iFlyCA_GetMyCertificatesCount(ref commonLen, buffer, ref commonLen);
                    switch (nRet)
                    {
                        case 0:
                            // Each 80-byte name is decoded as gb2312 and padded back to 80 characters,
                            // so the caller still finds name i at i * 80. certName stays as
                            // passed in unless this second call succeeds.
                            certName = string.Concat(Enumerable.Range(0, buffer.Length / 80).Select(i => DefaultEncoding.GetString(buffer, i * 80, 80).PadRight(80, '\0')));
                            break;
                        default:
                            errorMessage = GetError(nRet);
                            break;
                    }
                    break;
                default:
                    errorMessage = GetError(nRet);
                    break;
            }

            // The count is derived at 80 bytes per name, so 240 bytes gives 3. After an error, the
            // count is whatever commonLen held after the last driver call.
            return commonLen / 80;
        }
        /// <summary>
        /// Encode Cert from commonName and usage.
        /// </summary>
        /// <param name="usage">Sign or Encrypt</param>
        /// <param name="certName">commonName of the certificate from GetCertCount to specify certificate.</param>
        /// <param name="errorMessage">if an error occurs, error message is returned here.</param>
        /// <returns>Base64 of the encoded Cert.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetCertBase64(string certName, CertUsage usage, out string errorMessage)
        {
            int certLength = 0;
            byte[] commonName;
            int commonLen;

            errorMessage = "";

            // The name is passed as its gb2312 byte count, which can differ from its character
            // count, and usage is cast to the int type code the driver receives.
            GetByteArrayByString(certName, out commonName, out commonLen);
            // This probe passes a null buffer; a return of 80 means certLength now holds the
            // encoded certificate size.
            int nRet = iFlyCA_GetEncodedCert(commonName, commonLen, (int)usage, null, ref certLength);
            switch (nRet)
            {
                // Success without a buffer yields no certificate bytes, so the method falls
                // through to the empty result with errorMessage still empty.
                case 0:
                    break;
                case 80:
                    byte[] outBuffer = new byte[certLength];
                    nRet = iFlyCA_GetEncodedCert(commonName, commonLen, (int)usage, outBuffer, ref certLength);
                    switch (nRet)
                    {
                        case 0:
                            // The whole buffer is encoded, and its size came from the probe's
                            // certLength.
                            return Convert.ToBase64String(outBuffer);
                        default:
                            errorMessage = GetError(nRet);
                            break;
                    }
                    break;
                default:
                    errorMessage = GetError(nRet);
                    break;
            }
            // Every non-success path returns the empty string, so callers must check errorMessage
            // to tell an error apart.
            return "";
        }

        /// <summary>
        /// Returns one field of a Base64 certificate, chosen by certInfo, as gb2312 text read from
        /// a single 8192-byte buffer. Direct getters report failures through GetError. Most
        /// extension lookups, which take a numeric type, instead widen result_len to 8191 on
        /// failure and leave errorMessage empty.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetCertInfo(string certBase64, CertInfo certInfo, out string errorMessage)
        {
            errorMessage = "";

            // Expects Base64 such as GetCertBase64 returns; invalid Base64 throws FormatException
            // here instead of producing an error message.
            byte[] cert = Convert.FromBase64String(certBase64);

            if (cert == null)
            {
                errorMessage = "指定的证书不存在";
                return "";
            }
            int cert_len = cert.Length;
            // One buffer serves every case: result_len is its capacity going into the driver and
            // the written length coming out, which GetStringByByteArray then uses.
            byte[] result = new byte[8192];
            int result_len = (int)8192;
            
            // Only one case runs, so cases that do not reset result_len still see the 8192 set
            // above.
            switch (certInfo)
            {
                case CertInfo.AlertTime://告警时间
                    result_len = (int)8192;
                    if (iFlyCA_GetExtInfo(cert, cert_len, 200 + 1, result, ref result_len) == 0)
                        break;
                    // After a failed extension lookup the length is set to 8191 so the whole
                    // buffer is decoded. If the driver wrote nothing, the zero bytes are trimmed
                    // away and the field comes back empty with no errorMessage.
                    result_len = (int)8191;
                    break;
                case CertInfo.BeginTime://生效日期
                    {
                        // The begin date is returned as the text the driver writes, with no
                        // parsing into a date.
                        int nRet = iFlyCA_GetCertValidBegin(cert, cert_len, result, ref result_len);
                        switch (nRet)
                        {
                            case 0:
                                break;
                            default:
                                errorMessage = GetError(nRet);
                                break;
                        }
                        break;
                    }
                case CertInfo.BindType://绑定类型
                    {
                        // This call takes no certificate, so its result does not depend on
                        // certBase64.
                        int nRet=iFlyCA_GetKeyCode(result, ref result_len);
                        switch (nRet)
                        {
                            case 0:
                                break;
                            default:
                                errorMessage = GetError(nRet);
                                break;
                        }
                        break;
                    }
                case CertInfo.Company://办证厅局
                    {
                        int nRet=iFlyCA_GetCertIssuer(cert, cert_len, result, ref result_len);
                        switch (nRet)
                        {
                            case 0:
                                break;
                            default:
                                errorMessage = GetError(nRet);
                                break;
                        }
                        break;
                    }
                case CertInfo.EncryptableType://加密类型
                    result_len = (int)8192;
                    if (iFlyCA_GetExtInfo(cert, cert_len, (200 - 57) + 1, result, ref result_len) == 0)
                        break;
                    result_len = (int)8191;
                    break;
                case CertInfo.ExtraInfo://额外信息
                    result_len = (int)8192;
                    if (iFlyCA_GetExtInfo(cert, cert_len, 200 + 1, result, ref result_len) == 0)
                        break;
                    result_len = (int)8191;
                    break;
                case CertInfo.GroupName://单位名称
                    // This case and several below do not reset result_len, relying on the 8192 set
                    // at initialization.
                    if (iFlyCA_GetExtInfo(cert, cert_len, 200 + 6, result, ref result_len) == 0)
                        break;
                    result_len = (int)8191;
                    break;
                case CertInfo.IDCode://个人身份证号
                    if (iFlyCA_GetExtInfo(cert, cert_len, 200 + 2, result, ref result_len) == 0)
                        break;
                    result_len = (int)8191;
                    break;
                case CertInfo.IDNumber:
                    {
                        result_len = (int)8192;
                        // The common name of the certificate is returned for this field.
                        int nRet=iFlyCA_GetCertCommonName(cert, cert_len, result, ref result_len);
                        switch (nRet)
                        {
                            case 0:
                                break;
                            default:
                                errorMessage = GetError(nRet);
                                break;
                        }
                        break;
                    }
                case CertInfo.LinkMan:
                    if (iFlyCA_GetExtInfo(cert, cert_len, 200 + 12, result, ref result_len) == 0)
                        break;
                    result_len = (int)8191;
                    break;
                case CertInfo.OrganisationCode://单位组织机构代码
                    if (iFlyCA_GetExtInfo(cert, cert_len, 200 + 5, result, ref result_len) == 0)
                        break;
                    result_len = (int)8191;
                    break;
                case CertInfo.PurchaserCertificateType://采购人证书类型
                    result_len = (int)8192;
                    if (iFlyCA_GetExtInfo(cert, cert_len, 200 + 1, result, ref result_len) == 0)
                        break;
                    result_len = (int)8191;
                    break;
                case CertInfo.QuyuCode://政府机构行政区划编码
                    if (iFlyCA_GetExtInfo(cert, cert_len, 200 + 1, result, ref result_len) == 0)
                        break;
                    result_len = (int)8191;                    
                    break;
                case CertInfo.SCACode://统一社会信用代码
                    {
                        // The -1 is overwritten at once. Unlike most extension lookups, a failure
                        // here sets errorMessage and keeps the driver's length instead of falling
                        // back to 8191.
                        int nRet=-1;
                        nRet = iFlyCA_GetExtInfo(cert, cert_len, 200 + 1, result, ref result_len);
                        switch (nRet)
                        {
                            case 0:
                                break;
                            default:
                                errorMessage = GetError(nRet);
                                break;
                        }
                        break;
                    }
                case CertInfo.SerialNumber:
                    {
                        // The serial number comes back as driver-written text and is decoded like
                        // the other fields.
                        int nRet = iFlyCA_GetCertSerialNumber(cert, cert_len, result, ref result_len);
                        switch (nRet)
                        {
                            case 0:
                                break;
                            default:
                                errorMessage = GetError(nRet);
                                break;
                        }
                        break;
                    }
                case CertInfo.SignableType://签名类型
                    result_len = (int)8192;
                    if (iFlyCA_GetExtInfo(cert, cert_len, (200 - 57) + 1, result, ref result_len) == 0)
                        break;
                    result_len = (int)8191;
                    break;
                case CertInfo.SignAlgorithm:
                    {
                        byte[] algorithm=new byte[512];

                        int algorithm_len = (int)512;
                        int nRet= iFlyCA_GetCertAlgorithm(cert, cert_len, algorithm, ref algorithm_len);
                        switch (nRet)
                        {
                            case 0:
                                break;
                            default:
                                errorMessage = GetError(nRet);
                                break;
                        }
                        break;
                    }
                case CertInfo.SN:
                    {
                        result_len = (int)8192;
                        // Like SCACode, this extension lookup reports failures through
                        // errorMessage rather than falling back to 8191.
                        int nRet = iFlyCA_GetExtInfo(cert, cert_len, 200 + 1, result, ref result_len);
                        switch (nRet)
                        {
                            case 0:
                                break;
                            default:
                                errorMessage = GetError(nRet);
                                break;
                        }
                        break;
                    }
                case CertInfo.TbrTel:
                    if (iFlyCA_GetExtInfo(cert, cert_len, 200 + 3, result, ref result_len) == 0)
                        break;
                    result_len = (int)8191;
                    break;
                case CertInfo.ValidTime://生效/截止日期
                    {
                        // Only the end-of-validity date is fetched here.
                        int nRet=iFlyCA_GetCertValidEnd(cert, cert_len, result, ref result_len);
                        switch (nRet)
                        {
                            case 0:
                                break;
                            default:
                                errorMessage = GetError(nRet);
                                break;
                        }
                        break;
                    }
                // Unlisted values return an empty string: the untouched zero buffer decodes to
                // NULs that are trimmed away.
                default:
                    break;
            }
            return GetStringByByteArray(result, result_len);
        }

        /// <summary>
        /// Signs the gb2312 bytes of plainText with the certificate named commonName and returns
        /// the signature as Base64. The output buffer is fixed at 16384 bytes with no retry, so if
        /// the driver answers 80 the method reports iFLYCA_E_BUF_TOO_SMALL(80).
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string SignMessage(string commonName, string plainText, out string errorMessage)
        {
            byte[] outBuffer = new byte[8192 * 2];
            byte[] plain;
            byte[] cn;
            int plain_len;
            int outBuffer_len = (int)8192 * 2;
            int common_len;
            string outString = "";
            int nRet = 0;

            errorMessage = "";
            GetByteArrayByString(plainText, out plain, out plain_len);
            GetByteArrayByString(commonName, out cn, out common_len);
            outBuffer_len = (int)8192 * 2;

            nRet = iFlyCA_SignMessage(cn, common_len, plain, plain_len, outBuffer, ref outBuffer_len);
            switch (nRet)
            {
                case 0:
                    // Only the outBuffer_len bytes the driver reports are encoded, not the whole
                    // 16384-byte buffer.
                    outString = Convert.ToBase64String(outBuffer, 0, outBuffer_len);
                    break;
                default:
                    // The raw code is appended to the mapped name, for example
                    // iFLYCA_E_BUF_TOO_SMALL(80).
                    errorMessage = string.Format("{0}({1})",GetError(nRet),nRet);
                    break;
            }
            return outString;
        }

        /// <summary>
        /// Verifies a Base64 signature against plainText. The outcome is conveyed only through
        /// errorMessage, which is empty on success, and the returned string is always empty.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string UnsignMessage(string plainText, string signedString, out string errorMessage)
        {
            string outString = "";
            int inLen;
            byte[] cSign;
            byte[] cPlain;
            int cPlainLen;

            errorMessage = "";
            // Invalid Base64 throws here, and an empty string decodes to zero bytes that the check
            // below rejects.
            cSign = Convert.FromBase64String(signedString);

            // LongLength is narrowed to int for the driver's length argument.
            inLen = (int)cSign.LongLength;
            if (inLen <= 0)
            {
                errorMessage = "输入签名数据为空";
                return "";
            }

            // Null or empty plain text is rejected before the driver is called, so an empty
            // message is never verified.
            if ((plainText == null) || (plainText == ""))
            {
                errorMessage = "指定的明文为Null或空字符串";
                return "";
            }
            else
            {
                // The same gb2312 code page is used as in SignMessage, so the same string yields
                // the same bytes that were signed.
                cPlain = DefaultEncoding.GetBytes(plainText);
                cPlainLen = (int)cPlain.LongLength;

                // inLen is passed by reference as the signature length, and its value after the
                // call is not read.
                int nRet = iFlyCA_VerifyMessage(cPlain, cPlainLen, cSign, ref inLen);
                switch (nRet)
                {
                    case 0:
                        break;
                    default:
                        errorMessage = string.Format("{0}({1})", GetError(nRet), nRet);
                        break;
                }
            }
            return outString;
        }

        /// <summary>
        /// Encrypts plainText for the certificate given as Base64 and returns the ciphertext as
        /// Base64; null plain text is treated as empty.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string EncMessage(string certBase64, string plainText, out string errorMessage)
        {
            byte[] outBuffer;
            byte[] cert;
            byte[] cPlain;
            int cPlainLen;
            int cert_len;
            int outBuffer_len;
            int inLen;
            string outString = "";            

            errorMessage = "";
            if (plainText == null)
                plainText = "";

            // Invalid Base64 in certBase64 throws FormatException here.
            cert = Convert.FromBase64String(certBase64);
            cert_len = (int)cert.LongLength;
            
            // The plain text is encoded with gb2312, like every other string this class sends to
            // the driver.
            cPlain= DefaultEncoding.GetBytes(plainText);
            cPlainLen = (int)cPlain.LongLength;
            
            inLen = cPlainLen;
            // The output buffer is twice the plaintext byte length, so 100 bytes of gb2312 text
            // gives a 200-byte buffer. Empty text gives a zero-length buffer; when that is too small
            // (80) the call is repeated with the length the driver reports.
            outBuffer = new byte[inLen * 2];
            outBuffer_len = (int)inLen * 2;

            // The driver's return is declared as long and narrowed to int before it is compared
            // with 80 and 0.
            int nRet = (int)iFlyCA_EncMessage(cert, cert_len, cPlain, cPlainLen, outBuffer, ref outBuffer_len);
            // The call is retried once, with a buffer of the size now in outBuffer_len, and a
            // second failure falls through to the error branch below.
            if (nRet == 80)
            {
                outBuffer = new byte[outBuffer_len];
                nRet = (int)iFlyCA_EncMessage(cert, cert_len, cPlain, cPlainLen, outBuffer, ref outBuffer_len);
            }
            switch (nRet)
            {
                case 0:
                    // Only the reported outBuffer_len bytes are encoded.
                    outString = Convert.ToBase64String(outBuffer, 0, outBuffer_len);
                    break;
                default:
                    errorMessage = GetError(nRet);
                    break;
            }
            return outString;
        }

        /// <summary>
        /// Decrypts Base64 ciphertext through the driver, which takes no certificate for this call,
        /// and returns the plaintext. There is no retry here, so if the driver answers 80 the
        /// method returns an empty string with iFLYCA_E_BUF_TOO_SMALL.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string DecMessage(string encrypedString, out string errorMessage)
        {
            byte[] outBuffer;
            byte[] cipher;
            
            int outBuffer_len;
            int inLen;
            string outString = "";            

            errorMessage = "";

            // Invalid Base64 throws FormatException, and an empty string leaves a zero-length
            // output buffer.
            cipher = Convert.FromBase64String(encrypedString);

            inLen = (int)cipher.LongLength;
            // The buffer is twice the ciphertext byte count, so 64 bytes of ciphertext gives 128
            // bytes of room.
            outBuffer = new byte[inLen * 2];
            outBuffer_len = (int)inLen * 2;

            int nRet = iFlyCA_DecMessage(cipher, inLen, outBuffer, ref outBuffer_len);
            switch (nRet)
            {
                case 0:
                    // Decodes exactly the outBuffer_len bytes the driver reports, using
                    // UTF8Encoding.Default.
                    outString = UTF8Encoding.Default.GetString(outBuffer, 0, outBuffer_len);
                    break;
                default:
                    errorMessage = GetError(nRet);
                    break;
            }
            return outString;
        }
        #endregion
    }
}

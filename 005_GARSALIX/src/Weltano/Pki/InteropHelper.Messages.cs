/*
 * Wraps the native PKI functions so that managed callers work with byte arrays, strings and
 * DateTime values instead of raw pointers. Most wrappers follow one pattern. They call the native
 * function and treat a status of 1 as success; otherwise they throw PkiException or return the
 * code. On success they copy the native output with GetByteArray or GetUtf8String and release that
 * buffer with WeltanoPKICryptoFreeMemory in a finally block. A slice with a nonzero offset is
 * first copied into a new array, because the native side receives only an array and a length.
 * Strings go across as UTF-8 bytes, and a null string usually selects a separate native entry
 * point that takes IntPtr.Zero. Streaming work on Base64, enveloped-data and signed-data handles
 * is split into Init, Update and Final wrappers that the caller drives in order on one handle.
 */
using System;
using System.Runtime.InteropServices;

namespace Weltano.Pki
{
    /// <summary>
    /// 和dll进行互操作时用到的辅助函数
    /// </summary>
    internal static partial class InteropHelper
    {
        #region 辅助代码

        /// <summary>
        /// 将DateTime类型的时间转化为字符串
        /// </summary>
        /// <param name="time">DateTime类型的时间</param>
        /// <returns>返回字符串</returns>
        internal static string GetDateTimeString(DateTime time)
        {
            // Both the MaxValue and MinValue sentinels are checked before and after UTC conversion, so a
            // local time that converts to one of them also yields null. Callers pass that null on
            // as "no time given".
            DateTime utcTime = time.ToUniversalTime();
            if (time == DateTime.MaxValue || time == DateTime.MinValue ||
                utcTime == DateTime.MaxValue || utcTime == DateTime.MinValue)
            {
                return null;
            }

            // A whole-second time gives the plain form: the 14 digits yyyyMMddHHmmss followed by
            // Z, with no fraction part.
            if (utcTime.Millisecond == 0)
            {
                return utcTime.ToString("yyyyMMddHHmmss") + "Z"; 
            }
            // A nonzero millisecond needs a fraction, which is built by hand so that trailing
            // zeros can be dropped; a fixed three-digit format would keep them.
            char[] preTimeChars = utcTime.ToString("yyyyMMddHHmmss").ToCharArray();

            // The buffer is larger than the result can ever be: 14 digits, a dot, at most three
            // fraction digits and a Z make 19 characters.
            char[] charsTime = new Char[64];
            int i;
            for (i = 0; i < preTimeChars.Length; i++)
            {
                charsTime[i] = preTimeChars[i];
            }

            // j starts right after the copied digits and always points at the next free slot.
            int j = preTimeChars.Length;
            charsTime[j++] = '.';
            // bit walks 100, 10, 1 and selects one decimal digit per pass. For 123 ms: 123/100
            // gives 1 with remainder 23, 23/10 gives 2 with remainder 3, and 3/1 gives 3 with
            // remainder 0, so the fraction is .123.
            int bit = 100;
            int milliseconds = utcTime.Millisecond;
            while (true)
            {
                int value = milliseconds / bit;
                charsTime[j++] = (char)('0' + value);
                milliseconds = milliseconds % bit;

                // Stopping as soon as the remainder is zero drops trailing zeros. 500 ms gives .5
                // after one pass. 50 ms gives .05, because the first pass emits 0 with remainder
                // 50 and the second emits 5.
                if (milliseconds == 0)
                {
                    break;
                }

                bit /= 10;
            }
            charsTime[j++] = 'Z';
            // The terminator sits past the last character taken. The string built below uses only
            // j characters, so the terminator is not part of the result.
            charsTime[j] = '\0';

            return new String(charsTime, 0, j);
        }

        #endregion

        #region 证书接口辅助代码
        /// <summary>
        /// 获取证书链
        /// </summary>
        /// <param name="hCert">证书句柄</param>
        /// <returns>证书链</returns>
        internal static IntPtr[] WeltanoPKICertGetCertPath(IntPtr hCert)
        {
            IntPtr pCertChain;  // 证书链头
            int certCount;

            // 调用底层函数
            int ret = Interop.WeltanoPKICertGetCertPath(hCert, out pCertChain, out certCount);

            // Any status other than 1 returns null before pCertChain is read, so callers must
            // treat null as failure rather than as an empty chain.
            if (ret != 1)
            {
                return null;
            }

            // 将链转为数组
            try
            {
                // Each entry is one pointer-sized handle read at offset i times the size of
                // IntPtr. In a 64-bit process the entries are 8 bytes apart, so the third handle
                // is read at offset 16.
                IntPtr[] certPath = new IntPtr[certCount];
                for (int i = 0; i < certCount; i++)
                {
                    int offset = i * Marshal.SizeOf(typeof(IntPtr));
                    //dll中不是简单的指针数组，所有用Marshal.Copy有错误
                    certPath[i] = Marshal.ReadIntPtr(pCertChain, offset);
                }

                // The handles copied into the array are not freed here, so on success they belong
                // to the caller. Only the block that held them is released in finally.
                return certPath;
            }
            catch (Exception) // 不处理异常,仅释放资源
            {
                // If reading fails partway, the catch walks the full count again, frees each
                // certificate handle and then rethrows. A catch runs before finally, so pCertChain
                // is still valid while these reads happen.
                for (int i = 0; i < certCount; i++)
                {
                    int offset = i * Marshal.SizeOf(typeof(IntPtr));
                    IntPtr cert = Marshal.ReadIntPtr(pCertChain, offset);
                    Interop.WeltanoPKICertFreeCert(cert);
                }
                throw;
            }
            finally
            {
                // Runs on both success and failure once the native call has returned 1, so the
                // chain block never outlives this method.
                Interop.WeltanoPKICryptoFreeMemory(pCertChain);
            }
        }
        #endregion

        #region 证书验证接口辅助代码
        /// <summary>
        /// 使用CRL接口验证证书
        /// </summary>
        /// <param name="hCert">证书句柄</param>
        /// <param name="crl">证书吊销列表</param>
        /// <param name="checkTime">待验证的时间</param>
        /// <param name="status">验证的时候证书的状态</param>
        /// <param name="revokeInfo">作废信息</param>
        /// <returns>成功返回Constants.NET_OK，失败返回错误号</returns>
        internal static int WeltanoPKICertCRLVerifyCert(IntPtr hCert, byte[] crl, string checkTime, out int status, out IntPtr revokeInfo)
        {
            // Passes offset 0 and the whole array length, so a null crl throws here before any
            // native call.
            return WeltanoPKICertCRLVerifyCert(hCert, crl, 0, crl.Length, checkTime, out status, out revokeInfo);
        }

        /// <summary>
        /// 使用CRL接口验证证书
        /// </summary>
        /// <param name="hCert">证书句柄</param>
        /// <param name="crl">证书吊销列表</param>
        /// <param name="offset">起始位置</param>
        /// <param name="length">crl长度</param>
        /// <param name="checkTime">待验证的时间</param>
        /// <param name="status">验证的时候证书的状态</param>
        /// <param name="revokeInfo">作废信息</param>
        /// <returns>成功返回Constants.NET_OK，失败返回错误号</returns>
        internal static int WeltanoPKICertCRLVerifyCert(IntPtr hCert, byte[] crl, int offset, int length, string checkTime, out int status, out IntPtr revokeInfo)
        {
            // A null checkTime is passed as IntPtr.Zero through a separate native overload, which
            // GetDateTimeString callers use to mean that no time was given.
            if (checkTime == null)
            {
                // With offset 0 the caller's array goes across unchanged, and only the first
                // length bytes are declared.
                if (offset == 0)
                {
                    return Interop.WeltanoPKICertCRLVerifyCert(hCert, crl, length, IntPtr.Zero, out status, out revokeInfo);
                }
                else
                {
                    // With a nonzero offset the slice is copied so that it starts at index 0. For
                    // example, offset 16 and length 100 copy crl[16..115] into a fresh 100-byte
                    // array.
                    byte[] data = new byte[length];
                    Array.Copy(crl, offset, data, 0, length);
                    return Interop.WeltanoPKICertCRLVerifyCert(hCert, data, length, IntPtr.Zero, out status, out revokeInfo);   
                }
            }
            else
            {
                // The time string is encoded once and shared by both branches below.
                byte[] utf8Time = Utf8Encode(checkTime);
                if (offset == 0)
                {
                    return Interop.WeltanoPKICertCRLVerifyCert(hCert, crl, length, utf8Time, out status, out revokeInfo);
                }
                else
                {
                    byte[] data = new byte[length];
                    Array.Copy(crl, offset, data, 0, length);
                    return Interop.WeltanoPKICertCRLVerifyCert(hCert, data, length, utf8Time, out status, out revokeInfo);
                }
                
            }
        }

        /// <summary>
        /// 使用OCSP接口验证证书
        /// </summary>
        /// <param name="hCert">证书句柄</param>
        /// <param name="ocspUrl">ocsp服务器地址</param>
        /// <param name="hOcspCert">ocspCert句柄</param>
        /// <param name="status">验证的时候证书的状态</param>
        /// <param name="revokeInfo">作废信息</param>
        /// <returns>成功返回Constants.NET_OK，失败返回错误号</returns>
        internal static int WeltanoPKICertOCSPVerifyCert(IntPtr hCert, string ocspUrl, IntPtr hOcspCert, out int status, out IntPtr revokeInfo)
        {
            // The URL is sent as UTF-8 bytes; status and revocation details come back through the
            // out parameters unchanged.
            byte[] utf8Url = Utf8Encode(ocspUrl);
            return Interop.WeltanoPKICertOCSPVerifyCert(hCert, utf8Url, hOcspCert, out status, out revokeInfo);
        }
        #endregion

        #region Base64接口辅助代码
        /// <summary>
        /// 对输入数据进行BASE64加密
        /// </summary>
        /// <param name="hBase64">BASE64句柄</param>
        /// <param name="inData">待加密的数据</param>
        /// <returns>加密后的数据</returns>
        internal static byte[] WeltanoPKICryptoBase64Update(IntPtr hBase64, byte[] inData)
        {
            IntPtr pOut;
            int outLength;
            // The whole array is passed, so a null inData throws here. Success is exactly 1, and
            // any other status becomes a PkiException carrying that code.
            int nRet = Interop.WeltanoPKICryptoBase64Update(hBase64, inData, inData.Length, out pOut, out outLength);
            if (nRet != 1)
            {
                throw new PkiException(nRet, "WeltanoPKICryptoBase64Update fail");
            }

            try
            {
                // GetByteArray copies outLength bytes into a managed array before finally releases
                // the native buffer, so the returned array stays valid after the free.
                return GetByteArray(pOut, outLength);
            }
            finally
            {
                Interop.WeltanoPKICryptoFreeMemory(pOut);
            }
        }

        /// <summary>
        /// 对输入数据进行BASE64加密
        /// </summary>
        /// <param name="hBase64">BASE64句柄</param>
        /// <param name="inData">待加密的数据</param>
        /// <param name="offset">inData开始的地方</param>
        /// <param name="Length">inData的长度</param>
        /// <returns>加密后的数据</returns>
        internal static byte[] WeltanoPKICryptoBase64Update(IntPtr hBase64, byte[] inData, int offset, int Length)
        {
            IntPtr pOut;
            int outLength;

            int nRet;
            // With offset 0 the caller's array is used directly and Length limits what the native
            // side reads. Otherwise the slice is copied first; offset 4 with Length 10 copies
            // inData[4..13].
            if (offset == 0)
            {
                nRet = Interop.WeltanoPKICryptoBase64Update(hBase64, inData, Length, out pOut, out outLength);
            }
            else
            {
                byte[] data = new byte[Length];
                Array.Copy(inData, offset, data, 0, Length);
                nRet = Interop.WeltanoPKICryptoBase64Update(hBase64, data, Length, out pOut, out outLength);
            }
            
            // Failure is checked before the try, so pOut is not freed when the status is not 1.
            if (nRet != 1)
            {
                throw new PkiException(nRet, "WeltanoPKICryptoBase64Update fail");
            }

            try
            {
                return GetByteArray(pOut, outLength);
            }
            finally
            {
                Interop.WeltanoPKICryptoFreeMemory(pOut);
            }
        }

        /// <summary>
        /// 结束BASE64加密
        /// </summary>
        /// <param name="hBase64">BASE64句柄</param>
        /// <returns>返回的数据</returns>
        internal static byte[] WeltanoPKICryptoBase64Final(IntPtr hBase64)
        {
            IntPtr pOut;
            int outLength;
            // Final takes no input and returns whatever output the handle still holds after the
            // Update calls.
            int nRet = Interop.WeltanoPKICryptoBase64Final(hBase64, out pOut, out outLength);
            if (nRet != 1)
            {
                throw new PkiException(nRet, "WeltanoPKICryptoBase64Final fail");
            }

            try
            {
                // The output is copied before the native buffer is freed, the same as in Update.
                return GetByteArray(pOut, outLength);
            }
            finally
            {
                Interop.WeltanoPKICryptoFreeMemory(pOut);
            }
        }
        #endregion

        #region 时间戳接口辅助代码
        /// <summary>
        /// 设置时间戳的TSA
        /// </summary>
        /// <param name="hTimeStamp">时间戳句柄</param>
        /// <param name="tsaUrl">TSA的url</param>
        internal static int WeltanoPKIMsgTimeStampSetTSA(IntPtr hTimeStamp, string tsaUrl)
        {
            // A null URL does not throw. It selects the native default-TSA call with IntPtr.Zero
            // instead.
            if (tsaUrl == null)
            {
                return Interop.WeltanoPKIMsgTimeStampSetDefaultTSA(hTimeStamp, IntPtr.Zero);
            }
            else
            {
                // A non-null URL is encoded to UTF-8 and set explicitly.
                byte[] utf8Url = Utf8Encode(tsaUrl);
                return Interop.WeltanoPKIMsgTimeStampSetTSA(hTimeStamp, utf8Url);
            }
        }

        /// <summary>
        /// 获取时间戳
        /// </summary>
        /// <param name="hTimeStamp">时间戳句柄</param>
        /// <returns>时间戳</returns>
        internal static byte[] WeltanoPKIMsgTimeStampGetTimeStampToken(IntPtr hTimeStamp)
        {
            IntPtr pOut;
            int outLength;
            // The token comes back as a native buffer plus length, and any status other than 1
            // throws with that code.
            int nRet = Interop.WeltanoPKIMsgTimeStampGetTimeStampToken(hTimeStamp, out pOut, out outLength);
            if (nRet != 1)
            {
                throw new PkiException(nRet, "WeltanoPKIMsgTimeStampGetTimeStampToken fail");
            }

            try
            {
                return GetByteArray(pOut, outLength);
            }
            finally
            {
                Interop.WeltanoPKICryptoFreeMemory(pOut);
            }
        }

        /// <summary>
        /// 获取时间戳参数
        /// </summary>
        /// <param name="hTimeStamp">时间戳句柄</param>
        /// <returns>时间戳参数</returns>
        internal static byte[] WeltanoPKIMsgTimeStampGetMessageImprint(IntPtr hTimeStamp)
        {
            IntPtr pOut;
            int outLength;
            // Same buffer ownership as the token: the buffer is copied, then freed in finally.
            int nRet = Interop.WeltanoPKIMsgTimeStampGetMessageImprint(hTimeStamp, out pOut, out outLength);
            if (nRet != 1)
            {
                throw new PkiException(nRet, "WeltanoPKIMsgTimeStampGetMessageImprint fail");
            }

            try
            {
                return GetByteArray(pOut, outLength);
            }
            finally
            {
                Interop.WeltanoPKICryptoFreeMemory(pOut);
            }
        }

        /// <summary>
        /// 获取时间戳中的时间
        /// </summary>
        /// <param name="hTimeStamp">时间戳句柄</param>
        /// <returns>成功返回时间戳中的时间，失败返回MinValue</returns>
        internal static DateTime WeltanoPKIMsgTimeStampGetTime(IntPtr hTimeStamp)
        {
            // This native call returns a pointer instead of a status, so a zero pointer is the
            // only failure signal. It is reported as DateTime.MinValue, a value GetDateTimeString
            // would turn back into null.
            IntPtr pOut = Interop.WeltanoPKIMsgTimeStampGetTime(hTimeStamp);
            if (pOut == IntPtr.Zero)
            {
                return DateTime.MinValue;
            }

            try
            {
                // GetDateTime reads the native value into a DateTime before finally frees the
                // pointer it came from.
                return GetDateTime(pOut);
            }
            finally
            {
                Interop.WeltanoPKICryptoFreeMemory(pOut);
            }
        }

        /// <summary>
        /// 获取时间戳策略
        /// </summary>
        /// <param name="hTimeStamp">时间戳句柄</param>
        /// <returns>成功返回字符串，失败返回null</returns>
        internal static string WeltanoPKIMsgTimeStampGetPolicy(IntPtr hTimeStamp)
        {
            // A zero pointer means no policy and returns null. Otherwise the UTF-8 text is decoded
            // before the buffer is freed.
            IntPtr pUtf8Out = Interop.WeltanoPKIMsgTimeStampGetPolicy(hTimeStamp);
            if (pUtf8Out == IntPtr.Zero)
            {
                return null;
            }
            try
            {
                return GetUtf8String(pUtf8Out);
            }
            finally
            {
                Interop.WeltanoPKICryptoFreeMemory(pUtf8Out);
            }
        }

        /// <summary>
        /// 设置产生时间戳的策略
        /// </summary>
        /// <param name="hTimeStamp">时间戳句柄</param>
        /// <param name="policy">时间戳策略，用obj id</param>
        /// <returns>成功返回OK</returns>
        internal static int WeltanoPKIMsgTimeStampSetPolicy(IntPtr hTimeStamp, string policy)
        {
            // Unlike SetTSA there is no null branch here; the policy string goes straight to
            // Utf8Encode.
            byte[] utf8Policy = Utf8Encode(policy);
            return Interop.WeltanoPKIMsgTimeStampSetPolicy(hTimeStamp, utf8Policy);
        }

        /// <summary>
        /// 获取时间戳的序列号
        /// </summary>
        /// <param name="hTimeStamp">时间戳句柄</param>
        /// <returns>成功返回字符串，失败返回null</returns>
        internal static string WeltanoPKIMsgTimeStampGetSerialNumber(IntPtr hTimeStamp)
        {
            // Same pattern as GetPolicy: zero pointer gives null, otherwise the string is decoded
            // and then the buffer is freed.
            IntPtr pUtf8Out = Interop.WeltanoPKIMsgTimeStampGetSerialNumber(hTimeStamp);
            if (pUtf8Out == IntPtr.Zero)
            {
                return null;
            }
            try
            {
                return GetUtf8String(pUtf8Out);
            }
            finally
            {
                Interop.WeltanoPKICryptoFreeMemory(pUtf8Out);
            }
        }
        #endregion

        #region 加密信封辅助代码
        /// <summary>
        /// 初始化加密信封句柄进行加密
        /// </summary>
        /// <param name="hEnvelopedData">加密信封句柄</param>
        /// <returns>返回底层函数的数据</returns>
        internal static byte[] WeltanoPKIMsgEnvelopedDataEncryptInit(IntPtr hEnvelopedData)
        {
            IntPtr pOut;
            int outLength;
            // Starting encryption can already produce output bytes, which are returned and must be
            // kept in order ahead of the Update output.
            int nRet = Interop.WeltanoPKIMsgEnvelopedDataEncryptInit(hEnvelopedData, out pOut, out outLength);
            if (nRet != 1)
            {
                throw new PkiException(nRet, "WeltanoPKIMsgEnvelopedDataEncryptInit fail");
            }

            try
            {
                return GetByteArray(pOut, outLength);
            }
            finally
            {
                Interop.WeltanoPKICryptoFreeMemory(pOut);
            }
        }

        /// <summary>
        /// 使用加密信封进行对称加密
        /// </summary>
        /// <param name="hEnvelopedData">加密信封句柄</param>
        /// <param name="clear">明文</param>
        /// <param name="offset">clear中的开始位置</param>
        /// <param name="length">clear中的长度</param>
        /// <returns>返回底层函数的数据</returns>
        internal static byte[] WeltanoPKIMsgEnvelopedDataEncryptUpdate(IntPtr hEnvelopedData, byte[] clear, int offset, int length)
        {
            IntPtr pOut;
            int outLength;
            int nRet;
            // The offset handling is the same as in the Base64 Update: direct pass at offset 0,
            // copied slice otherwise.
            if (offset == 0)
            {
                nRet = Interop.WeltanoPKIMsgEnvelopedDataEncryptUpdate(hEnvelopedData, clear, length, out pOut, out outLength);
            }
            else
            {
                byte[] data = new byte[length];
                Array.Copy(clear, offset, data, 0, length);
                nRet = Interop.WeltanoPKIMsgEnvelopedDataEncryptUpdate(hEnvelopedData, data, length, out pOut, out outLength);
            }
            
            if (nRet != 1)
            {
                throw new PkiException(nRet, "WeltanoPKIMsgEnvelopedDataEncryptUpdate fail");
            }

            try
            {
                // Each Update result is a separate copy; the caller joins the pieces from Init,
                // every Update and Final.
                return GetByteArray(pOut, outLength);
            }
            finally
            {
                Interop.WeltanoPKICryptoFreeMemory(pOut);
            }
        }

        /// <summary>
        /// 结束初始化加密信封套句柄进行的加密
        /// </summary>
        /// <param name="hEnvelopedData">加密信封句柄</param>
        /// <returns>返回底层函数的数据</returns>
        internal static byte[] WeltanoPKIMsgEnvelopedDataEncryptFinal(IntPtr hEnvelopedData)
        {
            IntPtr pOut;
            int outLength;
            // Final returns the remaining output for the handle after the last Update.
            int nRet = Interop.WeltanoPKIMsgEnvelopedDataEncryptFinal(hEnvelopedData, out pOut, out outLength);
            if (nRet != 1)
            {
                throw new PkiException(nRet, "WeltanoPKIMsgEnvelopedDataEncryptFinal fail");
            }

            try
            {
                return GetByteArray(pOut, outLength);
            }
            finally
            {
                Interop.WeltanoPKICryptoFreeMemory(pOut);
            }
        }

        /// <summary>
        /// 使用加密信封进行对称加密
        /// </summary>
        /// <param name="hEnvelopedData">加密信封句柄</param>
        /// <param name="clear">明文</param>
        /// <param name="offset">clear中的开始位置</param>
        /// <param name="length">clear中的长度</param>
        /// <returns>返回底层函数的数据</returns>
        internal static byte[] WeltanoPKIMsgEnvelopedDataEncrypt(IntPtr hEnvelopedData, byte[] clear, int offset, int length)
        {
            IntPtr pOut;
            int outLength;
            int nRet;
            // This is the single-call form. Its offset handling matches EncryptUpdate, but it does
            // not need Init or Final around it.
            if (offset == 0)
            {
                nRet = Interop.WeltanoPKIMsgEnvelopedDataEncrypt(hEnvelopedData, clear, length, out pOut, out outLength);
            }
            else
            {
                byte[] data = new byte[length];
                Array.Copy(clear, offset, data, 0, length);
                nRet = Interop.WeltanoPKIMsgEnvelopedDataEncrypt(hEnvelopedData, data, length, out pOut, out outLength);
            }
            
            if (nRet != 1)
            {
                throw new PkiException(nRet, "WeltanoPKIMsgEnvelopedDataEncrypt fail");
            }

            try
            {
                return GetByteArray(pOut, outLength);
            }
            finally
            {
                Interop.WeltanoPKICryptoFreeMemory(pOut);
            }
        }

        /// <summary>
        /// 使用加密信封进行对称解密
        /// </summary>
        /// <param name="hEnvelopedData">加密信封句柄</param>
        /// <param name="cipher">密文</param>
        /// <param name="offset"><paramref name="cipher"/> 中的开始位置</param>
        /// <param name="length">cipher中的长度</param>
        /// <returns>返回底层函数的数据</returns>
        internal static byte[] WeltanoPKIMsgEnvelopedDataDecrypt(IntPtr hEnvelopedData, byte[] cipher, int offset, int length)
        {
            IntPtr pOut;
            int outLength;
            int nRet;

            // Decrypt mirrors Encrypt: at a nonzero offset the ciphertext slice is copied so it
            // starts at index 0.
            if (offset == 0)
            {
                nRet = Interop.WeltanoPKIMsgEnvelopedDataDecrypt(hEnvelopedData, cipher, length, out pOut, out outLength);
            }
            else
            {
                byte[] data = new byte[length];
                Array.Copy(cipher, offset, data, 0, length);
                nRet = Interop.WeltanoPKIMsgEnvelopedDataDecrypt(hEnvelopedData, data, length, out pOut, out outLength);
            }
            
            if (nRet != 1)
            {
                throw new PkiException(nRet, "WeltanoPKIMsgEnvelopedDataDecrypt fail");
            }

            try
            {
                return GetByteArray(pOut, outLength);
            }

            finally
            {
                Interop.WeltanoPKICryptoFreeMemory(pOut);
            }
        }

        /// <summary>
        /// 初始化加密信封句柄进行解密
        /// </summary>
        /// <param name="hEnvelopedData">加密信封句柄</param>
        /// <param name="cipher">密文</param>
        /// <param name="offset"><paramref name="cipher"/> 中的开始位置</param>
        /// <param name="length">cipher中的长度</param>
        /// <returns>返回底层函数的数据</returns>
        internal static byte[] WeltanoPKIMsgEnvelopedDataDecryptUpdate(IntPtr hEnvelopedData, byte[] cipher, int offset, int length)
        {
            IntPtr pOut;
            int outLength;

            int nRet;
            // The ciphertext slice is prepared the same way as in Decrypt.
            if (offset == 0)
            {
                nRet = Interop.WeltanoPKIMsgEnvelopedDataDecryptUpdate(hEnvelopedData, cipher, length, out pOut, out outLength);
            }
            else
            {
                byte[] data = new byte[length];
                Array.Copy(cipher, offset, data, 0, length);
                nRet = Interop.WeltanoPKIMsgEnvelopedDataDecryptUpdate(hEnvelopedData, data, length, out pOut, out outLength);
            }

            // -95 is tested before the general failure check, so this one status returns null
            // instead of throwing. pOut is neither read nor freed in that case, and callers must
            // accept null as a normal result.
            if (nRet == -95)
            {
                return null;
            }

            if (nRet != 1)
            {
                throw new PkiException(nRet, "WeltanoPKIMsgEnvelopedDataDecryptUpdate fail");
            }

            try
            {
                return GetByteArray(pOut, outLength);
            }
            finally
            {
                Interop.WeltanoPKICryptoFreeMemory(pOut);
            }
        }

        /// <summary>
        /// 添加加密信封口令
        /// </summary>
        /// <param name="hEnvelopedData">加密信封句柄</param>
        /// <param name="pwd">口令字符串</param>
        /// <returns>成功返回Constants.NET_OK，失败返回错误号，如果添加的是重复口令，则返回NET_OK</returns>
        internal static int WeltanoPKIMsgEnvelopedDataSetPwd(IntPtr hEnvelopedData, string pwd)
        {
            // The password goes across as UTF-8 bytes. The native status is returned, not thrown.
            byte[] utf8Pwd = Utf8Encode(pwd);
            return Interop.WeltanoPKIMsgEnvelopedDataSetPwd(hEnvelopedData, utf8Pwd);
        }
        #endregion

        #region 签名信封辅助代码
        /// <summary>
        /// 获取字符串属性值
        /// </summary>
        /// <param name="hSignedData">签名信封句柄</param>
        /// <param name="atrrId">需要获取的属性ID</param>
        /// <param name="index">需要获取的属性所在签名者的序号，ID为MAIL_FROM时忽略，从0开始</param>
        /// <returns>当属性不存在时返回空字符串，否则返回属性值</returns>
        internal static string WeltanoPKIMsgSignedDataGetStringAttribute(IntPtr hSignedData, int atrrId, int index)
        {
            IntPtr pUtf8Out;
            int nRet = Interop.WeltanoPKIMsgSignedDataGetStringAttribute(hSignedData, atrrId, index, out pUtf8Out);
            // Any status other than 1 gives an empty string, so callers cannot tell a missing
            // attribute from a failed call. Nothing is freed on that path.
            if (nRet != 1)
            {
                return "";
            }
            try
            {
                // On success the UTF-8 buffer is decoded before finally frees it.
                return GetUtf8String(pUtf8Out);
            }
            finally
            {
                Interop.WeltanoPKICryptoFreeMemory(pUtf8Out);
            }
        }

        /// <summary>
        /// 设置字符串属性值
        /// </summary>
        /// <param name="hSignedData">签名信封句柄</param>
        /// <param name="atrrId">需要设置的属性ID，所有属性中除了签名时间以外，都传入字符串</param>
        /// <param name="index">需要设置的属性所在签名者的序号，ID为MAIL_FROM时忽略，从0开始</param>
        /// <param name="value">属性值，ID为#NET_ATTR_MAIL_FROM时必须设置 </param>
        /// <returns>成功返回Constants.NET_OK，失败返回错误号</returns>
        internal static int WeltanoPKIMsgSignedDataSetStringAttribute(IntPtr hSignedData, int atrrId, int index, string value)
        {
            // The value is always encoded; there is no separate null branch here.
            byte[] utf8Value = Utf8Encode(value);
            return Interop.WeltanoPKIMsgSignedDataSetStringAttribute(hSignedData, atrrId, index, utf8Value);
        }


        /// <summary>
        /// 设置签名证书
        /// </summary>
        /// <param name="hSignedData">签名信封句柄</param>
        /// <param name="cert">证书句柄</param>
        /// <param name="pwd">口令</param>
        /// <returns>成功返回Constants.NET_OK，失败返回错误号</returns>
        internal static int WeltanoPKIMsgSignedDataSetSignCert(IntPtr hSignedData, IntPtr cert, string pwd)
        {
            // A null password selects the WithoutPwd entry point with IntPtr.Zero, while an empty
            // string is still encoded and sent through the password overload.
            if (pwd == null)
            {
                return Interop.WeltanoPKIMsgSignedDataSetSignCertWithoutPwd(hSignedData, cert, IntPtr.Zero);
            }
            else
            {
                byte[] utf8Pwd = Utf8Encode(pwd);
                return Interop.WeltanoPKIMsgSignedDataSetSignCert(hSignedData, cert, utf8Pwd);
            }
        }

        /// <summary>
        /// 签名
        /// </summary>
        /// <param name="hSignedData">签名信封句柄</param>
        /// <param name="tbs">待签名的数据，为null表示隐式签名</param>
        /// <param name="offset">待签名的数据的开始位置</param>
        /// <param name="length">待签名的数据的长度</param>
        /// <returns>返回签名结果</returns>
        internal static byte[] WeltanoPKIMsgSignedDataSign(IntPtr hSignedData, byte[] tbs, int offset, int length)
        {
            IntPtr pOut;
            int outLength;
            
            int nRet;
            // A null tbs sends IntPtr.Zero with length 0, and offset and length are ignored
            // entirely in that case.
            if (tbs == null)
            {
                nRet = Interop.WeltanoPKIMsgSignedDataSign(hSignedData, IntPtr.Zero, 0, out pOut, out outLength);
            }
            else
            {
                // For non-null data the usual rule applies: the array is passed directly at offset
                // 0, and a copied slice is passed otherwise.
                if (offset == 0)
                {
                    nRet = Interop.WeltanoPKIMsgSignedDataSign(hSignedData, tbs, length, out pOut, out outLength);
                }
                else
                {
                    byte[] data = new byte[length];
                    Array.Copy(tbs, offset, data, 0, length);
                    nRet = Interop.WeltanoPKIMsgSignedDataSign(hSignedData, data, length, out pOut, out outLength);
                }
            }

            if (nRet != 1)
            {
                throw new PkiException(nRet, "WeltanoPKIMsgSignedDataSign fail");
            }

            try
            {
                // The signature bytes are copied out before the native buffer is released.
                return GetByteArray(pOut, outLength);
            }
            finally
            {
                Interop.WeltanoPKICryptoFreeMemory(pOut);
            }
        }

        /// <summary>
        /// 会签
        /// </summary>
        /// <param name="hSignedData">签名信封句柄</param>
        /// <param name="index">会签者的序号，0为第一个签名者，将包含签名信封中所有签名者，然后才是会签者</param>
        /// <param name="algo">算法</param>
        /// <param name="cert">签名证书</param>
        /// <param name="pwd">口令</param>
        /// <returns>成功返回会签结果，失败抛异常</returns>
        internal static byte[] WeltanoPKIMsgSignedDataCountersign(IntPtr hSignedData, int index, int algo, IntPtr cert, string pwd)
        {
            IntPtr pOut;
            int outLength;

            int nRet;
            // The password choice works as in SetSignCert: null selects the WithoutPwd call, any
            // other string is encoded.
            if (pwd == null)
            {
                nRet = Interop.WeltanoPKIMsgSignedDataCountersignWithoutPwd(hSignedData, index, algo, cert, IntPtr.Zero, out pOut, out outLength);
            }
            else
            {
                byte[] utf8Pwd = Utf8Encode(pwd);
                nRet = Interop.WeltanoPKIMsgSignedDataCountersign(hSignedData, index, algo, cert, utf8Pwd, out pOut, out outLength);
            }

            if (nRet != 1)
            {
                // Unlike SetSignCert, a failed countersignature throws instead of returning the
                // status.
                throw new PkiException(nRet, "WeltanoPKIMsgSignedDataCountersign fail");
            }

            try
            {
                return GetByteArray(pOut, outLength);
            }
            finally
            {
                Interop.WeltanoPKICryptoFreeMemory(pOut);
            }
        }

        /// <summary>
        /// 带时间戳的签名
        /// </summary>
        /// <param name="hSignedData">签名信封句柄</param>
        /// <param name="tsaName">得到时间戳的TSA的名字</param>
        /// <param name="tbs">待签名数据，只有当算法为PKCS1或者隐式签名的算法的时候能够为NULL</param>
        /// <param name="offset">明文的开始地方</param>
        /// <param name="length">tbs的长度</param>
        /// <returns>成功返回签名结果，失败抛异常</returns>
        internal static byte[] WeltanoPKIMsgSignedDataSignWithTimeStamp(IntPtr hSignedData, string tsaName, byte[] tbs, int offset, int length)
        {
            IntPtr pOut;
            int outLength;
            int nRet;
            // The two null checks give four native calls. The TSA name picks the entry point
            // (WithoutTsaName takes IntPtr.Zero), and tbs picks between no data, the array itself,
            // or a copied slice.
            if (tsaName == null)
            {
                if (tbs == null)
                {
                    nRet = Interop.WeltanoPKIMsgSignedDataSignWithTimeStampWithoutTsaName(hSignedData, IntPtr.Zero, IntPtr.Zero, 0, out pOut, out outLength);
                }
                else
                {
                    if (offset == 0)
                    {
                        nRet = Interop.WeltanoPKIMsgSignedDataSignWithTimeStampWithoutTsaName(hSignedData, IntPtr.Zero, tbs, length, out pOut, out outLength);
                    }
                    else
                    {
                        byte[] data = new byte[length];
                        Array.Copy(tbs, offset, data, 0, length);
                        nRet = Interop.WeltanoPKIMsgSignedDataSignWithTimeStampWithoutTsaName(hSignedData, IntPtr.Zero, data, length, out pOut, out outLength);
                    }
                }
            }
            else
            {
                // The name is encoded once, before the tbs branches that share it.
                byte[] utf8TsaName = Utf8Encode(tsaName);
                if (tbs == null)
                {
                    nRet = Interop.WeltanoPKIMsgSignedDataSignWithTimeStamp(hSignedData, utf8TsaName, IntPtr.Zero, 0, out pOut, out outLength);
                }
                else
                {
                    if (offset == 0)
                    {
                        nRet = Interop.WeltanoPKIMsgSignedDataSignWithTimeStamp(hSignedData, utf8TsaName, tbs, length, out pOut, out outLength);
                    }
                    else
                    {
                        byte[] data = new byte[length];
                        Array.Copy(tbs, offset, data, 0, length);
                        nRet = Interop.WeltanoPKIMsgSignedDataSignWithTimeStamp(hSignedData, utf8TsaName, data, length, out pOut, out outLength);
                    }
                }
            }

            // All four branches funnel into this single status check.
            if (nRet != 1)
            {
                throw new PkiException(nRet, "WeltanoPKIMsgSignedDataSignWithTimeStamp fail");
            }

            try
            {
                return GetByteArray(pOut, outLength);
            }
            finally
            {
                Interop.WeltanoPKICryptoFreeMemory(pOut);
            }
        }

        /// <summary>
        /// 通过签名信封初始化签名
        /// </summary>
        /// <param name="hSignedData">签名信封句柄</param>
        /// <returns>成功返回底层返回的数据，失败抛异常</returns>
        internal static byte[] WeltanoPKIMsgSignedDataSignInit(IntPtr hSignedData)
        {
            IntPtr pOut;
            int outLength;

            // SignInit can return output before any data is signed; it is copied and freed like
            // every other buffer.
            int nRet = Interop.WeltanoPKIMsgSignedDataSignInit(hSignedData, out pOut, out outLength);
            if (nRet != 1)
            {
                throw new PkiException(nRet, "WeltanoPKIMsgSignedDataSignInit fail");
            }
            try
            {
                return GetByteArray(pOut, outLength);
            }
            finally
            {
                Interop.WeltanoPKICryptoFreeMemory(pOut);
            }
        }

        /// <summary>
        /// 更新签名信封的签名
        /// </summary>
        /// <param name="hSignedData">签名信封句柄</param>
        /// <param name="tbs">待签名的数据</param>
        /// <param name="offset">待签名的数据的开始位置</param>
        /// <param name="length">待签名的数据的长度</param>
        /// <returns>底层返回的数据</returns>
        internal static byte[] WeltanoPKIMsgSignedDataSignUpdate(IntPtr hSignedData, byte[] tbs, int offset, int length)
        {
            IntPtr pOut;
            int outLength;
            
            int nRet;
            // Update uses the same offset rule as the one-shot Sign, but it has no null-tbs
            // branch, so a null array reaches the native call as is.
            if (offset == 0)
            {
                nRet = Interop.WeltanoPKIMsgSignedDataSignUpdate(hSignedData, tbs, length, out pOut, out outLength);
            }
            else
            {
                byte[] data = new byte[length];
                Array.Copy(tbs, offset, data, 0, length);
                nRet = Interop.WeltanoPKIMsgSignedDataSignUpdate(hSignedData, data, length, out pOut, out outLength);
            }

            if (nRet != 1)
            {
                throw new PkiException(nRet, "WeltanoPKIMsgSignedDataSignUpdate fail");
            }

            try
            {
                return GetByteArray(pOut, outLength);
            }
            finally
            {
                Interop.WeltanoPKICryptoFreeMemory(pOut);
            }
        }

        /// <summary>
        /// 签名结束
        /// </summary>
        /// <param name="hSignedData">签名信封句柄</param>
        /// <returns>底层返回的签名数据</returns>

        internal static byte[] WeltanoPKIMsgSignedDataSignFinal(IntPtr hSignedData)
        {
            IntPtr pOut;
            int outLength;
            // Final returns the signature data that remains after the last Update.
            int nRet = Interop.WeltanoPKIMsgSignedDataSignFinal(hSignedData, out pOut, out outLength);
            if (nRet != 1)
            {
                throw new PkiException(nRet, "WeltanoPKIMsgSignedDataSignFinal fail");
            }

            try
            {
                return GetByteArray(pOut, outLength);
            }
            finally
            {
                Interop.WeltanoPKICryptoFreeMemory(pOut);
            }
        }

        /// <summary>
        /// 带时间戳的签名结束
        /// </summary>
        /// <param name="hSignedData">签名信封句柄</param>
        /// <param name="tsaName">得到时间戳的TSA的名字</param>
        /// <returns>底层返回的签名数据</returns>
        internal static byte[] WeltanoPKIMsgSignedDataSignWithTimeStampFinal(IntPtr hSignedData, string tsaName)
        {
            IntPtr pOut;
            int outLength;
            
            int nRet;
            // A null TSA name picks the WithoutTsaName final call with IntPtr.Zero; otherwise the
            // name is encoded first.
            if (tsaName == null)
            {
                nRet = Interop.WeltanoPKIMsgSignedDataSignWithTimeStampFinalWithoutTsaName(hSignedData, IntPtr.Zero, out pOut, out outLength);
            }
            else
            {
                byte[] utf8TsaName = Utf8Encode(tsaName);
                nRet = Interop.WeltanoPKIMsgSignedDataSignWithTimeStampFinal(hSignedData, utf8TsaName, out pOut, out outLength);
            }

            if (nRet != 1)
            {
                throw new PkiException(nRet, "WeltanoPKIMsgSignedDataSignWithTimeStampFinal fail");
            }

            try
            {
                return GetByteArray(pOut, outLength);
            }
            finally
            {
                Interop.WeltanoPKICryptoFreeMemory(pOut);
            }
        }

        /// <summary>
        /// 验证签名
        /// </summary>
        /// <param name="hSignedData">签名信封句柄</param>
        /// <param name="signature">验签的数据</param>
        /// <param name="offset">验签的数据的开始位置</param>
        /// <param name="length">验签数据的长度</param>
        /// <param name="tbsArray">返回的待签名的原文，底层返回为NULL的时候为NULL</param>
        /// <returns>返回底层函数的返回值</returns>
        internal static int WeltanoPKIMsgSignedDataVerify(IntPtr hSignedData, byte[] signature, int offset, int length, out byte[] tbsArray)
        {
            IntPtr pOut;
            int outLength;
            int nRet;
            // The slice is prepared as in the other Update methods before the signature data is
            // verified.
            if (offset == 0)
            {
                nRet = Interop.WeltanoPKIMsgSignedDataVerify(hSignedData, signature, length, out pOut, out outLength);
            }
            else
            {
                byte[] data = new byte[length];
                Array.Copy(signature, offset, data, 0, length);
                nRet = Interop.WeltanoPKIMsgSignedDataVerify(hSignedData, data, length, out pOut, out outLength);
            }

            // Besides 1, status -32 also goes on to copy the output. Every other status returns at
            // once with tbsArray null and leaves pOut unread. The raw status is returned in every
            // case, so the caller must check it rather than wait for an exception.
            if (nRet != 1 && nRet != -32)
            {
                tbsArray = null;
                return nRet;
            }
            
            try
            {
                // The recovered original data is copied before the buffer is freed, and nRet is
                // returned unchanged from the try.
                tbsArray = GetByteArray(pOut, outLength);
                return nRet;
            }
            finally
            {
                Interop.WeltanoPKICryptoFreeMemory(pOut);
            }
        }

        /// <summary>
        /// 同步更新验证签名
        /// </summary>
        /// <param name="hSignedData">签名信封句柄</param>
        /// <param name="signature">签名数据</param>
        /// <param name="offset">开始位置</param>
        /// <param name="length">签名数据长度</param>
        /// <returns>返回更新的待签名数据，如果没有得到待签名原文则返回null</returns>
        internal static byte[] WeltanoPKIMsgSignedDataVerifyUpdate(IntPtr hSignedData, byte[] signature, int offset, int length) 
        {
            IntPtr pOut;
            int outLength;
            
            int nRet;
            // Streaming verification uses the same offset rule. Any status other than 1 throws
            // here, unlike the one-shot Verify, which returns the code.
            if (offset == 0)
            {
                nRet = Interop.WeltanoPKIMsgSignedDataVerifyUpdate(hSignedData, signature, length, out pOut, out outLength);
            }
            else
            {
                byte[] data = new byte[length];
                Array.Copy(signature, offset, data, 0, length);
                nRet = Interop.WeltanoPKIMsgSignedDataVerifyUpdate(hSignedData, data, length, out pOut, out outLength);
            }

            if (nRet != 1)
            {
                throw new PkiException(nRet, "WeltanoPKIMsgSignedDataVerifyUpdate fail");
            }

            try
            {
                return GetByteArray(pOut, outLength);
            }
            finally
            {
                Interop.WeltanoPKICryptoFreeMemory(pOut);
            }
        }
        #endregion

        #region 设备操作接口辅助方法
        /// <summary>
        /// 获取数据的长度
        /// </summary>
        /// <param name="hDevice">设备句柄</param>
        /// <param name="dataId">数据类型</param>
        /// <returns>成功返回数据的长度，失败抛异常</returns>
        internal static int WeltanoPKICryptoGetDataLength(IntPtr hDevice, int dataId)
        { 
            int dataLen;
            
            // Only the length is returned; a failing status throws with the native code.
            int nRet = Interop.WeltanoPKICryptoGetDataLength(hDevice, dataId, out dataLen);
            if (nRet != 1)
            {
                throw new PkiException(nRet, "WeltanoPKICryptoGetDataLength fail");
            }

            return dataLen;
        }

        /// <summary>
        /// 从设备的数据区中读取数据
        /// </summary>
        /// <param name="hDevice">设备句柄</param>
        /// <param name="dataId">数据类型</param>
        /// <param name="data">数据的头</param>
        /// <param name="offset">数据的偏移值,data中开始存数据的偏移值</param>
        /// <param name="length">data中可用的长度</param>
        /// <returns>成功返回实际读到的长度，失败抛异常</returns>
        internal static int WeltanoPKICryptoReadData(IntPtr hDevice, int dataId, byte[] data, int offset, int length)
        {
            int dataLen;
            int nRet;
            // At offset 0 the device writes straight into data, and length tells the native side
            // how much room there is.
            if (offset == 0)
            {
                nRet = Interop.WeltanoPKICryptoReadData(hDevice, dataId, data, length, out dataLen);
                if (nRet != 1)
                {
                    throw new PkiException(nRet, "WeltanoPKICryptoReadData fail");
                }
                return dataLen;
            }
            else
            {
                // At a nonzero offset the read goes into a temporary array of length bytes. Only
                // the dataLen bytes actually read are then copied to data at offset.
                byte[] newData = new byte[length];
                nRet = Interop.WeltanoPKICryptoReadData(hDevice, dataId, newData, length, out dataLen);
                if (nRet != 1)
                {
                    throw new PkiException(nRet, "WeltanoPKICryptoReadData fail");
                }

                // For example, offset 10, length 32 and 20 bytes read fill data[10..29]. data must
                // hold offset plus dataLen bytes, or Array.Copy throws after the device read has
                // already happened.
                Array.Copy(newData, 0, data, offset, dataLen);
                return dataLen;
            }
        }

        /// <summary>
        /// 从设备的数据区中读取数据
        /// </summary>
        /// <param name="hDevice">设备句柄</param>
        /// <param name="dataId">数据类型</param>
        /// <param name="dataOffset">数据的偏移值，从设备存储区读取数据的偏移值</param>
        /// <param name="data">存储数据的</param>
        /// <param name="offset">存储数据的偏移值，data中开始存数据的偏移值</param>
        /// <param name="length">data中能存数据的长度</param>
        /// <returns>成功返回实际读到的长度，失败抛异常</returns>
        internal static int WeltanoPKICryptoReadData(IntPtr hDevice, int dataId, int dataOffset, byte[] data, int offset, int length)
        {
            int dataLen;
            int nRet;
            // dataOffset is the position inside the device storage and is passed to the Ex call
            // unchanged. offset is only the position inside the managed data array.
            if (offset == 0)
            {
                nRet = Interop.WeltanoPKICryptoReadDataEx(hDevice, dataId, dataOffset, data, length, out dataLen);
                if (nRet != 1)
                {
                    throw new PkiException(nRet, "WeltanoPKICryptoReadDataEx fail");
                }
                return dataLen;
            }
            else
            {
                // The same temporary-buffer path as the plain read, but through ReadDataEx.
                byte[] newData = new byte[length];
                nRet = Interop.WeltanoPKICryptoReadDataEx(hDevice, dataId, dataOffset, newData, length, out dataLen);
                if (nRet != 1)
                {
                    throw new PkiException(nRet, "WeltanoPKICryptoReadDataEx fail");
                }

                Array.Copy(newData, 0, data, offset, dataLen);
                return dataLen;
            }
        }

        /// <summary>
        /// 向设备的数据区中写入数据
        /// </summary>
        /// <param name="hDevice">设备句柄</param>
        /// <param name="dataId">数据类型</param>
        /// <param name="data">待写入的数据</param>
        /// <param name="offset">data中开始读数据的偏移值</param>
        /// <param name="length">data中可读的长度</param>
        internal static void WeltanoPKICryptoWriteData(IntPtr hDevice, int dataId, byte[] data, int offset, int length)
        {
            int nRet;
            // Writes copy the slice first when offset is nonzero, so the native side always sees
            // the data starting at index 0.
            if (offset == 0)
            {
                nRet = Interop.WeltanoPKICryptoWriteData(hDevice, dataId, data, length);
                if (nRet != 1)
                {
                    throw new PkiException(nRet, "WeltanoPKICryptoWriteData fail");
                }
            }
            else
            {
                byte[] newData = new byte[length];
                Array.Copy(data, offset, newData, 0, length);
                nRet = Interop.WeltanoPKICryptoWriteData(hDevice, dataId, newData, length);
                if (nRet != 1)
                {
                    throw new PkiException(nRet, "WeltanoPKICryptoWriteData fail");
                }
            }
        }

        /// <summary>
        /// 向设备的数据区中写入数据
        /// </summary>
        /// <param name="hDevice">设备句柄</param>
        /// <param name="dataId">数据类型</param>
        /// <param name="dataOffset">数据的偏移值，往设备存储区写入数据的偏移值</param>
        /// <param name="data">待写入的数据</param>
        /// <param name="offset">data中待读取的偏移值</param>
        /// <param name="length">data中待读取的长度</param>
        internal static void WeltanoPKICryptoWriteData(IntPtr hDevice, int dataId, int dataOffset, byte[] data, int offset, int length)
        {
            int nRet;
            // dataOffset goes to WriteDataEx untouched. Only offset and length shape the managed
            // slice that is sent.
            if (offset == 0)
            {
                nRet = Interop.WeltanoPKICryptoWriteDataEx(hDevice, dataId, dataOffset, data, length);
                if (nRet != 1)
                {
                    throw new PkiException(nRet, "WeltanoPKICryptoWriteDataEx fail");
                }
            }
            else
            {
                byte[] newData = new byte[length];
                Array.Copy(data, offset, newData, 0, length);
                nRet = Interop.WeltanoPKICryptoWriteDataEx(hDevice, dataId, dataOffset, newData, length);
                if (nRet != 1)
                {
                    throw new PkiException(nRet, "WeltanoPKICryptoWriteDataEx fail");
                }
            }
        }

        #endregion

        #region 与平台证书交互辅助代码

        /// <summary>
        /// 获取密钥对
        /// </summary>
        /// <param name="hKeypair">密钥对句柄</param>
        /// <returns>成功返回密钥对编码的数据，失败抛异常</returns>
        internal static byte[] WeltanoPKICryptoExportKeypair(IntPtr hKeypair)
        {
            // The initial zero is overwritten by the out parameter; the buffer is freed only after
            // a status of 1.
            IntPtr pOut = IntPtr.Zero;
            int outLength;
            int nRet = Interop.WeltanoPKICryptoExportKeypair(hKeypair, out pOut, out outLength);
            if (nRet != 1)
            {
                throw new PkiException(nRet, "WeltanoPKICryptoExportKeypair fail");
            }
            try
            {
                return GetByteArray(pOut, outLength);
            }
            finally
            {
                Interop.WeltanoPKICryptoFreeMemory(pOut);
            }
        }

        #endregion

        #region 对称加密接口辅助代码, 此处的方法请参考产品帮助文档

        /// <summary>
        /// 创建电子密码本模式，不需要初始化向量
        /// </summary>
        /// <param name="device">在软件中使用密码值的时候可以传入null</param>
        /// <param name="enc">如果为true，则是加密，否则是解密</param>
        /// <param name="algo">算法</param>
        /// <param name="key">密钥</param>
        /// <returns>返回对称加密对象句柄</returns>
        internal static IntPtr WeltanoPKICryptoNewCipherEcb(Device device, bool enc, int algo, byte[] key)
        {
            // A null device builds the cipher in software without a device handle; otherwise the
            // device handle is passed. The bool becomes 1 or 0, and a null key throws on
            // key.Length.
            if (device == null)
            {
                return Interop.WeltanoPKICryptoGetCipherHandle(enc ? 1 : 0, algo, key, key.Length, IntPtr.Zero);
            }
            else
            {
                return Interop.WeltanoPKICryptoNewCipher(device.Handle, enc ? 1 : 0, algo, key, key.Length, IntPtr.Zero);
            }
        }

        /// <summary>
        /// 创建密文分组链接模式
        /// </summary>
        /// <param name="device">在软件中使用密码值的时候可以传入null</param>
        /// <param name="enc">如果为true，则是加密，否则是解密</param>
        /// <param name="algo">算法</param>
        /// <param name="key">密钥</param>
        /// <param name="iv">初始化向量</param>
        /// <returns>返回对称加密对象句柄</returns>
        internal static IntPtr WeltanoPKICryptoNewCipherCbc(Device device, bool enc, int algo, byte[] key, byte[] iv)
        {
            if (device == null)
            {
                // CBC follows the same device rule, and iv is passed as given.
                return Interop.WeltanoPKICryptoGetCipherCBC(enc ? 1 : 0, algo, key, key.Length, iv);
            }
            else
            {
                return Interop.WeltanoPKICryptoNewCipherCBC(device.Handle, enc ? 1 : 0, algo, key, key.Length, iv);
            }
        }

        /// <summary>
        /// 创建计数器模式
        /// </summary>
        /// <param name="device">在软件中使用密码值的时候可以传入null</param>
        /// <param name="enc">如果为true，则是加密，否则是解密</param>
        /// <param name="algo">算法</param>
        /// <param name="key">密钥</param>
        /// <param name="param">初始化向量以及签密偏移量</param>
        /// <returns>返回对称加密对象句柄</returns>
        internal static IntPtr WeltanoPKICryptoNewCipherCtr(Device device, bool enc, int algo, byte[] key, CtrParam param)
        {
            if (device == null)
            {
                // param is a by-value copy in this method, so anything the native side writes
                // through ref changes only this local copy, not the caller's struct.
                return Interop.WeltanoPKICryptoGetCipherCTR(enc ? 1 : 0, algo, key, key.Length, ref param);
            }
            else
            {
                return Interop.WeltanoPKICryptoNewCipherCTR(device.Handle, enc ? 1 : 0, algo, key, key.Length, ref param);
            }
        }

        /// <summary>
        /// 创建电子密码本模式，不需要初始化向量
        /// </summary>
        /// <param name="device">在软件中使用密码值的时候可以传入null</param>
        /// <param name="enc">如果为true，则是加密，否则是解密</param>
        /// <param name="algo">算法</param>
        /// <param name="key">密钥</param>
        /// <param name="effkeybits">密钥位长</param>
        /// <returns>返回对称加密对象句柄</returns>
        internal static IntPtr WeltanoPKICryptoNewRc2Ecb(Device device, bool enc, int algo, byte[] key, int effkeybits)
        {
            // The bit count is copied into a local because the native call takes it by ref; the
            // caller's argument is not changed.
            int effKey = effkeybits;
            if (device == null)
            {
                return Interop.WeltanoPKICryptoGetRc2Ecb(enc ? 1 : 0, algo, key, key.Length, ref effKey);
            }
            else
            {
                return Interop.WeltanoPKICryptoNewRc2Ecb(device.Handle, enc ? 1 : 0, algo, key, key.Length, ref effKey);
            }
        }

        /// <summary>
        /// 创建密文分组链接(RC2)
        /// </summary>
        /// <param name="device">在软件中使用密码值的时候可以传入null</param>
        /// <param name="enc">如果为true，则是加密，否则是解密</param>
        /// <param name="algo">算法</param>
        /// <param name="key">密钥</param>
        /// <param name="effkeybits">密钥位长</param>
        /// <param name="iv">初始化向量，8个字节长度的数组</param>
        /// <returns>返回对称加密对象句柄</returns>
        internal static IntPtr WeltanoPKICryptoNewRc2Cbc(Device device, bool enc, int algo, byte[] key, int effkeybits, byte[] iv)
        {
            // The effective key bits and the IV are packed into one struct for the native call.
            RC2CbcParam rc2 = new RC2CbcParam();
            rc2.effectiveKeyBits = effkeybits;

            rc2.iv = new byte[8];
            // Exactly 8 bytes are copied: a shorter iv makes Array.Copy throw, and bytes past the
            // eighth are ignored.
            Array.Copy(iv, rc2.iv, 8);
            if (device == null)
            {
                return Interop.WeltanoPKICryptoGetRc2Cbc(enc ? 1 : 0, algo, key, key.Length, ref rc2);
            }
            else
            {
                return Interop.WeltanoPKICryptoNewRc2Cbc(device.Handle, enc ? 1 : 0, algo, key, key.Length, ref rc2);
            }
        }

        #endregion

        #region 非对称加密接口辅助代码

        /// <summary>
        /// 初始化签名对象PSS类
        /// </summary>
        /// <param name="hKeypair">签名私钥</param>
        /// <param name="algo">签名算法</param>
        /// <param name="mgfalgo">mgf1的Hash算法</param>
        /// <param name="saltlen">盐长度</param>
        /// <param name="hashalgo">中间Hash值的hash算法</param>
        /// <returns>成功返回签名对象，失败返回null</returns>
        internal static IntPtr WeltanoPKICryptoNewSign(IntPtr hKeypair, int algo, int mgfalgo, int saltlen, int hashalgo)
        {
            // The three PSS settings go into one struct that is passed by ref; a zero handle
            // returned by the native call is passed straight back.
            PSSParam p = new PSSParam();
            p.mgfalgo = mgfalgo;
            p.saltlen = saltlen;
            p.hashalgo = hashalgo;
            return Interop.WeltanoPKICryptoNewSign(hKeypair, algo, ref p);
        }

        /// <summary>
        /// 初始化验签对象PSS类
        /// </summary>
        /// <param name="hPublicKey">签名公钥</param>
        /// <param name="algo">签名算法</param>
        /// <param name="mgfalgo">mgf1的Hash算法</param>
        /// <param name="saltlen">盐长度</param>
        /// <param name="hashalgo">中间Hash值的hash算法</param>
        /// <returns>成功返回验签对象，失败返回null</returns>
        internal static IntPtr WeltanoPKICryptoNewVerify(IntPtr hPublicKey, int algo, int mgfalgo, int saltlen, int hashalgo)
        {
            // Built the same way as the sign parameters, but passed to the native verify call with
            // a public key handle.
            PSSParam p = new PSSParam();
            p.mgfalgo = mgfalgo;
            p.saltlen = saltlen;
            p.hashalgo = hashalgo;
            return Interop.WeltanoPKICryptoNewVerify(hPublicKey, algo, ref p);
        }

        /// <summary>
        /// SM2
        /// </summary>
        /// <param name="hKeypair">密钥对</param>
        /// <param name="algo">非对称算法</param>
        /// <param name="id">用户ID，每个签名者的标识信息</param>
        /// <returns>成功则返回非对称加密的签名/验证对象句柄，失败返回null</returns>
        internal static IntPtr WeltanoPKICryptoNewSign(IntPtr hKeypair, int algo, byte[] id)
        {
            SM2SignParam param = new SM2SignParam();

            // The ID is placed in native memory, because the struct carries a pointer rather than
            // a managed array. If allocation fails, the method returns IntPtr.Zero before any
            // signing object is made.
            param.id = Interop.WeltanoPKICryptoAllocMemory(id.Length);
            if (param.id == IntPtr.Zero)
            {
                return IntPtr.Zero;
            }
            Marshal.Copy(id, 0, param.id, id.Length);
            // The length is given in bits, so a 16-byte ID gives 128.
            param.idbits = id.Length * 8;

            IntPtr signObj = Interop.WeltanoPKICryptoNewSign(hKeypair, algo, ref param);

            // The ID buffer is freed after the call whether or not a signing object came back, so
            // it is only needed during the call itself.
            Interop.WeltanoPKICryptoFreeMemory(param.id);
            return signObj;
        }

        /// <summary>
        /// SM2
        /// </summary>
        /// <param name="hPublicKey">公钥，可以是一个公钥对象的句柄</param>
        /// <param name="algo">非对称算法</param>
        /// <param name="id">用户ID，每个签名者的标识信息</param>
        /// <returns>成功返回验签对象，失败返回null</returns>
        internal static IntPtr WeltanoPKICryptoNewVerify(IntPtr hPublicKey, int algo, byte[] id)
        {
            SM2SignParam param = new SM2SignParam();

            // The same native allocation as the SM2 sign setup, with IntPtr.Zero returned if it
            // fails.
            param.id = Interop.WeltanoPKICryptoAllocMemory(id.Length);
            if (param.id == IntPtr.Zero)
            {
                return IntPtr.Zero;
            }
            Marshal.Copy(id, 0, param.id, id.Length);
            // The bit length is derived the same way, bytes times 8.
            param.idbits = id.Length * 8;

            IntPtr verifyObj = Interop.WeltanoPKICryptoNewVerify(hPublicKey, algo, ref param);

            // The ID memory is released once the verify object has been requested, whether or not
            // creation succeeded.
            Interop.WeltanoPKICryptoFreeMemory(param.id);
            return verifyObj;
        }

        #endregion
    }
}

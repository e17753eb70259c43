/*
 * Wraps one native timestamp object in two roles. On the requesting side, the default constructor
 * makes an empty object that the TSA, hash, policy, imprint, nonce, certificate and extension
 * setters fill in. On the verifying side, the object is built from a token that the native library
 * has checked against a certificate or a SignedData object. init copies the token, hash algorithm,
 * serial number, policy and message imprint into managed fields, and GetResponse refreshes the
 * same fields when the TSA granted the request; the property getters read only these cached
 * copies. The static GetTokenByConfig and VerifyTokenByConfig run a whole request or verification
 * from the library configuration and wrap the resulting native object. The instance owns its
 * handle and frees it once, through Dispose or the finalizer.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ConstrainedExecution;

namespace Weltano.Pki
{
    /// <summary>
    /// 离线时间戳对象类
    /// </summary>
    [ComVisible(false)]
    public class TimeStamp :CriticalFinalizerObject, IDisposable
    {
        /// <summary>
        /// TSA服务器的回应：认可
        /// </summary>
        public const int TimeStampRespStatusGranted = 0;

        /// <summary>
        /// TSA服务器的回应：认可 但可能和请求有不同
        /// </summary>
        public const int TimeStampRespStatusGrantedWithMods = 1;

        /// <summary>
        /// TSA服务器的回应：拒绝
        /// </summary>
        public const int TimeStampRespStatusRejection = 2;

        /// <summary>
        /// TSA服务器的回应：等待结果
        /// </summary>
        public const int TimeStampRespStatusWaiting = 3;

        /// <summary>
        /// TSA服务器的回应：TSA证书发布者在最近的CRL中,但仍认可请求
        /// </summary>
        public const int TimeStampRespStatusReovcationWarning = 4;

        /// <summary>
        /// TSA服务器的回应：撤销前认可请求
        /// </summary>
        public const int TimeStampRespStatusReovcationNotification = 5;

        /// <summary>
        /// TSA服务器的回应：响应内容无法解析
        /// </summary>
        public const int TimeStampRespStatusBadResp = -1;

        /// <summary>
        /// TSA服务器的回应：在最近的CRL中
        /// </summary>
        public const int TimeStampRespStatusBadTsaCert = -2;

        /// <summary>
        /// Native engine handle owned by this object; it is freed through Dispose or the
        /// finalizer, and stays zero until init has read every field.
        /// </summary>
        private IntPtr handle;
        /// <summary>
        /// True after the first Dispose, so the native object is never freed twice.
        /// </summary>
        private bool disposed;

        /// <summary>
        /// tsaName and tsaUri are exclusive: each setter clears the other, so at most one of them
        /// is non-null.
        /// </summary>
        private string tsaName;
        private Uri tsaUri;
        /// <summary>
        /// -1 means no hash algorithm is known; the default constructor and the TsaURL setter both
        /// set it to -1.
        /// </summary>
        private int hashAlgo;
        private string policy;
        private string serialNumber;
        /// <summary>
        /// Cached message imprint; the MessageImprint getter and setter copy it, so callers never
        /// share this array.
        /// </summary>
        private byte[] hashValue;
        /// <summary>
        /// Cached encoded token, filled by init or by a granted GetResponse; on a fresh request
        /// object it stays null until then.
        /// </summary>
        private byte[] token;

        /// <summary>
        /// 缺省构造函数
        /// </summary>
        public TimeStamp()
        {
            // Creates an empty native object for a request. None of the cached fields are filled,
            // so SerialNumber, Token and MessageImprint stay null until a response is read or a
            // value is set.
            handle = Interop.WeltanoPKIMsgNewTimeStamp();
            if (handle == IntPtr.Zero)
            {
                throw new PkiException(Util.GetLastError(), "WeltanoPKIMsgNewTimeStamp fail");
            }
            // Marks the algorithm as unknown until the TsaName setter, the HashAlgorithm setter or
            // a granted GetResponse supplies one.
            hashAlgo = -1;
        }

        /// <summary>
        /// 验证时间戳TOKEN数据的有效性，并根据TOKEN数据产生离线时间戳对象
        /// </summary>
        public TimeStamp(byte[] token, Certificate cert)
             : this(token, 0, token.Length, cert)
        {
        }

        /// <summary>
        /// 验证时间戳TOKEN数据的有效性，并根据TOKEN数据产生离线时间戳对象
        /// </summary>
        public TimeStamp(byte[] token, int offset, int length, Certificate cert)
        {
            IntPtr tmp;
            // With offset zero, the caller's array is passed as is, together with length.
            // Otherwise the slice is copied first: offset 10 and length 100 copy token[10] through
            // token[109] into a new 100-byte buffer.
            if (offset == 0)
            {
                // A null certificate is sent as a zero handle.
                tmp = Interop.WeltanoPKIMsgVerifyTimeStampToken(token, length, cert == null ? IntPtr.Zero : cert.Handle);
            }
            else
            {
                byte[] buffer = new byte[length];
                Array.Copy(token, offset, buffer, 0, length);
                tmp = Interop.WeltanoPKIMsgVerifyTimeStampToken(buffer, length, cert == null ? IntPtr.Zero : cert.Handle);
            }
            // A zero result means the token was not accepted; the exception code comes from the
            // last error.
            if (tmp == IntPtr.Zero)
            {
                throw new PkiException(Util.GetLastError(), "WeltanoPKIMsgVerifyTimeStampToken fail");
            }
            // init stores tmp in handle only after every read succeeds. If it throws, Dispose
            // would find nothing to free, so the native object is freed here and the exception
            // rethrown.
            try
            {
                init(tmp);
            }
            catch (Exception)
            {
                Interop.WeltanoPKIMsgFreeTimeStamp(tmp);
                throw;
            }
        }

        /// <summary>
        /// 验证时间戳TOKEN数据的有效性，并根据TOKEN数据产生离线时间戳对象
        /// </summary>
        public TimeStamp(byte[] token, SignedData signedData)
             : this(token, 0, token.Length, signedData)
        {
        }

        /// <summary>
        /// 验证时间戳TOKEN数据的有效性，并根据TOKEN数据产生离线时间戳对象
        /// </summary>
        public TimeStamp(byte[] token, int offset, int length, SignedData signedData)
        {
            IntPtr tmp;
            int ret;
            // Same slicing rule as the certificate overload: copy only when the offset is not
            // zero.
            if (offset == 0)
            {
                ret = Interop.WeltanoPKIMsgVerifyTimeStampTokenBySignedDataHandle(token, length, signedData.Handle, out tmp);
            }
            else
            {
                byte[] buffer = new byte[length];
                Array.Copy(token, offset, buffer, 0, length);
                ret = Interop.WeltanoPKIMsgVerifyTimeStampTokenBySignedDataHandle(buffer, length, signedData.Handle, out tmp);
            }

            // This native variant reports failure through its return value, so that value, not the
            // last error, becomes the exception code.
            if (ret != 1)
            {
                throw new PkiException(ret, "WeltanoPKIMsgVerifyTimeStampTokenBySignedDataHandle fail");
            }
            // Same ownership rule as the certificate overload: free tmp here if init throws.
            try
            {
                init(tmp);
            }
            catch (Exception)
            {
                Interop.WeltanoPKIMsgFreeTimeStamp(tmp);
                throw;
            }
        }
        /// <summary>
        /// 套接字构造函数
        /// </summary>
        internal TimeStamp(IntPtr handle)
        {
            // Used for handles produced by other native calls; init throws PkiException with code
            // 0 if the handle is zero.
            init(handle);
        }

        private void init(IntPtr handle)
        {
            // Clearing the field first means a throw below leaves this object owning nothing,
            // which is why the verifying constructors free tmp in their own catch blocks.
            this.handle = IntPtr.Zero;

            // No native call has failed at this point, so code 0 is used instead of a last-error
            // value.
            if (handle == IntPtr.Zero)
            {
                throw new PkiException(0, "WeltanoPKIMsgVerifyTimeStampToken fail");
            }

            // Each value is copied out once; the getters read these fields and do not query the
            // native object again.
            token = InteropHelper.WeltanoPKIMsgTimeStampGetTimeStampToken(handle);
            hashAlgo = Interop.WeltanoPKIMsgTimeStampGetHashAlgorithm(handle);
            serialNumber = InteropHelper.WeltanoPKIMsgTimeStampGetSerialNumber(handle);
            policy = InteropHelper.WeltanoPKIMsgTimeStampGetPolicy(handle);
            hashValue = InteropHelper.WeltanoPKIMsgTimeStampGetMessageImprint(handle);

            // Ownership is taken only after every read has succeeded.
            this.handle = handle;
        }

        /// <summary>
        /// 析构函数
        /// </summary>
        ~TimeStamp()
        {
            // A finalizer run with disposing false also frees the native handle, so undisposed
            // objects do not leak their native timestamp.
            Dispose(false);
        }

        /// <summary>
        /// 释放资源
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            // The handle is already freed, so finalization is suppressed.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// 释放资源
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            // Repeat calls are no-ops once either path has run.
            if (disposed)
            {
                return;
            }
            // Zeroing the field after freeing means later members pass zero rather than a freed
            // pointer.
            if (handle != IntPtr.Zero)
            {
                Interop.WeltanoPKIMsgFreeTimeStamp(handle);
                handle = IntPtr.Zero;
            }
            disposed = true;
        }
        /// <summary>
        /// 在申请端设置申请时间戳的TSA名称
        /// </summary>
        public string TsaName
        {
            get { return tsaName; }
            set
            {
                // The native setter runs first, and the cached fields change only when it returns
                // 1, so a failed call leaves the earlier TSA settings as they were.
                int ret = InteropHelper.WeltanoPKIMsgTimeStampSetTSA(handle, value);
                if (ret != 1)
                {
                    throw new PkiException(ret, "WeltanoPKIMsgTimeStampSetTSA fail");
                }
                tsaName = value;
                // Clearing the URI keeps only the name as the current TSA.
                tsaUri = null;
                // The hash algorithm is read back from the native object after the name is set,
                // whereas the TsaURL setter resets it to -1.
                hashAlgo = Interop.WeltanoPKIMsgTimeStampGetHashAlgorithm(handle);
            }
        }

        /// <summary>
        /// 在申请端设置申请时间戳的TSA名称
        /// </summary>
        public Uri TsaURL
        {
            get { return tsaUri; }
            set
            {
                // The URI goes through the same native setter as TsaName, in its ToString form; a
                // null value fails on ToString before any native call.
                int ret = InteropHelper.WeltanoPKIMsgTimeStampSetTSA(handle, value.ToString());
                if (ret != 1)
                {
                    throw new PkiException(ret, "WeltanoPKIMsgTimeStampSetTSA fail");
                }
                tsaUri = value;
                tsaName = null;
                hashAlgo = -1;
            }
        }

        /// <summary>
        /// 数字摘要算法
        /// </summary>
        public int HashAlgorithm
        {
            get { return hashAlgo; }
            set
            {
                // The cache is updated only after the native object accepts the value.
                int ret = Interop.WeltanoPKIMsgTimeStampSetHashAlgorithm(handle, value);
                if (ret != 1)
                {
                    throw new PkiException(ret, "WeltanoPKIMsgSetHashAlgorithm fail");
                }
                hashAlgo = value;
            }
        }

        /// <summary>
        /// 时间戳策略
        /// </summary>
        public string Policy
        {
            get { return policy; }
            set
            {
                // Same pattern: native call first, cache only on result 1.
                int ret = InteropHelper.WeltanoPKIMsgTimeStampSetPolicy(handle, value);

                if (ret != 1)
                {
                    throw new PkiException(ret, "WeltanoPKIMsgTimeStampSetPolicy fail");
                }
                policy = value;
            }
        }

        /// <summary>
        /// 时间戳序列号
        /// </summary>
        public string SerialNumber
        {
            // Read-only; it is filled only from a checked token or a granted response.
            get { return serialNumber; }
        }

        /// <summary>
        /// MessageImprint哈希值
        /// </summary>
        public byte[] MessageImprint
        {
            get
            {
                // Null until a value is set or read from a token.
                if (hashValue == null)
                {
                    return null;
                }

                // Returns a copy, so changing the returned array leaves the cached imprint
                // untouched.
                byte[] ret = new byte[hashValue.Length];
                Array.Copy(hashValue, ret, hashValue.Length);
                return ret;
            }
            set
            {
                // The whole array is sent, and the cache keeps its own copy, so later changes to
                // the caller's array do not reach it.
                int ret = Interop.WeltanoPKIMsgTimeStampSetMessageImprint(handle, value, value.Length);
                if (ret != 1)
                {
                    throw new PkiException(ret, "WeltanoPKIMsgTimeStampSetMessageImprint fail");
                }
                hashValue = new byte[value.Length];
                Array.Copy(value, hashValue, value.Length);
            }
        }

        /// <summary>
        /// 返回时间戳令牌数据
        /// </summary>
        public byte[] Token
        {
            get
            {
                if (token == null)
                {
                    return null;
                }

                // A copy again, so callers cannot alter the cached token.
                byte[] ret = new byte[token.Length];
                Array.Copy(token, ret, token.Length);
                return ret;
            }
        }

        /// <summary>
        /// 按环境配置申请离线时间戳,需要注意TSA服务器请求返回的信息等于TimeStampRespStatusGranted 或者等于TimeStampRespStatusGrantedWithMods 才意味着时间戳返回成功，其他情况代表失败
        /// </summary>
        public static byte[] GetTokenByConfig(byte[] data, int offset, int length, out TimeStamp timestampObj)
        {
            // The helper returns the token bytes and hands over the native timestamp object
            // through tmp.
            IntPtr tmp;
            byte[] ret = InteropHelper.WeltanoPKIAppTimeStampGetToken(data, offset, length, out tmp);
            // Wrapping tmp throws PkiException if it is zero; otherwise the caller owns
            // timestampObj and must dispose it.
            timestampObj = new TimeStamp(tmp);
            return ret;
        }

        /// <summary>
        /// 按环境配置申请离线时间戳,需要注意TSA服务器请求返回的信息等于TimeStampRespStatusGranted 或者等于TimeStampRespStatusGrantedWithMods 才意味着时间戳返回成功，其他情况代表失败
        /// </summary>
        public static byte[] GetTokenByConfig(byte[] data, out TimeStamp timestampObj)
        {
            // Whole-array form, offset 0 and length data.Length.
            return GetTokenByConfig(data, 0, data.Length, out timestampObj);
        }

        /// <summary>
        /// 按环境配置验证数据的离线时间戳
        /// </summary>
        public static TimeStamp VerifyTokenByConfig(byte[] data, int offset, int length, byte[] token)
        {
            IntPtr res, tmp;
            // Same slicing rule as the constructors: copy only when offset is not zero.
            if (offset == 0)
            {
                res = Interop.WeltanoPKIAppTimeStampVerifyToken(data, length, token, token.Length, out tmp);
            }
            else
            {
                byte[] buffer = new byte[length];
                Array.Copy(data, offset, buffer, 0, length);
                res = Interop.WeltanoPKIAppTimeStampVerifyToken(buffer, length, token, token.Length, out tmp);
            }

            // A zero res means verification failed. Only the out handle tmp is kept as the result.
            if (res == IntPtr.Zero)
            {
                throw new PkiException(Util.GetLastError(), "WeltanoPKIAppTimeStampVerifyToken Fail");
            }
            // res is freed before tmp is wrapped, so it is released even if building the TimeStamp
            // throws.
            Interop.WeltanoPKICryptoFreeMemory(res);
            return new TimeStamp(tmp);
        }

        /// <summary>
        /// 按环境配置验证数据的离线时间戳
        /// </summary>
        public static TimeStamp VerifyTokenByConfig(byte[] data, byte[] token)
        {
            return VerifyTokenByConfig(data, 0, data.Length, token);
        }

        /// <summary>
        /// 得到时间戳请求的状态信息
        /// 返回值为<see cref="Weltano.Pki.TimeStamp.TimeStampRespStatusGranted"/>、
        /// <see cref="Weltano.Pki.TimeStamp.TimeStampRespStatusGrantedWithMods"/>、
        /// <see cref="Weltano.Pki.TimeStamp.TimeStampRespStatusRejection"/>、
        /// <see cref="Weltano.Pki.TimeStamp.TimeStampRespStatusWaiting"/>、
        /// <see cref="Weltano.Pki.TimeStamp.TimeStampRespStatusReovcationWarning"/>、
        /// <see cref="Weltano.Pki.TimeStamp.TimeStampRespStatusReovcationNotification"/>、
        /// <see cref="Weltano.Pki.TimeStamp.TimeStampRespStatusBadResp"/>、
        /// <see cref="Weltano.Pki.TimeStamp.TimeStampRespStatusBadTsaCert"/>
        /// </summary>
        public int GetResponse()
        {
            int timeStampRespStatus;
            // A result other than 1 is a call failure. On success, timeStampRespStatus holds the
            // TSA status, which can be any of the constants above, including the negative ones.
            int ret = Interop.WeltanoPKIMsgTimeStampGetResponse(handle, out timeStampRespStatus);
            if (ret != 1)
            {
                throw new PkiException(ret, "WeltanoPKIMsgTimeStampGetResponse fail");
            }

            // Only the two granted statuses refresh the cached fields; for statuses 2 to 5 or the
            // negative ones the fields are left as they were.
            if (timeStampRespStatus == TimeStampRespStatusGranted || timeStampRespStatus == TimeStampRespStatusGrantedWithMods)
            {
                token = InteropHelper.WeltanoPKIMsgTimeStampGetTimeStampToken(handle);
                hashAlgo = Interop.WeltanoPKIMsgTimeStampGetHashAlgorithm(handle);
                serialNumber = InteropHelper.WeltanoPKIMsgTimeStampGetSerialNumber(handle);
                policy = InteropHelper.WeltanoPKIMsgTimeStampGetPolicy(handle);
                hashValue = InteropHelper.WeltanoPKIMsgTimeStampGetMessageImprint(handle);
            }
            return timeStampRespStatus;
        }

        /// <summary>
        /// 得到时间戳的时间
        /// </summary>
        public DateTime GetTime()
        {
            // The helper signals failure with DateTime.MinValue, so that value is never returned
            // to the caller.
            DateTime dt = InteropHelper.WeltanoPKIMsgTimeStampGetTime(handle);
            if (dt == DateTime.MinValue)
            {
                throw new PkiException(Util.GetLastError(), "WeltanoPKIMsgTimeStampGetTime fail");
            }

            return dt;
        }

        /// <summary>
        /// 得到签发时间戳证书
        /// </summary>
        public Certificate GetTsaCertificate()
        {
            // A zero certificate handle throws with the last-error code.
            IntPtr certHandle = Interop.WeltanoPKIMsgTimeStampGetTSACert(handle);
            if (certHandle == IntPtr.Zero)
            {
                throw new PkiException(Util.GetLastError(), "WeltanoPKIMsgTimeStampGetTSACert fail");
            }

            // If the wrapper cannot be built, no object owns the native certificate yet, so it is
            // freed here before rethrowing.
            try
            {
                return new Certificate(certHandle);
            }
            catch (Exception)
            {
                Interop.WeltanoPKICertFreeCert(certHandle);
                throw;
            }

        }

        /// <summary>
        /// 在申请端传入签发时间戳请求的TSA证书
        /// </summary>
        public void SetTsaCertificate(Certificate cert)
        {
            // cert must not be null, because its Handle is read before the native call.
            int ret = Interop.WeltanoPKIMsgTimeStampSetTSACert(handle, cert.Handle);
            if (ret != 1)
            {
                throw new PkiException(ret, "WeltanoPKIMsgTimeStampSetTSACert fail");
            }
        }

        /// <summary>
        /// 是否要求TSA回传证书
        /// </summary>
        public void SetCertReq(bool certReq)
        {
            // The bool is sent as 1 or 0.
            int ret = Interop.WeltanoPKIMsgTimeStampSetCertReq(handle, certReq ? 1 : 0);
            if (ret != 1)
            {
                throw new PkiException(ret, "WeltanoPKIMsgTimeStampSetCertReq fail");
            }
        }

        /// <summary>
        /// 得到是否要求TSA回传证书
        /// </summary>
        public bool GetCertReq()
        {
            int seted;
            // The flag arrives through seted, and any non-zero value counts as true.
            int ret = Interop.WeltanoPKIMsgTimeStampGetCertReq(handle, out seted);

            if (ret != 1)
            {
                throw new PkiException(ret, "WeltanoPKIMsgTimeStampGetCertReq fail");
            }

            return (seted != 0);
        }

        /// <summary>
        /// 获取请求包的ASN.1 DER编码值
        /// </summary>
        public byte[] GetReqEncode()
        {
            // Encodes the request as currently configured on the native object.
            return InteropHelper.WeltanoPKIMsgTimeStampGetReqEncode(handle);
        }

        /// <summary>
        /// 从服务器回应得到时间戳CMS
        /// </summary>
        public static int GetTimeStampTokenFromResponse(byte[] resp,int offset, int length, out byte[] token)
        {
            // The helper's status code is returned as is and the token comes out through the out
            // array; no TimeStamp instance is involved.
            return InteropHelper.WeltanoPKIMsgTimeStampGetTimeStampTokenFromResponse(resp, offset, length, out token);
        }
       
        /// <summary>
        /// 从服务器回应得到时间戳CMS
        /// </summary>
        public static int GetTimeStampTokenFromResponse(byte[] resp, out byte[] token)
        {
            // Whole-response form, offset 0 and length resp.Length.
            return InteropHelper.WeltanoPKIMsgTimeStampGetTimeStampTokenFromResponse(resp, 0, resp.Length, out token);
        }

        /// <summary>
        /// 得到nonce
        /// </summary>
        public byte[] GetNonce()
        {
            // Read from the native object on every call.
            return InteropHelper.WeltanoPKIMsgTimeStampGetNonce(handle);
        }

        /// <summary>
        /// 申请时间戳设置nonce
        /// </summary>
        public void SetNonce(byte[] nonce)
        {
            // Uses a different native entry point from SetNonceLength and SetNoNonce, passing the
            // caller's bytes and their count; a null nonce fails at nonce.Length before the call.
            int ret = Interop.WeltanoPKIMsgTimeStampSetNonceValue(handle, 3, nonce, nonce.Length);
            if (ret != 1)
            {
                throw new PkiException(ret, "WeltanoPKIMsgTimeStampSetNonce fail");
            }
        }

        /// <summary>
        /// 自动生成并且设置指定长度的nonce
        /// </summary>
        public void SetNonceLength(int length)
        {
            // No buffer is passed, only the requested length.
            int ret = Interop.WeltanoPKIMsgTimeStampSetNonce(handle, 2, IntPtr.Zero, length);
            if (ret != 1)
            {
                throw new PkiException(ret, "WeltanoPKIMsgTimeStampSetNonce fail");
            }
        }

        /// <summary>
        /// 设置不要自动生成nonce
        /// </summary>
        public void SetNoNonce()
        {
            // Zero pointer and zero length, so no nonce data is supplied.
            int ret = Interop.WeltanoPKIMsgTimeStampSetNonce(handle, 1, IntPtr.Zero, 0);
            if (ret != 1)
            {
                throw new PkiException(ret, "WeltanoPKIMsgTimeStampSetNonce fail");
            }
        }

        /// <summary>
        /// 得到精度
        /// </summary>
        public bool GetAccuracy(out int seconds, out int millis, out int micros)
        {
            // Three outcomes: 1 returns true with the out values filled, -7 returns false, and any
            // other code throws.
            int ret = Interop.WeltanoPKIMsgTimeStampGetAccuracy(handle, out seconds, out millis, out micros);
            if (ret == 1)
            {
                return true;
            }

            if (ret == -7)
            {
                return false;
            }

            throw new PkiException(ret, "WeltanoPKIMsgTimeStampGetAccuracy fail");
        }

        /// <summary>
        /// 向请求端添加扩展项
        /// </summary>
        public void AddReqExt(string oid, bool critical, byte[] extValue)
        {
            // The oid, the critical flag and the value bytes all go to the helper in a single
            // call.
            InteropHelper.WeltanoPKIMsgTimeStampAddReqExt(handle, oid, critical, extValue);
        }
    }
}

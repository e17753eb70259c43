/*
 * Wraps one native JWT handle for building and consuming JSON Web Tokens. An instance is either
 * created empty for a token type and filled through the SetClaim overloads, after which Sign, Mac
 * or one of the Encrypt methods returns the compact string, or it is decoded from a compact
 * string. A decoded token is then checked with VerifySignature or VerifyMac, or opened with
 * DecryptByCert or DecryptByKey, before its claims and headers are read. Registered claim names
 * are handled specially on both the write and read side: aud is kept as a JSON array or string,
 * iss, sub, exp, nbf, iat and jti travel as bare strings, and any other claim is JSON-encoded. The
 * instance owns its handle and frees it on Dispose or finalization, and GetSubJWT returns a new
 * instance that owns its own handle.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using System.Runtime.ConstrainedExecution;

namespace Weltano.Pki
{
    [ComVisible(false)]
    public class Jwt : CriticalFinalizerObject, IDisposable
    {

        /// <summary>
        /// Token kinds accepted by the Jwt(int) constructor, which passes the number straight to
        /// the native constructor.
        /// </summary>
        public const int JWSType = 1;
        public const int JWEType = 2;

        /// <summary>
        /// 不输出证书id。
        /// </summary>
        public const int CertIdTypeNone = 0;
        /// <summary>
        /// 输出给签名证书构造JWS（或JWE）的证书链。
        /// </summary>
        public const int CertIdTypeX5C = 1;
        /// <summary>
        /// 输出给签名证书构造JWS（或JWE）的签名证书（不包括证书链）。
        /// </summary>
        public const int CertIdTypeOnlyCert = 2;
        /// <summary>
        /// 输出以SHA-1HASH签名证书得到的摘要值。
        /// </summary>
        public const int CertIdTypeX5T = 3;
        /// <summary>
        /// 输出以SHA-256HASH签名证书得到的摘要值。
        /// </summary>
        public const int CertIdTypeX5T_S256 = 4;

        /// <summary>
        /// Registered claim names; SetClaim, GetClaimValue and GetClaimStringValue compare against
        /// these with ordinal, case-sensitive Equals, so a name differing only in case is treated
        /// as a custom claim.
        /// </summary>
        public const string Issuer = "iss";
        public const string Subject = "sub";
        public const string Audience = "aud";
        public const string ExpirationTime = "exp";
        public const string NotBefore = "nbf";
        public const string IssuedAt = "iat";
        public const string JwtId = "jti";
        
        /// <summary>
        /// Native JWT handle owned by this instance; Dispose frees it and resets it to IntPtr.Zero.
        /// </summary>
        private IntPtr handle;
        private bool disposed;
 
        public Jwt(int type)
        {
            // A zero handle means the native constructor failed; the exception carries the
            // library's last error code.
            handle = Interop.WeltanoPKIMsgNewJWT(type);
            if (handle == IntPtr.Zero)
            {
                throw new PkiException(Util.GetLastError(), "WeltanoPKIMsgNewJWT fail");
            }
        }

        public Jwt(string jwtString)
        {
            // The compact string is converted to UTF-8 bytes before the native decoder parses it;
            // a zero handle from the decoder throws with the last error code.
            System.Text.UTF8Encoding converter = new UTF8Encoding();
            byte[] jwtStringBuffer = converter.GetBytes(jwtString);
            handle = Interop.WeltanoPKIMsgJWTDecode(jwtStringBuffer, jwtString.Length);
            if (handle == IntPtr.Zero)
            {
                throw new PkiException(Util.GetLastError(), "WeltanoPKIMsgJWTDecode fail");
            }
        }
        /// <summary>
        /// Adopts a handle produced by another native call, as GetSubJWT does; the new instance
        /// then frees it on Dispose or finalization.
        /// </summary>
        private Jwt(IntPtr handle)
        {
            this.handle = handle;
        }
        ~Jwt()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        
        /// <summary>
        /// The native JWT is freed on both the disposing path and a finalizer run.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            // A repeated Dispose returns here without freeing the handle a second time.
            if (disposed)
            {
                return;
            }

            if (handle != IntPtr.Zero)
            {
                Interop.WeltanoPKIMsgFreeJWT(handle);
                handle = IntPtr.Zero;
            }
            disposed = true;
        }
        /// <summary>
        /// Takes a plain string and chooses the stored form by claim name. For aud the string
        /// becomes a one-element JSON array, so SetClaim("aud", "svc") stores an array holding
        /// "svc". The six other registered names store the raw text unchanged. Every other name
        /// stores the text encoded as a JSON string value.
        /// </summary>
        public void SetClaim(string name, string value)
        {
            if (name.Equals(Audience))
            {
                Json v = Json.NewArray().Add(Json.NewString(value));
                InteropHelper.WeltanoPKIMsgJWTSetClaim(handle, name, v.Encode());
            }
            else if (name.Equals(Issuer) || name.Equals(Subject) || name.Equals(ExpirationTime) || name.Equals(NotBefore) || name.Equals(IssuedAt) || name.Equals(JwtId))
            {
                InteropHelper.WeltanoPKIMsgJWTSetClaim(handle, name, value);
            }
            else
            {
                Json v =Json.NewString(value);
                InteropHelper.WeltanoPKIMsgJWTSetClaim(handle, name, v.Encode());
            }
        }

        private void SetClaim(string name, DateTime value)
        {
            // The helper formats the date for the native layer; a null result means the conversion
            // failed and throws instead of storing anything.
            string dateTimeString = InteropHelper.GetDateTimeString(value);
            if (dateTimeString == null)
            {
                throw new PkiException(Util.NoError,"时间转换为UTC时间出错");
            }
            InteropHelper.WeltanoPKIMsgJWTSetClaim(handle, name, dateTimeString);
        }
        /// <summary>
        /// 设置到期时间。
        /// </summary>
        /// <param name="t">到期时间。</param>
        public void SetExpirationTime(DateTime t)
        {
            // The exp, nbf and iat setters all go through the private DateTime overload, which
            // stores the formatted time as a bare string.
            SetClaim(Jwt.ExpirationTime, t);
        }
        /// <summary>
        /// 设置生效时间。
        /// </summary>
        /// <param name="t">生效时间。</param>
        public void SetNotBefore(DateTime t)
        {
            SetClaim(Jwt.NotBefore, t);
        }
        /// <summary>
        /// 设置签发时间。
        /// </summary>
        /// <param name="t">签发时间。</param>
        public void SetIssuedAt(DateTime t)
        {
            SetClaim(Jwt.IssuedAt, t);
        }
        /// <summary>
        /// Json overload with stricter type rules than the string one. For aud, an array is stored
        /// as it is, a string is wrapped into a one-element array, and any other JSON type throws.
        /// The six other registered names accept only a JSON string and store its unquoted
        /// StringValue. Other names store value.Encode() whatever its type, so objects and numbers
        /// are allowed there.
        /// </summary>
        public void SetClaim(string name, Json value)
        {
            if (name.Equals(Audience))
            {
                if (value.Type == Json.ArrayType)
                {
                    InteropHelper.WeltanoPKIMsgJWTSetClaim(handle, name, value.Encode());
                    return;
                }
                else if (value.Type != Json.StringType)
                {
                    throw new PkiException(Util.NoError, "value must be json string or array");
                }
                Json v = Json.NewArray().Add(value);
                InteropHelper.WeltanoPKIMsgJWTSetClaim(handle, name, v.Encode());
            }
            else if (name.Equals(Issuer) || name.Equals(Subject) || name.Equals(ExpirationTime) || name.Equals(NotBefore) || name.Equals(IssuedAt) || name.Equals(JwtId))
            {
                if (value.Type != Json.StringType)
                {
                    throw new PkiException(Util.NoError, "value must be json string");
                }
                InteropHelper.WeltanoPKIMsgJWTSetClaim(handle, name, value.StringValue);
            }
            else
            {
                InteropHelper.WeltanoPKIMsgJWTSetClaim(handle, name, value.Encode());
            }
        }

        public void SetSubJWT(Jwt subJwt)
        {
            // A non-OK native code is thrown as the exception's error code.
            int ret = Interop.WeltanoPKIMsgJWTSetNestedJWT(handle, subJwt.handle);
            if (ret != Interop.ERR_OK)
            {
                throw new PkiException(ret, "WeltanoPKIMsgJWTSetNestedJWT fail");
            }
        }
        /// <summary>
        /// 设置附加的受保护的头信息。
        /// </summary>
        /// <param name="header">JSON格式的头信息数据。</param>
        public void SetAdditionalProtectedHeader(Json header)
        {
            // Only a JSON object is accepted; any other type throws before the native call.
            if (header.Type != Json.ObjectType)
            {
                throw new PkiException(Util.NoError, "header must be object type");
            }
            InteropHelper.WeltanoPKIMsgJWTSetAdditionalProtectedHeader(handle, header.Encode());
        }
        /// <summary>
        /// 对JWT进行签名。
        /// </summary>
        /// <param name="cert">签名证书。</param>
        /// <param name="algo">签名算法。</param>
        /// <param name="certIdType">输出的证书ID类型。</param>
        /// <returns>返回经过签名的JWS字符串。</returns>
        public string Sign(Certificate cert, int algo, int certIdType)
        {
           // certIdType takes one of the CertIdType constants above and is passed through to the
           // native signing call together with the certificate and algorithm.
           return  InteropHelper.WeltanoPKIMsgJWTSign(handle, cert, algo, certIdType);
        }
        /// <summary>
        /// 对JWT进行MAC。
        /// </summary>
        /// <param name="algo">HAMC算法。</param>
        /// <param name="key">HMAC密钥。</param>
        /// <returns>返回JWS字符串。</returns>
        public string Mac(int algo, byte[] key)
        {
            // The helper takes the key before the algorithm, the reverse of this method's
            // parameter order.
            return InteropHelper.WeltanoPKIMsgJWTMac(handle, key, algo);
        }
        /// <summary>
        /// 用CEK加密证书对JWT进行加密。
        /// </summary>
        /// <param name="cekAlgo">CEK加密算法。</param>
        /// <param name="cert">CEK加密证书。</param>
        /// <param name="kekAlgo">密钥加密算法。</param>
        /// <param name="certIdType">输出证书ID类型。</param>
        /// <returns>返回加密后的JWE字符串。</returns>
        public string EncryptByCert(int cekAlgo, Certificate cert, int kekAlgo, int certIdType)
        {
            return InteropHelper.WeltanoPKIMsgJWTEncryptByCert(handle, cekAlgo, cert, kekAlgo, certIdType);
        }
        public string EncryptByEcdhCert(int cekAlgo, Certificate cert, int kekAlgo, byte[] partyUInfo, byte[] partyVInfo, int certIdType)
        {
            // Same helper as EncryptByCert, in the overload that also passes partyUInfo and
            // partyVInfo through to the native call.
            return InteropHelper.WeltanoPKIMsgJWTEncryptByCert(handle, cekAlgo, cert, kekAlgo, partyUInfo, partyVInfo, certIdType);
        }
        /// <summary>
        /// 用对称密钥对JWT进行加密。
        /// </summary>
        /// <param name="cekAlgo">CEK密钥算法。</param>
        /// <param name="key">对称密钥数据。</param>
        /// <param name="kekAlgo">密钥加密算法。</param>
        /// <returns>返回加密后的JWE字符串。</returns>
        public string EncryptByKey(int cekAlgo, byte[] key, int kekAlgo)
        {
            // The helper takes kekAlgo before key, unlike this method's parameter list.
            return InteropHelper.WeltanoPKIMsgJWTEncryptByKey(handle, cekAlgo, kekAlgo, key);
        }

        public string EncryptByPbes2(int cekAlgo,byte[] key, int kekAlgo,byte[] salt,int iterCount)
        {
            // Uses the key-encryption helper overload that also passes salt and iterCount along
            // with the key.
            return InteropHelper.WeltanoPKIMsgJWTEncryptByKey(handle, cekAlgo, kekAlgo, key, salt, iterCount);
        }

        /// <summary>
        ///获取JWT类型：weltano_pki_msg.h中定义的netca_JWT_TYPE_JWS或
        ///weltano_JWT_TYPE_JWE。
        /// </summary>
        public int Type
        {
            get
            {
                // Read from the native object on every access; compare the result with JWSType and
                // JWEType.
                return Interop.WeltanoPKIMsgJWTGetType(handle);
            }
        }
        /// <summary>
        /// 是否包含子JWT。
        /// </summary>
        /// <returns>如果JWT中包含子JWT，则返回true否则返回false。</returns>
        public bool IsNestedJWT()
        {
            // Any result other than Interop.PKI_FALSE is treated as nested.
            int ret = Interop.WeltanoPKIMsgJWTIsNestedJWT(handle);
            if (ret == Interop.PKI_FALSE)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// 获取子JWT。
        /// </summary>
        /// <returns>返回子JWT。</returns>
        public Jwt GetSubJWT()
        {
            // The inner token comes back as a separate Jwt that owns the returned handle, so the
            // caller must dispose it independently of this one.
            IntPtr jwtHandle = Interop.WeltanoPKIMsgJWTGetInnerJWT(handle);
            if (jwtHandle == IntPtr.Zero)
            {
                throw new PkiException(Util.GetLastError(), "WeltanoPKIMsgJWTGetInnerJWT fail");
            }

            return new Jwt(jwtHandle);
        }

        /// <summary>
        /// 获取JWT的受保护的头信息。
        /// </summary>
        /// <returns>返回JWT的受保护的头信息。</returns>
        public Json GetHeader()
        {
            return InteropHelper.WeltanoPKIMsgJWTGetHeader(handle);
        }
        /// <summary>
        /// 获取JWT的声明信息。
        /// </summary>
        /// <returns>返回JWT的声明信息。</returns>
        public Json GetClaims()
        {
            return InteropHelper.WeltanoPKIMsgJWTGetClaims(handle);
        }
        /// <summary>
        /// 用JWS中包含的证书对JWT进行验证。
        /// </summary>
        /// <param name="cert">签名证书。</param>
        /// <returns>验签通过返回true，否则返回false。</returns>
        public bool VerifySignature(Certificate cert)
        {
            // A null certificate is passed as IntPtr.Zero. Any non-OK result, errors included,
            // maps to false rather than an exception, unlike DecryptByCert.
            int ret =Interop.WeltanoPKIMsgJWTVerifySignature(handle,cert==null?IntPtr.Zero:cert.Handle);
            if (ret == Interop.ERR_OK)
            {
                return true;
            }

            return false;
        }
        /// <summary>
        /// 验证签名。
        /// </summary>
        /// <returns>验签通过返回true，否则返回false。</returns>
        public bool VerifySignature()
        {
            return VerifySignature(null);
        }

        public bool VerifyMac(byte[] key)
        {
            // key must not be null, since its Length is read for the native call; any non-OK
            // result returns false.
            int ret = Interop.WeltanoPKIMsgJWTVerifyMac(handle,key,key.Length);
             if (ret == Interop.ERR_OK)
             {
                 return true;
             }
            return false;
        }
        public void DecryptByCert(Certificate cert)
        {
            // Decryption failures throw with the native code instead of returning a flag.
            int ret = Interop.WeltanoPKIMsgJWTDecryptByCert(handle, cert.Handle);
            if (ret != Interop.ERR_OK)
            {
                throw new PkiException(ret, "WeltanoPKIMsgJWTDecryptByCert fail");
            }
        }
        public void DecryptByKey(byte[] key)
        {
            int ret = Interop.WeltanoPKIMsgJWTDecryptByKey(handle, key,key.Length);
             if (ret != Interop.ERR_OK)
            {
                throw new PkiException(ret, "WeltanoPKIMsgJWTDecryptByKey fail");
            }
        }

        /// <summary>
        /// 将Jwt从Jwt转换为Jws以获取更高级的JWS特性。
        /// </summary>
        /// <returns>返回转换后的Jws对象。</returns>
        public Jws GetJWS()
        {
            // A zero handle throws with the last error; otherwise the handle is wrapped in a new
            // Jws object.
            IntPtr jwsHandle = Interop.WeltanoPKIMsgJWTGetJWS(handle);
            if (jwsHandle == IntPtr.Zero)
            {
                throw new PkiException(Util.GetLastError(), "WeltanoPKIMsgJWTGetJWS fail");
            }
            return new Jws(jwsHandle);
        }
        /// <summary>
        /// 将Jwt从Jwt转换为Jwe以获取更高级的JWE特性。
        /// </summary>
        /// <returns>返回转换后的Jwe对象。</returns>
        public Jwe GetJWE()
        {
            // Same pattern as GetJWS, wrapping the handle in a Jwe.
            IntPtr jweHandle = Interop.WeltanoPKIMsgJWTGetJWE(handle);
            if (jweHandle == IntPtr.Zero)
            {
                throw new PkiException(Util.GetLastError(), "WeltanoPKIMsgJWTGetJWE fail");
            }
            return new Jwe(jweHandle);
        }

        /// <summary>
        /// Mirrors SetClaim. Audience must parse to a string or an array, registered claims are
        /// wrapped back into JSON strings, and other claims are parsed as JSON. Returns null when
        /// the claim is absent.
        /// </summary>
        public Json GetClaimValue(string name)
        {
            string value = InteropHelper.WeltanoPKIMsgJWTGetClaimValue(handle, name);
            if (value == null)
            {
                return null;
            }

            if (name.Equals(Audience))
            {
                Json a = Json.Parse(value);
                if (a.Type != Json.ArrayType && a.Type != Json.StringType)
                {
                    throw new PkiException(Util.NoError, "audience must be json string or array");
                }
                return a;
            }
            else if (name.Equals(Issuer) || name.Equals(Subject) || name.Equals(ExpirationTime) || name.Equals(NotBefore) || name.Equals(IssuedAt) || name.Equals(JwtId))
            {
                return Json.NewString(value);
            }
            return Json.Parse(value);
        }
        /// <summary>
        /// An audience is accepted as a string or a one-element array. For example, "a" and ["a"]
        /// give "a", while ["a","b"] throws.
        /// </summary>
        public string GetClaimStringValue(string name)
        {
             string value = InteropHelper.WeltanoPKIMsgJWTGetClaimValue(handle, name);
            if (value == null)
            {
                return null;
            }

            if (name.Equals(Audience))
            {
                Json a = Json.Parse(value);
                if (a.Type == Json.StringType)
                {
                    return a.StringValue;
                }
                if (a.Type != Json.ArrayType)
                {
                    throw new PkiException(Util.NoError, "audience must be json string or array");
                }
                // Count must be exactly 1, so an empty array throws as well as a longer one.
                if (a.Count !=1)
                {
                    throw new PkiException(Util.NoError, "too much audience");
                }
                return a[0].StringValue;
            }
            else if (name.Equals(Issuer) || name.Equals(Subject) || name.Equals(ExpirationTime) || name.Equals(NotBefore) || name.Equals(IssuedAt) || name.Equals(JwtId))
            {
                // Registered names are already bare text and are returned unchanged.
                return value;
            }
            // Custom claims were stored JSON-encoded, so they are parsed before StringValue is
            // taken.
            return Json.Parse(value).StringValue;
        }
        /// <summary>
        /// Shared by the three date getters. An absent claim gives false with t set to
        /// DateTime.MinValue; otherwise the stored text is converted back through
        /// InteropHelper.GetDateTime and true is returned.
        /// </summary>
        private bool GetDateTimeClaimValue(string name,out DateTime t)
        {
            string value = InteropHelper.WeltanoPKIMsgJWTGetClaimValue(handle, name);
            if (value == null)
            {
                t = DateTime.MinValue;
                return false;
            }
            t = InteropHelper.GetDateTime(value);
            return true;
        }

        public bool GetExpirationTime(out DateTime t)
        {
            return GetDateTimeClaimValue(ExpirationTime, out t);
        }
        public bool GetNotBefore(out DateTime t)
        {
            return GetDateTimeClaimValue(NotBefore, out t);
        }
        public bool GetIssuedAt(out DateTime t)
        {
            return GetDateTimeClaimValue(IssuedAt, out t);
        }
        /// <summary>
        /// 获取JWT的紧凑序列化的字符串。
        /// </summary>
        /// <returns>返回JWT的编码字符串。</returns>
        public string Encode()
        {
            // Returns the native compact serialization of the token's current state.
            return InteropHelper.WeltanoPKIMsgJWTGetEncode(handle);
        }
    }
}

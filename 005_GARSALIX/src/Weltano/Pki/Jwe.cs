/*
 * Wraps a native JWE object held through one IntPtr handle. The one-argument constructor creates
 * an empty JWE for encryption, the string constructor decodes an existing serialization, and the
 * other members pass the handle to Interop or InteropHelper. To encrypt, the caller sets the
 * content algorithm, optional headers and AAD, adds one or more recipients (certificate, ECDH
 * certificate, symmetric key or PBES2 key), then calls Encrypt. To decrypt, the caller may supply
 * a store and per-recipient certificates or keys, then calls Decrypt and can read the headers and
 * algorithms. Calls that check a native status treat 1 as success and throw PkiException for any
 * other value; the handle is released once, through Dispose or the finalizer.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using System.Runtime.ConstrainedExecution;

namespace Weltano.Pki
{
    /// <summary>
    /// 封装JSON加密构建器,支持JWE(compact)编码和JWE(json serialization)
    /// 注意：由于CLR特殊性，无法保证析构函数被调用，没有正确调用本对象的Dispose方法，将可能导致非托管代码内存泄露。
    /// </summary>
    [ComVisibleAttribute(false)]
    public class Jwe : CriticalFinalizerObject, IDisposable
    {
        //创建JWE(Compact Serialization)
        public const int CompactSerialization = 1;
        //创建JWE(JSON Serialization)
        public const int JsonSerialization = 2;
        //不在Header中包含证书主题作为证书标识
        public const int CertIdTypeNone = 0;
        //在Header中包含证书全链作为证书标识
        public const int CertIdTypeX5C = 1;
        //仅将证书作为JWE_KEM_HEADER.X5C中的第一个证书
        public const int CertIdTypeOnlyCert = 2;
        //根据证书SPKI的SHA1值为证书标识，将未从Header中显示指定的证书如X5C添加进去，生成的Header字符串如{"x5t":"Z9D65ImizifinkF5jn7eVPPRkvo"}
        public const int CertIdTypeX5T = 3;
        //根据证书SPKI的SHA256值为证书标识，将未从Header中显示指定的证书如X5C添加进去，生成的Header字符串如{"x5t#S256":"IEQ_Nm3ZRhYf0uSN6Z9779uzJV9fmDWZWGwY34Fb2I4"}
        public const int CertIdTypeX5T_S256 = 4;
        /// <summary>
        /// 创建一个JWE
        /// </summary>
        /// <param name= "type">JWE类型</param>
        public Jwe(int type)
        {
            // Allocates the native JWE for the requested serialization type (CompactSerialization
            // or JsonSerialization). A zero handle aborts construction with the native last-error
            // code, so no half-built object is ever returned.
            this.handle = Interop.WeltanoPKIMsgNewJWE(type);
            if (this.handle == IntPtr.Zero)
            {
                throw new PkiException(Util.GetLastError(), "WeltanoPKIMsgNewJWE fail");
            }
        }

        /// <summary>
		/// 解析一个JWE
		/// </summary>
        /// <param name="type">JWE类型</param>
        /// <param name="jweString">JWE(Base64Url UTF8字符串)</param>
        public Jwe(int type, string jweString)
        {
            //jwe一定为可见字符串，UNICODE可以但会影响效率
            UTF8Encoding encoding = new UTF8Encoding();
            // The length passed on is the UTF-8 byte count, not the character count. For an
            // all-ASCII JWE of 120 characters both are 120, but any non-ASCII character makes the
            // byte count larger.
            byte[] buf = encoding.GetBytes(jweString);
            // Parsing and object construction happen in one native call. A zero result aborts
            // construction with the native last-error code.
            this.handle = Interop.WeltanoPKIMsgJWEDecode(type, buf, buf.Length);
            if (this.handle == IntPtr.Zero)
            {
                throw new PkiException(Util.GetLastError(), "WeltanoPKIMsgJWEDecode fail");
            }
        }

        //不应暴露给用户使用，用户不需要处理句柄,应使用构造函数来构造wrapper对象
        internal Jwe(IntPtr handle)
        {
            // Takes ownership of a handle produced elsewhere without checking it for zero. This
            // wrapper frees it on Dispose or finalization, so the code that produced it must not
            // free it as well.
            this.handle = handle;
        }

        /// <summary>
        /// Fallback for callers that never call Dispose; it runs the same release path with
        /// disposing set to false.
        /// </summary>
        ~Jwe()
        {
            this.Dispose(false);
        }

        
        /// 资源释放函数
        public void Dispose()
        {
            // Frees the native handle immediately. SuppressFinalize then stops the finalizer from
            // running for this object, so the handle cannot reach the free call a second time.
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        
        /// 子类必须覆盖此方法并适当调用本方法
        protected virtual void Dispose(bool disposing)
        {
            // The disposed flag turns every call after the first into a no-op, whether it comes
            // from Dispose or from the finalizer.
            if (this.disposed)
            {
                return;
            }
            // The native handle is freed on both the explicit Dispose and the finalizer path.
            if (this.handle != IntPtr.Zero)
            {
                Interop.WeltanoPKIMsgFreeJWE(this.handle);
                // Zeroing the field after the free means the released pointer is never passed
                // again; later calls on this object send IntPtr.Zero to the native layer.
                this.handle = IntPtr.Zero;
            }
            this.disposed = true;
        }

        /// <summary>
        /// 设置Content加密算法
        /// </summary>
		/// <param name="algo">Content加密算法，参看Netca.ENCRYPT_XXX</param>
        public void SetContentEncAlgo(int algo)
        {
            // Any native status other than 1 is thrown, with that status as the exception's error
            // code.
            int ret = Interop.WeltanoPKIMsgJWESetContentEncAlgo(this.handle, 
                                                              algo);
            if (ret != 1)
            {
                throw new PkiException(ret, "WeltanoPKIMsgJWESetContentEncAlgo fail");
            }
        }

        
        /// 设置JWE的additional protected header
        public void SetAdditionalProtectedHeader(Json header)
        {
            // Only a JSON object is accepted. Any other Json kind (a Type other than 5, which the
            // error text calls object type) is rejected before native code is reached, and the
            // header is sent as its encoded text.
            if(header.Type != 5)
            {
                throw new PkiException(0, "header must be object type");
            }
            InteropHelper.WeltanoPKIMsgJWESetAdditionalProtectedHeader(this.handle, header.Encode());
        }

        
        /// 设置JWE的additional shared unprotected header
        public void SetSharedUnprotectedHeader(Json header)
        {
            // Applies the same object-only check as SetAdditionalProtectedHeader, then hands the
            // encoded text to InteropHelper.
            if(header.Type != 5)
            {
                throw new PkiException(0, "header must be object type");
            }
            InteropHelper.WeltanoPKIMsgJWESetSharedUnprotectedHeader(this.handle, header.Encode());
        }

        /// <summary>
        /// 设置附加认证数据
        /// </summary>
        /// <param name="aad">附加认证数据</param>
        public void SetAAD(byte[] aad)
        {
            // aad must be non-null because its Length is read here. The whole array is sent; this
            // method takes no offset.
            int ret = Interop.WeltanoPKIMsgJWESetAAD(this.handle, aad, aad.Length);
            if (ret != 1)
            {
                throw new PkiException(ret, "WeltanoPKIMsgJWESetAAD fail");
            }
        }

        /// <summary>
        /// 添加一个使用公钥加密content encrypt key的接收者，调用此方法前，请先设置更多待生成Header信息
        /// </summary>
        /// <param name="algo">content encrypt key加密算法，参看Netca.ENCRYPT_XXX</param>
        /// <param name="cert">接收者的证书</param>
        /// <param name="certIdType">证书标识类型，参看Jwe.CertIdType_XXX</param>
        /// <param name="header">接收者的非安全消息头信息，可为null</param>
        public void AddCert(int algo, Certificate cert, int certIdType, Json header)
        {
            int ret;
            // A null header is sent as a null pointer with length 0. Otherwise the header must be
            // a JSON object and is sent as the UTF-8 bytes of its encoded text.
            if(header == null)
            {
                // The fourth argument is IntPtr.Zero on both branches. In this class, ECDH party
                // information is supplied only through AddEcdhCert.
                ret = Interop.WeltanoPKIMsgJWEAddCert(this.handle, 
                                                    cert.Handle, 
                                                    algo, 
                                                    IntPtr.Zero, 
                                                    certIdType, 
                                                    IntPtr.Zero, 
                                                    0);
            }
            else
            {
                if(header.Type != 5)
                {
                    throw new PkiException(0, "header must be object type");
                }
                UTF8Encoding encoding = new UTF8Encoding();
                // Converting to UTF-8 here makes the length passed a byte count rather than a
                // count of .NET characters.
                byte[] headerBytes = encoding.GetBytes(header.Encode());
                ret = Interop.WeltanoPKIMsgJWEAddCert(this.handle, 
                                                    cert.Handle, 
                                                    algo, 
                                                    IntPtr.Zero, 
                                                    certIdType, 
                                                    headerBytes, 
                                                    headerBytes.Length);
            }
            // Both branches end here, so a single status check covers either native call.
            if (ret != 1)
            {
                throw new PkiException(ret, "WeltanoPKIMsgJWEAddCert fail");
            }
        }
        
        
        /// 添加一个使用公钥加密content encrypt key的接收者
        public void AddCert(int algo, Certificate cert, int certIdType)
        {
            // Equivalent to passing a null header.
            AddCert(algo, cert, certIdType, null);
        }

        /// <summary>
        /// 添加一个使用公钥加密content encrypt key的接收者，DA算法为ECDH时可以协商生成CEK,
        /// 调用此方法前，请先设置更多待生成Header信息
        /// </summary>
        /// <param name="algo">content encrypt key加密算法，参看Netca.ENCRYPT_XXX</param>
        /// <param name="cert">接收者的证书</param>
        /// <param name="certIdType">证书标识类型，参看Jwe.CertIdType_XXX</param>
        /// <param name="partyUInfo">DA算法为ECDH时，U端信息，可以为null</param>
        /// <param name="partyVInfo">DA算法为ECDH时，V端信息，可以为null</param>
        /// <param name="header">接收者的非安全消息头信息，可为null</param>
        public void AddEcdhCert(int algo, Certificate cert, int certIdType, byte[] partyUInfo, byte[] partyVInfo, Json header)
        {
            // No status is read in this method; the call goes through InteropHelper, which takes
            // the managed arrays and header string directly. partyUInfo and partyVInfo are
            // forwarded as given, including null.
            if(header == null)
            {
                InteropHelper.WeltanoPKIMsgJWEAddCert(this.handle, cert, algo, partyUInfo, partyVInfo, certIdType, null);
            }
            else
            {
                if(header.Type != 5)
                {
                    throw new PkiException(0, "header must be object type");
                }
                InteropHelper.WeltanoPKIMsgJWEAddCert(this.handle, cert, algo, partyUInfo, partyVInfo, certIdType, header.Encode());
            }
        }

        
        /// 添加一个使用公钥加密content encrypt key的接收者，DA算法为ECDH时可以协商生成CEK
        public void AddEcdhCert(int algo, Certificate cert, int certIdType, byte[] partyUInfo, byte[] partyVInfo)
        {
            // Equivalent to passing a null header.
            AddEcdhCert(algo, cert, certIdType, partyUInfo, partyVInfo, null);
        }

        /// <summary>
        /// 添加一个使用对称密钥加密content encrypt key的接收者
        /// </summary>
        /// <param name="algo">content encrypt key加密算法，参看Netca.ENCRYPT_XXX</param>
        /// <param name="key">对称密钥</param>
        /// <param name="header">接收者的非安全消息头信息</param>
        public void AddKey(int algo, byte[] key, Json header)
        {
            int ret;
            // Follows the same pattern as AddCert. key must be non-null because key.Length is read
            // on both branches, and a null header becomes a null pointer with length 0.
            if(header == null)
            {
                ret = Interop.WeltanoPKIMsgJWEAddKey(this.handle,
                                                   algo,
                                                   IntPtr.Zero,
                                                   key,
                                                   key.Length,
                                                   IntPtr.Zero,
                                                   0);
            }
            else
            {
                if(header.Type != 5)
                {
                    throw new PkiException(0, "header must be object type");
                }
                UTF8Encoding encoding = new UTF8Encoding();
                byte[] headerBytes = encoding.GetBytes(header.Encode());
                ret = Interop.WeltanoPKIMsgJWEAddKey(this.handle, 
                                                   algo, 
                                                   IntPtr.Zero, 
                                                   key, 
                                                   key.Length, 
                                                   headerBytes, 
                                                   headerBytes.Length);
            }
            if (ret != 1)
            {
                throw new PkiException(ret, "WeltanoPKIMsgJWEAddKey fail");
            }
        }
        
        
        /// 添加一个使用对称密钥加密content encrypt key的接收者
        public void AddKey(int algo, byte[] key)
        {
            // Equivalent to passing a null header.
            AddKey(algo, key, null);
        }

        /// <summary>
        /// 添加一个使用PBES2协商的对称密钥加密content encrypt key的接收者
        /// </summary>
        /// <param name="algo">content encrypt key加密算法，参看Netca.ENCRYPT_XXX</param>
        /// <param name="key">加密key密钥</param>
        /// <param name="salt">PBES2 salt</param>
        /// <param name="iterCount">PBES2 maxIteratorCount</param>
        /// <param name="header">接收者的非安全消息头信息</param>
        public void AddPbes2Key(int algo, byte[] key, byte[] salt, int iterCount, Json header)
        {
            // key, salt and iteration count go unchanged to InteropHelper. A non-null header must
            // be a JSON object and is passed as encoded text.
            if(header == null)
            {
                InteropHelper.WeltanoPKIMsgJWEAddKey(this.handle, algo, key, salt, iterCount, null);
            }
            else
            {
                if(header.Type != 5)
                {
                    throw new PkiException(0, "header must be object type");
                }
                InteropHelper.WeltanoPKIMsgJWEAddKey(this.handle, algo, key, salt, iterCount, header.Encode());
            }
        }
        
        
        /// 添加一个使用PBES2协商的对称密钥加密content encrypt key的接收者
        public void AddPbes2Key(int algo, byte[] key, byte[] salt, int iterCount)
        {
            // Equivalent to passing a null header.
            AddPbes2Key(algo, key, salt, iterCount, null);
        }

        /// <summary>
        /// 用CEK加密明文
        /// </summary>
        /// <param name="clear">待加密的明文</param>
        /// <param name="offset">待加密的明文偏移</param>
        /// <param name="length">待加密的明文长度</param>
        /// <returns>Base64Url UTF8 JWE</returns>
        public string Encrypt(byte[] clear, int offset, int length)
        {
            // Encrypts the slice clear[offset, offset+length) under the settings and recipients
            // added so far. The serialized JWE comes back as bytes and is decoded as UTF-8 into
            // the returned string.
            byte[] buf = InteropHelper.WeltanoPKIMsgJWEEncrypt(this.handle, clear, offset, length);
            UTF8Encoding encoding = new UTF8Encoding();
            return encoding.GetString(buf);
        }

        
        /// 用CEK加密明文
        public string Encrypt(byte[] clear)
        {
            // Whole-array form: a 32-byte clear is sent as offset 0 and length 32.
            return Encrypt(clear, 0, clear.Length);
        }

        
        /// 可选操作，如果不设置，将默认选择系统证书库
        public void SetStore(CertStore store)
        {
            // Points decryption at this store instead of the default one. store must be non-null
            // because its Handle is read.
            int ret = Interop.WeltanoPKIMsgJWESetStore(this.handle, store.Handle);
            if (ret != 1)
            {
                throw new PkiException(ret, "WeltanoPKIMsgJWESetStore fail");
            }
        }
        
        
        /// 解密JWE，得到明文
        public byte[] Decrypt()
        {
            // Decryption works from whatever store, certificates and keys were set beforehand, so
            // those setters have to be called before this.
            return InteropHelper.WeltanoPKIMsgJWEDecrypt(this.handle);
        }

        
        /// JWE类型
        public int Type
        {
            get
            {
                // Read from the native object on every access; nothing is cached in this wrapper.
                return Interop.WeltanoPKIMsgJWEGetType(this.handle);
            }
        }

        
        /// 返回JWE上接收者数量
        public int GetRecipientCount()
        {
            // Passed through as the native layer returns it; no value is turned into an exception
            // here.
            return Interop.WeltanoPKIMsgJWEGetRecipientCount(this.handle);
        }

        
        /// 获取Content加密算法
        public int GetContentEncAlgo()
        {
            // Here -1 is a failure sentinel rather than a status, so the exception carries code 0.
            // Any other value is returned as the algorithm identifier.
            int ret = Interop.WeltanoPKIMsgJWEGetContentEncryptAlgo(this.handle);
            if (ret == -1)
            {
                throw new PkiException(0, "WeltanoPKIMsgJWEGetContentEncryptAlgo Fail,bad algo");
            }
            return ret;
        }

        
        /// 获取CEK加密算法
        public int GetCEKEncryptAlgo(int index)
        {
            // Uses the same -1 sentinel as GetContentEncAlgo, with index selecting the recipient.
            // The error text attributes -1 to either a bad algorithm or a bad index.
            int ret = Interop.WeltanoPKIMsgJWEGetCEKEncryptAlgo(this.handle, index);
            if (ret == -1)
            {
                throw new PkiException(0, "WeltanoPKIMsgJWEGetCEKEncryptAlgo Fail,bad algo or index");
            }
            return ret;
        }

        
        /// 设置解密证书，若已经通过SetStore方法设置了证书库，JWE将优先从传入的解密证书中解密
        public void SetDecryptCert(int index, Certificate cert)
        {
            // index selects the recipient this certificate applies to. cert must be non-null
            // because its Handle is read.
            int ret = Interop.WeltanoPKIMsgJWESetDecryptCert(this.handle, index, cert.Handle);
            if (ret != 1)
            {
                throw new PkiException(ret, "WeltanoPKIMsgJWESetDecryptCert fail");
            }
        }

        /// <summary>
        /// 设置解密密钥，由SetKey提供的对称密钥会优先于系统证书库进行尝试，
        /// 如果要屏蔽系统证书库，则通过显式调用SetStore方法重置系统证书库
        /// </summary>
        /// <param name="index">接收者序号</param>
        /// <param name="key">解密密钥密钥</param>
        public void SetKey(int index, byte[] key)
        {
            // Symmetric key for recipient index; the whole array is passed with its byte length.
            int ret = Interop.WeltanoPKIMsgJWESetKey(this.handle, index, key, key.Length);
            if (ret != 1)
            {
                throw new PkiException(ret, "WeltanoPKIMsgJWESetKey fail");
            }
        }

        /// <summary>
        /// 获取解密时用于解密CEK的证书。注意：调用方完成证书实例使用后，应该自行释放
        /// </summary>
		/// <returns>解密时使用的证书</returns>
        public Certificate GetDecryptCert()
        {
            IntPtr phdecryptcert = Interop.WeltanoPKIMsgJWEGetDecryptCert(this.handle);
            try
            {
                // The native certificate handle is wrapped in a new Certificate, which the caller
                // owns and must release.
                return new Certificate(phdecryptcert);
            }
            catch (Exception e)
            {
                // If wrapping fails, no managed object owns the native certificate yet, so it is
                // freed here before the exception is rethrown.
                Interop.WeltanoPKICertFreeCert(phdecryptcert);
                throw e;
            }
        }

        /// 获取JWE的Protected Header
        public Json GetProtectedHeader()
        {
            return InteropHelper.WeltanoPKIMsgJWEGetProtectedHeader(this.handle);
        }


        /// 获取JWE的Shared Unprotected Header
        public Json GetSharedUnprotectedHeader()
        {
            return InteropHelper.WeltanoPKIMsgJWEGetSharedUnprotectedHeader(this.handle);
        }

        
        /// 获取JWE之上指定索引的Recipient Unprotected Header
        public Json GetRecipientUnprotectedHeader(int index)
        {
            // index selects the recipient, as in GetCEKEncryptAlgo and SetDecryptCert.
            return InteropHelper.WeltanoPKIMsgJWEGetRecipientUnprotectedHeader(this.handle, index);
        }

        /// <summary>
        /// 获取JWE上指定解密主体相应的所有关键头参数的参数名称
        /// </summary>
        /// <param name="index">主体索引</param>
        /// <returns>字符串数组</returns>
        public string[] GetAllCriticalHeader(int index)
        {
            // Returns the critical header entries for recipient index as a string array built by
            // InteropHelper.
            return InteropHelper.WeltanoPKIMsgJWEGetCriticalHeaderValue(this.handle, index);
        }
        



        /// 底层操作jwe的句柄的包装
        private IntPtr handle;
        /// 是否已经释放成功
        private bool disposed;
    }
}

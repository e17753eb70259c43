using System;
using System.Runtime.InteropServices;
using System.Runtime.ConstrainedExecution;

namespace Weltano.Pki{
    /// <summary>
    /// Wraps one native JWS handle that this object owns. Every member passes that handle to the
    /// native library, so no member may be used after Dispose has set it to zero.
    /// </summary>
    [ComVisible(false)]
    public class Jws:CriticalFinalizerObject,IDisposable
    {
        /// <summary>
        /// 紧凑序列化格式
        /// </summary>
        public const int CompactSerialization = 1;
        /// <summary>
        /// JSON 序列化格式
        /// </summary>
        public const int JsonSerialization = 2;

        /// <summary>
        /// 指定数字签名中使用的证书是否显示在 Header 中
        /// </summary>
        public const int CertIdTypeNone = 0;
        /// <summary>
        /// 利用 X.509 证书链由头参数 x5c 传输签名证书（SignCert）
        /// </summary>
        public const int CertIdTypeX5C = 1;
        /// <summary>
        /// 对 X.509 证书头参数 x5c 中的证书链进行优化，之传输签名证书（X5C 数组中的第一个证书）
        /// </summary>
        public const int CertIdTypeOnlyCert = 2;
        /// <summary>
        /// 在文件头 Header 中只传输证书指纹
        /// </summary>
        public const int CertIdTypeX5T = 3;

        /// <summary>
        /// 指定数字签名中使用的证书指纹算法为 sha256
        /// </summary>
        public const int CertIdTypeX5T_S256 = 4;

        /// <summary>
        /// 分离签名
        /// </summary>
        public const int DetachedFlag = 1;
        /// <summary>
        /// 不编码签名原文
        /// </summary>
        public const int UnencodedPayloadFlag = 2;
        
        /// <summary>
        /// Owned native JWS handle. It is zero only after Dispose.
        /// </summary>
        private IntPtr handle;
        private bool disposed;

        /// <summary>
        /// 创建 JSON 签名结构体
        /// </summary>
        /// <param name="type">序列化类型</param>
        public Jws(int type){
            // The native constructor returns no status code. A zero handle is the only failure
            // signal, so the error code is read from Util.GetLastError.
            handle = Interop.WeltanoPKIMsgNewJWS(type);
            if(handle == IntPtr.Zero){
                throw new PkiException(Util.GetLastError(),"WeltanoPKIMsgNewJWS fail");
            }
        }

        /// <summary>
        /// 重新解析一个 string 格式的数字签名
        /// </summary>
        /// <param name="type">序列化类型</param>
        /// <param name="jwsEncode">string 格式的数字签名</param>
        public Jws(int type,string jwsEncode){
            // The type must match how jwsEncode was serialized, either CompactSerialization or
            // JsonSerialization. A zero handle means the text could not be parsed as that type.
            handle = InteropHelper.WeltanoPKIMsgJWSDecode(type,jwsEncode);
            if(handle == IntPtr.Zero){
                throw new PkiException(Util.GetLastError(),"WeltanoPKIMsgJWSDecode fail");
            }
        }

        /// <summary>
        /// 解析编码的数字签名
        /// </summary>
        /// <param name="type">序列化类型</param>
        /// <param name="jwsEncode">编码的数字签名</param>
        /// <param name="offset">数字签名开始位置</param>
        /// <param name="length">数字签名长度</param>
        public Jws(int type,byte[] jwsEncode,int offset,int length){
            // The offset and length select the signature bytes inside jwsEncode, so the rest of
            // the array is ignored.
            handle = InteropHelper.WeltanoPKIMsgJWSDecode(type,jwsEncode,offset,length);
            if(handle == IntPtr.Zero){
                throw new PkiException(Util.GetLastError(),"WeltanoPKIMsgJWSDecode fail");
            }
        }

        /// <summary>
        /// Takes ownership of a handle that was already created. Unlike the public constructors it
        /// does not reject zero, so the caller must pass a valid handle and must not free it
        /// afterwards.
        /// </summary>
        internal Jws(IntPtr handle){
            this.handle = handle;
        }

        /// <summary>
        /// 解析编码的数字签名
        /// </summary>
        /// <param name="type">序列化类型</param>
        /// <param name="jwsEncode">编码的数字签名数据</param>
        public Jws(int type, byte[] jwsEncode)
        : this(type,jwsEncode,0,jwsEncode.Length)
        {
        }

        ~Jws(){
            Dispose(false);
        }

        /// <inheritdoc/>
        public void Dispose(){
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <inheritdoc/>
        protected virtual void Dispose(bool disposing){
            // A repeated Dispose returns here, so the native free runs at most once.
            if(disposed){
                return;
            }

            // The native free runs on both the explicit Dispose and the finalizer path. The handle
            // is zeroed straight after, so it is never freed twice.
            if(handle != IntPtr.Zero){
                Interop.WeltanoPKIMsgFreeJWS(handle);
                handle = IntPtr.Zero;
            }

            disposed = true;
        }

        /// <summary>
        /// 设置证书指纹的类型
        /// </summary>
        /// <param name="type">指纹类型</param>
        public void SetCertIdType(int type){
            // The native call returns 1 on success, and any other value is passed on as the error
            // code. Valid values are the CertIdType constants, 0 to 4.
            int ret = Interop.WeltanoPKIMsgJWSSetCertIdType(handle,type);
            if(ret != 1){
                throw new PkiException(ret,"WeltanoPKIMsgJWSSetCertIdType fail");
            }
        }

        /// <summary>
        /// 设置签名标志
        /// </summary>
        /// <param name="flag">标志</param>
        public void SetFlag(int flag){
            // Flags are bit values and can be combined. For example, DetachedFlag |
            // UnencodedPayloadFlag = 3.
            int ret= Interop.WeltanoPKIMsgJWSSetFlag(handle,flag);
            if(ret != 1){
                throw new PkiException(ret,"WeltanoPKIMsgJWSSetFlag fail");
            }
        }

        /// <summary>
        /// 获取签名标志
        /// </summary>
        /// <returns>签名标志</returns>
        public int GetFlag(){
            // Here -1 is the only failure value. Any other result is the flag set, for example 3
            // when both flags are set.
            int ret= Interop.WeltanoPKIMsgJWSGetFlag(handle);
            if(ret == -1){
                throw new PkiException(Util.GetLastError(),"WeltanoPKIMsgJWSGetFlag fail");
            }
            return ret;
        }

        /// <summary>
        /// 设置附加的（非critical）被保护的Header
        /// </summary>
        /// <param name="header">头域</param>
        public void SetAdditionalProtectedHeader(Json header){
            // Only a Json of type 5 is accepted, because the header must be an object. The check
            // runs before Encode, so nothing reaches the native side on a wrong type.
            if(header.Type != 5){
                throw new PkiException(0,"header must be object type");
            }
            InteropHelper.WeltanoPKIMsgJWSSetAdditionalProtectedHeader(handle,header.Encode());
        }

        /// <summary>
        /// 设置未受保护的(Unprotected) Header
        /// </summary>
        /// <param name="header">头域</param>
        public void SetUnprotectedHeader(Json header){
            // The same object-only rule applies to the unprotected header as to the protected one.
            if(header.Type != 5){
                throw new PkiException(0,"header must be object type");
            }
            InteropHelper.WeltanoPKIMsgJWSSetUnprotectedHeader(handle,header.Encode());
        }

        /// <summary>
        /// 设置签名原文
        /// </summary>
        /// <param name="data">待签名的原文</param>
        public void SetPayload(byte[] data){
            // Uses the whole array. A null data throws before the native call.
            InteropHelper.WeltanoPKIMsgJWSSetPayload(handle,data,0,data.Length);
        }

        /// <summary>
        /// 设置签名原文
        /// </summary>
        /// <param name="data">待签名的原文</param>
        /// <param name="offset">起始位置</param>
        /// <param name="length">长度</param>
        public void SetPayload(byte[] data,int offset,int length){
            InteropHelper.WeltanoPKIMsgJWSSetPayload(handle,data,offset,length);
        }

        /// <summary>
        /// 制作数字签名
        /// </summary>
        /// <param name="algo">签名算法</param>
        /// <param name="cert">签名证书</param>
        /// <returns>编码后的数字签名</returns>
        public byte[] Sign(int algo,Certificate cert){
            // The native helper takes the certificate before the algorithm, which is the reverse
            // of this method's parameter order.
            return InteropHelper.WeltanoPKIMsgJWSSign(handle,cert,algo);
        }

        /// <summary>
        /// 制作消息摘要或消息认证码
        /// </summary>
        /// <param name="algo">消息摘要或消息认证码算法</param>
        /// <param name="key">对称密钥</param>
        /// <returns>编码后的消息摘要或消息认证码</returns>
        public byte[] Mac(int algo,byte[] key){
            return InteropHelper.WeltanoPKIMsgJWSMac(handle,key,algo);
        }

        /// <summary>
        /// 获取Jws对象的类型
        /// </summary>
        /// <returns>类型</returns>
        public int Type{
            get{
                return Interop.WeltanoPKIMsgJWSGetType(handle);
            }
        }
        /// <summary>
        /// 获取签名个数
        /// </summary>
        /// <returns>签名个数</returns>
        public int GetSignCount(){
            return Interop.WeltanoPKIMsgJWSGetSignCount(handle);
        }

        /// <summary>
        /// 检查指定索引处的算法是否为签名算法
        /// </summary>
        /// <param name="index">索引</param>
        /// <returns>true 为签名算法,false 不是签名算法</returns>
        public bool IsSignature(int index){
            int type;
            int algo;
            IntPtr extent;
            // On success, extent points to native memory that belongs to the caller.
            int ret = Interop.WeltanoPKIMsgJWSGetAlgo(handle,index,out type,out algo,out extent);
            if(ret != 1){
                throw new PkiException(ret,"WeltanoPKIMsgJWSGetAlgo Fail");
            }
            // The extent is released here whenever the native call returned one.
            if(extent != IntPtr.Zero){
                Interop.WeltanoPKICryptoFreeMemory(extent);
            }
            // Type 1 marks a signature. Any other type, such as a digest or MAC entry, returns
            // false.
            if(type == 1){
                return true;
            }
            return false;
        }

        /// <summary>
        /// 获取指定索引处的签名算法
        /// </summary>
        /// <param name="index">索引</param>
        /// <returns>签名算法</returns>
        public int GetSignAlgo(int index){
            int ret = InteropHelper.WeltanoPKIMsgJWSGetAlgo(handle,index);
            // The helper returns -1 for an unrecognised algorithm. No native error code is
            // available, so 0 is used.
            if(ret  == -1){
                throw new PkiException(0,"WeltanoPKIMsgJWSGetAlgo Fail,bad algo");
            }
            return ret;
        }

        /// <summary>
        /// 验证签名
        /// </summary>
        /// <param name="index">索引</param>
        /// <param name="cert">使用指定证书验证签名,可为null</param>
        /// <returns>true 验签成功,false 签名不符</returns>
        public bool VerifySignature(int index,Certificate cert){
            // A null cert passes a zero handle, which makes the native side use the certificate
            // carried in the signature. Any result other than 1, including an error code, is
            // reported as false rather than thrown.
            int ret = Interop.WeltanoPKIMsgJWSVerifySignature(handle,index,cert == null ? IntPtr.Zero : cert.Handle);
            if(ret == 1){
                return true;
            }
            return false;
        }

        /// <summary>
        /// 验证签名,使用数字签名内的证书验证签名
        /// </summary>
        /// <param name="index">索引</param>
        /// <returns>true 验签成功,false 签名不符</returns>
        public bool VerifySignature(int index){
            return VerifySignature(index,(Certificate)null);
        }

        /// <summary>
        /// 使用指定的公钥验证签名
        /// </summary>
        /// <param name="index">索引</param>
        /// <param name="publicKey">公钥</param>
        /// <returns>true 验签成功,false 签名不符</returns>
        public bool VerifySignature(int index,PublicKey publicKey){
            // Any result other than 1 reads as false, so a bad index cannot be told apart from a
            // signature that does not match.
            int ret = Interop.WeltanoPKIMsgJWSVerifySignatureByPublicKey(handle,index,publicKey.Handle);
            if(ret == 1){
                return true;
            }
            return false;
        }

        /// <summary>
        /// 验证消息摘要或消息认证码
        /// </summary>
        /// <param name="index">索引</param>
        /// <param name="key">对称密钥,仅消息认证码需要此项</param>
        /// <returns>true 验证成功,false 验证失败</returns>
        public bool VerifyMac(int index,byte[] key){
            // A null key is sent with length 0. This is the form used for plain digests, which
            // need no key.
            int ret = Interop.WeltanoPKIMsgJWSVerifyMac(handle,index,key,key == null ? 0 : key.Length);
            if(ret == 1){
                return true;
            }
            return false;
        }

        /// <summary>
        /// 获取签名结构体中的JOSE头
        /// </summary>
        /// <param name="index">索引</param>
        /// <returns>JOSE头</returns>
        public Json GetProtectedHeader(int index){
            return InteropHelper.WeltanoPKIMsgJWSGetProtectedHeader(handle,index);
        }

        /// <summary>
        /// 获取签名结构体中未受保护的头
        /// </summary>
        /// <param name="index">索引</param>
        /// <returns>未受保护的头</returns>
        public Json GetUnprotectedHeader(int index){
            return InteropHelper.WeltanoPKIMsgJWSGetUnprotectedHeader(handle,index);
        }

        /// <summary>
        /// 获取critical头域
        /// </summary>
        /// <param name="index">索引</param>
        /// <returns>critical头域</returns>
        public string[] GetAllCriticalHeader(int index){
            return InteropHelper.WeltanoPKIMsgJWSGetCriticalHeaderValue(handle,index);
        }

        /// <summary>
        /// 获取数字签名中的原文
        /// </summary>
        /// <returns>原文</returns>
        public byte[] GetPayload(){
            return InteropHelper.WeltanoPKIMsgJWSGetPayload(handle);
        }

        /// <summary>
        /// 获取签名证书
        /// </summary>
        /// <param name="index">索引</param>
        /// <returns>签名证书</returns>
        public Certificate GetSignCert(int index){
            // The Certificate takes ownership of the native pointer. If its constructor throws,
            // the pointer is freed here so it does not leak, and the exception is rethrown.
            IntPtr ptr = Interop.WeltanoPKIMsgJWSGetSignCert(handle,index);
            try{
                return new Certificate(ptr);
            } catch(System.Exception e){
                Interop.WeltanoPKICertFreeCert(ptr);
                throw e;
            }
        }
    }
}

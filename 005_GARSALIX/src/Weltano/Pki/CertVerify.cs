using System;
using System.Runtime.InteropServices;
using System.Runtime.ConstrainedExecution;


namespace Weltano.Pki
{
    /// <summary>
    /// 证书验证上下文的管理类
    /// </summary>
    [ComVisible(false)]
      public class CertVerify : CriticalFinalizerObject,IDisposable
    {
        /// <summary>
        /// 是否支持V1版本证书
        /// </summary>
        public const int OptionUseV1Cert = 1;
        /// <summary>
        /// 是否搜索所有CA证书
        /// </summary>
        public const int OptionUseAllCACert = 0x0002;
        /// <summary>
        /// 是否忽略所有扩展项
        /// </summary>
        public const int OptionIgnoreAllExt = 0x0004;
        /// <summary>
        /// 是否验证终端实体证书的吊销状态
        /// </summary>
        public const int OptionVerifyEERevoke = 0x0008;
        /// <summary>
        /// 是否验证CA证书的吊销状态
        /// </summary>
        public const int OptionVerifyCARevoke = 0x0010;
        /// <summary>
        /// 是否在线获取CA证书
        /// </summary>
        public const int OptionOnlineGetCACert = 0x0020;
        /// <summary>
        /// 是否在线获取证书状态信息
        /// </summary>
        public const int OptionOnlineGetRevokeInfo = 0x0040;

        /// <summary>
        /// 是否不验证时间
        /// </summary>
        public const int OptionNotVerifyTime = 0x0080;


        /// <summary>
        /// 是否核查AKID信息
        /// </summary>
        public const int OptionCheckAkid = 0x0100;

        /// <summary>
        /// 支持GSMA名称约束
        /// </summary>
	    public const int OptionUseGsmaNameConstraints = 0x0200;
        
        /// <summary>
        /// 是否使用系统证书库来构造证书路径
        /// </summary>
        public const int OptionUseSystemCertStore = 0x800;

        private bool disposed;
        private IntPtr handle;

        /// <summary>
        /// The new object takes ownership of the given handle, which is freed when it is disposed
        /// or finalized.
        /// </summary>
        internal CertVerify(IntPtr handle)
        { this.handle = handle; }

        /// <summary>
        /// 创建一个验证上下文
        /// </summary>
        public CertVerify()
        {
            this.handle = Interop.WeltanoPKICertNewVerify();
            // Creation failure is reported through the library's last-error code, because the call
            // itself returns only a handle.
            if (this.handle == IntPtr.Zero)
                throw new PkiException(Weltano.Pki.Util.GetLastError(),"WeltanoPKICertNewVerify fail");
        }
        /// <summary>
        /// 给验证上下文增加一个信任的根证书
        /// </summary>
        /// <param name="cert">被增加的证书，其中可能包含CRL/ARL</param>
        public void AddRootCert(Certificate cert)
        {
            int ret = Interop.WeltanoPKICertVerifyAddRootCert(handle,cert.Handle);
            // Native calls return 1 on success, and any other value is raised as the exception's
            // error code.
            if ( ret != 1 )
                throw new PkiException(ret,"WeltanoPKICertVerifyAddRootCert fail");
        }
        
        /// <summary>
        /// 给验证上下文增加一个中间CA证书
        /// </summary>
        /// <param name="cert">被增加的证书，其中可能包含CRL/ARL</param>
        public void AddCACert(Certificate cert)
        {
            int ret = Interop.WeltanoPKICertVerifyAddCACert(handle,cert.Handle);
            if ( ret != 1 )
                throw new PkiException(ret,"WeltanoPKICertVerifyAddCACert fail");
        }
        /// <summary>
        /// 设置某个验证参数,
        /// </summary>
        /// <param name="option">证书验证选项</param>
        public void SetOption(int option)
        {
            // The option values are bit flags from the constants above and can be combined with
            // bitwise OR.
            int ret = Interop.WeltanoPKICertVerifySetOption(handle,option);
            if ( ret != 1 )
                throw new PkiException(ret,"WeltanoPKICertVerifySetOption fail");
        }
        /// <summary>
        /// 设置某个验证参数,当前支持的参数：(其中E表示终端证书，C表示CA证书,*表示验证CA证书时不需要核查路径由于的信任链约束)
        /// UserPolicySet=策略列表    验证E&amp;C   
        /// InhibitPolicyMapping=True/False    验证E&amp;C    
        /// InitialExplicitPolicy=True/False   验证E&amp;C
        /// AuthPolicySet=策略列表    验证C
        /// RequireExplicitPolicy=True/False   验证C
        /// PathLength=证书路径的数量	验证*
        /// KeyUsage=密钥用途位串	验证E&amp;C
        /// ExtKeyUsage=扩展密钥用途oid列表	验证E
        /// IgnoredExtOid=忽略核查的扩展项列表	验证E&amp;C
        /// RespCacheSeconds=对在线验证的响应进行缓存的秒数	验证CRL/OCSP &lt;&lt;
        /// ReqCacheSeconds=对在线验证正文声明缓存的秒数	验证CRL/OCSP &lt;&lt;
        /// VACacheSeconds=OCSP_VA响应缓存的秒数	验证CRL/OCSP
	    /// GsmaNameConstraints=GSMA名称约束预定义 First|Second|Third|Fourth|Fifth|Sixth|Seventh|Eight|...
        /// </summary>
        /// <param name="param">参数字符串(k=v形式)</param>
        public void SetParam(String param)
        {
            InteropHelper.WeltanoPKICertVerifySetParam(handle,param);
        }
        /// <summary>
        /// 设置验证时刻，默认使用系统当前时间，不过使用该函数可以改变它
        /// </summary>
        /// <param name="time">时刻的UTC时间值</param>
        public void SetVerifyTime(DateTime time)
        {
            String dtStr = InteropHelper.GetDateTimeString(time);
            // Null means the time could not be turned into the UTC string the native layer
            // expects, and error code 0 is used for this case.
            if ( dtStr == null )
                throw new PkiException(0,"时间转换为UTC时间出错");
            InteropHelper.WeltanoPKICertVerifySetVerifyTime(handle,dtStr);
        }
        
        /// <summary>
        /// 增加需要忽略的扩展格式，如果某些扩展不正确可以忽略
        /// </summary>
        /// <param name="extOid">扩展项OID字符串</param>
        public void AddIgnoreExtension(String extOid)
        {
            InteropHelper.WeltanoPKICertVerifyAddIgnoreExtension(handle,extOid);
        }
        /// <summary>
        /// 实现析构函数，释放非托管资源
        /// </summary>
        ~CertVerify()
        { Dispose(false); }

        /// <summary>
        /// 释放对象占用的资源
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            // Once the handle is freed there is nothing left to release, so finalization is
            // suppressed.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// 释放对象占用的资源(由Dispose调用)
        /// </summary>
        /// <param name="disposing">指明是否需要释放托管资源</param>
        protected virtual void Dispose(bool disposing)
        {
            // The disposed flag makes repeated Dispose calls, and a finalizer run after an
            // explicit Dispose, do nothing.
            if ( !disposed )
            {
                // The handle is zero when native creation failed or when the internal constructor
                // was given zero.
                if ( handle != IntPtr.Zero )
                {
                    Interop.WeltanoPKICertFreeVerify(handle);
                    // Resetting the handle to zero keeps the native context from being freed
                    // twice.
                    handle = IntPtr.Zero;
                }
                disposed = true;
            }
        }

        /// <summary>
        /// 给验证上下文增加CRL状态数据
        /// </summary>
        /// <param name="crl">数据内容，编码必须是DER编码</param>
        /// <param name="offset">指明数据的偏移位置(字节数)</param>
        /// <param name="len">指明数据的个数(字节数)</param>
        public void AddCRL(byte[] crl,int offset,int len)
        {
            InteropHelper.WeltanoPKICertVerifyAddCRL(handle,crl,offset,len);
        }
        /// <summary>
        /// 给验证上下文增加CRL状态数据
        /// </summary>
        /// <param name="crl">数据内容，编码必须是DER编码</param>
        public void AddCRL(byte[] crl)
        {
            // The whole array is passed with offset 0 and length crl.Length, so a null array
            // throws before the native call.
            InteropHelper.WeltanoPKICertVerifyAddCRL(handle,crl,0,crl.Length);
        }
        /// <summary>
        /// 给验证上下文增加OCSP状态数据
        /// </summary>
        /// <param name="ocsp">数据内容，编码必须是DER编码</param>
        /// <param name="offset">指明数据的偏移位置(字节数)</param>
        /// <param name="len">指明数据的个数(字节数)</param>
        public void AddOCSP(byte[] ocsp,int offset,int len)
        {
            // A null sender means the response was issued by the certificate being verified.
            InteropHelper.WeltanoPKICertVerifyAddOCSP(handle,null,ocsp,offset,len);
        }
        /// <summary>
        /// 给验证上下文增加OCSP状态数据
        /// </summary>
        /// <param name="ocsp">数据内容，编码必须是DER编码</param>
        public void AddOCSP(byte[] ocsp)
        {
            InteropHelper.WeltanoPKICertVerifyAddOCSP(handle,null,ocsp,0,ocsp.Length);
        }
        /// <summary>
        /// 给验证上下文增加OCSP状态数据
        /// </summary>
        /// <param name="cert">Ocsp响应的发送者(可以为null表示发送者为验证的证书)</param>
        /// <param name="ocsp">数据内容，编码必须是DER编码</param>
        /// <param name="offset">指明数据的偏移位置(字节数)</param>
        /// <param name="len">指明数据的个数(字节数)</param>
        public void AddOCSP(Certificate cert,byte[] ocsp,int offset,int len)
        {
            InteropHelper.WeltanoPKICertVerifyAddOCSP(handle,cert,ocsp,offset,len);
        }
        /// <summary>
        /// 给验证上下文增加OCSP状态数据
        /// </summary>
        /// <param name="cert">Ocsp响应的发送者(可以为null表示发送者为验证的证书)</param>
        /// <param name="ocsp">数据内容，编码必须是DER编码</param>
        public void AddOCSP(Certificate cert,byte[] ocsp)
        {
            InteropHelper.WeltanoPKICertVerifyAddOCSP(handle,cert,ocsp,0,ocsp.Length);
        }
        /// <summary>
        /// 用创建的验证上下文的验证证书
        /// </summary>
        /// <param name="cert">需要验证的证书</param>
        /// <param name="status">返回的验证结果，0：有效；1：已过期；2：未被信任；3：已经吊销</param>
        /// <param name="info">如果是已经被吊销 则该项有效，否则为null，返回证书吊销状态的详细信息</param>
        /// <returns>验证是否成功(不是验证的结果)</returns>
        public int VerifyCert(Certificate cert,out int status,out RevokedInfo info)
        {
            // An out parameter must be assigned on every path, including the early return on
            // failure.
            info = null;
            IntPtr revokedCertHandle;
            int ret = Interop.WeltanoPKICertVerify(handle,cert.Handle,out status,out revokedCertHandle);
            if ( ret != 1 )
            {
                // When the native call fails, status is set to -1, which lies outside the 0 to 3
                // range, so callers can tell a failed call from a verification result. The native
                // return code is passed back unchanged.
                status = -1;
                return ret;
            }
            // The native status is mapped onto the public codes 0 to 3: native 0 stays 0, native
            // -2 becomes 3 (revoked), native 1 stays 1 (expired), and any other value becomes 2
            // (untrusted). Only the -2 branch reads the revoked-certificate handle.
            if ( status == 0 ||status == -2 )
            {
                if ( status == -2 )
                try
                {
                    info = new RevokedInfo(revokedCertHandle);
                }
                finally
                {
                    // The native revoked-certificate handle is freed here even if the RevokedInfo
                    // constructor throws, so RevokedInfo must copy what it needs before this line
                    // runs.
                    Interop.WeltanoPKICertFreeRevokedCert(revokedCertHandle);
                }
                if ( status == 0 )
                    status = 0;
                else
                    status = 3;
            }
            else if ( status == 1 )
                status = 1;
            else
                status = 2;
            return ret;
        }

        /// <summary>
        /// 获得验证好的证书路径(自证书开始到CA证书)
        /// </summary>
        /// <returns>验证好的证书路径</returns>
        public Certificate[] GetCertPath()
        {
            IntPtr[] hs = InteropHelper.WeltanoPKICertVerifyGetCertPath(handle);
            // A null array signals a native failure, so the error code is read from the library's
            // last-error value.
            if ( hs == null )
                throw new PkiException(Util.GetLastError(),"获取证书路径出错");
            Certificate[] certs = new Certificate[hs.Length];
            try
            {
                // From here on each Certificate wraps one native handle, and the handles are kept
                // in path order, starting with the verified certificate and ending at the CA.
                for ( int i=0; i < hs.Length; i++ )
                    certs[i] = new Certificate(hs[i]);
                return certs;
            }
            catch(Exception)
            {
                // If any Certificate construction throws, every native handle in the path that no
                // Certificate owns yet is freed and the exception is rethrown, so no native
                // certificate is left without an owner or freed twice.
                for ( int i =0; i < hs.Length; i++ )
                    if ( certs[i] == null )
                        Interop.WeltanoPKICertFreeCert(hs[i]);
                throw;
            }
        }
        /// <summary>
        /// 获取用于特定用途的公钥
        /// </summary>
        /// <param name="purpose">用途枚举值PublicKey.PurposeXXX</param>
        /// <returns>查询的公钥</returns>
        public PublicKey GetPublicKey(int purpose)
        {
            IntPtr keyHandle = Interop.WeltanoPKICertVerifyGetPublicKey(handle,purpose);
            // A zero handle means no key exists for this purpose, and the method returns null
            // rather than throwing.
            if ( keyHandle == IntPtr.Zero )
                return null;
            try
            {
                return new PublicKey(keyHandle);
            }
            catch(Exception)
            {
                // The key handle is freed only when the wrapper could not be built; once built,
                // the PublicKey owns it.
                Interop.WeltanoPKICryptoFreePublicKey(keyHandle);
                throw;
            }
        }
        /// <summary>
        /// 获取用户策略域
        /// </summary>
        /// <returns>查询的用户策略域,不存在则返回null</returns>
        public String[] GetUserPolicySet()
        {
            return InteropHelper.WeltanoPKICertVerifyGetUserPolicySet(handle);
        }

        /// <summary>
        /// 获取认证策略域
        /// </summary>
        /// <returns>查询的认证策略域,不存在则返回null</returns>
        public String[] GetAuthPolicySet()
        {
            return InteropHelper.WeltanoPKICertVerifyGetAuthPolicySet(handle);
        }

		/// <summary>
		/// 给在线验证上下文增加OCSP状态数据
		/// </summary>
		/// <param name="issuerCert">签发者证书</param>
		/// <param name="vaCert">响应的证书</param>
        public void AddOCSPVACert(Certificate issuerCert,Certificate vaCert)
        {
            int ret = Interop.WeltanoPKICertVerifyAddOCSPVACert(handle,issuerCert.Handle,vaCert.Handle);
            if ( ret != 1 )
                throw new PkiException(ret,"WeltanoPKICertVerifyAddOCSPVACert fail");
        }
        /// <summary>
        /// 获取撤消信息源
        /// </summary>
        /// <param name="index">证书路径下标，0表示被验证证书，n代表第n个父证书(0&lt;=index&lt;=n:目前n=1)</param>
        /// <returns>各种信息源，可能为空没有</returns>
        public RevokedInfoSource[] GetRevokeInfoSource(int index)
        {
            // Index 0 selects the certificate being verified, and higher values step up the path
            // to its parents.
            return InteropHelper.WeltanoPKICertVerifyGetRevokeInfoSource(handle,index);
        }
    }
}

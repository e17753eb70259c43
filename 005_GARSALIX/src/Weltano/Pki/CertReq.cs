/*
 * Wraps a native PKCS#10 certificate request, per Sign's doc comment, that is held as an opaque
 * handle and is either created empty or decoded from bytes. Subject fields, version, the subject
 * encoding parameter, S/MIME capabilities and extra attributes are read and written by passing
 * numbered attribute ids to Interop and InteropHelper calls. Most setters turn a non-OK return
 * code into a PkiException carrying that code. Version and the signature algorithm are cached in
 * fields: they are filled at decode time and updated by the Version setter and the two signing
 * methods, while the other properties query the native object on every access. The handle is freed
 * once, by Dispose or by the finalizer, and the field is zero afterwards.
 */
using System;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;

namespace Weltano.Pki
{
  /// <summary>
  /// 证书申请
  /// </summary>
  [ComVisible(false)]
  public class CertReq : CriticalFinalizerObject, IDisposable
  {
    #region private field

    // CertReq的版本
    private const Int32 AttributeVersion = 1;

    // 签名算法号
    private const Int32 AttributeSignAlgo = 2;

    // 申请者者名称
    private const Int32 AttributeSubject = 3;

    // 反序申请者者名称
    private const Int32 AttributeSubjectReverse = 4;

    // 所在国家
    private const Int32 AttributeSubjectC = 5;

    // 所在州
    private const Int32 AttributeSubjectST = 6;

    // 所在地
    private const Int32 AttributeSubjectL = 7;

    // 所在机构
    private const Int32 AttributeSubjectO = 8;

    // 所在部门
    private const Int32 AttributeSubjectOU = 9;

    // 姓名
    private const Int32 AttributeSubjectCN = 10;

    // 邮件地址
    private const Int32 AttributeSubjectEmail = 11;

    // 所在多个部门
    private const Int32 AttributeSubjectMultiOU = 12;

    // 姓名
    private const Int32 AttributeSubjectMultiCN = 13;

    // 申请者者名称的编码方式
    private const Int32 AttributeSubjectEncodeParam = 14;

    // 申请者者名称的扩展属性个数
    private const Int32 AttributeSubjectAttributeCount = 15;

    // Smime的属性
    private const Int32 AttributeSmimeCapabilities = 16;

    // CertReq的句柄
    private IntPtr handle;

    // 是否被终止
    private Boolean disposed;

    // 版本号
    private Int32 version;

    // 签名算法号
    private Int32 signAlgo;

    #endregion

    #region constructor

    /// <summary>
    /// CertReq类的构造方法
    /// </summary>
    public CertReq()
    {
      // A zero handle means allocation failed, and the error code comes from the library's
      // last-error state, so no other native call may run between this call and Util.GetLastError.
      handle = Interop.WeltanoPKICertReqNew();
      if (this.handle == IntPtr.Zero)
      {
        throw new PkiException(Util.GetLastError(), "WeltanoPKICertReqNew fail");
      }
      // A new request reports Version 0, and SignAlgo reads -1 until Sign or RSAPSSSign stores an
      // algorithm.
      version = 0;
      signAlgo = -1;
    }

    /// <summary>
    /// CertReq类的构造方法
    /// </summary>
    /// <param name="data">CertReq数据</param>
    public CertReq(Byte[] data)
      : this(data, 0, data.Length)
    {
    }

    /// <summary>
    /// CertReq类的构造方法
    /// </summary>
    /// <param name="data">CertReq数据</param>
    /// <param name="offset">起始地址</param>
    /// <param name="length">数据长度</param>
    public CertReq(Byte[] data, Int32 offset, Int32 length)
    {
      // With offset 0 the caller's array is passed unchanged and the decoder gets only length, so
      // it reads the leading bytes; for example, a 100-byte array with length 60 decodes bytes 0
      // to 59.
      if (offset == 0)
      {
        handle = Interop.WeltanoPKICertReqDecode(data, length);
      }
      else
      {
        // Any other offset copies the slice into a new array so the native side sees it from index
        // 0; for example, offset 5 and length 10 copy data[5..14]. Array.Copy throws
        // ArgumentException if the range runs past the array.
        Byte[] _data = new Byte[length];
        Array.Copy(data, offset, _data, 0, length);
        handle = Interop.WeltanoPKICertReqDecode(_data, length);
      }
      if (handle == IntPtr.Zero)
      {
        throw new PkiException(Util.GetLastError(), "WeltanoPKICertReqDecode fail");
      }
      // Both cached values are read right after decoding, so the Version and SignAlgo getters
      // reflect the parsed request without any further native call.
      Int32 ret = Interop.WeltanoPKICertReqGetIntegerAttribute(handle, AttributeVersion, out version);
      if (ret != Interop.ERR_OK)
      {
        // The handle is freed and zeroed before throwing because the finalizer still runs for an
        // object whose constructor threw. With the field at zero, Dispose(false) skips the free
        // and the handle is not released twice.
        Interop.WeltanoPKICertReqFree(this.handle);
        handle = IntPtr.Zero;
        throw new PkiException(ret, "WeltanoPKICertReqGetIntegerAttribute fail");
      }
      ret = Interop.WeltanoPKICertReqGetIntegerAttribute(handle, AttributeSignAlgo, out signAlgo);
      if (ret != Interop.ERR_OK)
      {
        // This follows the same free-then-zero order as the version failure above, for the same
        // reason.
        Interop.WeltanoPKICertReqFree(this.handle);
        handle = IntPtr.Zero;
        throw new PkiException(ret, "WeltanoPKICertReqGetIntegerAttribute fail");
      }
    }

    // CertReq类终结器
    ~CertReq()
    {
      // The finalizer frees the native handle too, as in Smime.
      Dispose(false);
    }
    #endregion

    #region IDispose Members

    /// <summary>
    /// 终止实例
    /// </summary>
    public void Dispose()
    {
      // Frees the handle and then removes the object from finalization; a second Dispose call
      // returns early on the disposed flag.
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    /// <summary>
    /// 终止实例
    /// </summary>
    /// <param name="disposing">是否由用户主动调用</param>
    protected virtual void Dispose(Boolean disposing)
    {
      // disposing is never consulted, so Dispose() and the finalizer free the handle in the same
      // way. The disposed flag and the zeroed handle make repeat calls do nothing.
      if (this.disposed)
      {
        return;
      }
      if (this.handle != IntPtr.Zero)
      {
        Interop.WeltanoPKICertReqFree(this.handle);
        handle = IntPtr.Zero;
      }
      this.disposed = true;
    }

    #endregion

    #region public instance properties

    /// <summary>
    /// 版本号
    /// </summary>
    public Int32 Version
    {
      get
      {
        // This returns the cached field without a native read, so it shows the decoded value, 0
        // for a new request, or the last value that was set successfully.
        return version;
      }
      set
      {
        // The native value is set first and the cache second, so a failed set throws and leaves
        // version unchanged.
        Int32 ret = Interop.WeltanoPKICertReqSetIntegerAttribute(handle, AttributeVersion, value);
        if (ret != Interop.ERR_OK)
        {
          throw new PkiException(ret, "WeltanoPKICertReqSetIntegerAttribute fail");
        }
        version = value;
      }
    }

    /// <summary>
    /// 签名算法
    /// </summary>
    public Int32 SignAlgo
    {
      get
      {
        // This is only updated by Sign and RSAPSSSign or read at decode time; it is never re-read
        // from the native object.
        return signAlgo;
      }
    }

    /// <summary>
    /// 申请者名称
    /// </summary>
    public String Subject
    {
      get
      {
        // Each get is a fresh native read, so changes made through SubjectEncode or the
        // single-field properties show up here.
        return InteropHelper.WeltanoPKICertReqGetStringAttribute(handle, AttributeSubject);
      }
      set
      {
        Int32 ret = InteropHelper.WeltanoPKICertReqSetStringAttribute(handle, AttributeSubject, value);
        if (ret != Interop.ERR_OK)
        {
          throw new PkiException(ret, "WeltanoPKICertReqSetStringAttribute fail");
        }
      }
    }

    /// <summary>
    /// 所在国家
    /// </summary>
    public String C
    {
      get
      {
        return InteropHelper.WeltanoPKICertReqGetStringAttribute(handle, AttributeSubjectC);
      }
      set
      {
        Int32 ret = InteropHelper.WeltanoPKICertReqSetStringAttribute(handle, AttributeSubjectC, value);
        if (ret != Interop.ERR_OK)
        {
          throw new PkiException(ret, "WeltanoPKICertReqSetStringAttribute fail");
        }
      }
    }

    /// <summary>
    /// 所在州省
    /// </summary>
    public String ST
    {
      get
      {
        return InteropHelper.WeltanoPKICertReqGetStringAttribute(handle, AttributeSubjectST);
      }
      set
      {
        Int32 ret = InteropHelper.WeltanoPKICertReqSetStringAttribute(handle, AttributeSubjectST, value);
        if (ret != Interop.ERR_OK)
        {
          throw new PkiException(ret, "WeltanoPKICertReqSetStringAttribute fail");
        }
      }
    }

    /// <summary>
    /// 所在地
    /// </summary>
    public String L
    {
      get
      {
        return InteropHelper.WeltanoPKICertReqGetStringAttribute(handle, AttributeSubjectL);
      }
      set
      {
        Int32 ret = InteropHelper.WeltanoPKICertReqSetStringAttribute(handle, AttributeSubjectL, value);
        if (ret != Interop.ERR_OK)
        {
          throw new PkiException(ret, "WeltanoPKICertReqSetStringAttribute fail");
        }
      }
    }

    /// <summary>
    /// 所在机构
    /// </summary>
    public String O
    {
      get
      {
        return InteropHelper.WeltanoPKICertReqGetStringAttribute(handle, AttributeSubjectO);
      }
      set
      {
        Int32 ret = InteropHelper.WeltanoPKICertReqSetStringAttribute(handle, AttributeSubjectO, value);
        if (ret != Interop.ERR_OK)
        {
          throw new PkiException(ret, "WeltanoPKICertReqSetStringAttribute fail");
        }
      }
    }

    /// <summary>
    /// 部门名称
    /// </summary>
    public String[] OU
    {
      get
      {
        // The getter reads AttributeSubjectOU while the setter writes the whole array in one call
        // under AttributeSubjectMultiOU.
        return InteropHelper.WeltanoPKICertReqGetStringArrayAttribute(handle, AttributeSubjectOU);
      }
      set
      {
        InteropHelper.WeltanoPKICertReqSetStringArrayAttribute(handle, AttributeSubjectMultiOU, value);
      }
    }

    /// <summary>
    /// 姓名
    /// </summary>
    public String[] CN
    {
      get
      {
        // The getter reads AttributeSubjectCN while the setter writes the array under
        // AttributeSubjectMultiCN.
        return InteropHelper.WeltanoPKICertReqGetStringArrayAttribute(handle, AttributeSubjectCN);
      }
      set
      {
        InteropHelper.WeltanoPKICertReqSetStringArrayAttribute(handle, AttributeSubjectMultiCN, value);
      }
    }

    /// <summary>
    /// 邮件地址
    /// </summary>
    public String Email
    {
      get
      {
        return InteropHelper.WeltanoPKICertReqGetStringAttribute(handle, AttributeSubjectEmail);
      }
      set
      {
        Int32 ret = InteropHelper.WeltanoPKICertReqSetStringAttribute(handle, AttributeSubjectEmail, value);
        if (ret != Interop.ERR_OK)
        {
          throw new PkiException(ret, "WeltanoPKICertReqSetStringAttribute fail");
        }
      }
    }

    #endregion

    #region public instance method

    /// <summary>
    /// 签名，符合PKCS#10规范
    /// </summary>
    /// <param name="keypair">密钥对</param>
    /// <param name="algo">签名算法</param>
    /// <returns>签名数据</returns>
    public Byte[] Sign(KeyPair keypair, Int32 algo)
    {
      // signAlgo is stored before the native signing call runs, whatever that call's outcome.
      signAlgo = algo;
      return InteropHelper.WeltanoPKICertReqSign(handle, keypair.Handle, algo);
    }

    /// <summary>
    /// RSA_PSS签名
    /// </summary>
    /// <param name="keypair">密钥对</param>
    /// <param name="mgfAlgo">MGF算法ID</param>
    /// <param name="saltLen">PSS Salt Length</param>
    /// <param name="hashAlgo">摘要算法</param>
    /// <returns>签名数据</returns>
    public Byte[] RSAPSSSign(KeyPair keypair, Int32 mgfAlgo, Int32 saltLen, Int32 hashAlgo)
    {
      // The fixed id 22 is stored for SignAlgo; the MGF, salt length and hash ids go to a separate
      // InteropHelper.WeltanoPKICertReqSign overload.
      signAlgo = 22;
      return InteropHelper.WeltanoPKICertReqSign(handle, keypair.Handle, mgfAlgo, saltLen, hashAlgo);
    }

    /// <summary>
    /// 验证签名
    /// </summary>
    /// <returns>签名是否正确</returns>
    public Boolean Verify()
    {
      Int32 ret = Interop.WeltanoPKICertReqVerify(this.handle);
      // Any native code other than ERR_OK gives false, not only a mismatched signature; no
      // exception is thrown.
      return (ret == Interop.ERR_OK);
    }

    /// <summary>
    /// 编码后的申请者名称
    /// </summary>
    public Byte[] SubjectEncode
    {
      get
      {
        return InteropHelper.WeltanoPKICertReqGetSubject(handle);
      }
      set
      {
        // value.Length is read before the native call, so a null value throws
        // NullReferenceException on the managed side.
        Int32 ret = Interop.WeltanoPKICertReqSetSubject(handle, value, value.Length);
        if (ret != Interop.ERR_OK)
        {
          throw new PkiException(ret, "WeltanoPKICertReqSetSubject fail");
        }
      }
    }

    /// <summary>
    /// 获取公钥
    /// </summary>
    /// <returns>公钥</returns>
    public PublicKey GetPublicKey()
    {
      IntPtr hPub = Interop.WeltanoPKICertReqGetPublicKey(handle);
      // A zero handle returns null rather than throwing.
      if (hPub == IntPtr.Zero)
      {
        return null;
      }
      try
      {
        // On success hPub is not freed here but handed to the PublicKey. If that constructor
        // throws, the handle is freed here and null is returned, so callers see null for both
        // kinds of failure.
        return new PublicKey(hPub);
      }
      catch (Exception)
      {
        Interop.WeltanoPKICryptoFreePublicKey(hPub);
        return null;
      }
    }

    /// <summary>
    /// 获取编码后的CertReq
    /// </summary>
    public Byte[] DEREncode
    {
      get
      {
        // This encodes again on every access from the current native state.
        return InteropHelper.WeltanoPKICertReqGetEncode(handle);
      }
    }

    /// <summary>
    /// 设置申请者名称的编码方式
    /// </summary>
    /// <param name="param">申请者名称的编码方式</param>
    public void SetSubjectEncodeParam(String param)
    {
      Int32 ret = InteropHelper.WeltanoPKICertReqSetStringAttribute(handle, AttributeSubjectEncodeParam, param);
      if (ret != Interop.ERR_OK)
      {
        throw new PkiException(ret, "WeltanoPKICertReqSetStringAttribute fail");
      }
    }

    /// <summary>
    /// 获取申请者名称的扩展属性个数
    /// </summary>
    /// <returns>申请者名称的扩展属性个数</returns>
    public Int32 GetAttributeCount()
    {
      Int32 count;
      // The count is read as integer attribute AttributeSubjectAttributeCount, and a failure
      // throws instead of returning a count.
      Int32 ret = Interop.WeltanoPKICertReqGetIntegerAttribute(handle, AttributeSubjectAttributeCount, out count);
      if (ret != Interop.ERR_OK)
      {
        throw new PkiException(ret, "WeltanoPKICertReqGetIntegerAttribute fail");
      }
      return count;
    }

    /// <summary>
    /// 申请者名称添加扩展属性
    /// </summary>
    /// <param name="type">扩展属性的Type</param>
    /// <param name="value">扩展属性的Value</param>
    public void AddAttribute(String type, Byte[] value)
    {
      InteropHelper.WeltanoPKICertReqAddAttribute(handle, type, value);
    }

    /// <summary>
    /// 获取申请者名称中的某个属性
    /// </summary>
    /// <param name="index">属性的索引</param>
    /// <param name="type">属性的Type</param>
    /// <param name="value">属性的Value</param>
    public void GetAttribute(Int32 index, out String type, out Byte[] value)
    {
      InteropHelper.WeltanoPKICertReqGetAttribute(handle, index, out type, out value);
    }

    /// <summary>
    /// Mime的属性 设置
    /// </summary>
    /// <param name="capabilities">Mime的属性</param>
    public void SetSmimeCapabilities(String capabilities)
    {
      // The capabilities are stored as string attribute AttributeSmimeCapabilities, which
      // GetSmimeCapabilities reads back.
      Int32 ret = InteropHelper.WeltanoPKICertReqSetStringAttribute(handle, AttributeSmimeCapabilities, capabilities);
      if (ret != Interop.ERR_OK)
      {
        throw new PkiException(ret, "WeltanoPKICertReqSetStringAttribute fail");
      }
    }

    /// <summary>
    /// Mime的属性 获取
    /// </summary>
    /// <returns>Mime的属性</returns>
    public String GetSmimeCapabilities()
    {
      return InteropHelper.WeltanoPKICertReqGetStringAttribute(handle, AttributeSmimeCapabilities);
    }

    #endregion
  }
}

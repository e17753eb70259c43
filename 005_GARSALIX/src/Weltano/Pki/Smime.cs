using System;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Text;

namespace Weltano.Pki
{
  /// <summary>
  /// MIME类
  /// </summary>
  [ComVisible(false)]
  public class Smime : CriticalFinalizerObject, IDisposable
  {
    #region public field

    /// <summary>
    /// 标志位：编码Q
    /// </summary>
    public const Int32 MimeHeaderExtsEncodeQ = 1;

    /// <summary>
    /// 标志位：编码B
    /// </summary>
    public const Int32 MimeHeaderExtsEncodeB = 2;

    /// <summary>
    /// Mime类型为基本类型，即data类型
    /// </summary>
    public const Int32 MimeTypeBasic = 0;

    /// <summary>
    /// Mime类型为复合类型
    /// </summary>
    public const Int32 MimeTypeMultiPart = 1;

    /// <summary>
    /// Mime类型为封装类型
    /// </summary>
    public const Int32 MimeTypeMessage = 2;

    #endregion

    #region private field

    // MIME的字节流的句柄
    private IntPtr handle;

    // 是否被终止
    private Boolean disposed;

    #endregion

    #region constructor

    /// <summary>
    /// 新生成一个Mime
    /// </summary>
    /// <param name="type">MIME类型，可以取值为MimeTypeBasic/MimeTypeMultiPart/MimeTypeMessage</param>
    public Smime(Int32 type)
    {
      // The type is passed through unchecked; a zero handle means the native library rejected the
      // request and set its last error.
      handle = Interop.WeltanoPKIMsgNewMime(type);
      if (handle == IntPtr.Zero)
      {
        throw new PkiException(Util.GetLastError(), "WeltanoPKIMsgNewMime Fail");
      }
    }

    /// <summary>
    /// 解码MIME
    /// </summary>
    /// <param name="encode">MIME的字节流</param>
    public Smime(Byte[] encode)
      : this(encode, 0, encode.Length)
    {
    }

    /// <summary>
    /// 解码MIME
    /// </summary>
    /// <param name="encode">MIME的字节流</param>
    /// <param name="offset">起始地址</param>
    /// <param name="length">MIME的字节流的长度</param>
    public Smime(Byte[] encode, Int32 offset, Int32 length)
    {
      // Parsing happens here, so malformed input fails in the constructor and no object is left
      // holding a zero handle.
      handle = InteropHelper.WeltanoPKIMsgDecodeMime(encode, offset, length);
      if (handle == IntPtr.Zero)
      {
        throw new PkiException(Util.GetLastError(), "WeltanoPKIMsgDecodeMime Fail");
      }
    }

    /// <summary>
    /// 构造函数
    /// </summary>
    /// <param name="hMime">Mime的句柄</param>
    internal Smime(IntPtr hMime)
    {
      // Takes ownership of the native handle with no zero check; after this, Dispose is what frees
      // it.
      this.handle = hMime;
    }

    // Smime类终结器
    ~Smime()
    {
      // The finalizer passes false, and Dispose(false) still frees the native handle, so a handle
      // that was never disposed is released by finalization.
      Dispose(false);
    }
    #endregion

    #region IDispose Members

    /// <summary>
    /// 终止此实例
    /// </summary>
    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    /// <summary>
    /// 终止此实例
    /// </summary>
    /// <param name="disposing">是否由用户主动调用</param>
    protected virtual void Dispose(Boolean disposing)
    {
      // Guards against a second free when Dispose is called more than once.
      if (this.disposed)
      {
        return;
      }
      if (this.handle != IntPtr.Zero)
      {
        // Zeroing the handle after the free keeps later calls from reaching freed native memory.
        Interop.WeltanoPKIMsgFreeMime(handle);
        handle = IntPtr.Zero;
      }
      this.disposed = true;
    }

    #endregion

    #region public method

    /// <summary>
    /// 添加代表一个MIME header域的字符串，添加的位置可以自行调整
    /// </summary>
    /// <param name="pos">插入位置的索引</param>
    /// <param name="header">要添加的MIME header域的字符串</param>
    public void AddHeader(Int32 pos, String header)
    {
      InteropHelper.WeltanoPKIMsgMimeAddHeaderString(handle, pos, header);
    }

    /// <summary>
    /// 添加代表一个MIME header域的字符串，添加的位置可以自行调整
    /// </summary>
    /// <param name="header">要添加的MIME header域的字符串</param>
    public void AddHeader(String header)
    {
      // Int32.MaxValue is used as the insert position to mean "after the existing headers",
      // provided the native side clamps the index to the header count.
      InteropHelper.WeltanoPKIMsgMimeAddHeaderString(handle, Int32.MaxValue, header);
    }

    /// <summary>
    /// 添加一组MIME header域，添加的位置可以自行调整
    /// </summary>
    /// <param name="pos">插入位置的索引</param>
    /// <param name="name">MIME header域的名字</param>
    /// <param name="value">MIME header域的值</param>
    public void AddHeader(Int32 pos, String name, String value)
    {
      InteropHelper.WeltanoPKIMsgMimeAddHeader(handle, pos, name, value);
    }

    /// <summary>
    /// 添加一组MIME header域，添加的位置可以自行调整
    /// </summary>
    /// <param name="name">MIME header域的名字</param>
    /// <param name="value">MIME header域的值</param>
    public void AddHeader(String name, String value)
    {
      InteropHelper.WeltanoPKIMsgMimeAddHeader(handle, Int32.MaxValue, name, value);
    }

    /// <summary>
    /// 添加一组MIME header域，添加的位置可以自行调整
    /// </summary>
    /// <param name="pos">插入位置的索引</param>
    /// <param name="name">MIME header域的名字</param>
    /// <param name="value">MIME header域的值</param>
    /// <param name="param">MIME header域的若干参数</param>
    public void AddHeader(Int32 pos, String name, String value, String[] param)
    {
      InteropHelper.WeltanoPKIMsgMimeAddHeader(handle, pos, name, value, param);
    }

    /// <summary>
    /// 添加一组MIME header域，添加的位置可以自行调整
    /// </summary>
    /// <param name="name">MIME header域的名字</param>
    /// <param name="value">MIME header域的值</param>
    /// <param name="param">MIME header域的若干参数</param>
    public void AddHeader(String name, String value, String[] param)
    {
      InteropHelper.WeltanoPKIMsgMimeAddHeader(handle, Int32.MaxValue, name, value, param);
    }

    /// <summary>
    /// 设置MIME头体
    /// </summary>
    /// <param name="body">MIME头体字符串</param>
    public void SetBody(String body)
    {
      InteropHelper.WeltanoPKIMsgMimeSetBody(handle, body);
    }

    /// <summary>
    /// 设置MIME头体
    /// </summary>
    /// <param name="body">MIME头体</param>
    /// <param name="offset">起始地址</param>
    /// <param name="length">MIME头体的长度</param>
    public void SetBody(Byte[] body, Int32 offset, Int32 length)
    {
      InteropHelper.WeltanoPKIMsgMimeSetBody(handle, body, offset, length);
    }

    /// <summary>
    /// 设置MIME头体
    /// </summary>
    /// <param name="body">要添加的MIME头体</param>
    public void SetBody(Byte[] body)
    {
      SetBody(body, 0, body.Length);
    }

    /// <summary>
    /// 设置MIME的分割字符串
    /// </summary>
    /// <param name="boundary">要添加的MIME分割字符串</param>
    public void SetBoundary(String boundary)
    {
      InteropHelper.WeltanoPKIMsgMimeSetBoundary(handle, boundary);
    }

    /// <summary>
    /// 添加一个子实体
    /// </summary>
    /// <param name="subMime">要添加的子实体</param>
    public void AddSubEntity(Smime subMime)
    {
      // Only the child's handle is passed; this code does not show whether the child's native
      // object is copied or shared, so disposing subMime afterwards must follow the native
      // library's ownership rules.
      Int32 ret = Interop.WeltanoPKIMsgMimeAddSubEntity(handle, subMime.handle);
      if (ret != Interop.ERR_OK)
      {
        throw new PkiException(ret, "WeltanoPKIMsgMimeAddSubEntity Fail");
      }
    }

    /// <summary>
    /// 获取MIME的字节流
    /// </summary>
    /// <returns>MIME的字节流</returns>
    public Byte[] Encode()
    {
      return InteropHelper.WeltanoPKIMsgMimeEncode(handle);
    }

    /// <summary>
    /// 生成Mime签名数据
    /// </summary>
    /// <param name="signedData">签名数据</param>
    /// <param name="detached">是否分离签名</param>
    /// <returns>生成签名的Mime</returns>
    public Smime Sign(SignedData signedData, Boolean detached)
    {
      // The helper returns a new native handle for the signed result; ownership passes to the
      // returned Smime.
      IntPtr r = InteropHelper.WeltanoPKIMsgMimeSign(handle, signedData.Handle, detached);
      try
      {
        // If wrapping fails, the catch below frees the native handle so it does not leak.
        return new Smime(r);
      }
      catch (Exception e)
      {
        Interop.WeltanoPKIMsgFreeMime(r);
        // "throw e" resets the stack trace to this line.
        throw e;
      }
    }

    /// <summary>
    /// 生成Mime加密数据
    /// </summary>
    /// <param name="envelopedData">加密数据</param>
    /// <returns>加密的Mime</returns>
    public Smime Encrypt(EnvelopedData envelopedData)
    {
      IntPtr r = InteropHelper.WeltanoPKIMsgMimeEncrypt(handle, envelopedData.Handle);
      try
      {
        return new Smime(r);
      }
      catch (Exception e)
      {
        // Frees the new handle when wrapping fails, as in Sign.
        Interop.WeltanoPKIMsgFreeMime(r);
        throw e;
      }
    }

    /// <summary>
    /// 获取MIME的类型
    /// </summary>
    /// <returns>MIME的类型</returns>
    public Int32 Type
    {
      get
      {
        return Interop.WeltanoPKIMsgMimeGetType(handle);
      }
    }

    /// <summary>
    /// 获取MIME头域字符串列表
    /// </summary>
    /// <returns>MIME头域字符串列表</returns>
    public String[] GetHeaderString()
    {
      return InteropHelper.WeltanoPKIMsgMimeGetHeaderString(handle);
    }

    /// <summary>
    /// 获取MIME头域的条目个数
    /// </summary>
    /// <returns>MIME头域的条目个数</returns>
    public Int32 GetHeaderCount()
    {
      return Interop.WeltanoPKIMsgMimeGetHeaderCount(handle);
    }

    /// <summary>
    /// 删除一个MIME头域项
    /// </summary>
    /// <param name="index">MIME头域项的索引</param>
    public void DeleteHeader(Int32 index)
    {
      Int32 ret = Interop.WeltanoPKIMsgMimeDeleteHeader(handle, index);
      if (ret != Interop.ERR_OK)
      {
        throw new PkiException(ret, "WeltanoPKIMsgMimeDeleteHeader Fail");
      }
    }

    /// <summary>
    /// 获取MIME头体
    /// </summary>
    /// <returns>MIME头体（UTF-8编码）</returns>
    public String GetBody()
    {
      // Defaults to UTF-8; use GetBody(String) for other charsets.
      return GetBody("UTF-8");
    }

    /// <summary>
    /// 获取MIME头体
    /// </summary>
    /// <param name="charset">编码方式</param>
    /// <returns>MIME头体</returns>
    public String GetBody(String charset)
    {
      return InteropHelper.WeltanoPKIMsgMimeGetBody(handle, charset);
    }

    /// <summary>
    /// 获取MIME头体
    /// </summary>
    /// <returns>MIME头体</returns>
    public Byte[] GetBodyData()
    {
      return InteropHelper.WeltanoPKIMsgMimeGetBodyData(handle);
    }

    /// <summary>
    /// 获取MIME的分割字符串
    /// </summary>
    /// <returns>获取到的MIME的分割字符串</returns>
    public String GetBoundary()
    {
      return InteropHelper.WeltanoPKIMsgMimeGetBoundary(handle);
    }

    /// <summary>
    /// 获取子实体
    /// </summary>
    /// <returns>子实体列表</returns>
    public Smime[] GetSubEntity()
    {
      return InteropHelper.WeltanoPKIMsgMimeGetSubEntity(handle);
    }

    /// <summary>
    /// 判断Mime是否为签名数据
    /// </summary>
    /// <param name="detached">获取到的值表示是否分离签名</param>
    /// <returns>是否为签名数据</returns>
    public Boolean IsSign(out Boolean detached)
    {
      return InteropHelper.WeltanoPKIMsgMimeIsSign(handle, out detached);
    }

    /// <summary>
    /// 验证Mime的签名数据
    /// </summary>
    /// <param name="cert">若Mime采用隐式签名证书方式则提供此参数</param>
    /// <param name="detached">获取到的值表示是否分离签名</param>
    /// <param name="tbs">被签名的数据。如果是分离签名，则从Mime body部分获得，否则为空</param>
    /// <returns>签名数据</returns>
    public SignedData Verify(Certificate cert, out Boolean detached, out Byte[] tbs)
    {
      // A null cert is passed as IntPtr.Zero, so the native side uses any certificate it finds in
      // the message.
      IntPtr r = InteropHelper.WeltanoPKIMsgMimeVerify(handle, cert == null ? IntPtr.Zero : cert.Handle, out detached, out tbs);
      // No zero check is made here, and a failed wrap does not free r, unlike Sign.
      return new SignedData(r);
    }

    /// <summary>
    /// 验证Mime的签名数据
    /// </summary>
    /// <param name="detached">获取到的值表示是否分离签名</param>
    /// <param name="tbs">被签名的数据。如果是分离签名，则从Mime body部分获得，否则为空</param>
    /// <returns>签名数据</returns>
    public SignedData Verify(out Boolean detached, out Byte[] tbs)
    {
      IntPtr r = InteropHelper.WeltanoPKIMsgMimeVerify(handle, IntPtr.Zero, out detached, out tbs);
      return new SignedData(r);
    }

    /// <summary>
    /// 验证Mime的签名数据
    /// </summary>
    /// <param name="signedData">签名数据</param>
    /// <param name="detached">获取到的值表示是否分离签名</param>
    /// <returns>被签名的数据。如果是分离签名，则是调用者原先待签名的数据，否则是从签名数据取出的数据</returns>
    public Byte[] Verify(SignedData signedData, out Boolean detached)
    {
      return InteropHelper.WeltanoPKIMsgMimeVerifyBySignedDataHandle(handle, signedData.Handle, out detached);
    }

    /// <summary>
    /// 验证Mime的签名数据
    /// </summary>
    /// <param name="signedData">签名数据</param>
    /// <returns>被签名的数据。如果是分离签名，则是调用者原先待签名的数据，否则是从签名数据取出的数据</returns>
    public Byte[] Verify(SignedData signedData)
    {
      Boolean detached;
      // The detached flag is thrown away; only the signed content is returned.
      return Verify(signedData, out detached);
    }

    /// <summary>
    /// 判断Mime是否为加密数据
    /// </summary>
    /// <returns>是否为加密数据</returns>
    public Boolean IsEncrypt()
    {
      return InteropHelper.WeltanoPKIMsgMimeIsEncrypt(handle);
    }

    /// <summary>
    /// 解密Mime的加密数据
    /// </summary>
    /// <param name="device">解密的设备</param>
    /// <param name="cert">解密的证书</param>
    /// <param name="envelopedData">加密数据</param>
    /// <returns>解密得到的内容</returns>
    public Byte[] Decrypt(Device device, Certificate cert, out EnvelopedData envelopedData)
    {
      IntPtr r;
      // A null device or cert becomes IntPtr.Zero, which lets the native side choose them itself;
      // r receives the enveloped-data handle.
      Byte[] content = InteropHelper.WeltanoPKIMsgMimeDecrypt(handle, device == null ? IntPtr.Zero : device.Handle, cert == null ? IntPtr.Zero : cert.Handle, out r);
      try
      {
        // The content is returned only after r is wrapped, so a failed wrap frees r and the
        // decrypted bytes are dropped with the exception.
        envelopedData = new EnvelopedData(r);
        return content;
      }
      catch (Exception e)
      {
        Interop.WeltanoPKIMsgFreeEnvelopedData(r);
        throw e;
      }
    }

    /// <summary>
    /// 解密Mime的加密数据
    /// </summary>
    /// <param name="cert">解密的证书</param>
    /// <param name="envelopedData">加密数据</param>
    /// <returns>解密得到的内容</returns>
    public Byte[] Decrypt(Certificate cert, out EnvelopedData envelopedData)
    {
      return Decrypt(null, cert, out envelopedData);
    }

    /// <summary>
    /// 解密Mime的加密数据
    /// </summary>
    /// <param name="envelopedData">加密数据</param>
    /// <returns>解密得到的内容</returns>
    public Byte[] Decrypt(out EnvelopedData envelopedData)
    {
      return Decrypt(null, null, out envelopedData);
    }

    /// <summary>
    /// 解密Mime的加密数据
    /// </summary>
    /// <param name="device">解密的设备</param>
    /// <param name="envelopedData">加密数据</param>
    /// <returns>解密得到的内容</returns>
    public Byte[] Decrypt(Device device, out EnvelopedData envelopedData)
    {
      return Decrypt(device, null, out envelopedData);
    }

    /// <summary>
    /// 解密Mime的加密数据
    /// </summary>
    /// <param name="envelopedData">加密数据</param>
    /// <returns>解密得到的内容</returns>
    public Byte[] Decrypt(EnvelopedData envelopedData)
    {
      return InteropHelper.WeltanoPKIMsgMimeDecryptByEnvelopedDataHandle(handle, envelopedData.Handle);
    }

    /// <summary>
    /// QuotedPrintable编码
    /// </summary>
    /// <param name="buf">缓冲区</param>
    /// <param name="offset">起始地址</param>
    /// <param name="len">数据长度</param>
    /// <returns>编码后的结果</returns>
    public static Byte[] QuotedPrintableEncode(Byte[] buf, Int32 offset, Int32 len)
    {
      return InteropHelper.WeltanoPKIMsgMimeQuotedPrintableEncode(buf, offset, len);
    }

    /// <summary>
    /// QuotedPrintable编码
    /// </summary>
    /// <param name="buf">缓冲区</param>
    /// <returns>编码后的结果</returns>
    public static Byte[] QuotedPrintableEncode(Byte[] buf)
    {
      return InteropHelper.WeltanoPKIMsgMimeQuotedPrintableEncode(buf, 0, buf.Length);
    }

    /// <summary>
    /// QuotedPrintable解码
    /// </summary>
    /// <param name="buf">缓冲区</param>
    /// <param name="offset">起始地址</param>
    /// <param name="len">数据长度</param>
    /// <returns>解码后的结果</returns>
    public static Byte[] QuotedPrintableDecode(Byte[] buf, Int32 offset, Int32 len)
    {
      return InteropHelper.WeltanoPKIMsgMimeQuotedPrintableDecode(buf, offset, len);
    }

    /// <summary>
    /// QuotedPrintable解码
    /// </summary>
    /// <param name="buf">缓冲区</param>
    /// <returns>解码后的结果</returns>
    public static Byte[] QuotedPrintableDecode(Byte[] buf)
    {
      return InteropHelper.WeltanoPKIMsgMimeQuotedPrintableDecode(buf, 0, buf.Length);
    }

    /// <summary>
    /// QuotedPrintable解码
    /// </summary>
    /// <param name="str">数据</param>
    /// <returns>解码后的结果</returns>
    public static Byte[] QuotedPrintableDecode(String str)
    {
      // The string is first turned into UTF-8 bytes, since the native decoder works on bytes.
      UTF8Encoding coding = new UTF8Encoding();
      return QuotedPrintableDecode(coding.GetBytes(str));
    }

    /// <summary>
    /// MIME头编码
    /// </summary>
    /// <param name="charset">编码方式</param>
    /// <param name="encode">标志位</param>
    /// <param name="buf">缓冲区</param>
    /// <param name="offset">起始地址</param>
    /// <param name="len">数据长度</param>
    /// <returns>编码后的结果</returns>
    public static String MimeHeaderExtsEncode(String charset, Int32 encode, Byte[] buf, Int32 offset, Int32 len)
    {
      Byte[] ret = InteropHelper.WeltanoPKIMsgMimeHeaderExtsEncode(charset, encode, buf, offset, len);
      UTF8Encoding coding = new UTF8Encoding();
      // The native result is read as UTF-8 whatever charset was requested for the encoded words.
      return coding.GetString(ret);
    }

    /// <summary>
    /// MIME头编码
    /// </summary>
    /// <param name="charset">编码方式</param>
    /// <param name="encode">标志位</param>
    /// <param name="buf">缓冲区</param>
    /// <returns>编码后的结果</returns>
    public static String MimeHeaderExtsEncode(String charset, Int32 encode, Byte[] buf)
    {
      return MimeHeaderExtsEncode(charset, encode, buf, 0, buf.Length);
    }

    /// <summary>
    /// MIME头解码
    /// </summary>
    /// <param name="str">要解码的字符串</param>
    /// <param name="charset">编码正在使用的字符集</param>
    /// <param name="encode">编码正在使用的标志位</param>
    /// <returns>原编码前的字符串</returns>
    public static Byte[] MimeHeaderExtsDecode(String str, out String charset, out Int32 encode)
    {
      UTF8Encoding coding = new UTF8Encoding();
      Byte[] buf = coding.GetBytes(str);
      return InteropHelper.WeltanoPKIMsgMimeHeaderExtsDecode(buf, 0, buf.Length, out charset, out encode);
    }

    /// <summary>
    /// 获取MIME头域
    /// </summary>
    /// <param name="index">头域的索引</param>
    /// <param name="name">头域的名字</param>
    /// <param name="value">头域的值</param>
    /// <param name="param">头域的参数</param>
    public void GetHeader(Int32 index, out String name, out String value, out String[] param)
    {
      InteropHelper.WeltanoPKIMsgMimeGetHeader(handle, index, out name, out value, out param);
    }

    /// <summary>
    /// 去除字符串中的tspecial部分
    /// </summary>
    /// <param name="header">字符串</param>
    /// <returns>处理后的字符串</returns>
    public static String TrimHeaderComment(String header)
    {
      return InteropHelper.WeltanoPKIMsgMimeTrimHeaderComment(header);
    }

    /// <summary>
    /// 生成附件实体
    /// </summary>
    /// <param name="isBinary">是否是二进制</param>
    /// <param name="contentType">内容类型</param>
    /// <param name="charset">编码方式</param>
    /// <param name="fileName">附件名</param>
    /// <returns>附件实体或null</returns>
    public static Smime NewAttach(Boolean isBinary, String contentType, String charset, String fileName)
    {
      IntPtr r = InteropHelper.WeltanoPKIMsgNewAttachMime(isBinary, contentType, charset, fileName);
      // No zero check is made; a failed native call leaves an Smime holding a zero handle.
      return new Smime(r);
    }

    /// <summary>
    /// 生成附件实体
    /// </summary>
    /// <param name="contentType">内容类型</param>
    /// <param name="charset">编码方式</param>
    /// <param name="fileName">附件名</param>
    /// <returns>附件实体</returns>
    public static Smime NewAttach(String contentType, String charset, String fileName)
    {
      IntPtr r = InteropHelper.WeltanoPKIMsgNewAttachMime(false, contentType, charset, fileName);
      return new Smime(r);
    }

    /// <summary>
    /// 生成附件实体
    /// </summary>
    /// <param name="isBinary">是否是二进制</param>
    /// <param name="contentType">内容类型</param>
    /// <param name="charset">编码方式</param>
    /// <param name="fileName">附件名</param>
    /// <param name="content">内容</param>
    /// <param name="offset">起始地址</param>
    /// <param name="length">内容长度</param>
    /// <returns>附件实体</returns>
    public static Smime NewAttachByContent(Boolean isBinary, String contentType, String charset, String fileName, Byte[] content, Int32 offset, Int32 length)
    {
      IntPtr r = InteropHelper.WeltanoPKIMsgNewAttachMimeByContent(isBinary, contentType, charset, fileName, content, offset, length);
      return new Smime(r);
    }

    /// <summary>
    /// 生成附件实体
    /// </summary>
    /// <param name="contentType">内容类型</param>
    /// <param name="charset">编码方式</param>
    /// <param name="fileName">附件名</param>
    /// <param name="content">内容</param>
    /// <param name="offset">起始地址</param>
    /// <param name="length">内容长度</param>
    /// <returns>附件实体</returns>
    public static Smime NewAttachByContent(String contentType, String charset, String fileName, Byte[] content, Int32 offset, Int32 length)
    {
      IntPtr r = InteropHelper.WeltanoPKIMsgNewAttachMimeByContent(false, contentType, charset, fileName, content, offset, length);
      return new Smime(r);
    }

    /// <summary>
    /// 生成附件实体
    /// </summary>
    /// <param name="contentType">内容类型</param>
    /// <param name="charset">编码方式</param>
    /// <param name="fileName">附件名</param>
    /// <param name="content">内容</param>
    /// <returns>附件实体</returns>
    public static Smime NewAttachByContent(String contentType, String charset, String fileName, Byte[] content)
    {
      IntPtr r = InteropHelper.WeltanoPKIMsgNewAttachMimeByContent(false, contentType, charset, fileName, content, 0, content.Length);
      return new Smime(r);
    }

    #endregion
  }
}

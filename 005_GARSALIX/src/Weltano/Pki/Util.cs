using System;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;

namespace Weltano.Pki
{
  /// <summary>
  /// 工具类
  /// </summary>
  [ComVisible(false)]
  public static class Util
  {
    #region private filed

    /// <summary>
    /// Passed only by RestoreRootCert and RestoreCACert, always together with IntPtr.Zero, so the
    /// store argument is not used for a restore.
    /// </summary>
    const Int32 StoreFlagRestore = 2;

    #endregion

    #region public filed

    /// <summary>
    /// 标志位：增加临时信任锚证书
    /// </summary>
    public const Int32 StoreFlagAddTemp = 1;

    /// <summary>
    /// 标志位：替换现存的信任锚证书
    /// </summary>
    public const Int32 StoreFlagReplace = 0;

    /// <summary>
    /// 错误代码：非本地库返回的错误（与其它托管端检查抛出的 0 相同）
    /// </summary>
    public const Int32 NoError = 0;

    #endregion

    #region public method

    /// <summary>
    /// 设置信任锚证书库
    /// </summary>
    /// <param name="flag">标志位</param>
    /// <param name="store">新信任锚证书库</param>
    public static void SetRootCert(Int32 flag, CertStore store)
    {
      // Only the store's handle is passed, so the CertStore object stays with the caller; a null
      // store throws NullReferenceException before the native call.
      Interop.WeltanoPKICertSetTrustAnchor(flag, store.Handle);
    }

    /// <summary>
    /// 恢复信任锚证书库为初始状态
    /// </summary>
    public static void RestoreRootCert()
    {
      // The restore call passes no store handle and its return value is not checked, so a failed
      // restore goes unreported.
      Interop.WeltanoPKICertSetTrustAnchor(StoreFlagRestore, IntPtr.Zero);
    }

    /// <summary>
    /// 获取当前使用的信任锚证书库
    /// </summary>
    /// <returns>当前使用的信任锚证书库</returns>
    public static CertStore GetRootCert()
    {
      // A zero handle means no trust anchor store is set and becomes null rather than an
      // exception; callers must check for null.
      IntPtr hStore = Interop.WeltanoPKICertGetTrustAnchor();
      if (hStore == IntPtr.Zero)
      {
        return null;
      }
      // The returned CertStore wraps the native handle directly, with no copy made on the managed
      // side.
      return new CertStore(hStore);
    }

    /// <summary>
    /// 设置CA证书库
    /// </summary>
    /// <param name="flag">标志位</param>
    /// <param name="store">新CA证书库</param>
    public static void SetCACert(Int32 flag, CertStore store)
    {
      Interop.WeltanoPKICertSetCACert(flag, store.Handle);
    }

    /// <summary>
    /// 恢复CA证书库为初始状态
    /// </summary>
    public static void RestoreCACert()
    {
      Interop.WeltanoPKICertSetCACert(StoreFlagRestore, IntPtr.Zero);
    }

    /// <summary>
    /// 获取当前使用的CA证书库
    /// </summary>
    /// <returns>当前使用的CA证书库</returns>
    public static CertStore GetCACert()
    {
      // Same pattern as GetRootCert: a zero handle becomes null, not an exception.
      IntPtr hStore = Interop.WeltanoPKICertGetCACert();
      if (hStore == IntPtr.Zero)
      {
        return null;
      }
      return new CertStore(hStore);
    }

    /// <summary>
    /// 增加显式信任的TCA证书
    /// </summary>
    /// <param name="cert">要增加的TCA证书</param>
    public static void AddTSACert(Certificate cert)
    {
      // Unlike the store setters, this call checks the native return code and turns any failure
      // into a PkiException carrying that code.
      Int32 ret = Interop.WeltanoPKICryptoAddTSACert(cert.Handle);
      if (ret != Interop.ERR_OK)
      {
        throw new PkiException(ret, "WeltanoPKICryptoAddTSACert Fail");
      }
    }

    /// <summary>
    /// 获取显式配置的时间戳证书
    /// </summary>
    /// <returns>显式配置的时间戳证书列表</returns>
    public static Certificate[] GetTSACerts()
    {
      // A null array signals a native failure, so the error code is read from the library's
      // last-error slot instead of a return value.
      IntPtr[] hCerts = InteropHelper.WeltanoPKICryptoGetTSACerts();
      if (hCerts == null)
      {
        throw new PkiException(GetLastError(), "WeltanoPKICryptoGetTSACerts fail");
      }
      // The native array holds one handle per certificate; each one has to end up owned by a
      // Certificate or be freed here.
      Certificate[] ret = new Certificate[hCerts.Length];
      try
      {
        for (int i = 0; i < hCerts.Length; i++)
        {
          ret[i] = new Certificate(hCerts[i]);
        }
        return ret;
      }
      catch (Exception)
      {
        // Frees every handle in the array not yet wrapped in ret; the ones wrapped before the
        // failure are freed by their Certificate.
        for (int i = 0; i < hCerts.Length; i++)
        {
          if (ret[i] == null)
            Interop.WeltanoPKICertFreeCert(hCerts[i]);
        }
        // Rethrows with a bare throw so the original stack trace is kept, unlike the "throw e"
        // used in Smime.
        throw;
      }
    }

    /// <summary>
    /// 显示配置使用的时间戳证书
    /// </summary>
    /// <param name="value">是否显示配置使用的时间戳证书</param>
    public static void SetExplicitlyTrustTSACert(Boolean value)
    {
      // The native side takes an integer flag, so true maps to 1 and false to 0.
      Int32 ret = Interop.WeltanoPKICryptoSetExplicitlyTrustTSACert(value ? 1 : 0);
      if (ret != Interop.ERR_OK)
      {
        throw new PkiException(ret, "SetExplicitlyTrustTSACert Fail");
      }
    }

    /// <summary>
    /// 获取显式配置使用的时间戳证书
    /// </summary>
    /// <returns>是否显示配置使用的时间戳证书</returns>
    public static Boolean IsExplicitlyTrustTSACert()
    {
      Int32 ret = Interop.WeltanoPKICryptoGetExplicitlyTrustTSACert();
      // Any nonzero native value counts as true, not just 1.
      return (ret != 0);
    }

    /// <summary>
    /// 获取数据的频长类型及其封装后的编码长度
    /// </summary>
    /// <param name="data">数据</param>
    /// <param name="offset">起始地址</param>
    /// <param name="length">数据长度</param>
    /// <returns>频长类型及其封装后的编码长度</returns>
    public static Int32 GetDerEncodeLength(Byte[] data, Int32 offset, Int32 length)
    {
      return InteropHelper.WeltanoPKIGetDerEncodeLength(data, offset, length);
    }

    /// <summary>
    /// 获取数据的频长类型及其封装后的编码长度
    /// </summary>
    /// <param name="data">数据</param>
    /// <returns>频长类型及其封装后的编码长度</returns>
    public static Int32 GetDerEncodeLength(Byte[] data)
    {
      // Covers the whole array; a null array throws NullReferenceException before the native call.
      return InteropHelper.WeltanoPKIGetDerEncodeLength(data, 0, data.Length);
    }

    /// <summary>
    /// 集合编码
    /// </summary>
    /// <returns>编码后的集合</returns>
    public static Byte[] EncodeSetOf()
    {
      return InteropHelper.WeltanoPKIEncodeSetOf();
    }

    /// <summary>
    /// 集合编码
    /// </summary>
    /// <param name="items">数据项列表</param>
    /// <param name="itemLens">数据项长度列表</param>
    /// <param name="count">数据项的个数</param>
    /// <returns>编码后的集合</returns>
    public static Byte[] EncodeSetOf(Byte[][] items, Int32[] itemLens, Int32 count)
    {
      return InteropHelper.WeltanoPKIEncodeSetOf(items, itemLens, count);
    }

    /// <summary>
    /// 集合编码
    /// </summary>
    /// <param name="items">数据项列表</param>
    /// <returns>编码后的集合</returns>
    public static Byte[] EncodeSetOf(Byte[][] items)
    {
      return InteropHelper.WeltanoPKIEncodeSetOf(items);
    }

    /// <summary>
    /// 集合编码
    /// </summary>
    /// <param name="item">数据项</param>
    /// <param name="offset">起始地址</param>
    /// <param name="length">数据项长度</param>
    /// <returns>编码后的集合</returns>
    public static Byte[] EncodeSetOf(Byte[] item, Int32 offset, Int32 length)
    {
      // Copies the slice into a new array that is exactly length bytes, so the helper receives a
      // single item with no offset. For example, item of 10 bytes, offset 2, length 4 gives one
      // 4-byte item made of bytes 2..5.
      Byte[][] items = new Byte[][] { new Byte[length] };
      // Array.Copy throws ArgumentException when offset plus length runs past the end of item.
      Array.Copy(item, offset, items[0], 0, length);
      return InteropHelper.WeltanoPKIEncodeSetOf(items);
    }

    /// <summary>
    /// 集合编码
    /// </summary>
    /// <param name="item">数据项</param>
    /// <returns>编码后的集合</returns>
    public static Byte[] EncodeSetOf(Byte[] item)
    {
      return Util.EncodeSetOf(item, 0, item.Length);
    }

    /// <summary>
    /// 密钥封装
    /// </summary>
    /// <param name="algo">密钥封装算法</param>
    /// <param name="kek">密钥加密密钥</param>
    /// <param name="cek">内容加密密钥</param>
    /// <returns>封装后的密钥</returns>
    public static Byte[] KeyWrap(Int32 algo, Byte[] kek, Byte[] cek)
    {
      // The boolean selects the plain or the HMAC variant of the same helper; KeyUnwrap must use
      // the same flag and algorithm that were used to wrap.
      return InteropHelper.WeltanoPKIKeyWrap(algo, false, kek, cek);
    }

    /// <summary>
    /// 密钥封装
    /// </summary>
    /// <param name="algo">包装模式</param>
    /// <param name="kek">密钥加密密钥</param>
    /// <param name="cek">内容加密密钥</param>
    /// <returns>封装后的密钥</returns>
    public static Byte[] HmacKeyWrap(Int32 algo, Byte[] kek, Byte[] cek)
    {
      return InteropHelper.WeltanoPKIKeyWrap(algo, true, kek, cek);
    }

    /// <summary>
    /// 密钥封装
    /// </summary>
    /// <param name="effectiveBits">RC2算法的输出密钥长度</param>
    /// <param name="kek">密钥加密密钥</param>
    /// <param name="cek">内容加密密钥</param>
    /// <returns>封装后的密钥</returns>
    public static Byte[] Rc2KeyWrap(Int32 effectiveBits, Byte[] kek, Byte[] cek)
    {
      // The RC2 variants always pass this fixed algorithm number and vary only the HMAC flag and
      // effectiveBits; unwrap needs the same effectiveBits that were used to wrap.
      return InteropHelper.WeltanoPKIKeyWrapRC2(29360128, false, effectiveBits, kek, cek);
    }

    /// <summary>
    /// 密钥封装
    /// </summary>
    /// <param name="effectiveBits">RC2算法的输出密钥长度</param>
    /// <param name="kek">密钥加密密钥</param>
    /// <param name="cek">内容加密密钥</param>
    /// <returns>封装后的密钥</returns>
    public static Byte[] Rc2HmacKeyWrap(Int32 effectiveBits, Byte[] kek, Byte[] cek)
    {
      return InteropHelper.WeltanoPKIKeyWrapRC2(29360128, true, effectiveBits, kek, cek);
    }

    /// <summary>
    /// 密钥解封装
    /// </summary>
    /// <param name="algo">密钥封装算法</param>
    /// <param name="kek">密钥加密密钥</param>
    /// <param name="keywrap">封装后的密钥</param>
    /// <returns>解封装后的密钥</returns>
    public static Byte[] KeyUnwrap(Int32 algo, Byte[] kek, Byte[] keywrap)
    {
      return InteropHelper.WeltanoPKIKeyUnwrap(algo, false, kek, keywrap);
    }

    /// <summary>
    /// 密钥解封装
    /// </summary>
    /// <param name="algo">密钥封装算法</param>
    /// <param name="kek">密钥加密密钥</param>
    /// <param name="keywrap">封装后的密钥</param>
    /// <returns>解封装后的密钥</returns>
    public static Byte[] HmacKeyUnwrap(Int32 algo, Byte[] kek, Byte[] keywrap)
    {
      return InteropHelper.WeltanoPKIKeyUnwrap(algo, true, kek, keywrap);
    }

    /// <summary>
    /// 密钥解封装
    /// </summary>
    /// <param name="effectiveBits">RC2算法的输出密钥长度</param>
    /// <param name="kek">密钥加密密钥</param>
    /// <param name="keywrap">封装后的密钥</param>
    /// <returns>解封装后的密钥</returns>
    public static Byte[] Rc2KeyUnwrap(Int32 effectiveBits, Byte[] kek, Byte[] keywrap)
    {
      return InteropHelper.WeltanoPKIKeyUnwrapRC2(29360128, false, effectiveBits, kek, keywrap);
    }

    /// <summary>
    /// 密钥解封装
    /// </summary>
    /// <param name="effectiveBits">RC2算法的输出密钥长度</param>
    /// <param name="kek">密钥加密密钥</param>
    /// <param name="keywrap">封装后的密钥</param>
    /// <returns>解封装后的密钥</returns>
    public static Byte[] Rc2HmacKeyUnwrap(Int32 effectiveBits, Byte[] kek, Byte[] keywrap)
    {
      return InteropHelper.WeltanoPKIKeyUnwrapRC2(29360128, true, effectiveBits, kek, keywrap);
    }

    /// <summary>
    /// 清空令牌口令缓存
    /// </summary>
    public static void ClearPwdCache()
    {
      // IntPtr.Zero is passed in place of a specific token, the same as in SetCachePwdSecond.
      Int32 ret = Interop.WeltanoPKICryptoClearPwdCache(IntPtr.Zero);
      if (ret != Interop.ERR_OK)
      {
        throw new PkiException(ret, "WeltanoPKICryptoClearPwdCache fail");
      }
    }

    /// <summary>
    /// 设置令牌口令缓存时间
    /// </summary>
    /// <param name="second">令牌口令缓存时间, 以秒为单位</param>
    public static void SetCachePwdSecond(Int32 second)
    {
      Int32 ret = Interop.WeltanoPKICryptoSetCachePwdSecond(IntPtr.Zero, second);
      if (ret != Interop.ERR_OK)
      {
        throw new PkiException(ret, "WeltanoPKICryptoSetCachePwdSecond fail");
      }
    }

    /// <summary>
    /// 验证码签名
    /// </summary>
    /// <param name="fileName">代码文件名（.cab/.exe/.cat）</param>
    /// <param name="flag">标志位</param>
    /// <param name="hashAlgo">摘要算法</param>
    /// <param name="signAlgo">签名算法</param>
    /// <param name="cert">签名证书</param>
    /// <param name="description">签名描述</param>
    /// <param name="publisherUrl">签名者URL</param>
    /// <param name="tsaUrl">时间戳服务URL</param>
    public static void AuthenticodeSign(String fileName, Int32 flag, Int32 hashAlgo, Int32 signAlgo, Certificate cert, String description, String publisherUrl, String tsaUrl)
    {
      // Passes null for the extra certificate list, so only the signing certificate is handed to
      // the native signer.
      InteropHelper.WeltanoPKIMsgAuthenticodeSign(fileName, flag, hashAlgo, signAlgo, cert.Handle, null, description, publisherUrl, tsaUrl);
    }

    /// <summary>
    /// 验证码签名
    /// </summary>
    /// <param name="fileName">代码文件名（.cab/.exe/.cat）</param>
    /// <param name="flag">标志位</param>
    /// <param name="hashAlgo">摘要算法</param>
    /// <param name="signAlgo">签名算法</param>
    /// <param name="cert">签名证书</param>
    /// <param name="otherCerts">额外包括的证书列表</param>
    /// <param name="description">签名描述</param>
    /// <param name="publisherUrl">签名者URL</param>
    /// <param name="tsaUrl">时间戳服务URL</param>
    public static void AuthenticodeSign(String fileName, Int32 flag, Int32 hashAlgo, Int32 signAlgo, Certificate cert, Certificate[] otherCerts, String description, String publisherUrl, String tsaUrl)
    {
      // Only the native handles are collected; the Certificate objects stay owned by the caller. A
      // null otherCerts or a null element throws NullReferenceException.
      IntPtr[] hCerts = new IntPtr[otherCerts.Length];
      for (int i = 0; i < hCerts.Length; i++)
      {
        hCerts[i] = otherCerts[i].Handle;
      }
      InteropHelper.WeltanoPKIMsgAuthenticodeSign(fileName, flag, hashAlgo, signAlgo, cert.Handle, hCerts, description, publisherUrl, tsaUrl);
    }

    /// <summary>
    /// 获取最近一次操作的错误代码
    /// </summary>
    /// <returns>最近一次操作的错误代码</returns>
    public static Int32 GetLastError()
    {
      return Interop.WeltanoPKIGetLastError();
    }

    /// <summary>
    /// 设置错误代码
    /// </summary>
    /// <param name="errorCode">错误代码</param>
    public static void SetLastError(Int32 errorCode)
    {
      Int32 ret = Interop.WeltanoPKISetLastError(errorCode);
      if (ret != Interop.ERR_OK)
      {
        throw new PkiException(ret, "WeltanoPKISetLastError fail");
      }
    }

    /// <summary>
    /// 根据错误代码返回错误消息
    /// </summary>
    /// <param name="errorCode">错误代码</param>
    /// <returns>错误消息</returns>
    public static String GetErrorMsg(Int32 errorCode)
    {
      return InteropHelper.WeltanoPKIGetErrorMsg(errorCode);
    }

    /// <summary>
    /// 获取E证通算法库的版本信息
    /// </summary>
    /// <returns>版本信息</returns>
    public static String GetVersionInfo()
    {
      return InteropHelper.WeltanoPKIAppGetVersionInfo();
    }

    /// <summary>
    /// 转换Json到DER
    /// </summary>
    /// <param name="json">Json</param>
    /// <returns>转换后的DER</returns>
    public static Byte[] Json2Der(Json json)
    {
      return InteropHelper.WeltanoPKIJson2Der(json);
    }

    /// <summary>
    /// 转换DER到Json
    /// </summary>
    /// <param name="der">DER</param>
    /// <param name="offset">起始地址</param>
    /// <param name="length">DER长度</param>
    /// <returns>转换后的Json</returns>
    public static Json Der2Json(Byte[] der, Int32 offset, Int32 length)
    {
      return InteropHelper.WeltanoPKIDer2Json(der, offset, length);
    }

    /// <summary>
    /// 转换DER到Json
    /// </summary>
    /// <param name="der">DER</param>
    /// <returns>转换后的Json</returns>
    public static Json Der2Json(Byte[] der)
    {
      return InteropHelper.WeltanoPKIDer2Json(der, 0, der.Length);
    }

    /// <summary>
    /// 生成伪随机数
    /// </summary>
    /// <param name="length">要生成的伪随机数的长度</param>
    /// <returns>生成的伪随机数</returns>
    public static Byte[] GenerateRandom(Int32 length)
    {
      // IntPtr.Zero is passed in place of a specific device handle.
      return InteropHelper.WeltanoPKICryptoGenerateRandom(IntPtr.Zero, length);
    }

    /// <summary>
    /// 设置实体的唯一标识符配置
    /// </summary>
    /// <param name="config">设置新的配置</param>
    public static void SetEntityUniqueIdConfig(String config)
    {
      InteropHelper.WeltanoPKICertSetEntityUniqueIdConfig(config);
    }

    /// <summary>
    /// 获取实体的唯一标识符配置
    /// </summary>
    /// <returns>实体的唯一标识符配置</returns>
    public static String GetEntityUniqueIdConfig()
    {
      return InteropHelper.WeltanoPKICertGetEntityUniqueIdConfig();
    }

    #endregion
  }
}

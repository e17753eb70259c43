using System;
using System.Runtime.InteropServices;

namespace Weltano.Pki
{
  /// <summary>
  /// PKI操作的Exception
  /// </summary>
  [ComVisible(false)]
  public class PkiException : Exception
  {
    #region private field
    
    // 错误代码
    private Int32 errorCode;

    #endregion

    #region constructor

    /// <summary>
    /// PkiException类的构造方法
    /// </summary>
    /// <param name="errorCode">错误代码</param>
    public PkiException(Int32 errorCode)
      : base()
    {
      // Uses the base Exception constructor, so Message is the framework's default text.
      this.errorCode = errorCode;
    }

    /// <summary>
    /// PkiException类的构造方法
    /// </summary>
    /// <param name="errorCode">错误代码</param>
    /// <param name="message">错误消息</param>
    public PkiException(Int32 errorCode, String message)
      : base(message)
    {
      // The code is stored apart from the message so callers can pass it to Util.GetErrorMsg.
      this.errorCode = errorCode;
    }

    #endregion

    #region public instance properties

    /// <summary>
    /// 错误代码
    /// </summary>
    public Int32 ErrorCode
    {
      get 
      {
        return this.errorCode; 
      }
    }

    #endregion
  }
}

/*
 * Describes one XML-security transform as an integer algorithm id plus an optional parameter
 * object, and builds a Json object from it. The public constructor makes transforms with no
 * parameter. The internal constructor and the static factories attach a String for Xpath or a
 * String[] for ids 3 and 4, and the getters and ToJson cast the parameter back to those types.
 * GetTransformAlgoName maps each known id to the name stored under "TransformAlgo" and throws
 * PkiException for any other id.
 */
using System;
using System.Runtime.InteropServices;

namespace Weltano.Pki.XmlSecurity
{
  /// <summary>
  /// 变换类
  /// </summary>
  [ComVisible(false)]
  public class Transform
  {
    #region public instance constructor

    /// <summary>
    /// 变换类
    /// </summary>
    /// <param name="algo">变换算法</param>
    public Transform(Int32 algo)
    {
      this.algo = algo;
      // Transforms built here carry a null parameter, so the parameter getters return null for
      // them even when the id matches.
      this.param = null;
    }

    /// <summary>
    /// 变换类
    /// </summary>
    /// <param name="algo">变换算法</param>
    /// <param name="param">变换参数</param>
    internal Transform(Int32 algo, Object param)
    {
      this.algo = algo;
      // The runtime type of param must match the later cast: String for Xpath and String[] for ids
      // 3 and 4, or the getters and ToJson throw InvalidCastException.
      this.param = param;
    }

    #endregion

    #region public instance properties

    /// <summary>
    /// 获取变换算法
    /// </summary>
    public Int32 Algorithm
    {
      get
      {
        return algo;
      }
    }

    /// <summary>
    /// 获取变换xpath参数
    /// </summary>
    /// <returns>变换xpath参数</returns>
    public String GetXpathParam()
    {
      // The id check throws ERR_BAD_PARAMETER before the cast, so the wrong kind of transform
      // never reaches the cast.
      if (Algorithm != Xpath)
      {
        throw new PkiException(Interop.ERR_BAD_PARAMETER, "not xpath transform");
      }
      return (String)param;
    }

    /// <summary>
    /// 获取变换EXCC14N with comments参数
    /// </summary>
    /// <returns>变换EXCC14N with comments参数</returns>
    public String[] GetExclusiveC14NWithCommentsParam()
    {
      // Id 4 is the one that GetTransformAlgoName names "ExcC14NWithComments".
      if (Algorithm != 4)
      {
        throw new PkiException(Interop.ERR_BAD_PARAMETER, "not excc14n with comments transform");
      }
      return (String[])param;
    }

    /// <summary>
    /// 获取变换EXCC14N参数
    /// </summary>
    /// <returns>变换EXCC14N参数</returns>
    public String[] GetExclusiveC14NParam()
    {
      // Id 3 is the one that GetTransformAlgoName names "ExcC14N".
      if (Algorithm != 3)
      {
        throw new PkiException(Interop.ERR_BAD_PARAMETER, "not excc14n transform");
      }
      return (String[])param;
    }

    #endregion

    #region internal instance properties

    internal Json ToJson()
    {
      Json j = Json.NewObject();
      // The name lookup runs first, so an unknown id throws before any parameter is added.
      j.Add("TransformAlgo", Json.NewString(GetTransformAlgoName()));
      // Only Xpath and ids 3 and 4 add "TransformParam". Every other known id gives an object
      // holding only "TransformAlgo"; for example, Transform(Base64) yields "Base64" alone.
      switch (Algorithm)
      {
        case Xpath:
          j.Add("TransformParam", Json.NewString((String)this.param));
          break;
        case 3:
        case 4:
          Json v = Json.NewArray();
          String[] x = (String[])this.param;
          // Each string becomes an array element in its original order.
          foreach (String s in x)
          {
            v.Add(Json.NewString(s));
          }
          j.Add("TransformParam", v);
          break;
      }
      return j;
    }

    #endregion

    #region private instance method

    private String GetTransformAlgoName()
    {
      switch (this.Algorithm)
      {
        // Ids 1, 2, 3, 4, 6 and 7 appear only as literals. Any id not listed here, such as 5,
        // falls to the default and throws.
        case 1:
          return "C14N";
        case 2:
          return "C14NWithComments";
        case 6:
          return "C14N11";
        case 7:
          return "C14N11WithComments";
        case 3:
          return "ExcC14N";
        case 4:
          return "ExcC14NWithComments";
        case Base64:
          return "Base64";
        case EnvelopedSignature:
          return "EnvelopedSignature";
        case Xpath:
          return "Xpath";
        default:
          throw new PkiException(Interop.ERR_BAD_PARAMETER, "unknown algorithm:" + Algorithm);
      }
    }

    #endregion

    #region private instance field

    private Int32 algo;
    private Object param;

    #endregion

    #region public static field

    /// <summary>
    /// Base64编码
    /// </summary>
    public const Int32 Base64 = 0x10;

    /// <summary>
    /// Xpath
    /// </summary>
    public const Int32 Xpath = 0x20;

    /// <summary>
    /// EnvelopedSignature
    /// </summary>
    public const Int32 EnvelopedSignature = 0x30;

    #endregion

    #region public static method

    /// <summary>
    /// 生成XPath变换
    /// </summary>
    /// <param name="param">变换所需的参数</param>
    /// <returns>XPath变换</returns>
    public static Transform NewXpath(String param)
    {
      // The factories use the internal constructor because only it attaches a parameter.
      return new Transform(Transform.Xpath, param);
    }

    /// <summary>
    /// 生成EXCC14N变换
    /// </summary>
    /// <param name="param">变换所需的参数</param>
    /// <returns>EXCC14N变换</returns>
    public static Transform NewExclusiveC14N(String[] param)
    {
      return new Transform(3, param);
    }

    /// <summary>
    /// 生成EXCC14N with comments变换
    /// </summary>
    /// <param name="param">变换所需的参数</param>
    /// <returns>EXCC14N with comments变换</returns>
    public static Transform NewExclusiveC14NWithComments(String[] param)
    {
      return new Transform(4, param);
    }
    #endregion
  }
}

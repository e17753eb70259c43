using System;
using System.Runtime.InteropServices;

namespace NetONEX
{
	/// <summary>
	/// COM coclass for a timestamp response; the methods are extern and dispatched by DispId, so
	/// the DispId values must keep matching the native type library.
	/// </summary>
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("6734F2AB-BB05-4334-AA12-9091611BDDA9")]
	public class TSAResponseXClass : ITSAResponseX, TSAResponseX
	{
        /**
      @method BSTR ToBASE64()
       @defgproup TSA
       @fn ToBASE64()
       @brief 获取BASE64数据

       ToBASE64返回一个BASE64编码的数据。

       @param 无参数
       @return BASE64数据
       @retvalue 操作成功时，返回请求包BASE64编码的数据
        否则返回空
     **/

		[DispId(7)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string ToBASE64();

		/**
    @method bool Load(BSTR b64[in])
     @defgproup TSA
     @fn Load(<p>BSTR b64 [in]</p> )
     @brief 载入时间戳

     Load载入一个BASE64编码的原始数据。
     @param[in] b64 [in] BASE64编码的原始数据
     @return
     @brief 操作是否成功
     @retvalue 成功时返回true,否则返回false。
     **/
		[DispId(8)]
		public virtual extern bool Load([In, MarshalAs(UnmanagedType.BStr)]string b64);

	};
}

/*
 * Wraps a COM PDF reader and seal-stamping control as a managed class: every member is an extern
 * method tagged with a DispId, so a call from C# runs no managed code and goes through the
 * runtime's COM interop to the native object. The class has no fields, so any state, such as a
 * loaded document, the current page, seal settings or registered callbacks, lives in the COM
 * object. Arguments are converted on the way in: strings become BSTR or, on a few members, LPWStr;
 * object-typed arguments such as byte arrays and callbacks become VARIANTs; int, short, float and
 * bool keep their native types. DispIds are grouped by number: 2001–2006 for version, device and
 * settings text; 3001–3012 for opening, printing and closing PDFs; 4001–4008 for reading document
 * data; 5001–5010 for seal appearance and navigation; 6001–6028 for seal selection, callbacks and
 * merge-seal handling; 8001–8004 for placing seals and choosing the signing mode.
 */
namespace SelviNix
{


    /// <summary>
    /// The attributes tie this class to a COM class instead of a managed implementation. ComImport
    /// combined with the Guid makes `new Weltano_PDFReaderAXClass()` create the native object
    /// registered under that CLSID, so the control must be registered on the machine or
    /// construction fails. ClassInterfaceAttribute with value 0 (ClassInterfaceType.None) stops the
    /// runtime from generating a class interface, so callers reach the members through the three
    /// implemented interfaces. ComSourceInterfaces names the event interface as a string whose "\0"
    /// separators follow the null-delimited list format; that is how handlers added through
    /// _DWeltano_PDFReaderAXEvents_Event get connected to events the control raises.
    /// TypeLibTypeAttribute value 2 is the FCanCreate flag.
    /// </summary>
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute((short)2)]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute((short)0)]
    [global::System.Runtime.InteropServices.ComSourceInterfacesAttribute("SelviNix._DWeltano_PDFReaderAXEvents\0\0")]
    [global::System.Runtime.InteropServices.GuidAttribute("16650C25-F55E-40E7-9786-CFF7727509D8")]
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    public class Weltano_PDFReaderAXClass : global::SelviNix._DWeltano_PDFReaderAX, global::SelviNix.Weltano_PDFReaderAX, global::SelviNix._DWeltano_PDFReaderAXEvents_Event
    {
        /// <summary>
        /// DispId -552 is the standard OLE control DISPID for AboutBox, so a container can find
        /// this method by that number without a name lookup. The method is virtual extern with
        /// MethodImplOptions.InternalCall, so it has no managed body: the runtime routes the call
        /// to the COM object. PreserveSig is set here and on every other member, so the interop
        /// layer does not turn a failing HRESULT into an exception. Callers therefore cannot rely
        /// on exceptions for errors and have to read return values instead. A void return like this
        /// one reports nothing back to the caller.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(-552)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void AboutBox();
        
        /// <summary>
        /// DispId -550 is the standard DISPID for Refresh, a stock method that ActiveX containers
        /// may call on their own to make the control repaint, so it can run without any call from
        /// managed code. The DispId numbers in this class must stay the same as the ones the COM
        /// object exposes. If a number here is changed, calls go to the wrong member or fail,
        /// because the dispatch binding uses the number and not the method name.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(-550)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void Refresh();
        
        /// <summary>
        /// MarshalAs(UnmanagedType.BStr) on the return value tells the marshaler to copy the BSTR
        /// the COM side returns into a managed string and to free the native BSTR afterwards. A
        /// null BSTR comes back as a null string reference, so callers should check for null before
        /// using the result. This method takes no arguments; whatever it returns comes entirely
        /// from the COM object and is not cached on the managed side, so each call crosses the
        /// interop boundary again.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(2001)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern string GetVersion();
        
        /// <summary>
        /// Returns a BSTR converted to a managed string, the same way GetVersion does, and takes no
        /// input. DispIds 2001 to 2006 make up the information and settings group. Its string
        /// getters share one shape, no parameters and a BStr return, so they can be called in any
        /// order without first loading a document. Nothing on the managed side parses or checks the
        /// text; its format is whatever the COM object produces.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(2002)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern string GetSealClientVersion();
        
        /// <summary>
        /// Reads a settings string from the COM object; WriteAppSettingsInfo (DispId 2006) sends a
        /// string the other way and reports success as a bool. The format of that string is not
        /// checked here: both members pass it through unchanged as a BSTR. Any check of its content
        /// happens in the control, and a rejected value shows up only as a false return from the
        /// write call. No exception is raised, because PreserveSig is set.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(2003)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern string ReadAppSettingsInfo();
        
        /// <summary>
        /// Takes no arguments and returns the COM object's BSTR result as a managed string, which
        /// is null if the native side hands back a null BSTR. Like the other getters in the
        /// 2001–2006 range, it makes a new cross-boundary call every time, and this class keeps no
        /// copy of the result, so calling it repeatedly in a loop costs one COM call per iteration.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(2004)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern string GetDeviceInfo();
        
        /// <summary>
        /// Most operations in this class report only a bool or an int, and since PreserveSig is set
        /// everywhere, a failure raises no exception and includes no reason. This string getter is
        /// the member whose name refers to error text. Nothing here ties it to a particular earlier
        /// call, so what it returns after a given failure depends entirely on the COM object. Like
        /// the other getters, it returns null if the native side gives back a null BSTR.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(2005)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern string GetErrMsg();
        
        /// <param name="param">[IN]:
        /// 写入应用配置参数
        /// return :操作是否成功</param>
        [global::System.Runtime.InteropServices.DispIdAttribute(2006)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern bool WriteAppSettingsInfo([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string param);
        
        /// <param name="strFilePath">[IN]:
        /// PDF文件路径
        /// return :操作是否成功</param>
        [global::System.Runtime.InteropServices.DispIdAttribute(3001)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern bool OpenPDF([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strFilePath);
        
        /// <param name="strFilePath">[IN]:
        /// PDF文件路径
        /// return :操作是否成功</param>
        [global::System.Runtime.InteropServices.DispIdAttribute(3002)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern bool AsyncOpenPDF([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strFilePath);
        
        /// <param name="url">[IN]:
        /// PDF文件的下载地址
        /// return :操作是否成功</param>
        [global::System.Runtime.InteropServices.DispIdAttribute(3003)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern bool OpenPDFUrl([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string url);
        
        /// <param name="url">[IN]:
        /// PDF文件的下载地址
        /// return :操作是否成功</param>
        [global::System.Runtime.InteropServices.DispIdAttribute(3004)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern bool AsyncOpenPDFUrl([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string url);
        
        /// <param name="fileArray">[IN]:
        /// PDF字节数组
        /// return :操作是否成功</param>
        [global::System.Runtime.InteropServices.DispIdAttribute(3005)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern bool OpenPDFBytes([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object fileArray);
        
        /// <param name="fileArray">[IN]:
        /// PDF字节数组
        /// return :操作是否成功</param>
        [global::System.Runtime.InteropServices.DispIdAttribute(3006)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern bool AsyncOpenPDFBytes([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object fileArray);
        
        /// <returns>操作是否成功</returns>
        [global::System.Runtime.InteropServices.DispIdAttribute(3007)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern bool PrintPDF();
        
        /// <param name="strFilePath">[IN]:
        /// PDF文件的路径
        /// return :操作是否成功</param>
        [global::System.Runtime.InteropServices.DispIdAttribute(3008)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern bool PrintPDFPath([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strFilePath);
        
        /// <param name="fileArray">[IN]:
        /// PDF文件的字节数组
        /// return :操作是否成功</param>
        [global::System.Runtime.InteropServices.DispIdAttribute(3009)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern bool PrintPDFBytes([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object fileArray);
        
        /// <returns>操作是否成功</returns>
        [global::System.Runtime.InteropServices.DispIdAttribute(3010)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern bool ClosePDF();
        
        /// <param name="url">[IN]:
        /// PDF文件的下载地址
        /// cookie [IN]:
        /// 自定义json格式的cookie
        /// return :操作是否成功</param>
        [global::System.Runtime.InteropServices.DispIdAttribute(3011)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern bool OpenPDFUrlWithCookie([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string url, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string cookie);
        
        /// <param name="url">[IN]:
        /// PDF文件的下载地址
        /// cookie [IN]:
        /// 自定义json格式的cookie
        /// return :操作是否成功</param>
        [global::System.Runtime.InteropServices.DispIdAttribute(3012)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern bool AsyncOpenPDFUrlWithCookie([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string url, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string cookie);
        
        /// <returns>输出PDF文件路径</returns>
        [global::System.Runtime.InteropServices.DispIdAttribute(4001)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern string GetPDFPath();
        
        /// <returns>输出PDF文件字节数组</returns>
        [global::System.Runtime.InteropServices.DispIdAttribute(4002)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern object GetPDFBytes();
        
        /// <summary>
        /// Returns a native int with no MarshalAs attribute; the value comes straight from the COM
        /// object. The page-number parameters of GetPageWidth, GetPageHeight and GotoPageNumber are
        /// also plain ints that reach the COM side unchanged. No range check runs in managed code,
        /// so an out-of-range or negative page number is handled, or rejected, only by the control,
        /// and the caller sees that as a return value rather than an exception.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(4003)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern int GetPageCount();
        
        /// <param name="pageNum">[IN]:
        /// 页码</param>
        /// <returns>pdf页宽度</returns>
        [global::System.Runtime.InteropServices.DispIdAttribute(4004)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern int GetPageWidth(int pageNum);
        
        /// <param name="pageNum">[IN]:
        /// 页码</param>
        /// <returns>pdf页高度</returns>
        [global::System.Runtime.InteropServices.DispIdAttribute(4005)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern int GetPageHeight(int pageNum);
        
        /// <returns>当前页码</returns>
        [global::System.Runtime.InteropServices.DispIdAttribute(4006)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern int GetCurrentPageNumber();
        
        /// <returns>签名数量</returns>
        [global::System.Runtime.InteropServices.DispIdAttribute(4007)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern int GetSignatureCount();
        
        /// <returns>签名base64数据</returns>
        [global::System.Runtime.InteropServices.DispIdAttribute(4008)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern string GetSignatureDataBase64();
        
        /// <param name="imgArray">[IN]:
        /// 图片字节数组
        /// return :操作是否成功</param>
        [global::System.Runtime.InteropServices.DispIdAttribute(5001)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern bool SetSealImageBytes([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object imgArray);
        
        /// <param name="id">[IN]:
        /// UI编号
        /// showUI [IN]:
        /// 是否显示UI
        /// attr [IN]:
        /// UI属性
        /// return :操作是否成功</param>
        [global::System.Runtime.InteropServices.DispIdAttribute(5002)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern bool SetIndividuationUI(int id, bool showUI, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string attr);
        
        /// <param name="uiName">[IN]:
        /// UI的中文描述
        /// uiAttr [IN]:
        /// UI的中文属性
        /// uiAttrValue [IN]:
        /// UI的属性值
        /// return :操作是否成功</param>
        [global::System.Runtime.InteropServices.DispIdAttribute(5003)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern bool SetIndividuationUIAttribute([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string uiName, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string uiAttr, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string uiAttrValue);
        
        /// <param name="sealBackGroundText">[IN]:
        /// 印章盖章背景文字
        /// return :操作是否成功</param>
        [global::System.Runtime.InteropServices.DispIdAttribute(5004)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern bool SetSealBackGroundText([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sealBackGroundText);
        
        /// <param name="backGroundTextFontSize">[IN]:
        /// 盖章背景文字的字体大小
        /// return :操作是否成功</param>
        [global::System.Runtime.InteropServices.DispIdAttribute(5005)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern bool SetSealBackGroundTextFontSize(short backGroundTextFontSize);
        
        /// <param name="sealBackGroundTextHeightPercentage">[IN]:
        /// 盖章背景文字的在印章中的高度百分比（取值0f--1f之间）
        /// return :操作是否成功</param>
        [global::System.Runtime.InteropServices.DispIdAttribute(5006)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern bool SetSealBackGroundTextHeightPercentage(float sealBackGroundTextHeightPercentage);
        
        /// <param name="sealBackGroundTextWidthPercentage">[IN]:
        /// 盖章背景文字的在印章中的宽度百分比（取值0f--1f之间）
        /// return :操作是否成功</param>
        [global::System.Runtime.InteropServices.DispIdAttribute(5007)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern bool SetSealBackGroundTextWidthPercentage(float sealBackGroundTextWidthPercentage);
        
        /// <param name="sealBackGroundTextFontName">[IN]:
        /// 设置字体名称
        /// return :操作是否成功</param>
        [global::System.Runtime.InteropServices.DispIdAttribute(5008)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern bool SetSealBackGroundTextFontName([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sealBackGroundTextFontName);
        
        /// <param name="pageNum">[IN]:
        /// 页面序号
        /// return :操作是否成功</param>
        [global::System.Runtime.InteropServices.DispIdAttribute(5009)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern bool GotoPageNumber(int pageNum);
        
        /// <param name="title">[IN]:
        /// 目录标题
        /// return :操作是否成功</param>
        [global::System.Runtime.InteropServices.DispIdAttribute(5010)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern bool GotoBookMarkUI([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string title);
        
        /// <returns>
        /// 		列表位置
        /// </returns>
        /// <param name="param">[IN]:
        /// 数组</param>
        [global::System.Runtime.InteropServices.DispIdAttribute(6001)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern int UIDisplaySelectSealSigntureInfo([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string param);
        
        /// <returns>
        /// 		证书base64
        /// </returns>
        [global::System.Runtime.InteropServices.DispIdAttribute(6002)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern string GetSelectSealSignatureInfoCert();
        
        /// <returns>
        /// 		这个印章信息的类型
        /// </returns>
        [global::System.Runtime.InteropServices.DispIdAttribute(6003)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern int GetSelectSealSignatureInfoType();
        
        /// <returns>
        /// 		图片字节数组
        /// </returns>
        [global::System.Runtime.InteropServices.DispIdAttribute(6004)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern object GetSelectSealSignatureInfoImgBytes();
        
        /// <returns>
        /// 		获取印章图片宽度
        /// </returns>
        [global::System.Runtime.InteropServices.DispIdAttribute(6005)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern int GetSelectSealSignatureInfoImgWidth();
        
        /// <returns>
        /// 		获取印章图片高度
        /// </returns>
        [global::System.Runtime.InteropServices.DispIdAttribute(6006)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern int GetSelectSealSignatureInfoImgHeight();
        
        /// <returns>
        /// 		签章信息字符串
        /// </returns>
        [global::System.Runtime.InteropServices.DispIdAttribute(6007)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern string GetSelectSealSigntureInfo();
        
        /// <returns>
        /// 		操作是否成功
        /// </returns>
        /// <param name="callBack">[IN]:
        /// 回调函数</param>
        [global::System.Runtime.InteropServices.DispIdAttribute(6008)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern bool SetSignCallback([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object callBack);
        
        /// <returns>
        /// 		操作是否成功
        /// </returns>
        /// <param name="callBack">[IN]:
        /// 回调函数</param>
        [global::System.Runtime.InteropServices.DispIdAttribute(6009)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern bool SetVerifyCallback([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object callBack);
        
        /// <returns>
        /// 		操作是否成功
        /// </returns>
        /// <param name="callBack">[IN]:
        /// 回调函数</param>
        [global::System.Runtime.InteropServices.DispIdAttribute(6010)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern bool SetUndoCallback([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object callBack);
        
        /// <returns>return: 二维码base64</returns>
        /// <param name="QrCode">[IN]:
        /// 二维码</param>
        [global::System.Runtime.InteropServices.DispIdAttribute(6011)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern string GenerateQrCode([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string QrCode);
        
        /// <returns>操作是否成功</returns>
        /// <param name="remote_file_path">[IN]:
        /// 远程端路径</param>
        /// <param name="local_file_path">[IN]:
        /// 本地文件路径</param>
        /// <param name="user_name">[IN]:
        /// 用户名</param>
        /// <param name="password">[IN]:
        /// 密码</param>
        [global::System.Runtime.InteropServices.DispIdAttribute(6012)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern bool UploadFTP([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string remote_file_path, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string local_file_path, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string user_name, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string password);
        
        /// <returns>return: 操作是否成功</returns>
        /// <param name="config">config[IN]:
        /// 云密钥配置字符串</param>
        [global::System.Runtime.InteropServices.DispIdAttribute(6013)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern bool SetMountCloudKeyConfig([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string config);
        
        /// <returns>return: ret: 返回值</returns>
        /// <param name="url">[IN]:
        /// 访问路径</param>
        /// <param name="file_path">[IN]:
        /// 文件路径</param>
        /// <param name="headers">[IN]:
        /// 请求头</param>
        [global::System.Runtime.InteropServices.DispIdAttribute(6014)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern string HttpPost([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string url, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string file_path, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string headers);
        
        /// <returns>return: 操作是否成功</returns>
        /// <param name="location">[IN]:
        /// 印章地点</param>
        [global::System.Runtime.InteropServices.DispIdAttribute(6015)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern bool SetSignerLocation([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string location);
        
        /// <returns>return: 操作是否成功</returns>
        /// <param name="mergeFIle">[IN]:
        /// 要合并的骑缝章文件,兼容传文件路径</param>
        /// <param name="bPath">[IN]:
        /// true:合并文件为文件路径,false 合并文件为base64</param>
        [global::System.Runtime.InteropServices.DispIdAttribute(6016)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern bool UseMergeSealModel([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string mergeFIle, bool bPath);
        
        /// <returns>获取当前骑缝章盖章个数</returns>
        [global::System.Runtime.InteropServices.DispIdAttribute(6017)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern int GetMergeSealIncrementInfoCount();
        
        /// <returns>json字符串</returns>
        /// <param name="index">[IN]:
        /// 索引</param>
        [global::System.Runtime.InteropServices.DispIdAttribute(6018)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern string GetMergeSealIncrementInfo(int index);
        
        /// <returns>Base64序列化字符串</returns>
        [global::System.Runtime.InteropServices.DispIdAttribute(6019)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern string GetMergeSealIncrementSerializableInfo();
        
        /// <returns>return :操作是否成功</returns>
        [global::System.Runtime.InteropServices.DispIdAttribute(6020)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern bool CloseMergeSealMode();
        
        /// <returns> -1-表示 正常盖章模式(骑缝章模式/当前非盖章模式)</returns>
        [global::System.Runtime.InteropServices.DispIdAttribute(6021)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern int GetCurrentSealModel();
        
        /// <returns> return :操作是否成功</returns>
        [global::System.Runtime.InteropServices.DispIdAttribute(6022)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern bool ClearMergeSealIncrementInfo();
        
        /// <returns>return :操作是否成功</returns>
        [global::System.Runtime.InteropServices.DispIdAttribute(6023)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern bool UIDisplaySetting();
        
        /// <returns>return :操作是否成功</returns>
        /// <param name="callBack">[IN]:
        /// 回调方法</param>
        [global::System.Runtime.InteropServices.DispIdAttribute(6024)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern bool SetMouseClickCallback([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object callBack);
        
        /// <summary>
        /// Sends one BSTR parameter and gets a bool back. The string is passed unchanged, and this
        /// class neither builds nor checks its format; a value the control rejects comes back as
        /// false. It is one of four members in the 6025–6028 range that have no documentation
        /// comment of their own; like the rest, they depend only on DispId binding, so their
        /// numbers must not shift.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(6025)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern bool SetSignInfo([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string param);
        
        /// <summary>
        /// Passes a plain int to the COM object. There is no enum or range check on the managed
        /// side, so any int value, including negative numbers, reaches the control unchanged. The
        /// bool result is the only sign of whether the control accepted the value; with PreserveSig
        /// set, an unsupported value does not throw.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(6026)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern bool SetVerifyLevel(int index);
        
        /// <summary>
        /// Sends a style string as a BSTR and returns the control's bool verdict. The other seal
        /// background-text setters, for text, font size (short), height and width percentages
        /// (float) and font name, sit at DispIds 5004–5008. All of them pass their values through
        /// without managed validation, so bounds such as the 0–1 range noted on the percentage
        /// setters are enforced, if at all, only by the control.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(6027)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern bool SetSealBackGroundTextStyle([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string style);
        
        /// <summary>
        /// The callback parameter is an object marshaled with UnmanagedType.Struct, which means it
        /// reaches the COM side as a VARIANT. A reference-type managed object passed here is
        /// exposed to COM through a COM-callable wrapper inside that VARIANT. The other callback
        /// setters, for sign, verify, undo and mouse click, follow the same pattern. The control
        /// can then call back into managed code at times it chooses, which may include after this
        /// method has returned. Handlers should therefore be written with that timing in mind.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(6028)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern bool SetCloseProgramCallback([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object callBack);
        
        /// <returns>操作是否成功</returns>
        [global::System.Runtime.InteropServices.DispIdAttribute(8001)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern bool SealPosition([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string param);
        
        /// <returns>操作是否成功</returns>
        [global::System.Runtime.InteropServices.DispIdAttribute(8002)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern bool SealKeyWord([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string param);
        
        /// <summary>
        /// Takes and returns BSTR strings, unlike SetMountCloudKeyConfig (6013), HttpPost (6014)
        /// and UseMergeSealModel (6016), which declare their string arguments as LPWStr. The
        /// marshaling type on each parameter decides the native string layout the COM side
        /// receives, so when editing a signature, keep each member's MarshalAs value as it is;
        /// switching BStr and LPWStr changes what the control is handed. SetSignMode (8004) takes a
        /// plain int mode that is likewise passed through without any managed check.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(8003)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern string GetCloudKeyInfo([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string param);
        
        /// <param name="mode">[IN]:
        /// 0--单页盖印章 1--骑缝章 2--关键字盖章</param>
        [global::System.Runtime.InteropServices.DispIdAttribute(8004)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern bool SetSignMode(int mode);
    }
}

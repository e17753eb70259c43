/*
 * Declares managed bindings for an ActiveX control's automation interface and for its outgoing
 * event interface, so .NET code can drive the control through IDispatch. Each member carries a
 * DISPID, and the runtime turns each call into IDispatch::Invoke with that DISPID, packing the
 * arguments into VARIANTs: strings as BSTRs, byte payloads and callback objects as VARIANTs, and
 * bool as VARIANT_BOOL. Many calling members return a bool, and data comes back through separate
 * getter members. The event interface describes the calls the control makes into a sink, and the
 * delegate types give managed handlers the same one-string shape. No member here has a body,
 * because the runtime supplies the implementations from the attributes.
 */
namespace SelviNix {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The GUID must equal the IID of the control's dispatch interface in its type library, since
    /// the runtime uses it when it asks the control object for this interface. Because the
    /// interface is IDispatch-only, member order does not form a vtable and every call is bound by
    /// its DispId. Reordering or renaming methods therefore changes nothing on the COM side, but
    /// editing a DispId makes the call reach a different member or fail.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("3A820C1B-610F-4943-B677-7AD83263D2BC")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDispatchable)]
    public interface _DWeltano_PDFReaderAX {
        
        /// <summary>
        /// -552 and -550 are the standard reserved OLE Automation DISPIDs for AboutBox and Refresh.
        /// These two members therefore map to the stock control members, not to the numbered blocks
        /// that follow.
        /// </summary>
        [DispIdAttribute(-552)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AboutBox();
        
        [DispIdAttribute(-550)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Refresh();
        
        /// <summary>
        /// Custom DISPIDs are grouped in blocks of thousands (2000s, 3000s, 4000s, 5000s, 6000s,
        /// 8000s here, 7000s on the event interface), and each number must stay unique within this
        /// interface. Each returned BSTR is converted into a managed string by the marshaler, so
        /// the caller never frees unmanaged memory.
        /// </summary>
        [DispIdAttribute(2001)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetVersion();
        
        [DispIdAttribute(2002)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetSealClientVersion();
        
        [DispIdAttribute(2003)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ReadAppSettingsInfo();
        
        [DispIdAttribute(2004)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetDeviceInfo();
        
        [DispIdAttribute(2005)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetErrMsg();
        
        /// <summary>
        /// In COM interop, bool maps by default to VARIANT_BOOL, where true is -1 (0xFFFF) and
        /// false is 0. The caller sees an ordinary managed bool.
        /// </summary>
        [DispIdAttribute(2006)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool WriteAppSettingsInfo([MarshalAs(UnmanagedType.BStr)] string param);
        
        [DispIdAttribute(3001)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool OpenPDF([MarshalAs(UnmanagedType.BStr)] string strFilePath);
        
        [DispIdAttribute(3002)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool AsyncOpenPDF([MarshalAs(UnmanagedType.BStr)] string strFilePath);
        
        [DispIdAttribute(3003)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool OpenPDFUrl([MarshalAs(UnmanagedType.BStr)] string url);
        
        [DispIdAttribute(3004)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool AsyncOpenPDFUrl([MarshalAs(UnmanagedType.BStr)] string url);
        
        /// <summary>
        /// UnmanagedType.Struct on an object parameter means a VARIANT. Passing a byte[] of length
        /// 3 produces a VARIANT of type VT_ARRAY|VT_UI1 that holds a one-dimensional SAFEARRAY of 3
        /// bytes, and passing null produces VT_EMPTY. The same packing applies to each object
        /// parameter below that carries file or image bytes.
        /// </summary>
        [DispIdAttribute(3005)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool OpenPDFBytes([MarshalAs(UnmanagedType.Struct)] object fileArray);
        
        [DispIdAttribute(3006)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool AsyncOpenPDFBytes([MarshalAs(UnmanagedType.Struct)] object fileArray);
        
        [DispIdAttribute(3007)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool PrintPDF();
        
        [DispIdAttribute(3008)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool PrintPDFPath([MarshalAs(UnmanagedType.BStr)] string strFilePath);
        
        [DispIdAttribute(3009)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool PrintPDFBytes([MarshalAs(UnmanagedType.Struct)] object fileArray);
        
        [DispIdAttribute(3010)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool ClosePDF();
        
        /// <summary>
        /// Both strings are marshaled as separate BSTRs, and the runtime passes them positionally,
        /// so the url and cookie arguments must not be swapped.
        /// </summary>
        [DispIdAttribute(3011)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool OpenPDFUrlWithCookie([MarshalAs(UnmanagedType.BStr)] string url, [MarshalAs(UnmanagedType.BStr)] string cookie);
        
        [DispIdAttribute(3012)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool AsyncOpenPDFUrlWithCookie([MarshalAs(UnmanagedType.BStr)] string url, [MarshalAs(UnmanagedType.BStr)] string cookie);
        
        [DispIdAttribute(4001)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetPDFPath();
        
        /// <summary>
        /// The returned VARIANT is unpacked by the marshaler. A SAFEARRAY of VT_UI1 arrives as a
        /// byte[], and VT_EMPTY arrives as null, so callers should test and cast the result rather
        /// than assume a type.
        /// </summary>
        [DispIdAttribute(4002)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetPDFBytes();
        
        /// <summary>
        /// int values travel as VT_I4 in both directions, with no conversion or range check in this
        /// layer.
        /// </summary>
        [DispIdAttribute(4003)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetPageCount();
        
        /// <summary>
        /// pageNum goes to the control unchanged, so any page numbering base and bounds check
        /// belong to the control, not to this binding.
        /// </summary>
        [DispIdAttribute(4004)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetPageWidth(int pageNum);
        
        [DispIdAttribute(4005)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetPageHeight(int pageNum);
        
        [DispIdAttribute(4006)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetCurrentPageNumber();
        
        [DispIdAttribute(4007)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetSignatureCount();
        
        [DispIdAttribute(4008)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetSignatureDataBase64();
        
        /// <summary>
        /// The image payload uses the same VARIANT packing as OpenPDFBytes, so a managed byte[]
        /// becomes a SAFEARRAY of bytes.
        /// </summary>
        [DispIdAttribute(5001)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool SetSealImageBytes([MarshalAs(UnmanagedType.Struct)] object imgArray);
        
        /// <summary>
        /// The three arguments mix types: id goes as VT_I4, showUI as VARIANT_BOOL and attr as a
        /// BSTR, in that positional order.
        /// </summary>
        [DispIdAttribute(5002)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool SetIndividuationUI(int id, bool showUI, [MarshalAs(UnmanagedType.BStr)] string attr);
        
        [DispIdAttribute(5003)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool SetIndividuationUIAttribute([MarshalAs(UnmanagedType.BStr)] string uiName, [MarshalAs(UnmanagedType.BStr)] string uiAttr, [MarshalAs(UnmanagedType.BStr)] string uiAttrValue);
        
        [DispIdAttribute(5004)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool SetSealBackGroundText([MarshalAs(UnmanagedType.BStr)] string sealBackGroundText);
        
        /// <summary>
        /// short maps to VT_I2, so an int value must be cast explicitly, for example (short)12.
        /// Values outside -32768 to 32767 cannot be expressed.
        /// </summary>
        [DispIdAttribute(5005)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool SetSealBackGroundTextFontSize(short backGroundTextFontSize);
        
        /// <summary>
        /// float maps to VT_R4, so a double literal needs an f suffix or a cast before it can be
        /// passed.
        /// </summary>
        [DispIdAttribute(5006)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool SetSealBackGroundTextHeightPercentage(float sealBackGroundTextHeightPercentage);
        
        [DispIdAttribute(5007)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool SetSealBackGroundTextWidthPercentage(float sealBackGroundTextWidthPercentage);
        
        [DispIdAttribute(5008)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool SetSealBackGroundTextFontName([MarshalAs(UnmanagedType.BStr)] string sealBackGroundTextFontName);
        
        [DispIdAttribute(5009)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool GotoPageNumber(int pageNum);
        
        [DispIdAttribute(5010)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool GotoBookMarkUI([MarshalAs(UnmanagedType.BStr)] string title);
        
        /// <summary>
        /// Unlike most members in this block, this one returns an int rather than a bool. The
        /// meaning of each value is set by the control, not by this binding.
        /// </summary>
        [DispIdAttribute(6001)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int UIDisplaySelectSealSigntureInfo([MarshalAs(UnmanagedType.BStr)] string param);
        
        [DispIdAttribute(6002)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetSelectSealSignatureInfoCert();
        
        [DispIdAttribute(6003)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetSelectSealSignatureInfoType();
        
        [DispIdAttribute(6004)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetSelectSealSignatureInfoImgBytes();
        
        [DispIdAttribute(6005)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetSelectSealSignatureInfoImgWidth();
        
        [DispIdAttribute(6006)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetSelectSealSignatureInfoImgHeight();
        
        [DispIdAttribute(6007)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetSelectSealSigntureInfo();
        
        /// <summary>
        /// A managed object passed here is wrapped in a COM callable wrapper inside the VARIANT.
        /// While the control holds a reference to that wrapper, the managed object stays alive,
        /// even if managed code drops its own references. The other Set...Callback members below
        /// pass their callback objects the same way.
        /// </summary>
        [DispIdAttribute(6008)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool SetSignCallback([MarshalAs(UnmanagedType.Struct)] object callBack);
        
        [DispIdAttribute(6009)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool SetVerifyCallback([MarshalAs(UnmanagedType.Struct)] object callBack);
        
        [DispIdAttribute(6010)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool SetUndoCallback([MarshalAs(UnmanagedType.Struct)] object callBack);
        
        [DispIdAttribute(6011)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GenerateQrCode([MarshalAs(UnmanagedType.BStr)] string QrCode);
        
        /// <summary>
        /// All four strings are sent as BSTRs, in positional order. Because the binding does not
        /// check names or order, swapping remote_file_path and local_file_path would still compile.
        /// </summary>
        [DispIdAttribute(6012)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool UploadFTP([MarshalAs(UnmanagedType.BStr)] string remote_file_path, [MarshalAs(UnmanagedType.BStr)] string local_file_path, [MarshalAs(UnmanagedType.BStr)] string user_name, [MarshalAs(UnmanagedType.BStr)] string password);
        
        [DispIdAttribute(6013)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool SetMountCloudKeyConfig([MarshalAs(UnmanagedType.LPWStr)] string config);
        
        [DispIdAttribute(6014)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string HttpPost([MarshalAs(UnmanagedType.LPWStr)] string url, [MarshalAs(UnmanagedType.LPWStr)] string file_path, [MarshalAs(UnmanagedType.LPWStr)] string headers);
        
        [DispIdAttribute(6015)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool SetSignerLocation([MarshalAs(UnmanagedType.BStr)] string location);
        
        [DispIdAttribute(6016)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool UseMergeSealModel([MarshalAs(UnmanagedType.LPWStr)] string mergeFIle, bool bPath);
        
        [DispIdAttribute(6017)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetMergeSealIncrementInfoCount();
        
        /// <summary>
        /// index travels as VT_I4, and the string result is returned as a BSTR that the runtime
        /// converts to a managed string.
        /// </summary>
        [DispIdAttribute(6018)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetMergeSealIncrementInfo(int index);
        
        [DispIdAttribute(6019)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetMergeSealIncrementSerializableInfo();
        
        [DispIdAttribute(6020)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool CloseMergeSealMode();
        
        [DispIdAttribute(6021)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetCurrentSealModel();
        
        [DispIdAttribute(6022)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool ClearMergeSealIncrementInfo();
        
        [DispIdAttribute(6023)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool UIDisplaySetting();
        
        [DispIdAttribute(6024)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool SetMouseClickCallback([MarshalAs(UnmanagedType.Struct)] object callBack);
        
        [DispIdAttribute(6025)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool SetSignInfo([MarshalAs(UnmanagedType.BStr)] string param);
        
        [DispIdAttribute(6026)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool SetVerifyLevel(int index);
        
        [DispIdAttribute(6027)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool SetSealBackGroundTextStyle([MarshalAs(UnmanagedType.BStr)] string style);
        
        [DispIdAttribute(6028)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool SetCloseProgramCallback([MarshalAs(UnmanagedType.Struct)] object callBack);
        
        /// <summary>
        /// Each of the 8000-block members that takes param passes it as a single BSTR. Any
        /// structure inside that string is interpreted only by the control.
        /// </summary>
        [DispIdAttribute(8001)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool SealPosition([MarshalAs(UnmanagedType.BStr)] string param);
        
        [DispIdAttribute(8002)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool SealKeyWord([MarshalAs(UnmanagedType.BStr)] string param);
        
        [DispIdAttribute(8003)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCloudKeyInfo([MarshalAs(UnmanagedType.BStr)] string param);
        
        [DispIdAttribute(8004)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool SetSignMode(int mode);
    }

    /// <summary>
    /// The control calls this outgoing interface on a registered sink, and the calls go through
    /// IDispatch::Invoke using the DISPIDs below. Its GUID is distinct from the calling
    /// interface's, and it must match the control's source interface, or a sink connection for it
    /// cannot be made.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("31921BD2-C488-4604-9CAB-4C6C4654B673")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDispatchable)]
    public interface _DWeltano_PDFReaderAXEvents {
        
        
        /// <summary>
        /// Events use DISPIDs 7001 to 7005, and each one delivers a single BSTR named res, which
        /// arrives in the sink as a managed string. Every event method returns void, so the sink
        /// sends no value back to the control.
        /// </summary>
        [DispIdAttribute(7001)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SignEvent([MarshalAs(UnmanagedType.BStr)] string res);
        
        [DispIdAttribute(7002)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void VerifyEvent([MarshalAs(UnmanagedType.BStr)] string res);
        
        [DispIdAttribute(7003)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void UndoEvent([MarshalAs(UnmanagedType.BStr)] string res);
        
        [DispIdAttribute(7004)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void MouseClickEvent([MarshalAs(UnmanagedType.BStr)] string res);
        
        [DispIdAttribute(7005)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void CloseProgramEvent([MarshalAs(UnmanagedType.BStr)] string res);
    }

    /// <summary>
    /// ComVisible(false) keeps this delegate out of any exported type library, so it is used only
    /// by managed code. Its single string parameter mirrors the SignEvent member. The BStr
    /// attribute takes effect only if the delegate itself is marshaled to unmanaged code.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DWeltano_PDFReaderAXEvents_SignEventEventHandler([MarshalAs(UnmanagedType.BStr)] string res);

    /// <summary>
    /// Matches the shape of the MouseClickEvent member: one string and no return value.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DWeltano_PDFReaderAXEvents_MouseClickEventEventHandler([MarshalAs(UnmanagedType.BStr)] string res);

    /// <summary>
    /// Matches the shape of the CloseProgramEvent member: one string, no return value, and like the
    /// other delegates it is hidden from COM.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DWeltano_PDFReaderAXEvents_CloseProgramEventEventHandler([MarshalAs(UnmanagedType.BStr)] string res);
}

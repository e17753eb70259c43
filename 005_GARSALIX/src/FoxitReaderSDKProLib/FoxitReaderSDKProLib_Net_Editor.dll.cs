/*
 * Declares the managed side of a COM event source: a dispatch-only interface whose methods the
 * native side calls by dispatch ID, plus one delegate type for each event with the same
 * parameters, so that .NET code can subscribe with ordinary handlers. Warning 1591, which reports
 * missing XML doc comments, is switched off for the rest of the file because none of the public
 * members carry them. Several events pass arguments by ref, so a handler can write an answer that
 * the caller reads back after the call returns. The interface and the delegates share no state and
 * are tied only by matching names and parameter lists.
 */
#pragma warning disable 1591

namespace FoxitReaderSDKProLib
{
    /// <summary>
    /// ComImport marks the interface as defined outside .NET. InterfaceType 2 is
    /// ComInterfaceType.InterfaceIsIDispatch, so every call arrives through IDispatch::Invoke keyed
    /// by DispId, not by vtable slot, and reordering the methods is harmless. TypeLibType 4096 is
    /// the 0x1000 dispatchable flag. The GUID is the interface identity COM uses to connect a sink,
    /// so changing it stops events being matched.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(2)))]
    [global::System.Runtime.InteropServices.GuidAttribute("A3C75D45-ED65-485B-BEDF-68BE18A2D3C7")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4096)))]
    public interface _DFoxitReaderSDKEvents
    {
        /// <summary>
        /// The DispId, not the method name or its position, decides which member an incoming event
        /// reaches, so each ID must stay as declared. PreserveSig stops HRESULT-to-exception
        /// translation, and InternalCall means the runtime supplies the body. The dc argument
        /// arrives as a 32-bit integer.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void BeforeDraw(System.Int32 dc);

        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AfterDraw(System.Int32 dc);

        /// <summary>
        /// Takes no arguments, so a handler has to query whatever state it needs itself.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(3)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnZoomChange();

        [global::System.Runtime.InteropServices.DispIdAttribute(4)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnPageChange();

        /// <summary>
        /// Both parameters are by ref, and Password is marshaled as a BSTR in both directions. A
        /// string or flag the handler assigns is therefore returned to the caller once the call
        /// completes.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(5)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnOpenPassword([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref System.String Password, ref System.Boolean cancel);

        /// <summary>
        /// Dispatch IDs need not be contiguous: 5 is followed here by 7, and each event keeps the
        /// exact number it is declared with. Both counts are plain 32-bit integers.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(7)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnSearchProgress(System.Int32 pageNumber, System.Int32 PageCount);

        [global::System.Runtime.InteropServices.DispIdAttribute(8)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnOpenDocument([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] System.String FilePath);

        /// <summary>
        /// The handler reports a size by assigning to the ref parameter. Because the type is Int32,
        /// the largest value it can carry is 2147483647.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(9)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void CustomFileGetSize(ref System.Int32 size);

        /// <summary>
        /// The buffer is passed as an Int32 value rather than a managed array. The marshaler copies
        /// no data for it, and pos and size arrive as plain 32-bit integers.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(10)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void CustomFileGetBlock(System.Int32 pos, System.Int32 pBuf, System.Int32 size);

        /// <summary>
        /// The index is a 16-bit value and is marshaled as a COM short.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(11)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnContextMenuIndex(System.Int16 nIndex);

        [global::System.Runtime.InteropServices.DispIdAttribute(12)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnDocumentChange();

        /// <summary>
        /// The window handle and both coordinates are 32-bit integers. The coordinates arrive as
        /// separate values, not as a point structure.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(13)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnClick(System.Int32 hWnd, System.Int32 ClientX, System.Int32 ClientY);

        /// <summary>
        /// Has the same three-integer shape as OnClick and differs only in its dispatch ID.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(14)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnDbClick(System.Int32 hWnd, System.Int32 ClientX, System.Int32 ClientY);

        /// <summary>
        /// The third parameter's name differs from the matching parameter in OnClick and OnDbClick,
        /// but dispatch matches arguments by position, so the name has no effect on delivery.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(15)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnRButtonClick(System.Int32 hWnd, System.Int32 ClientX, System.Int32 Client);

        [global::System.Runtime.InteropServices.DispIdAttribute(16)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnCloseDocument([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] System.String FilePath);

        /// <summary>
        /// Error is a 16-bit value handed over as is; nothing here interprets it.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(17)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnOpenFile(System.Int16 Error);

        [global::System.Runtime.InteropServices.DispIdAttribute(18)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnDownLoadFinish();

        /// <summary>
        /// The error code is delivered as a 32-bit integer and is not converted to an exception.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(19)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void FormFieldError(System.Int32 nErrorCode);

        [global::System.Runtime.InteropServices.DispIdAttribute(20)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnFilePathInvalidate([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] System.String WarnString);

        /// <summary>
        /// Both parameters are by ref, so a handler can change the flag and supply a 16-bit result,
        /// and both values go back to the caller.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(21)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnShowSavePrompt(ref System.Boolean bShow, ref System.Int16 nResult);

        /// <summary>
        /// The message arrives as a BSTR converted to a managed string. It is reported as an event
        /// argument, not raised as an exception.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(22)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnErrorOccurred([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] System.String lpszErrorMsg);

        [global::System.Runtime.InteropServices.DispIdAttribute(23)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnUploadFinish();

        /// <summary>
        /// The handler answers through the by-ref Boolean, and the caller reads the value once the
        /// handler returns.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(24)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnIsDirectSign(ref System.Boolean bDirect);

        /// <summary>
        /// Uses the same single by-ref Boolean pattern as OnIsDirectSign, with its own dispatch ID.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(25)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnIsShowPrompt(ref System.Boolean bShow);

        [global::System.Runtime.InteropServices.DispIdAttribute(26)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnEStampAfterSign();

        [global::System.Runtime.InteropServices.DispIdAttribute(27)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnEStampAfterDeleteSign();

        /// <summary>
        /// Has the highest dispatch ID in the interface. The identifier comes in as a BSTR and is
        /// not interpreted here.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(28)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnAfterUpLoadFile([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] System.String fileID);
    }

    /// <summary>
    /// ComVisible(false) keeps the delegate types out of exported COM type information. Each
    /// delegate repeats its event's parameter list using C# aliases (int for Int32, short for
    /// Int16, bool for Boolean), so a handler can be forwarded argument for argument.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DFoxitReaderSDKEvents_OnZoomChangeEventHandler();

    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DFoxitReaderSDKEvents_OnPageChangeEventHandler();

    /// <summary>
    /// Takes the same single int as the BeforeDraw event. AfterDraw's delegate below has the
    /// identical shape.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DFoxitReaderSDKEvents_BeforeDrawEventHandler(int dc);

    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DFoxitReaderSDKEvents_AfterDrawEventHandler(int dc);

    /// <summary>
    /// Keeps the BStr marshaling and both by-ref parameters of OnOpenPassword. Without ref, a
    /// password or cancel flag the handler sets could not be passed back through this delegate.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DFoxitReaderSDKEvents_OnOpenPasswordEventHandler([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string Password, ref bool cancel);

    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DFoxitReaderSDKEvents_OnSearchProgressEventHandler(int pageNumber, int PageCount);

    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DFoxitReaderSDKEvents_OnOpenDocumentEventHandler([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string FilePath);

    /// <summary>
    /// The by-ref int must match CustomFileGetSize exactly, so the size a subscriber assigns can be
    /// passed back to the event call.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DFoxitReaderSDKEvents_CustomFileGetSizeEventHandler(ref int size);

    /// <summary>
    /// Has three plain ints in the order pos, pBuf, size, matching CustomFileGetBlock position for
    /// position.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DFoxitReaderSDKEvents_CustomFileGetBlockEventHandler(int pos, int pBuf, int size);

    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DFoxitReaderSDKEvents_OnContextMenuIndexEventHandler(short nIndex);

    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DFoxitReaderSDKEvents_OnDocumentChangeEventHandler();

    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DFoxitReaderSDKEvents_OnClickEventHandler(int hWnd, int ClientX, int ClientY);

    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DFoxitReaderSDKEvents_OnDbClickEventHandler(int hWnd, int ClientX, int ClientY);

    /// <summary>
    /// Keeps the parameter name Client exactly as the OnRButtonClick event declares it, so the two
    /// signatures line up by position.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DFoxitReaderSDKEvents_OnRButtonClickEventHandler(int hWnd, int ClientX, int Client);

    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DFoxitReaderSDKEvents_OnCloseDocumentEventHandler([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string FilePath);

    /// <summary>
    /// Uses short to match the Int16 Error parameter of OnOpenFile. A wider type would no longer
    /// match the event signature.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DFoxitReaderSDKEvents_OnOpenFileEventHandler(short Error);

    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DFoxitReaderSDKEvents_OnDownLoadFinishEventHandler();

    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DFoxitReaderSDKEvents_FormFieldErrorEventHandler(int nErrorCode);

    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DFoxitReaderSDKEvents_OnFilePathInvalidateEventHandler([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string WarnString);

    /// <summary>
    /// Both parameters stay by ref, so whatever the subscriber writes to bShow and nResult can be
    /// passed back to the OnShowSavePrompt caller.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DFoxitReaderSDKEvents_OnShowSavePromptEventHandler(ref bool bShow, ref short nResult);

    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DFoxitReaderSDKEvents_OnErrorOccurredEventHandler([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszErrorMsg);

    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DFoxitReaderSDKEvents_OnUploadFinishEventHandler();

    /// <summary>
    /// The single by-ref bool carries the subscriber's answer back to OnIsDirectSign.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DFoxitReaderSDKEvents_OnIsDirectSignEventHandler(ref bool bDirect);

    /// <summary>
    /// Has the same shape as the OnIsDirectSign delegate, with one by-ref bool that returns the
    /// subscriber's answer.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DFoxitReaderSDKEvents_OnIsShowPromptEventHandler(ref bool bShow);

    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DFoxitReaderSDKEvents_OnEStampAfterSignEventHandler();

    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DFoxitReaderSDKEvents_OnEStampAfterDeleteSignEventHandler();

    /// <summary>
    /// Keeps the BStr marshaling on the string so that it matches OnAfterUpLoadFile.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DFoxitReaderSDKEvents_OnAfterUpLoadFileEventHandler([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string fileID);
}

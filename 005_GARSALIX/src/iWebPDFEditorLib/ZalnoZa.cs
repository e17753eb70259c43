/*
 * Declares two COM dispatch interfaces and two delegates so managed code can talk to an ActiveX
 * control by late binding. Commands and property reads or writes go out through _DiWebPDFEditor,
 * and the control calls back into a sink through _DiWebPDFEditorEvents. The delegates take the
 * same single string as the two event methods, so a handler can take an event's argument
 * unchanged. Nothing here keeps managed state. Each call reaches the control only by its interface
 * GUID and DispId.
 */
namespace iWebPDFEditorLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid is the IID that the runtime requests from the control's object, so it must match
    /// the control's registered interface or the cast to this type fails. Because the interface is
    /// IDispatch-based, each member is invoked through IDispatch::Invoke by its DispId rather than
    /// by vtable slot. Reordering declarations is therefore harmless, but changing a DispId sends
    /// the call to a different member of the control.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable), Guid("8CA02B6F-5A5B-4E74-A468-76BB05741826")]
    public interface _DiWebPDFEditor
    {
        /// <summary>
        /// InternalCall with MethodCodeType.Runtime means these members have no managed body and
        /// the runtime's COM interop performs the call. DispId -552 is the standard ActiveX
        /// DISPID_ABOUTBOX value, which containers use to find a control's About command.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-552)]
        void AboutBox();
        /// <summary>
        /// DispIds mix hex and decimal spellings that compile to the same int: 0x63 is 99, the
        /// highest positive value in this interface. For BStr parameters the marshaller allocates a
        /// BSTR from the managed string for the duration of the call and frees it afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x63)]
        int AddBatchPageSeal([MarshalAs(UnmanagedType.BStr)] string pos);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x45)]
        bool AddBookMark(int nPage, int iPos, [MarshalAs(UnmanagedType.BStr)] string pValue);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x3d)]
        int AddFingerPrint(int StartPage, int EndPage, int posMode, [MarshalAs(UnmanagedType.BStr)] string position, int width, int height, bool bSign);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x3e)]
        int AddFingerPrintPfx([MarshalAs(UnmanagedType.BStr)] string Id, int StartPage, int EndPage, int posMode, [MarshalAs(UnmanagedType.BStr)] string position, int width, int height);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)]
        int AddSeal(int SignType, int StartPage, int EndPage, int mode, [MarshalAs(UnmanagedType.BStr)] string pos, [MarshalAs(UnmanagedType.BStr)] string sealCode);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x33)]
        int AddSealMultiClient(int SignType, int StartPage, int EndPage, int mode, [MarshalAs(UnmanagedType.BStr)] string pos, [MarshalAs(UnmanagedType.BStr)] string sealCode);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x2a)]
        int AddMultPageSeal(int SignType, int SealPages, int y, int Layout, bool bSignAllPage, [MarshalAs(UnmanagedType.BStr)] string sealCode);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x25)]
        int AddPfxSeal([MarshalAs(UnmanagedType.BStr)] string Id, int SignType, int StartPage, int EndPage, int mode, [MarshalAs(UnmanagedType.BStr)] string pos, [MarshalAs(UnmanagedType.BStr)] string sealCode);
        /// <summary>
        /// certFilter is the only parameter declared as LPWStr rather than BStr, so it is described
        /// as a null-terminated wide string. The attribute must keep agreeing with how the control
        /// declares that argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x40)]
        int AddPfxSealFromIE([MarshalAs(UnmanagedType.BStr)] string Id, int SignType, int StartPage, int EndPage, int mode, [MarshalAs(UnmanagedType.BStr)] string pos, [MarshalAs(UnmanagedType.BStr)] string sealCode, [MarshalAs(UnmanagedType.LPWStr)] string certFilter);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x4e)]
        int AddPDFCode(int SignType, int StartPage, int EndPage, int posMode, [MarshalAs(UnmanagedType.BStr)] string position, [MarshalAs(UnmanagedType.BStr)] string BarCodeData, int width, int height);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x62)]
        int AddTempPfxSeal([MarshalAs(UnmanagedType.BStr)] string CertInfo, int StartPage, int EndPage, int mode, [MarshalAs(UnmanagedType.BStr)] string pos);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(8)]
        void CloseRead();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x3f)]
        int ExtractTextFromPdf([MarshalAs(UnmanagedType.BStr)] string PdfFileName, [MarshalAs(UnmanagedType.BStr)] string TxtFileName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x21)]
        int FinishInsertText();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x35)]
        int FinishMultiClientSign();
        /// <summary>
        /// A string result comes back as a BSTR that the marshaller copies into a managed string
        /// and then frees. Callers never release it themselves.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x41)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetVersionInfo();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x42)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetDocumentPathName();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x49)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetKeyID();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x11)]
        void GotoFirstPage();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x12)]
        void GotoLastPage();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x13)]
        void GotoNextPage();
        /// <summary>
        /// The four page-navigation methods use consecutive DispIds 0x11, 0x12, 0x13 and 20 (17
        /// through 20). The last one is simply written in decimal, since 20 is 0x14.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(20)]
        void GotoPreviousPage();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x3b)]
        int HandSign(int StartPage, int EndPage, int posMode, [MarshalAs(UnmanagedType.BStr)] string position, int width, int height);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x38)]
        int HandSignAtTouchMonitor(int StartPage, int EndPage, int posMode, [MarshalAs(UnmanagedType.BStr)] string position, int width, int height);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x3a)]
        int HandSignAtTouchMonitorPfx([MarshalAs(UnmanagedType.BStr)] string Id, int StartPage, int EndPage, int posMode, [MarshalAs(UnmanagedType.BStr)] string position, int width, int height);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x3c)]
        int HandSignPfx([MarshalAs(UnmanagedType.BStr)] string Id, int StartPage, int EndPage, int posMode, [MarshalAs(UnmanagedType.BStr)] string position, int width, int height);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x4b)]
        bool InsertAllAnnot();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x15)]
        int InsertMoveText([MarshalAs(UnmanagedType.BStr)] string strInput, int StartPage, int EndPage, int posMode, [MarshalAs(UnmanagedType.BStr)] string position, [MarshalAs(UnmanagedType.BStr)] string fName, int fSize, int fColor, bool bSign);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x26)]
        int InsertMoveTextPfx([MarshalAs(UnmanagedType.BStr)] string Id, [MarshalAs(UnmanagedType.BStr)] string strInput, int StartPage, int EndPage, int posMode, [MarshalAs(UnmanagedType.BStr)] string position, [MarshalAs(UnmanagedType.BStr)] string fName, int fSize, int color, bool bSign);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x18)]
        bool InsertPages([MarshalAs(UnmanagedType.BStr)] string FileName, int InsertPos, int StartPage, int EndPage);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x20)]
        int InsertText([MarshalAs(UnmanagedType.BStr)] string sText, int page, int x, int y, int width, int height, bool bEdit);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x30)]
        int InsertWaterMark(int StartPage, int EndPage, int posMode, [MarshalAs(UnmanagedType.BStr)] string position, int type, bool bSign);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(70)]
        bool LoadFileWithSignData([MarshalAs(UnmanagedType.BStr)] string OldPDFData, [MarshalAs(UnmanagedType.BStr)] string SealData);
        /// <summary>
        /// LoadFromFile and LoadFromWeb hold DispIds 1 and 2, SaveAs and SaveToWeb hold 3 and 4,
        /// and Print holds 5. A bool result travels as a VARIANT_BOOL, where 0 becomes false and
        /// VARIANT_TRUE (-1) becomes true.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        bool LoadFromFile([MarshalAs(UnmanagedType.BStr)] string FileName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        bool LoadFromWeb([MarshalAs(UnmanagedType.BStr)] string sUrl);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x51)]
        bool MergeFile([MarshalAs(UnmanagedType.BStr)] string SourcePDF, [MarshalAs(UnmanagedType.BStr)] string OriginPDF);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x5f)]
        bool MergeSeal([MarshalAs(UnmanagedType.BStr)] string SealData);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
        void Print([MarshalAs(UnmanagedType.BStr)] string sPageRange, int nCopies);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x32)]
        int PrintEx(int nAllowCopies, bool bDisableVitualPrinter);
        /// <summary>
        /// The pDc argument is declared as a 32-bit int, not IntPtr. Whatever value the caller
        /// passes is sent as that int, alongside the four position and size ints.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x36)]
        int RenderToDc(int pDc, int iLeft, int iTop, int iWidth, int iHeight);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x50)]
        bool ShieldData([MarshalAs(UnmanagedType.BStr)] string Data, [MarshalAs(UnmanagedType.BStr)] string Chars);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1d)]
        bool ShowSignDlg(int uType, [MarshalAs(UnmanagedType.BStr)] string sParam);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x39)]
        void ScrollView(int iType);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SealDataByHash([MarshalAs(UnmanagedType.BStr)] string FileHash);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x17)]
        bool Save();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        bool SaveAs([MarshalAs(UnmanagedType.BStr)] string FileName, int lType, [MarshalAs(UnmanagedType.BStr)] string DefDir, [MarshalAs(UnmanagedType.BStr)] string DefFileName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
        bool SaveToWeb([MarshalAs(UnmanagedType.BStr)] string sUrl);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x53)]
        void SetAnnotUserName([MarshalAs(UnmanagedType.BStr)] string NewUserName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x22)]
        void SignToolbarByIndex(int iIndex, bool bShow);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x54)]
        bool PDFRotate(int rotation);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x43)]
        bool GotoBookMark([MarshalAs(UnmanagedType.BStr)] string sBookMarkName);
        /// <summary>
        /// DispId 13 (0x0d) falls between the SidebarVisible property at 12 and the Zoom property
        /// at 14. Methods and properties share one DispId numbering within this interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(13)]
        bool DeletePages(int StartPage, int EndPage);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x55)]
        bool DeleteBookMark([MarshalAs(UnmanagedType.BStr)] string BookMarkName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x2f)]
        void ZoomOut();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x2e)]
        void ZoomIn();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x27)]
        void SetBackColor(int r, int g, int b);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x48)]
        bool PDFSearchData([MarshalAs(UnmanagedType.BStr)] string SearchData);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x28)]
        void SetKeyWordOffset(int x, int y);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x29)]
        int SetSignServer([MarshalAs(UnmanagedType.BStr)] string sSignServer);
        /// <summary>
        /// DispId 90 is 0x5a, directly after the GetAnnotData and SetAnnotData pair at 0x58 and
        /// 0x59.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(90)]
        void SetLanguage(int Language);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1a)]
        bool OpenFileByBase64([MarshalAs(UnmanagedType.BStr)] string FileBase64);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1b)]
        int InsertMoveTextByDlg(int page, int x, int y, int width, int height, [MarshalAs(UnmanagedType.BStr)] string fName, int fSize, int fColor, bool CanMove, bool ShowTool);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x4a)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetSignImage(int iType);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x58)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetAnnotData();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x59)]
        bool SetAnnotData(int CurrentPos, int IsInsert, [MarshalAs(UnmanagedType.BStr)] string AnnotData);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1f)]
        int GetSignCount();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x57)]
        void SetSignImageVisible(int Visibles);
        // The properties that AxiWebPDFEditorLib.AxiWebPDFEditor reads and sets, with the wrapper's DispIds.
        [DispId(9)] uint PageCount { get; set; }
        /// <summary>
        /// Each property uses one DispId for both accessors: the getter invokes it as a property
        /// get and the setter as a property put. The string properties carry no MarshalAs, and in a
        /// dispatch call a managed string is passed as a BSTR by default. The uint properties
        /// travel as unsigned 32-bit values.
        /// </summary>
        [DispId(10)] bool ToolbarVisible { get; set; }
        [DispId(11)] bool SignToolbarVisible { get; set; }
        [DispId(12)] bool SidebarVisible { get; set; }
        [DispId(14)] int Zoom { get; set; }
        [DispId(15)] uint ViewMode { get; set; }
        [DispId(16)] uint CurrentPage { get; set; }
        /// <summary>
        /// FileBase64 at DispId 25 sits just before the OpenFileByBase64 method at 0x1a (26).
        /// Checking every member shows that no method and property here reuse a DispId, so any new
        /// member needs a number that neither group already uses.
        /// </summary>
        [DispId(25)] string FileBase64 { get; set; }
        [DispId(28)] uint PosOffsetType { get; set; }
        [DispId(30)] bool TitleBarVisible { get; set; }
        [DispId(35)] string SealData { get; set; }
        [DispId(36)] string WebResult { get; set; }
        [DispId(43)] string DocumentId { get; set; }
        [DispId(44)] string DocumentName { get; set; }
        [DispId(45)] bool OpenButtonVisible { get; set; }
        [DispId(49)] bool HighLightForm { get; set; }
        [DispId(52)] string MultiClientSignServer { get; set; }
        [DispId(55)] int SignType { get; set; }
        [DispId(68)] bool PrintButtonVisible { get; set; }
        [DispId(71)] string SignData { get; set; }
        [DispId(76)] string MultiHashXml { get; set; }
        [DispId(77)] string FileSealData { get; set; }
        /// <summary>
        /// SealCount at 82 lies between MergeFile at 0x51 (81) and SetAnnotUserName at 0x53 (83).
        /// This is another spot where a property fills a gap left in the method numbering.
        /// </summary>
        [DispId(82)] int SealCount { get; set; }
        [DispId(91)] bool CloseButtonVisible { get; set; }
        [DispId(92)] bool SaveButtonVisible { get; set; }
        [DispId(93)] bool SaveAsButtonVisible { get; set; }
        [DispId(94)] bool DirectSign { get; set; }
    }

    /// <summary>
    /// ComVisible(false) keeps these delegates off the COM-exposed surface. They exist only on the
    /// managed side, and their one string parameter matches the corresponding event method so the
    /// event argument can pass through as-is.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DiWebPDFEditorEvents_DeleteSignFinishEventHandler([MarshalAs(UnmanagedType.BStr)] string bSucceed);

    [ComVisible(false)]
    public delegate void _DiWebPDFEditorEvents_SignFinishEventHandler([MarshalAs(UnmanagedType.BStr)] string bSucceed);

    /// <summary>
    /// This is the events dispinterface: the control invokes it on a sink by DispId, and a sink
    /// that answers to this IID receives SignFinish and DeleteSignFinish. Its DispId numbering is
    /// separate from _DiWebPDFEditor's, so DispId 1 here means SignFinish even though DispId 1 on
    /// the editor interface is LoadFromFile.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("6DC1BBA7-B483-4AE0-AC99-2582E88EA820"), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _DiWebPDFEditorEvents
    {
        /// <summary>
        /// The control raises this event with DispId 1. Its single BSTR argument is converted to a
        /// managed string before the sink sees it, whatever text the control puts in it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        void SignFinish([MarshalAs(UnmanagedType.BStr)] string bSucceed);
        /// <summary>
        /// The control raises this event with DispId 2. It has the same single-string shape as
        /// SignFinish, which is why the two delegates above have identical parameter lists.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        void DeleteSignFinish([MarshalAs(UnmanagedType.BStr)] string bSucceed);
    }
}

/*
 * Exposes an ActiveX PDF editing control to managed code as a COM-imported class whose members
 * have no managed bodies. Creating an instance makes the runtime instantiate the COM object
 * registered under the class Guid. Each call on a member is then forwarded to that object under
 * the dispatch id attached to the member. Strings cross the boundary as BSTRs that the runtime
 * allocates, converts and frees, except for one LPWStr parameter. Methods and the properties at
 * the end take their dispatch ids from one shared numbering, and the class also names the
 * interface through which the control raises events.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace iWebPDFEditorLib
{
#pragma warning disable 1591

    /// <summary>
    /// ComImport with this Guid makes "new iWebPDFEditorClass()" create the COM object through that
    /// class id instead of running a managed constructor, so construction throws a COMException
    /// when the control is not registered on the machine. ClassInterfaceType.None means no class
    /// interface is generated, so members are reached through the implemented interfaces. The
    /// ComSourceInterfaces string is a null-separated list, and its trailing \0 ends the list after
    /// the single events interface it names.
    /// </summary>
    [ComImport()]
    [Guid("43082EBE-9478-445E-BF83-2727A10738D3")]
    [TypeLibType(TypeLibTypeFlags.FControl | TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("iWebPDFEditorLib._DiWebPDFEditorEvents\0")]
    public class iWebPDFEditorClass : _DiWebPDFEditor, iWebPDFEditor, _DiWebPDFEditorEvents_Event
    {

        /// <summary>
        /// Dispatch id -552 is the standard OLE id for an about box, so hosts that look for that id
        /// find this method. Every method below is InternalCall, so the runtime supplies its body
        /// as a COM call. PreserveSig keeps each signature exactly as declared, with the return
        /// type taken directly rather than as an HRESULT-mapped out value.
        /// </summary>
        [DispId(-552)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void AboutBox();
        /// <summary>
        /// FileName is copied into a BSTR that lives only for the call, and a null string is passed
        /// as a null BSTR. The bool result is converted from the control's COM boolean value.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool LoadFromFile([MarshalAs(UnmanagedType.BStr)] string FileName);
        /// <summary>
        /// Apart from marshaling sUrl into a BSTR, nothing runs on the managed side. Whatever the
        /// call does, including any network access, happens inside the control.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool LoadFromWeb([MarshalAs(UnmanagedType.BStr)] string sUrl);
        /// <summary>
        /// lType is passed through unchanged as a 32-bit value and is not checked on this side.
        /// Each of the three strings becomes its own BSTR, and null arguments arrive as null BSTRs.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool SaveAs([MarshalAs(UnmanagedType.BStr)] string FileName, int lType, [MarshalAs(UnmanagedType.BStr)] string DefDir, [MarshalAs(UnmanagedType.BStr)] string DefFileName);
        /// <summary>
        /// Same marshaling shape as LoadFromWeb: one BSTR in, one bool out.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool SaveToWeb([MarshalAs(UnmanagedType.BStr)] string sUrl);
        /// <summary>
        /// sPageRange is handed over as text, and its format is interpreted by the control, not
        /// here. nCopies goes through as a plain int with no range check.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Print([MarshalAs(UnmanagedType.BStr)] string sPageRange, int nCopies);
        /// <summary>
        /// Returns an int rather than a bool, and the meaning of the value is decided by the
        /// control. AddSealMultiClient takes exactly this parameter list, and AddPfxSeal takes the
        /// same list behind a leading Id string.
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int AddSeal(int SignType, int StartPage, int EndPage, int mode, [MarshalAs(UnmanagedType.BStr)] string pos, [MarshalAs(UnmanagedType.BStr)] string sealCode);
        /// <summary>
        /// Dispatch ids 9 to 12, between this method and DeletePages, belong to the PageCount and
        /// visibility properties at the end of the class.
        /// </summary>
        [DispId(8)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void CloseRead();
        /// <summary>
        /// StartPage and EndPage reach the control as given. Nothing on this side compares them
        /// with each other or with PageCount.
        /// </summary>
        [DispId(13)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool DeletePages(int StartPage, int EndPage);
        /// <summary>
        /// Each of the four navigation calls takes no arguments and returns nothing, so no result
        /// reaches the caller. Dispatch ids 14 to 16, around them, are the Zoom, ViewMode and
        /// CurrentPage properties.
        /// </summary>
        [DispId(17)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void GotoFirstPage();
        [DispId(18)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void GotoLastPage();
        [DispId(19)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void GotoNextPage();
        [DispId(20)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void GotoPreviousPage();
        /// <summary>
        /// fColor is a single int, so the caller packs a color into one value before the call.
        /// bSign travels as a COM boolean. InsertMoveTextPfx takes this same list behind a leading
        /// Id, with the color parameter renamed.
        /// </summary>
        [DispId(21)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int InsertMoveText([MarshalAs(UnmanagedType.BStr)] string strInput, int StartPage, int EndPage, int posMode, [MarshalAs(UnmanagedType.BStr)] string position, [MarshalAs(UnmanagedType.BStr)] string fName, int fSize, int fColor, bool bSign);
        [DispId(23)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool Save();
        /// <summary>
        /// InsertPos, StartPage and EndPage are raw ints that pass through without checks. FileName
        /// names the source file as a BSTR.
        /// </summary>
        [DispId(24)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool InsertPages([MarshalAs(UnmanagedType.BStr)] string FileName, int InsertPos, int StartPage, int EndPage);
        /// <summary>
        /// The whole Base64 text is copied into one BSTR for the call, so a large document costs a
        /// string of matching size on each side of the boundary.
        /// </summary>
        [DispId(26)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool OpenFileByBase64([MarshalAs(UnmanagedType.BStr)] string FileBase64);
        /// <summary>
        /// The target area is given as a page number plus four separate ints rather than a
        /// rectangle structure. CanMove and ShowTool both cross as COM booleans.
        /// </summary>
        [DispId(27)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int InsertMoveTextByDlg(int page, int x, int y, int width, int height, [MarshalAs(UnmanagedType.BStr)] string fName, int fSize, int fColor, bool CanMove, bool ShowTool);
        [DispId(29)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool ShowSignDlg(int uType, [MarshalAs(UnmanagedType.BStr)] string sParam);
        [DispId(31)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int GetSignCount();
        /// <summary>
        /// Page, position and size are separate ints. bEdit is the only boolean, and the int result
        /// is produced by the control.
        /// </summary>
        [DispId(32)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int InsertText([MarshalAs(UnmanagedType.BStr)] string sText, int page, int x, int y, int width, int height, bool bEdit);
        [DispId(33)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int FinishInsertText();
        [DispId(34)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void SignToolbarByIndex(int iIndex, bool bShow);
        /// <summary>
        /// Takes the AddSeal parameters in the same order after a leading Id string.
        /// AddPfxSealFromIE extends this list with one more string at the end.
        /// </summary>
        [DispId(37)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int AddPfxSeal([MarshalAs(UnmanagedType.BStr)] string Id, int SignType, int StartPage, int EndPage, int mode, [MarshalAs(UnmanagedType.BStr)] string pos, [MarshalAs(UnmanagedType.BStr)] string sealCode);
        [DispId(38)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int InsertMoveTextPfx([MarshalAs(UnmanagedType.BStr)] string Id, [MarshalAs(UnmanagedType.BStr)] string strInput, int StartPage, int EndPage, int posMode, [MarshalAs(UnmanagedType.BStr)] string position, [MarshalAs(UnmanagedType.BStr)] string fName, int fSize, int color, bool bSign);
        /// <summary>
        /// The three components are separate ints rather than one packed color. No clamping to a 0
        /// to 255 range happens on this side.
        /// </summary>
        [DispId(39)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void SetBackColor(int r, int g, int b);
        [DispId(40)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void SetKeyWordOffset(int x, int y);
        [DispId(41)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SetSignServer([MarshalAs(UnmanagedType.BStr)] string sSignServer);
        /// <summary>
        /// bSignAllPage is the only boolean here. The other numeric arguments pass through
        /// unchanged, and sealCode is marshaled as a BSTR.
        /// </summary>
        [DispId(42)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int AddMultPageSeal(int SignType, int SealPages, int y, int Layout, bool bSignAllPage, [MarshalAs(UnmanagedType.BStr)] string sealCode);
        [DispId(46)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void ZoomIn();
        [DispId(47)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void ZoomOut();
        /// <summary>
        /// Shares the StartPage, EndPage, posMode and position group used by the hand-sign and
        /// fingerprint calls, followed by an int type and a boolean.
        /// </summary>
        [DispId(48)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int InsertWaterMark(int StartPage, int EndPage, int posMode, [MarshalAs(UnmanagedType.BStr)] string position, int type, bool bSign);
        [DispId(50)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int PrintEx(int nAllowCopies, bool bDisableVitualPrinter);
        /// <summary>
        /// The parameter list matches AddSeal exactly, so a caller can switch between the two calls
        /// without reordering arguments.
        /// </summary>
        [DispId(51)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int AddSealMultiClient(int SignType, int StartPage, int EndPage, int mode, [MarshalAs(UnmanagedType.BStr)] string pos, [MarshalAs(UnmanagedType.BStr)] string sealCode);
        [DispId(53)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int FinishMultiClientSign();
        /// <summary>
        /// pDc and the four coordinates all cross as plain 32-bit ints, so the caller supplies the
        /// device context as an int value.
        /// </summary>
        [DispId(54)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int RenderToDc(int pDc, int iLeft, int iTop, int iWidth, int iHeight);
        /// <summary>
        /// HandSignAtTouchMonitor and HandSign declare identical parameter lists. Their Pfx
        /// variants each add a leading Id string in front of that same list.
        /// </summary>
        [DispId(56)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int HandSignAtTouchMonitor(int StartPage, int EndPage, int posMode, [MarshalAs(UnmanagedType.BStr)] string position, int width, int height);
        [DispId(57)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void ScrollView(int iType);
        [DispId(58)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int HandSignAtTouchMonitorPfx([MarshalAs(UnmanagedType.BStr)] string Id, int StartPage, int EndPage, int posMode, [MarshalAs(UnmanagedType.BStr)] string position, int width, int height);
        [DispId(59)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int HandSign(int StartPage, int EndPage, int posMode, [MarshalAs(UnmanagedType.BStr)] string position, int width, int height);
        [DispId(60)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int HandSignPfx([MarshalAs(UnmanagedType.BStr)] string Id, int StartPage, int EndPage, int posMode, [MarshalAs(UnmanagedType.BStr)] string position, int width, int height);
        /// <summary>
        /// Ends with a bSign boolean that AddFingerPrintPfx does not take. The Pfx variant instead
        /// adds only the leading Id.
        /// </summary>
        [DispId(61)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int AddFingerPrint(int StartPage, int EndPage, int posMode, [MarshalAs(UnmanagedType.BStr)] string position, int width, int height, bool bSign);
        [DispId(62)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int AddFingerPrintPfx([MarshalAs(UnmanagedType.BStr)] string Id, int StartPage, int EndPage, int posMode, [MarshalAs(UnmanagedType.BStr)] string position, int width, int height);
        /// <summary>
        /// Both paths are passed as BSTRs and the int result comes straight from the control. No
        /// file access happens on the managed side.
        /// </summary>
        [DispId(63)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int ExtractTextFromPdf([MarshalAs(UnmanagedType.BStr)] string PdfFileName, [MarshalAs(UnmanagedType.BStr)] string TxtFileName);
        /// <summary>
        /// certFilter is the only LPWStr parameter in the class. It is passed as a pointer to a
        /// null-terminated UTF-16 string with no length prefix, so the control reads it up to the
        /// first null character, and text after an embedded null is lost. All the other strings use
        /// BSTR.
        /// </summary>
        [DispId(64)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int AddPfxSealFromIE([MarshalAs(UnmanagedType.BStr)] string Id, int SignType, int StartPage, int EndPage, int mode, [MarshalAs(UnmanagedType.BStr)] string pos, [MarshalAs(UnmanagedType.BStr)] string sealCode, [MarshalAs(UnmanagedType.LPWStr)] string certFilter);
        /// <summary>
        /// The runtime converts the returned BSTR into a managed string and frees the native copy,
        /// so callers hold no native memory afterwards. A null BSTR arrives as a null string.
        /// </summary>
        [DispId(65)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetVersionInfo();
        [DispId(66)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetDocumentPathName();
        [DispId(67)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool GotoBookMark([MarshalAs(UnmanagedType.BStr)] string sBookMarkName);
        [DispId(69)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool AddBookMark(int nPage, int iPos, [MarshalAs(UnmanagedType.BStr)] string pValue);
        /// <summary>
        /// Both arguments travel as separate BSTRs. The bool result is converted from the control's
        /// COM boolean.
        /// </summary>
        [DispId(70)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool LoadFileWithSignData([MarshalAs(UnmanagedType.BStr)] string OldPDFData, [MarshalAs(UnmanagedType.BStr)] string SealData);
        [DispId(72)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool PDFSearchData([MarshalAs(UnmanagedType.BStr)] string SearchData);
        [DispId(73)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetKeyID();
        [DispId(74)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetSignImage(int iType);
        [DispId(75)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool InsertAllAnnot();
        [DispId(78)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int AddPDFCode(int SignType, int StartPage, int EndPage, int posMode, [MarshalAs(UnmanagedType.BStr)] string position, [MarshalAs(UnmanagedType.BStr)] string BarCodeData, int width, int height);
        [DispId(80)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool ShieldData([MarshalAs(UnmanagedType.BStr)] string Data, [MarshalAs(UnmanagedType.BStr)] string Chars);
        [DispId(81)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool MergeFile([MarshalAs(UnmanagedType.BStr)] string SourcePDF, [MarshalAs(UnmanagedType.BStr)] string OriginPDF);
        [DispId(83)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void SetAnnotUserName([MarshalAs(UnmanagedType.BStr)] string NewUserName);
        [DispId(84)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool PDFRotate(int rotation);
        [DispId(85)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool DeleteBookMark([MarshalAs(UnmanagedType.BStr)] string BookMarkName);
        [DispId(87)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void SetSignImageVisible(int Visibles);
        [DispId(88)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetAnnotData();
        /// <summary>
        /// IsInsert is declared as an int rather than a bool, so callers pass a number, not true or
        /// false. AnnotData travels as a BSTR, the same string type that GetAnnotData returns.
        /// </summary>
        [DispId(89)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool SetAnnotData(int CurrentPos, int IsInsert, [MarshalAs(UnmanagedType.BStr)] string AnnotData);
        [DispId(90)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void SetLanguage(int Language);
        [DispId(95)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool MergeSeal([MarshalAs(UnmanagedType.BStr)] string SealData);
        [DispId(96)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SealDataByHash([MarshalAs(UnmanagedType.BStr)] string FileHash);
        /// <summary>
        /// Takes a CertInfo string and the page and position group, but no sealCode, unlike
        /// AddPfxSeal.
        /// </summary>
        [DispId(98)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int AddTempPfxSeal([MarshalAs(UnmanagedType.BStr)] string CertInfo, int StartPage, int EndPage, int mode, [MarshalAs(UnmanagedType.BStr)] string pos);
        /// <summary>
        /// pos is the only argument, and the int result comes from the control.
        /// </summary>
        [DispId(99)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int AddBatchPageSeal([MarshalAs(UnmanagedType.BStr)] string pos);
        // The properties of _DiWebPDFEditor that AxiWebPDFEditorLib.AxiWebPDFEditor reads and sets.
        [DispId(9)] public virtual extern uint PageCount { get; set; }
        /// <summary>
        /// Bool properties without MarshalAs use the COM interop default, VARIANT_BOOL. Each get or
        /// set is a separate call into the control under the listed dispatch id.
        /// </summary>
        [DispId(10)] public virtual extern bool ToolbarVisible { get; set; }
        [DispId(11)] public virtual extern bool SignToolbarVisible { get; set; }
        [DispId(12)] public virtual extern bool SidebarVisible { get; set; }
        [DispId(14)] public virtual extern int Zoom { get; set; }
        /// <summary>
        /// ViewMode, CurrentPage, PageCount and PosOffsetType are uint, so values read back are
        /// never negative in managed code. Zoom and SealCount are signed ints.
        /// </summary>
        [DispId(15)] public virtual extern uint ViewMode { get; set; }
        [DispId(16)] public virtual extern uint CurrentPage { get; set; }
        /// <summary>
        /// String properties carry no MarshalAs, so they use BSTR, the default for strings in COM
        /// interop. Reading one gives a managed copy, and setting one sends a new BSTR.
        /// </summary>
        [DispId(25)] public virtual extern string FileBase64 { get; set; }
        [DispId(28)] public virtual extern uint PosOffsetType { get; set; }
        [DispId(30)] public virtual extern bool TitleBarVisible { get; set; }
        [DispId(35)] public virtual extern string SealData { get; set; }
        [DispId(36)] public virtual extern string WebResult { get; set; }
        [DispId(43)] public virtual extern string DocumentId { get; set; }
        [DispId(44)] public virtual extern string DocumentName { get; set; }
        [DispId(45)] public virtual extern bool OpenButtonVisible { get; set; }
        [DispId(49)] public virtual extern bool HighLightForm { get; set; }
        [DispId(52)] public virtual extern string MultiClientSignServer { get; set; }
        /// <summary>
        /// This property has its own dispatch id, 55, and is a separate value from the SignType
        /// arguments taken by the seal and code methods.
        /// </summary>
        [DispId(55)] public virtual extern int SignType { get; set; }
        [DispId(68)] public virtual extern bool PrintButtonVisible { get; set; }
        [DispId(71)] public virtual extern string SignData { get; set; }
        [DispId(76)] public virtual extern string MultiHashXml { get; set; }
        [DispId(77)] public virtual extern string FileSealData { get; set; }
        /// <summary>
        /// SealCount is a signed int property. It is separate from the GetSignCount method, which
        /// has dispatch id 31.
        /// </summary>
        [DispId(82)] public virtual extern int SealCount { get; set; }
        [DispId(91)] public virtual extern bool CloseButtonVisible { get; set; }
        [DispId(92)] public virtual extern bool SaveButtonVisible { get; set; }
        [DispId(93)] public virtual extern bool SaveAsButtonVisible { get; set; }
        [DispId(94)] public virtual extern bool DirectSign { get; set; }
    }

#pragma warning restore 1591

}

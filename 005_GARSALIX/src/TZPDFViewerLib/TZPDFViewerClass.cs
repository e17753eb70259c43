/*
 * Declares the runtime-callable wrapper for a COM ActiveX PDF viewer control, so managed code can
 * create it by its CLSID and call it through the interfaces after the colon, with events arriving
 * via _DTZPDFViewerEvents_Event. No member has a managed body: each is extern, and the runtime
 * forwards every call to the native control, which tells members apart by their DispId. Strings
 * cross as BSTRs, numbers as fixed-width 16-bit, 32-bit or float values, and callback objects as
 * VARIANTs. Getters such as GetFilePath and GetPageCounts take no arguments, so the control itself
 * holds the open document and page position between calls on the same instance.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace TZPDFViewerLib
{
    /// <summary>
    /// ComImport means that constructing this class asks COM to create the object registered under
    /// the Guid below instead of building a managed object, so the control must be registered on
    /// the machine or creation throws a COMException. ComSourceInterfaces takes a null-separated
    /// list of event interface names, which is why the single name ends in \0. FCanCreate and
    /// FControl mark the coclass as creatable and as a control. ClassInterface None generates no
    /// extra class interface, so callers reach members only through the interfaces this class
    /// implements.
    /// </summary>
    [ComImport]
    [ComSourceInterfaces("TZPDFViewerLib._DTZPDFViewerEvents\0")]
    [Guid("8537D1E8-73B4-4060-8AC5-8817E3344C8E")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    [ClassInterface(ClassInterfaceType.None)]
    public class TZPDFViewerClass : _DTZPDFViewer, TZPDFViewer, _DTZPDFViewerEvents_Event
    {
        /// <summary>
        /// DispId -552 is the standard dispatch id for a control's About box. Containers that offer
        /// an About command look it up by that id rather than by name. Every method below carries
        /// the same PreserveSig and InternalCall pair, which keeps the declared signature and
        /// leaves the body to the runtime.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-552)]
        public virtual extern void AboutBox();

        /// <summary>
        /// Takes no argument naming a document. TZOpenPdfByPath, TZOpenPdfByStream,
        /// TZOpenPdfByFileBase64 and OpenFileByBase64 further down pass the source in as a BSTR
        /// instead, and OpenFile reports success as a bool rather than a short code.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern short TZOpenPdf();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern short TZClosePdf();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern short TZPrintPdf();

        /// <summary>
        /// UserName crosses as a BSTR. A null string marshals as a null BSTR, not an empty one, so
        /// the control can tell the two apart.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern short TZFWPrintPdf([MarshalAs(UnmanagedType.BStr)] string UserName);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(5)]
        public virtual extern short TZInsertESeal();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(6)]
        public virtual extern short TZInsertHW();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(7)]
        public virtual extern short TZInsertQFESeal();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(8)]
        public virtual extern short TZSysSet();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(9)]
        public virtual extern short TZBatchVerify();

        /// <summary>
        /// iType is a 16-bit value whose accepted codes are defined by the control and not by this
        /// wrapper. A C# int argument has to be cast to short here, and values outside -32768 to
        /// 32767 do not fit.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(10)]
        public virtual extern short TZOpenPdfByPath([MarshalAs(UnmanagedType.BStr)] string szFilePath, short iType);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(11)]
        public virtual extern short TZPdfSaveAs();

        /// <summary>
        /// One of only two void members among ids 1 to 25; the other is AboutBox. It gives the
        /// caller no status to check.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(12)]
        public virtual extern void TZPdfTest();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(13)]
        public virtual extern short TZPrintRealPdf();

        /// <summary>
        /// The Http members each return their own bool, so a caller that chains them learns of a
        /// failure only by checking each result in turn.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(14)]
        public virtual extern bool HttpInit();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(15)]
        public virtual extern bool HttpAddPostString([MarshalAs(UnmanagedType.BStr)] string FiledName, [MarshalAs(UnmanagedType.BStr)] string FieldValue);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(16)]
        public virtual extern bool HttpAddPostFile([MarshalAs(UnmanagedType.BStr)] string FieldName, [MarshalAs(UnmanagedType.BStr)] string FileName);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(17)]
        public virtual extern bool HttpPost([MarshalAs(UnmanagedType.BStr)] string url);

        /// <summary>
        /// Unlike HttpAddPostFile, this takes no file name, only a field name and a string called
        /// Reserved. Whatever file it adds is therefore chosen by the control.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(18)]
        public virtual extern bool HttpAddPostCurrFile([MarshalAs(UnmanagedType.BStr)] string FiledName, [MarshalAs(UnmanagedType.BStr)] string Reserved);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(19)]
        public virtual extern short TZPdfZoomLarge();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(20)]
        public virtual extern short TZPdfZoomSmall();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(21)]
        public virtual extern short TZPdfRotateRight();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(22)]
        public virtual extern short TZPdfRotateLeft();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(23)]
        public virtual extern short TZPdfSetWaterMarkText([MarshalAs(UnmanagedType.BStr)] string WaterMarkText);

        /// <summary>
        /// All five arguments are 16-bit, so a page number or coordinate above 32767 cannot be
        /// passed. A value computed as an int must be range-checked before the cast to short.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(24)]
        public virtual extern short TZPrintWithESeal(short PageNo, short x0, short y0, short x1, short y1);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(25)]
        public virtual extern short Test();

        /// <summary>
        /// The id sequence jumps from 25 to 31 because ids 26 to 30 belong to the properties
        /// declared at the end of the class. Across methods and properties, every id from 1 to 152
        /// is used exactly once, plus -552 for AboutBox. A new member needs the id the control
        /// itself assigns, because a call dispatched with the wrong id reaches a different member.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(31)]
        public virtual extern short TZInsertESealByKeyWord([MarshalAs(UnmanagedType.BStr)] string szKeyWord);

        /// <summary>
        /// Returns ushort, unlike the short codes of the other print methods. A result of 65535
        /// here is not -1, so results from this method and TZFWPrintPdf cannot be compared without
        /// a cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(32)]
        public virtual extern ushort TZPrintRealPdfWithRight([MarshalAs(UnmanagedType.BStr)] string UserName);

        /// <summary>
        /// The BSTR result becomes a managed string. A null BSTR from the control arrives as null,
        /// not as "", so callers must check for both. The same holds for every method below that
        /// returns a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(36)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string TZGetKeyID();

        /// <summary>
        /// Takes the page as a 16-bit value under id 37. GoToPage (id 65) takes an int, and
        /// Ep_GoToPage (id 121) a short. These are separate dispatch members, not overloads.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(37)]
        public virtual extern short TZGoToPage(short PageNo);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(38)]
        public virtual extern short TZIsPdfSigned();

        /// <summary>
        /// Returns the current page as a short. GetCurPageNo (id 105) and Ep_GetCurrentPageNo (id
        /// 120) return uint, and the CurPage property is a short. The same page can therefore reach
        /// callers in different integer types.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(39)]
        public virtual extern short TZGetCurrentPageNum();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(42)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string TZGetSignInfo();

        /// <summary>
        /// Takes a string and returns a string, both as BSTRs. The result's format is set by the
        /// control.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(43)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string TZGenQR([MarshalAs(UnmanagedType.BStr)] string TMString);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(44)]
        public virtual extern short TZKeyWordSign([MarshalAs(UnmanagedType.BStr)] string KeyWord);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(45)]
        public virtual extern short TZGetASealsToB([MarshalAs(UnmanagedType.BStr)] string AFile, [MarshalAs(UnmanagedType.BStr)] string BFile);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(47)]
        public virtual extern short TZBatchVerify2();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(48)]
        public virtual extern short TZOpenPdfByStream([MarshalAs(UnmanagedType.BStr)] string action);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(49)]
        public virtual extern short TZOpenPdfByFileBase64([MarshalAs(UnmanagedType.BStr)] string Base64Data);

        /// <summary>
        /// MarshalAs Struct sends the object as a VARIANT. A COM object passed here reaches the
        /// control as an interface pointer, so the caller's object is referenced, not copied.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(50)]
        public virtual extern short CallWebJs([MarshalAs(UnmanagedType.Struct)] object scriptCallback);

        /// <summary>
        /// The callback object is passed as a VARIANT in the same way as CallWebJs. The method
        /// returns nothing, so the call gives no sign of whether the control accepted the object.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(51)]
        public virtual extern void setOnTZPDFOpened([MarshalAs(UnmanagedType.Struct)] object openedCallback);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(52)]
        public virtual extern void setOnTZPdfSignComplete([MarshalAs(UnmanagedType.Struct)] object SignCompleteCallback);

        /// <summary>
        /// Password crosses as a BSTR alongside the path. The bool result is the only failure
        /// signal, because this wrapper adds no exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(53)]
        public virtual extern bool OpenFile([MarshalAs(UnmanagedType.BStr)] string FilePath, [MarshalAs(UnmanagedType.BStr)] string Password);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(54)]
        public virtual extern void CloseFile();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(55)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetSDKVersion();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(56)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetFilePath();

        /// <summary>
        /// Returns the page count as an int. The PageCount property is a short and Ep_GetPageCount
        /// a uint, so a count above 32767 fits here but not in the property.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(57)]
        public virtual extern int GetPageCounts();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(58)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetCurrentSign2_MergeData();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(59)]
        public virtual extern bool MergeClientSignature([MarshalAs(UnmanagedType.BStr)] string strBase64);

        /// <summary>
        /// Coordinates are floats, and nSignatureIndex is also declared float here.
        /// AddSignatureFromSearchType (id 62) and AddSignatureFromMouseType (id 102) take the index
        /// as a short, so the same index value is passed in different types depending on the
        /// method.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(60)]
        public virtual extern bool AddSignatureFromNormalType(short nPageIndex, float dbXAxisCoordinate, float dbYAxisCoordinate, float nSignatureIndex, [MarshalAs(UnmanagedType.BStr)] string strUsbkeyPassword);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(61)]
        public virtual extern void EnableDeleteSign(bool val);

        /// <summary>
        /// Places the signature by a search text instead of by page and coordinates.
        /// strUsbkeyPassword is carried in the same last position as in the coordinate-based
        /// variant.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(62)]
        public virtual extern bool AddSignatureFromSearchType([MarshalAs(UnmanagedType.BStr)] string strFindText, short nSignatureIndex, [MarshalAs(UnmanagedType.BStr)] string strUsbkeyPassword);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(63)]
        public virtual extern short GetCurrentSignatureCount();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(64)]
        public virtual extern bool GoToPageFromBookMark([MarshalAs(UnmanagedType.BStr)] string strBookMarkString);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(65)]
        public virtual extern void GoToPage(int page_index);

        /// <summary>
        /// Page and position are 16-bit, and the content and author strings are BSTRs.
        /// Ep_AddComment (id 138) has the identical parameter list under its own id.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(66)]
        public virtual extern short AddComment(short nPageIndex, short nXPos, short nYPos, [MarshalAs(UnmanagedType.BStr)] string strContent, [MarshalAs(UnmanagedType.BStr)] string strAuthor);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(67)]
        public virtual extern void InitAuthorName([MarshalAs(UnmanagedType.BStr)] string csAuthor);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(68)]
        public virtual extern bool InitPrint(bool bEnablePrint);

        /// <summary>
        /// Takes a page count as an int and returns nothing. Any rejection of the value, for
        /// example zero or a negative count, is invisible to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(69)]
        public virtual extern void EnalbeSplitPrintFile(int nPages);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(70)]
        public virtual extern void ShowBookmark(bool bShow);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(71)]
        public virtual extern void EnableSignaturePassword(bool bEnabled);

        /// <summary>
        /// The page index comes second, after the text. left and bottom are floats, and alpha and
        /// rotate are 16-bit. Ep_AddWaterMark (id 137) has the same shape but puts a short page
        /// index first, so arguments cannot be moved between the two calls unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(72)]
        public virtual extern int AddGenerateCode([MarshalAs(UnmanagedType.BStr)] string numStr, int nPageIndex, float left, float bottom, float picHeight, float picWidth, short alpha, short rotate);

        /// <summary>
        /// Positions by search_string instead of by page and coordinates. Only width and height are
        /// given as floats, in the opposite order from AddGenerateCode's height then width.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(73)]
        public virtual extern int AddQRCodeEx([MarshalAs(UnmanagedType.BStr)] string numStr, [MarshalAs(UnmanagedType.BStr)] string search_string, float picWidth, float picHeight);

        /// <summary>
        /// Opening and searching happen in one call. The two booleans choose case-sensitive and
        /// whole-word matching, and the single bool result does not tell a failed open apart from a
        /// failed search.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(74)]
        public virtual extern bool OpenFileAndHideAllText([MarshalAs(UnmanagedType.BStr)] string file_path, [MarshalAs(UnmanagedType.BStr)] string Password, [MarshalAs(UnmanagedType.BStr)] string searchstring, bool bMatchCase, bool bMatchWholeWord);

        /// <summary>
        /// Has the same parameter list as OpenFileAndHideAllText under a different id, so the two
        /// calls can be swapped without changing arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(75)]
        public virtual extern bool OpenFileAndHighlightAllText([MarshalAs(UnmanagedType.BStr)] string file_path, [MarshalAs(UnmanagedType.BStr)] string Password, [MarshalAs(UnmanagedType.BStr)] string searchstring, bool bMatchCase, bool bMatchWholeWord);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(76)]
        public virtual extern void PrintWithDialog();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(77)]
        public virtual extern void ZoomLevel(int iZoomLevel);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(78)]
        public virtual extern void GoToNextPage();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(79)]
        public virtual extern void GoToPrevPage();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(80)]
        public virtual extern void GoToFirstPage();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(81)]
        public virtual extern void GoToLastPage();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(82)]
        public virtual extern void ShowSignatureSeal(bool bShowSignatureSeal);

        /// <summary>
        /// Takes a 16-bit page index and returns the page height as a float. GetPageWidth (id 84)
        /// mirrors it for width.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(83)]
        public virtual extern float GetPageHeight(short nPageIndex);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(84)]
        public virtual extern float GetPageWidth(short nPageIndex);

        /// <summary>
        /// ComAliasName keeps the type-library alias stdole.OLE_COLOR on a uint. In an OLE_COLOR
        /// the low three bytes are red, green and blue from lowest to highest, so 0x000000FF is
        /// pure red and 0x00FF0000 pure blue. A .NET Color's ARGB value is laid out in reverse
        /// order, so it needs converting, for example via ColorTranslator.ToOle. fontsize,
        /// textmode, alpha and rotate are 16-bit.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(85)]
        public virtual extern bool AddWaterMark(short page, [MarshalAs(UnmanagedType.BStr)] string szString, float left, float bottom, short fontsize, [ComAliasName("stdole.OLE_COLOR")] uint fontcolor, short textmode, short alpha, short rotate);

        /// <summary>
        /// Takes a signature index as a short and returns whether that signature verifies.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(86)]
        public virtual extern bool VerifySignatureState(short nSignatureIndex);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(87)]
        public virtual extern bool FileExists([MarshalAs(UnmanagedType.BStr)] string file_path);

        /// <summary>
        /// Ep_InitTimeStamp (id 148) takes the same URL, user name and password triple. Each of the
        /// two is a separate member with its own id.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(88)]
        public virtual extern void InitTimeStampParameter([MarshalAs(UnmanagedType.BStr)] string strURL, [MarshalAs(UnmanagedType.BStr)] string strUserName, [MarshalAs(UnmanagedType.BStr)] string strPassword);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(89)]
        public virtual extern short SaveAs([MarshalAs(UnmanagedType.BStr)] string strFileName);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(90)]
        public virtual extern short ShowFullScreen(short nMode);

        /// <summary>
        /// Returns an int, unlike the short codes of SaveAs and ShowFullScreen next to it.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(91)]
        public virtual extern int MergeFile([MarshalAs(UnmanagedType.BStr)] string strPath, [MarshalAs(UnmanagedType.BStr)] string Password);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(92)]
        public virtual extern void AddMergeDataFromFile([MarshalAs(UnmanagedType.BStr)] string strFilePath);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(93)]
        public virtual extern void SetDelParam(int nDelParam);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(94)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetNewAppendSignature();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(95)]
        public virtual extern bool USBKeyReady();

        /// <summary>
        /// Returns nothing, so a code the control rejects produces no error at this call.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(96)]
        public virtual extern void AddLicense([MarshalAs(UnmanagedType.BStr)] string code);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(97)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetRealSignature([MarshalAs(UnmanagedType.BStr)] string strParam);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(98)]
        public virtual extern bool MergeRealSignature([MarshalAs(UnmanagedType.BStr)] string FileName, [MarshalAs(UnmanagedType.BStr)] string signInfo);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(99)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string ReadSealInfoBase64();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(100)]
        public virtual extern void SetUI(int Value);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(101)]
        public virtual extern void ShowToolBarButton(short nIndex, bool bShow);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(102)]
        public virtual extern bool AddSignatureFromMouseType(short nPageStart, short nPageEnd, short nSignatureIndex, [MarshalAs(UnmanagedType.BStr)] string strUsbkeyPassword);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(103)]
        public virtual extern void ShowSealDlgEx(int Mode);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(104)]
        public virtual extern short GotoBookMarkByBookMarkName([MarshalAs(UnmanagedType.BStr)] string strBookMarkName);

        /// <summary>
        /// Returns uint, so values above 2147483647 do not fit in an int without a cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(105)]
        public virtual extern uint GetCurPageNo();

        /// <summary>
        /// Takes the whole file as one Base64 string. Four characters encode three bytes, so a
        /// 3,000,000-byte PDF becomes 4,000,000 characters, which is about 8,000,000 bytes as a
        /// UTF-16 managed string and again as the BSTR copy.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(106)]
        public virtual extern short OpenFileByBase64([MarshalAs(UnmanagedType.BStr)] string FileBase64);

        /// <summary>
        /// Id 107 is skipped here because the FileBase64 property uses it.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(108)]
        public virtual extern short TZInsertMoreESeal();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(109)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string TZGetSealInfo();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(110)]
        public virtual extern short TZSetDisplayMode(short Mode);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(111)]
        public virtual extern short TZDelAllSeals();

        /// <summary>
        /// Starts the Ep_ members, a parallel set beside OpenFile, CloseFile, GoToPage and the
        /// others. Ep_OpenFile adds a DestPath argument that OpenFile lacks.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(112)]
        public virtual extern bool Ep_OpenFile([MarshalAs(UnmanagedType.BStr)] string FilePath, [MarshalAs(UnmanagedType.BStr)] string Password, [MarshalAs(UnmanagedType.BStr)] string DestPath);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(113)]
        public virtual extern void Ep_CloseFile();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(114)]
        public virtual extern void Ep_SaveFile();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(115)]
        public virtual extern void Ep_SaveAs([MarshalAs(UnmanagedType.BStr)] string FilePath);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(116)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Ep_GetCurrentFilePath();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(117)]
        public virtual extern void Ep_AddAboutLicense([MarshalAs(UnmanagedType.BStr)] string SignLicense);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(118)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Ep_GetVersion();

        /// <summary>
        /// Returns uint, while GetPageCounts returns int for the same kind of count.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(119)]
        public virtual extern uint Ep_GetPageCount();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(120)]
        public virtual extern uint Ep_GetCurrentPageNo();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(121)]
        public virtual extern void Ep_GoToPage(short PageNo);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(122)]
        public virtual extern void Ep_GoToBookMark([MarshalAs(UnmanagedType.BStr)] string BookMark);

        /// <summary>
        /// Returns a uint, while PrintWithDialog (id 76) returns nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(123)]
        public virtual extern uint Ep_PrintFile();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(124)]
        public virtual extern void Ep_GoToNextPage();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(125)]
        public virtual extern void Ep_GoToPrevPage();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(126)]
        public virtual extern void Ep_GoToFirstPage();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(127)]
        public virtual extern void Ep_GoToLastPage();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(128)]
        public virtual extern short Ep_GetSignatureCount();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(129)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Ep_GetSignatureData();

        /// <summary>
        /// Takes a string and returns one, both as BSTRs.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(130)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Ep_GetHashSignatureData([MarshalAs(UnmanagedType.BStr)] string HashData);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(131)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Ep_GetFileHashOnServer([MarshalAs(UnmanagedType.BStr)] string FilePath);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(132)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Ep_GetSignatureInfo();

        /// <summary>
        /// Returns bool, while Ep_AddSignatureFromKeyPosition (id 134) returns int. The keyword and
        /// position forms therefore report results differently. nParam and nDeltaPos are 16-bit.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(133)]
        public virtual extern bool Ep_AddSignatureFromKeyWord([MarshalAs(UnmanagedType.BStr)] string strText, short nSignatureIndex, [MarshalAs(UnmanagedType.BStr)] string strUsbkeyPassword, short nParam, short nDeltaPos);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(134)]
        public virtual extern int Ep_AddSignatureFromKeyPosition(short nPage, short nXPos, short nYPos, short nSignatureIndex, [MarshalAs(UnmanagedType.BStr)] string strUsbkeyPassword);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(135)]
        public virtual extern void Ep_EnableDeleteSign(bool bEnable);

        /// <summary>
        /// The page index is an int and comes first. alpha is a float here but a short in
        /// AddGenerateCode (id 72), so the same opacity value must be passed in different types.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(136)]
        public virtual extern int Ep_AddGenerateCode(int nPageIndex, [MarshalAs(UnmanagedType.BStr)] string strWaterMarkContent, short nXPos, short nYPos, float alpha, float fZoom, short rotate);

        /// <summary>
        /// The page index is a short and comes first, before the text. AddGenerateCode takes the
        /// text first and an int page, and otherwise has the same left, bottom, picHeight,
        /// picWidth, alpha and rotate order.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(137)]
        public virtual extern int Ep_AddWaterMark(short nPageIndex, [MarshalAs(UnmanagedType.BStr)] string strWaterMarkContent, float left, float bottom, float picHeight, float picWidth, short alpha, short rotate);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(138)]
        public virtual extern short Ep_AddComment(short nPageIndex, short nXPos, short nYPos, [MarshalAs(UnmanagedType.BStr)] string strContent, [MarshalAs(UnmanagedType.BStr)] string strAuthor);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(139)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Ep_GetComment();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(140)]
        public virtual extern short Ep_SaveComment();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(141)]
        public virtual extern short Ep_AppendSignData([MarshalAs(UnmanagedType.BStr)] string strSignatureData);

        /// <summary>
        /// Has the same two-string signature as Ep_API_MergePDFSignature (id 143), but each is
        /// dispatched to the control separately.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(142)]
        public virtual extern short Ep_MergeServerSignature([MarshalAs(UnmanagedType.BStr)] string strPdfpath, [MarshalAs(UnmanagedType.BStr)] string strSignatureData);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(143)]
        public virtual extern short Ep_API_MergePDFSignature([MarshalAs(UnmanagedType.BStr)] string strPdfpath, [MarshalAs(UnmanagedType.BStr)] string strSignatureData);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(144)]
        public virtual extern short Ep_AddCommentFromNote([MarshalAs(UnmanagedType.BStr)] string strNotesInfo, [MarshalAs(UnmanagedType.BStr)] string strVal);

        /// <summary>
        /// Port is passed as a string, not a number, so a numeric port must be formatted first, for
        /// example 8080 as "8080".
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(145)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Ep_InitCloudStamp([MarshalAs(UnmanagedType.BStr)] string UserAccount, [MarshalAs(UnmanagedType.BStr)] string UserPassword, [MarshalAs(UnmanagedType.BStr)] string Ip, [MarshalAs(UnmanagedType.BStr)] string Port, [MarshalAs(UnmanagedType.BStr)] string CertSN);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(146)]
        public virtual extern void Ep_SetMode(short ControlMode);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(147)]
        public virtual extern void Ep_ShowToolBarButton(short nIndex, bool bShow);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(148)]
        public virtual extern void Ep_InitTimeStamp([MarshalAs(UnmanagedType.BStr)] string strURL, [MarshalAs(UnmanagedType.BStr)] string strUserName, [MarshalAs(UnmanagedType.BStr)] string strPassword);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(149)]
        public virtual extern bool Ep_Upload([MarshalAs(UnmanagedType.BStr)] string strURL);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(150)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Ep_GetPreSignatureData();

        /// <summary>
        /// Ids 151 and 152 are the highest in the class.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(151)]
        public virtual extern short TZPingweiSign();

        /// <summary>
        /// The mode crosses as a 16-bit value and the result as a short code.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(152)]
        public virtual extern short TZSetSignMode(short IsPwSign);
        // The properties of _DTZPDFViewer that AxTZPDFViewerLib.AxTZPDFViewer reads and sets.
        [DispId(26)] public virtual extern short SealSize { get; set; }
        /// <summary>
        /// The page count as a 16-bit property. GetPageCounts returns an int, so a count above
        /// 32767 fits the method but not this property.
        /// </summary>
        [DispId(27)] public virtual extern short PageCount { get; set; }
        [DispId(28)] public virtual extern short PrintTimeStamp { get; set; }
        [DispId(29)] public virtual extern short PrintESeal { get; set; }
        /// <summary>
        /// Has a setter as well as a getter. Writing it is a dispatch call on the control like any
        /// method call, so assigning it can change the control's position and not only a stored
        /// field.
        /// </summary>
        [DispId(30)] public virtual extern short CurPage { get; set; }
        /// <summary>
        /// Unlike the methods, the string properties carry no MarshalAs. COM interop's default for
        /// strings on these members is a BSTR, the same as the methods use.
        /// </summary>
        [DispId(33)] public virtual extern string CurrentFilePath { get; set; }
        [DispId(34)] public virtual extern string Version { get; set; }
        [DispId(35)] public virtual extern bool DispToolBar { get; set; }
        [DispId(40)] public virtual extern bool PrintEnable { get; set; }
        [DispId(41)] public virtual extern bool BookMarkEnable { get; set; }
        [DispId(46)] public virtual extern string Status { get; set; }
        /// <summary>
        /// Carries a whole file as Base64 under id 107. A 3,000,000-byte file is a
        /// 4,000,000-character string, so each get or set moves about 8 MB of UTF-16 text across
        /// the COM boundary.
        /// </summary>
        [DispId(107)] public virtual extern string FileBase64 { get; set; }
    }
}

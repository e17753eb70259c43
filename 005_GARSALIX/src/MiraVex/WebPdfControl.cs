/*
 * Binds a native COM control to managed code so that creating the class creates the native object
 * named by its Guid. Every member is an extern method with no managed body, so the runtime
 * forwards each call to the native object and marshals its arguments. Any behaviour, state and
 * required call order therefore live in the native control, not here. Strings cross as BSTRs, and
 * each member carries the dispatch ID the control exposes for it. Callers reach the members
 * through the implemented interfaces, and events arrive through the named source interface.
 */
namespace MiraVex {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The TypeLibType flags mark the class as creatable and as a control. ClassInterfaceType.None
    /// means no class interface is generated, so calls go through the implemented interfaces.
    /// ComSourceInterfaces takes a null-delimited list of interface names, which is why the single
    /// name ends with \0. ComImport makes new create the COM object for the Guid's CLSID rather
    /// than a managed object.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    [Guid("6E5DE5B4-D52D-4B5D-ACA7-AF0BBAF85332")]
    [ComSourceInterfaces("MiraVex._DAZTWebPDFEvents\0")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class WebPdfControl : _DAZTWebPDF, LORRERENWebPDF, _DAZTWebPDFEvents_Event {
        /// <summary>
        /// Dispatch ID -552 is the standard OLE ID for an about box, so a container that looks for
        /// that ID can invoke this member.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-552)]
        public virtual extern void AboutBox();

        /// <summary>
        /// InternalCall with no body means the runtime supplies the transition into the native
        /// object, and PreserveSig keeps the signature as declared. Both strings go out as BSTRs,
        /// and the bool result uses COM's default bool marshalling, VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern bool OpenFile([MarshalAs(UnmanagedType.BStr)] string FilePath, [MarshalAs(UnmanagedType.BStr)] string Password);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern void CloseFile();

        /// <summary>
        /// The int result is handed back unchanged; this class attaches no meaning to its value.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern int SaveAs([MarshalAs(UnmanagedType.BStr)] string strFileName);

        /// <summary>
        /// The returned BSTR is converted to a managed string, and the interop layer frees the
        /// native copy, so the caller owns nothing native.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetSDKVersion();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetFilePath();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(6)]
        public virtual extern int GetPageCounts();

        /// <summary>
        /// nMode crosses as a plain 32-bit int, and no managed check limits its values.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(7)]
        public virtual extern int ShowFullScreen(int nMode);

        /// <summary>
        /// page_index is passed through unchanged, with no managed check on its range.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(8)]
        public virtual extern void GoToPage(int page_index);

        /// <summary>
        /// The coordinate parameters are declared int, so a fractional position must be rounded by
        /// the caller before the call. The password string crosses as a BSTR like every other
        /// string here.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(9)]
        public virtual extern bool AddSignatureFromNormalType(int nPageIndex, int dbXAxisCoordinate, int dbYAxisCoordinate, int nSignatureIndex, [MarshalAs(UnmanagedType.BStr)] string strUsbkeyPassword);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(10)]
        public virtual extern bool AddSignatureFromSearchType([MarshalAs(UnmanagedType.BStr)] string strFindText, int nSignatureIndex, [MarshalAs(UnmanagedType.BStr)] string strUsbkeyPassword);

        /// <summary>
        /// bEnable is declared int, not bool, so it crosses as a 32-bit integer rather than a
        /// VARIANT_BOOL. Any non-zero value reaches the control unaltered.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(11)]
        public virtual extern void EnableDeleteSign(int bEnable);

        /// <summary>
        /// The result arrives as a BSTR converted to a managed string; an empty or null result is
        /// passed through as the control returns it.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(12)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetCurrentSign2_MergeData();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(13)]
        public virtual extern int AddMergeDataFromFile([MarshalAs(UnmanagedType.BStr)] string strFilePath);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(14)]
        public virtual extern int MergeFile([MarshalAs(UnmanagedType.BStr)] string strPath, [MarshalAs(UnmanagedType.BStr)] string Password);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(15)]
        public virtual extern int GetCurrentSignatureCount();

        /// <summary>
        /// The content and author strings cross as BSTRs, and the three position ints are passed
        /// without conversion.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(16)]
        public virtual extern int AddComment(int nPageIndex, int nXPos, int nYPos, [MarshalAs(UnmanagedType.BStr)] string strContent, [MarshalAs(UnmanagedType.BStr)] string strAuthor);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(17)]
        public virtual extern void SetDelParam(int nDelParam);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(18)]
        public virtual extern void InitAuthorName([MarshalAs(UnmanagedType.BStr)] string csAuthor);

        /// <summary>
        /// The bool parameter is marshalled as a VARIANT_BOOL, where true becomes -1 and false
        /// becomes 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(19)]
        public virtual extern void ShowBookmark(bool bShow);

        /// <summary>
        /// All eight arguments are passed positionally as declared. Callers must keep left, bottom,
        /// picHeight and picWidth in that order, because the int types give no compile-time guard
        /// against swapping them.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(20)]
        public virtual extern int AddGenerateCode([MarshalAs(UnmanagedType.BStr)] string numStr, int nPageIndex, int left, int bottom, int picHeight, int picWidth, int alpha, int rotate);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(21)]
        public virtual extern int AddQRCodeEx([MarshalAs(UnmanagedType.BStr)] string numStr, [MarshalAs(UnmanagedType.BStr)] string search_string, int picWidth, int picHeight);

        /// <summary>
        /// The two match flags cross as VARIANT_BOOLs, and the three strings as BSTRs.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(22)]
        public virtual extern bool OpenFileAndHideAllText([MarshalAs(UnmanagedType.BStr)] string file_path, [MarshalAs(UnmanagedType.BStr)] string Password, [MarshalAs(UnmanagedType.BStr)] string searchstring, bool bMatchCase, bool bMatchWholeWord);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(23)]
        public virtual extern bool openFileAndHighlightAllText([MarshalAs(UnmanagedType.BStr)] string file_path, [MarshalAs(UnmanagedType.BStr)] string Password, [MarshalAs(UnmanagedType.BStr)] string searchstring, bool bMatchCase, bool bMatchWholeWord);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(24)]
        public virtual extern void PrintFile();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(25)]
        public virtual extern bool InitPrint(bool bEnablePrint);

        /// <summary>
        /// nPages is forwarded as a plain int under the member name as spelled.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(26)]
        public virtual extern void EnalbeSplitPrintFile(int nPages);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(27)]
        public virtual extern void ZoomLevel([MarshalAs(UnmanagedType.BStr)] string strZoomLevel);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(28)]
        public virtual extern void GoToNextPage();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(29)]
        public virtual extern void GoToPrevPage();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(30)]
        public virtual extern void GoToFirstPage();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(31)]
        public virtual extern void GoToLastPage();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(32)]
        public virtual extern void ShowSignatureSeal(bool bShowSignatureSeal);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(33)]
        public virtual extern int GetPageHeight(int nPageIndex);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(34)]
        public virtual extern int GetPageWidth(int nPageIndex);

        /// <summary>
        /// fontcolor carries the stdole.OLE_COLOR alias, so the uint is exposed to COM as an OLE
        /// colour value. The other numeric arguments pass unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(35)]
        public virtual extern bool AddWaterMark(int page, [MarshalAs(UnmanagedType.BStr)] string String, int left, int bottom, int fontsize, [ComAliasName("stdole.OLE_COLOR")] uint fontcolor, int textmode, int alpha, int rotate);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(36)]
        public virtual extern bool VerifySignatureState(int nSignatureIndex);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(37)]
        public virtual extern bool FileExists([MarshalAs(UnmanagedType.BStr)] string file_path);

        /// <summary>
        /// The URL, user name and password all cross as BSTRs, and this class keeps no managed copy
        /// of them.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(38)]
        public virtual extern void InitTimeStampParameter([MarshalAs(UnmanagedType.BStr)] string strURL, [MarshalAs(UnmanagedType.BStr)] string strUserName, [MarshalAs(UnmanagedType.BStr)] string strPassword);

        /// <summary>
        /// Both the parameter and the result cross as BSTRs, and the interop layer converts the
        /// returned value to a managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(39)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetRealSignature([MarshalAs(UnmanagedType.BStr)] string strParam);

        /// <summary>
        /// Both strings go out as BSTRs, and the result is marshalled as VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(40)]
        public virtual extern bool MergeRealSignature([MarshalAs(UnmanagedType.BStr)] string filename, [MarshalAs(UnmanagedType.BStr)] string signInfo);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(41)]
        public virtual extern bool USBKeyReady();

        /// <summary>
        /// strCode is handed to the control as a BSTR, and nothing is returned to confirm it.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(42)]
        public virtual extern void AddLicense([MarshalAs(UnmanagedType.BStr)] string strCode);

        /// <summary>
        /// The result is delivered as a managed string exactly as the control produced it.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(43)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string ReadSealInfoBase64();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(44)]
        public virtual extern void SetUIEX(int Value);

        /// <summary>
        /// nIndex crosses as an int and bShow as a VARIANT_BOOL, with no managed range check on the
        /// index.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(45)]
        public virtual extern void ShowToolBarButton(int nIndex, bool bShow);

        /// <summary>
        /// The page range bounds are two separate ints; no managed code checks that nPageStart is
        /// less than or equal to nPageEnd.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(46)]
        public virtual extern bool AddSignatureFromMouseType(int nPageStart, int nPageEnd, int nSignatureIndex, [MarshalAs(UnmanagedType.BStr)] string strUsbkeyPassword);

        /// <summary>
        /// Mode and the int result both cross without conversion.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(47)]
        public virtual extern int ShowSealDlgEX(int Mode);
    }
}

/*
 * Declares the dispatch interface through which .NET code drives a PDF viewer ActiveX control:
 * opening, saving and printing documents, page navigation, text search and highlighting, forms,
 * annotations, bookmarks, FTP transfer and digital signatures. InterfaceType 2 is
 * ComInterfaceType.InterfaceIsIDispatch, so every call is routed through IDispatch.Invoke by the
 * DispId on the member, with arguments packed into VARIANTs, and the order of declarations plays
 * no part in which member runs. The interface holds no state of its own; the open document,
 * current page, search position and signing settings live in the control between calls. Several
 * members take no input for the thing they act on, such as FindNext, FindFileNext or
 * UploadCurFileToFTPEx, so they work on whatever earlier calls left inside the control.
 */
namespace FoxitReaderSDKProLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Windows.Forms;

    /// <summary>
    /// _DFoxitReaderSDK
    /// </summary>
    [ComImport, TypeLibType((short) 0x1010), Guid("E537E106-F2BA-428D-A365-5066BC5F0C7D"), InterfaceType((short) 2)]
    public interface _DFoxitReaderSDK
    {
        /// <summary>
        /// file_path and Password are marshalled as BSTRs, and the bool comes back converted from
        /// the VARIANT that Invoke returns. OpenMemFile, OpenBuffer, OpenStream and OpenFtpFile
        /// also take the document password as a separate string, so a caller switching between
        /// sources still passes it explicitly.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(15)]
        bool OpenFile([In, MarshalAs(UnmanagedType.BStr)] string file_path, [In, MarshalAs(UnmanagedType.BStr)] string Password);
        /// <summary>
        /// The DispIds are the contract with the control: if one is changed, the call reaches a
        /// different member or fails with a dispatch error. Gaps in the numbering, such as from
        /// 0x33 to 0x36, have no effect on calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x10)]
        void ShowToolbarButton(short nIndex, bool bShow);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x11)]
        void ShowStatusBar(bool bShow);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x12)]
        void ShowBookmark(bool bShow);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x13)]
        void ShowToolBar(bool bShow);
        /// <summary>
        /// GoToPage takes an int page index, but GetPageHeight, GetPageWidth, IsDualPage and the
        /// hyperlink methods take a short. A caller that mixes them has to narrow the index
        /// explicitly.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(20)]
        void GoToPage(int page_index);
        /// <summary>
        /// Takes two separate strings, whereas UnLockActiveXEx (0x79) takes one and AddLicense
        /// (0x5e) another. These are three different DispIds, so passing the arguments for one to
        /// another reaches a different entry point.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x15)]
        void UnLockActiveX([In, MarshalAs(UnmanagedType.BStr)] string lisence_id, [MarshalAs(UnmanagedType.BStr), In] string unlock_code);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x16)]
        void CloseFile();
        /// <summary>
        /// The buffer is passed by address as a 32-bit int, not as a managed array. The memory has
        /// to stay at that address for the whole call, for example pinned or allocated with
        /// Marshal.AllocHGlobal, and the address must fit in an int: IntPtr.ToInt32 throws
        /// OverflowException for a larger value. OpenBuffer (0x3b) accepts a managed array instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x17)]
        bool OpenMemFile(int pBuffer, int size, [MarshalAs(UnmanagedType.BStr), In] string Password);
        /// <summary>
        /// Only a direction is passed. The search text and the position to continue from are not
        /// arguments, so they come from state in the control left by an earlier call such as
        /// FindFirst or FindFirstEx.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x18)]
        bool FindNext(bool bSearchDown);
        /// <summary>
        /// The outline is walked with this call and GetOutlineNextSibling. The node returned by one
        /// is passed back as the argument of the next. A null interface pointer from the control
        /// arrives as null in .NET.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x19)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PDFOutline GetOutlineFirstChild([In, MarshalAs(UnmanagedType.Interface)] PDFOutline outline);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1a)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PDFOutline GetOutlineNextSibling([In, MarshalAs(UnmanagedType.Interface)] PDFOutline outline);
        /// <summary>
        /// Searches the file at file_path and returns a FindResult, which GoToSearchResult (DispId
        /// 100) accepts. FindFileNext takes no arguments, so the search it continues is held inside
        /// the control.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1b)]
        [return: MarshalAs(UnmanagedType.Interface)]
        FindResult FindFileFirst([MarshalAs(UnmanagedType.BStr), In] string file_path, [MarshalAs(UnmanagedType.BStr), In] string search_string, bool bMatchCase, bool bMatchWholeWord);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1c)]
        [return: MarshalAs(UnmanagedType.Interface)]
        FindResult FindFileNext();
        /// <summary>
        /// Each move reports its outcome as a bool. ExistForwardStack (0x21) and ExistBackwardStack
        /// (0x22) are separate queries, so a caller can test a direction before moving.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(30)]
        bool GoForwardStack();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1f)]
        bool GoBackwardStack();
        /// <summary>
        /// The setter takes the BrowseMode enum, but GetLayoutShowMode (0x77) returns the mode as a
        /// short through a ref parameter. A round trip therefore needs a conversion on the caller's
        /// side.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x20)]
        void SetLayoutShowMode(BrowseMode nShowMode, short nFacingCount);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x21)]
        bool ExistForwardStack();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x22)]
        bool ExistBackwardStack();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x23)]
        void PrintWithDialog();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x24)]
        void SetFileStreamOption(bool bFileStream);
        /// <summary>
        /// CountTools, GetToolByIndex and ShowToolbarButton all use short, so a loop over tools can
        /// keep a short counter and needs no cast. Tool names come back as BSTR strings.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x25)]
        short CountTools();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x26)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetToolByIndex(short nIndex);
        /// <summary>
        /// Returns a PDFPrinter interface. OpenFileForPrinterEx (0xde) takes the same path but
        /// returns nothing. The Printer property (DispId 6) also exposes a PDFPrinter.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x27)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PDFPrinter OpenFileForPrinter([MarshalAs(UnmanagedType.BStr), In] string file_path);
        /// <summary>
        /// The rectangle is left, top, right, bottom. The orders differ elsewhere: SetViewRect
        /// takes left, top, width, height; AddImageObject takes left, bottom, width, height;
        /// GetHyperLinkRect takes top, left, bottom, right. Because every value is a float,
        /// swapping two of them still compiles and gives a different rectangle.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(40)]
        void Highlight(int nPageIndex, float left, float top, float right, float bottom);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x29)]
        void RemoveAllHighlight();
        /// <summary>
        /// pnClientX and pnClientY are ref, so C# requires them to be assigned before the call; the
        /// control writes the converted values into them. The bool result is separate from those
        /// values. ConvertClientCoordToPageCoord (0x62) goes the other way and also returns a page
        /// index.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x2a)]
        bool ConvertPageCoordToClientCoord(int nPageIndex, float PageX, float PageY, ref int pnClientX, ref int pnClientY);
        /// <summary>
        /// Form data goes to and from FDF files here. ExportAnnotsToFDFFile and
        /// ImportAnnotsFromFDFFile (60 and 0x3d) do the same for annotations, with separate
        /// DispIds.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x2b)]
        bool ExportFormToFDFFile([MarshalAs(UnmanagedType.BStr), In] string FDFFileName);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x2c)]
        bool ImportFormFromFDFFile([MarshalAs(UnmanagedType.BStr), In] string FDFFileName);
        /// <summary>
        /// SaveAs and Save return nothing. Unlike ExportPagesToPDF or the FDF exports, they give
        /// the caller no bool to check.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x2d)]
        void SaveAs([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x2e)]
        void Save();
        /// <summary>
        /// search_string is a plain BSTR here. FindFirstEx (0x7c) takes the same three parameters
        /// but with the text as a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x2f)]
        bool FindFirst([MarshalAs(UnmanagedType.BStr), In] string search_string, bool bMatchCase, bool bMatchWholeWord);
        /// <summary>
        /// Highlights matches on a single page given as an int. RemoveAllHighlight (0x29) is the
        /// call that clears highlights again.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x30)]
        void SearchAndHighlightAllTextOnPage([MarshalAs(UnmanagedType.BStr), In] string searchstring, bool bMatchCase, bool bMatchWholeWord, int PageNo);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x31)]
        void ShowTitleBar(bool bShow);
        /// <summary>
        /// Only a password is passed. The document source is not an argument, so it comes from
        /// state already in the control.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(50)]
        bool OpenCustomFile([MarshalAs(UnmanagedType.BStr), In] string Password);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x33)]
        void ShowFormFieldsMessageBar(bool bShow);
        /// <summary>
        /// Returns the page text as a BSTR. GetPageTextW (0x7a) exchanges two ints by reference and
        /// returns an int instead of a string.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x36)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetPageText(int nPageIndex);
        /// <summary>
        /// Placement is left, bottom, width, height. AddQRCode takes height before width, so
        /// copying arguments between the two calls in the same order swaps the size.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x37)]
        int AddImageObject(int nPageIndex, float left, float bottom, float width, float height, [MarshalAs(UnmanagedType.BStr), In] string BmpFileName, short alpha, short Rotate);
        /// <summary>
        /// The text search across form fields is a First/Next pair. Only the first call takes the
        /// text and case flag; the Next call has no parameters and continues from state in the
        /// control.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x38)]
        bool FindFormFieldsTextFirst([MarshalAs(UnmanagedType.BStr), In] string searchstring, bool bMatchCase);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x39)]
        bool FindFormFieldsTextNext();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x3a)]
        bool SubmitForm([In, MarshalAs(UnmanagedType.BStr)] string csDestination);
        /// <summary>
        /// UnmanagedType.Struct marshals the object as a VARIANT, so a byte[] travels as a
        /// SAFEARRAY of unsigned bytes. size is passed separately from the array's own length; for
        /// a 4096-byte array the caller passes buffer.Length, which is 4096.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x3b)]
        bool OpenBuffer([In, MarshalAs(UnmanagedType.Struct)] object Buffer, int size, [In, MarshalAs(UnmanagedType.BStr)] string Password);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(60)]
        bool ExportAnnotsToFDFFile([MarshalAs(UnmanagedType.BStr), In] string FDFFileName);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x3d)]
        bool ImportAnnotsFromFDFFile([MarshalAs(UnmanagedType.BStr), In] string FDFFileName);
        /// <summary>
        /// The page index, the link count and the link indexes in HighlightHyperLink,
        /// GetHyperLinkRect and GetHyperLinkInfo are shorts. Casting an int in the default
        /// unchecked context wraps silently: (short)40000 becomes -25536. Indexes above 32767
        /// therefore cannot be expressed.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x3e)]
        short CountHyperLinks(short nPageIndex);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x3f)]
        void HighlightHyperLink(short nPageIndex, short nLinkIndex);
        /// <summary>
        /// The four ref floats come back in the order top, left, bottom, right, not in the left,
        /// top order Highlight uses. Each must be assigned before the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x40)]
        bool GetHyperLinkRect(short nPageIndex, short nIndex, ref float top, ref float left, ref float bottom, ref float right);
        /// <summary>
        /// The In, Out BSTR refs send a string in and receive the control's replacement in the same
        /// variable. linkdest comes back as a Link_Dest interface, which GoToPageDest (0x67)
        /// accepts.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x41)]
        bool GetHyperLinkInfo(short nPageIndex, short nIndex, [MarshalAs(UnmanagedType.BStr), In, Out] ref string linktype, [MarshalAs(UnmanagedType.BStr), In, Out] ref string linkdata, [MarshalAs(UnmanagedType.Interface), Out, In] ref Link_Dest linkdest);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x42)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetSelectedText();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x43)]
        void ShowDocumentInfoDialog();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x44)]
        void ShowDocJsDialog();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x45)]
        void SetContextMenuString([In, MarshalAs(UnmanagedType.BStr)] string @string);
        /// <summary>
        /// The result is marshalled as a bare IUnknown in an object. Casting it to
        /// ComTypes.IStream, from the namespace imported above, performs a QueryInterface and
        /// throws InvalidCastException if the control's object does not support it. OpenStream
        /// takes the same kind of object back.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(70)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object SaveToStream();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x47)]
        void ShowJsConsoleDialog();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x48)]
        void SetViewRect(float left, float top, float width, float height);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x4c)]
        void ShowAllPopup(bool bShow);
        /// <summary>
        /// Selects the language by a short id. SetCurrentLanguageByString (0x5f) selects it by a
        /// string instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x4f)]
        void SetCurrentLanguage(short LanguageID);
        /// <summary>
        /// The permissions are read as a single int. SetUserPermission (0x72) writes one as an int
        /// as well.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x51)]
        int GetDocPermissions();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x52)]
        int GetVisibleLeftTopPage();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x53)]
        bool OpenStream([In, MarshalAs(UnmanagedType.IUnknown)] object Stream, [In, MarshalAs(UnmanagedType.BStr)] string Password);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x54)]
        void SetBDrawAnnot(bool bDrawAnnot);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x55)]
        bool IsDualPage(short pageIndex);
        /// <summary>
        /// FontColor is an OLE_COLOR stored as uint, laid out as 0x00BBGGRR. Pure red is 0x000000FF
        /// and pure blue 0x00FF0000. ColorTranslator.ToOle returns an int, which needs a cast to
        /// uint. The page index is a short, while left and bottom are floats.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x56)]
        bool AddWaterMark(short page, [MarshalAs(UnmanagedType.BStr), In] string @string, float left, float bottom, short FontSize, [In, ComAliasName("stdole.OLE_COLOR")] uint FontColor, short textmode, short alpha, short Rotate);
        /// <summary>
        /// The pages to export are given as a range string, not as numbers. DeletePage, by
        /// contrast, takes a start and a count as ints.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x58)]
        bool ExportPagesToPDF([In, MarshalAs(UnmanagedType.BStr)] string lpszPDFFileName, [In, MarshalAs(UnmanagedType.BStr)] string lpszPageRangeString);
        /// <summary>
        /// The output size is given in pixels as ints and the source rectangle as floats in left,
        /// top, right, bottom order. The page index is a short, while PixelFormat and the result
        /// are plain ints.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x59)]
        int GetBitmap(short nPageIndex, int pixelWidth, int pixelHeight, float rectLeft, float rectTop, float rectRight, float rectBottom, int PixelFormat);
        /// <summary>
        /// GetPageHeight and GetPageWidth take a short page index and return a float.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(90)]
        float GetPageHeight(short nPageIndex);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x5b)]
        float GetPageWidth(short nPageIndex);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x5c)]
        void GoToNextPage();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x5d)]
        void GoToPrevPage();
        /// <summary>
        /// AddLicense, AddAboutLicense (140) and FX_SignPDF_AddAboutLicense (0xb3) all take one
        /// string, but they are separate DispIds and are not interchangeable at the dispatch level.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x5e)]
        void AddLicense([MarshalAs(UnmanagedType.BStr), In] string license_key);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x5f)]
        void SetCurrentLanguageByString([MarshalAs(UnmanagedType.BStr), In] string FileName);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60)]
        void EnableHyperLink(bool bEnable);
        /// <summary>
        /// Returns a bool, unlike most of the other setters near it, which return nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x61)]
        bool SetLogFile([MarshalAs(UnmanagedType.BStr), In] string FilePath);
        /// <summary>
        /// Returns the page index through an int ref, but many page methods take a short. Passing
        /// the value on to those needs a narrowing cast; see the wrap example at CountHyperLinks.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x62)]
        bool ConvertClientCoordToPageCoord(int nClientX, int nClientY, ref int pnPageIndex, ref float pPageX, ref float pPageY);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x63)]
        void SetFacingCoverLeft(bool bLeft);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(100)]
        void GoToSearchResult([MarshalAs(UnmanagedType.Interface), In] FindResult FindResult);
        /// <summary>
        /// Scrolling is relative, by int dx and dy. GetScrollLocation (0x6f) reads both positions
        /// through refs, and GetVScrollLocation (220) returns only the vertical one.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x65)]
        void ScrollView(int dx, int dy);
        /// <summary>
        /// Takes an int page and float page coordinates. XS_GotoPagePost (0xe4) has a similar shape
        /// but a different DispId.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x66)]
        void GoToPagePos(int nPageIndex, float PageX, float PageY);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x67)]
        void GoToPageDest([MarshalAs(UnmanagedType.Interface), In] Link_Dest Link_Dest);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x68)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PDFForm GetCurrentForm();
        /// <summary>
        /// EnableToolTip returns a bool, while EnableHyperLink (0x60), which also takes a single
        /// bool, returns nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x69)]
        bool EnableToolTip(bool bEnable);
        /// <summary>
        /// Takes five strings and an int port in a fixed order: server, account, account password,
        /// port, remote path, document password, then the passive flag. Because adjacent arguments
        /// share a type, transposing two strings compiles without error.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6a)]
        bool OpenFtpFile([MarshalAs(UnmanagedType.BStr), In] string ftpName, [MarshalAs(UnmanagedType.BStr), In] string userName, [MarshalAs(UnmanagedType.BStr), In] string userPassword, int port, [In, MarshalAs(UnmanagedType.BStr)] string FilePath, [In, MarshalAs(UnmanagedType.BStr)] string filePassword, bool Passive);
        /// <summary>
        /// UploadCurrentFile (0x90) has the same parameter list under a different DispId.
        /// UploadCurFileToFTPEx (0x7f) takes only a path, so the server and account it uses come
        /// from state in the control, such as what InitUpLoadFileParameter passes.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6b)]
        bool UploadCurFileToFTP([MarshalAs(UnmanagedType.BStr), In] string ftpName, [MarshalAs(UnmanagedType.BStr), In] string userName, [MarshalAs(UnmanagedType.BStr), In] string userPassword, int port, [In, MarshalAs(UnmanagedType.BStr)] string FilePath);
        /// <summary>
        /// The page index here is an int, unlike the short indexes used by the hyperlink methods.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6c)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PDFPageAnnots GetPageAnnots(int pageIndex);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6d)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PDFormatTool GetFormatTool();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(110)]
        bool SetPDFMeasureUnit(short nType);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6f)]
        void GetScrollLocation(ref int HPos, ref int VPos);
        /// <summary>
        /// The window handle is carried as an int. In a 64-bit process, Control.Handle.ToInt32()
        /// throws OverflowException if the handle does not fit in 32 bits. GetCurrentWnd (0x75)
        /// returns an int that new IntPtr(int) turns back into a handle.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x70)]
        void SetCurrentWnd(int hWnd);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x71)]
        bool SetUserPassword([In, MarshalAs(UnmanagedType.BStr)] string lpszNewValue);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x72)]
        bool SetUserPermission(int dwPermission);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x73)]
        bool SetOwnerPassword([In, MarshalAs(UnmanagedType.BStr)] string lpszNewValue);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x74)]
        bool ShowNavigationPanels(bool bShow);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x75)]
        int GetCurrentWnd();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x76)]
        int GetCtrlInstance();
        /// <summary>
        /// Both values come back as shorts through refs and must be assigned before the call. The
        /// mode is a short here, while SetLayoutShowMode takes BrowseMode.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x77)]
        void GetLayoutShowMode(ref short pnShowMode, ref short pnFacingCount);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(120)]
        bool GetPanelStatus();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x79)]
        void UnLockActiveXEx([MarshalAs(UnmanagedType.BStr), In] string strLicense);
        /// <summary>
        /// The two ref ints are read and written by the control, and the int result is its own
        /// value. None of them is a managed string; GetPageText returns the text directly.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x7a)]
        int GetPageTextW(int nPageIndex, ref int pBuffer, ref int nBuflen);
        /// <summary>
        /// Selects a navigation panel by name. EnableNavigationPanel (0xb5) also takes a panel name
        /// string, under a different DispId.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x7b)]
        bool ShowNavPanelByString([In, MarshalAs(UnmanagedType.BStr)] string lpszPanelName);
        /// <summary>
        /// The search text is marshalled as a VARIANT, so a .NET string arrives as a BSTR inside
        /// it. FindFirst takes the same flags with a plain string.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x7c)]
        bool FindFirstEx([In, MarshalAs(UnmanagedType.Struct)] object search_string, bool bMatchCase, bool bMatchWholeWord);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x7d)]
        void SetModulePath([MarshalAs(UnmanagedType.BStr), In] string lpFolderName);
        /// <summary>
        /// Takes a document password that FindFileFirst lacks. The result is returned as an
        /// IDispatch object rather than a FindResult, so the caller must cast it, and a failed cast
        /// throws InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x7e)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object FindFileFirstEx([MarshalAs(UnmanagedType.BStr), In] string file_path, [MarshalAs(UnmanagedType.BStr), In] string Password, [MarshalAs(UnmanagedType.Struct), In] object search_string, bool bMatchCase, bool bMatchWholeWord);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x7f)]
        bool UploadCurFileToFTPEx([MarshalAs(UnmanagedType.BStr), In] string FilePath);
        /// <summary>
        /// FX_SignPDF_AddGenerateCode (0xab) has exactly this parameter list. AddQRCodeEx (0xd3)
        /// locates the code by text and takes only height and width.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x80)]
        int AddQRCode([MarshalAs(UnmanagedType.BStr), In] string numStr, int nPageIndex, float left, float bottom, float picHeight, float picWidth, short alpha, short Rotate);
        /// <summary>
        /// GoToFirstPage, GoToLastPage and GoToPageFromBookMark have FX_SignPDF_ counterparts at
        /// 0xac to 0xae. Each is a separate DispId, so calling one does not invoke the other.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x81)]
        void GoToFirstPage();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(130)]
        void GoToLastPage();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x83)]
        bool GoToPageFromBookMark([In, MarshalAs(UnmanagedType.BStr)] string strBookMarkString);
        /// <summary>
        /// Seven positional bools are easy to shift by one. C# named arguments such as
        /// bDisplayTimestamp: true keep each flag tied to its name.
        /// FX_SignPDF_SetSignatureParameter (0xaf) adds a trailing short.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x84)]
        void InitSignatureParameter(bool bAutomaticsSignature, bool bDisplayTimestamp, bool bDisplayMessageBox, bool bAutoRotationSignature, bool bClickSignature, bool bDisplayEditSignatureButton, bool bDisplayRightDeleteButton);
        /// <summary>
        /// The page and signature index are shorts and the position is floats.
        /// AddSignatureFromNormalTypeEx (0xd0) has the identical list under its own DispId.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x85)]
        bool AddSignatureFromNormalType(short nPageIndex, float dbXAxisCoordinate, float dbYAxisCoordinate, short nSignatureIndex, [MarshalAs(UnmanagedType.BStr), In] string strUsbkeyPassword);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x86)]
        bool AddSignatureFromSearchType([MarshalAs(UnmanagedType.BStr), In] string strFindText, short nSignatureIndex, [MarshalAs(UnmanagedType.BStr), In] string strUsbkeyPassword);
        /// <summary>
        /// Takes only a page and a position. Unlike the other AddSignatureFrom methods, it has no
        /// signature index and no key password.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x87)]
        bool AddSignatureFromHandWriteType(short nPageIndex, float dbXAxisCoordinate, float dbYAxisCoordinate);
        /// <summary>
        /// The count is a short. VerifySignatureState takes a short index, but GetSignatureInfo
        /// (0xd5) takes an int one.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x88)]
        short GetCurrentSignatureCount();
        /// <summary>
        /// Both arguments are BSTRs passed unchanged to the control, and the bool is its result.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x89)]
        bool ConvertDataToFile([In, MarshalAs(UnmanagedType.BStr)] string strBaseCode64, [In, MarshalAs(UnmanagedType.BStr)] string strFileName);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x8a)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCurrentFilePath();
        /// <summary>
        /// FX_SignPDF_EnableLockPDF (0xb2) takes the same single bool under another DispId.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x8b)]
        void InitLockFile(bool bIsLock);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(140)]
        void AddAboutLicense([MarshalAs(UnmanagedType.BStr), In] string license_key);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x8d)]
        bool AddSignatureFromDialog(short nSignatureType, [In, MarshalAs(UnmanagedType.BStr)] string strUsbkeyPassword);
        /// <summary>
        /// Returns nothing, whereas VerifySignatureState (0x92) returns a bool for a single index.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x8e)]
        void VerifyAllSignature();
        /// <summary>
        /// GetFileData and GetFileDataEx (0xd7) both return the data as a single BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x8f)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetFileData();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x90)]
        bool UploadCurrentFile([In, MarshalAs(UnmanagedType.BStr)] string ftpName, [In, MarshalAs(UnmanagedType.BStr)] string userName, [MarshalAs(UnmanagedType.BStr), In] string userPassword, int port, [MarshalAs(UnmanagedType.BStr), In] string FilePath);
        /// <summary>
        /// FX_SignPDF_InitTimeStamp (0xb6) takes the same three strings. These calls only pass
        /// settings in and return nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x91)]
        void InitTimeStampParameter([MarshalAs(UnmanagedType.BStr), In] string strURL, [MarshalAs(UnmanagedType.BStr), In] string strUserName, [In, MarshalAs(UnmanagedType.BStr)] string strPassword);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x92)]
        bool VerifySignatureState(short nSignatureIndex);
        /// <summary>
        /// Six strings come first, then the position as two shorts. Other signature methods take
        /// float coordinates, so a float position must be converted and is limited to
        /// -32768..32767.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x93)]
        bool AddTimeStampSignature([In, MarshalAs(UnmanagedType.BStr)] string strUnit, [In, MarshalAs(UnmanagedType.BStr)] string strSealName, [In, MarshalAs(UnmanagedType.BStr)] string strUserName, [MarshalAs(UnmanagedType.BStr), In] string strDeletePassword, [MarshalAs(UnmanagedType.BStr), In] string strUSBKEYNO, [In, MarshalAs(UnmanagedType.BStr)] string strPicPath, short x, short y);
        /// <summary>
        /// InitPrint and InitPrintSignature return a bool, and their FX_SignPDF_ counterparts
        /// (0xb8, 0xb9) have the same shape.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x94)]
        bool InitPrint(bool bEnablePrint);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x95)]
        bool InitPrintSignature(bool bEnablePrint);
        /// <summary>
        /// InitUpLoadFileParameterEx (0xa5) takes a different set of six values ending in an int,
        /// so it is not an overload of this call.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(150)]
        void InitUpLoadFileParameter([MarshalAs(UnmanagedType.BStr), In] string serverName, [MarshalAs(UnmanagedType.BStr), In] string userName, [In, MarshalAs(UnmanagedType.BStr)] string Password, int port, [MarshalAs(UnmanagedType.BStr), In] string FileName);
        /// <summary>
        /// The version is returned as a string. The ActiveXVersion property (DispId 14) and
        /// FX_SignPDF_GetVersion (0xba) are separate members.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x97)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetSignActiveXVersion();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x98)]
        void InitUsbKeyState(bool bEnableUsbKey);
        /// <summary>
        /// Three related string getters (0x99, 0x9c, 0x9d) each return one BSTR, and each has an
        /// FX_SignPDF_ counterpart at 0xbc, 0xbe and 0xbf.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x99)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetSignatureMergeDataToRemoteServer();
        /// <summary>
        /// Returns nothing, so no comparison result reaches the caller through this call.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x9a)]
        void ComparePDFFile([MarshalAs(UnmanagedType.BStr), In] string strSorceFilePath, [MarshalAs(UnmanagedType.BStr), In] string strDestFilePath);
        /// <summary>
        /// The path is checked by the control, not by System.IO. FX_SignPDF_FileExist (0xbd) is the
        /// other member of this shape.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x9b)]
        bool FileExists([MarshalAs(UnmanagedType.BStr), In] string file_path);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x9c)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetSignatureMergePosToRemoteServer();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x9d)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetSignatureMergeSizeToRemoteServer();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x9e)]
        void DeleteAllWindowCertItems();
        /// <summary>
        /// Takes a PFX path and a password, the same two strings as InitPFXFilePath (0xa3).
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x9f)]
        bool ImportPFXCertTOIE([In, MarshalAs(UnmanagedType.BStr)] string strPFXPath, [In, MarshalAs(UnmanagedType.BStr)] string strPassword);
        /// <summary>
        /// EnableSignEncoder, EnableSignDoument and EnableDeleteSign (160 to 0xa2) are mirrored by
        /// FX_SignPDF_ versions at 0xc6 to 200, each under its own DispId.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(160)]
        void EnableSignEncoder(bool bEnable);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xa1)]
        void EnableSignDoument(bool bEnable);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xa2)]
        void EnableDeleteSign(bool bEnable);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xa3)]
        bool InitPFXFilePath([MarshalAs(UnmanagedType.BStr), In] string strPFXFile, [In, MarshalAs(UnmanagedType.BStr)] string strPassword);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xa4)]
        void SetDocumentMode(int Type);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xa5)]
        void InitUpLoadFileParameterEx([MarshalAs(UnmanagedType.BStr), In] string strServiceUrl, [MarshalAs(UnmanagedType.BStr), In] string strFilePath, [MarshalAs(UnmanagedType.BStr), In] string strFileID, [MarshalAs(UnmanagedType.BStr), In] string strUserId, [In, MarshalAs(UnmanagedType.BStr)] string strUserName, int iUsingType);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xa6)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetRemoteFileTempPath();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xa7)]
        void InitUpLoadFlag(bool bIsTradingCenter);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xa8)]
        void InitVerifyCertificateValid_IN(bool bIsValid);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xa9)]
        void InitVerifyCertificateValid_OUT(bool bIsValid);
        /// <summary>
        /// The four floats GorRorC, GorM, BorY and K are positional and share a type, so their
        /// order must be kept exactly.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(170)]
        void InitPrintCopyState(bool bEnableFY, [MarshalAs(UnmanagedType.BStr), In] string strInfo, float GorRorC, float GorM, float BorY, float K);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xab)]
        int FX_SignPDF_AddGenerateCode([MarshalAs(UnmanagedType.BStr), In] string numStr, int nPageIndex, float left, float bottom, float picHeight, float picWidth, short alpha, short Rotate);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xac)]
        void FX_SignPDF_GoToFirstPage();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xad)]
        void FX_SignPDF_GoToLastPage();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xae)]
        bool FX_SignPDF_GoToPageFromBookMark([In, MarshalAs(UnmanagedType.BStr)] string strBookMarkString);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xaf)]
        void FX_SignPDF_SetSignatureParameter(bool bAutomaticsSignature, bool bDisplayTimestamp, bool bDisplayMessageBox, bool bAutoRotationSignature, bool bClickSignature, bool bDisplayEditSignatureButton, bool bDisplayRightDeleteButton, short iBmpPictureSize);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xb0)]
        short FX_SignPDF_GetCurrentSignatureCount();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xb1)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string FX_SignPDF_GetFilePath();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xb2)]
        void FX_SignPDF_EnableLockPDF(bool bIsLock);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xb3)]
        void FX_SignPDF_AddAboutLicense([MarshalAs(UnmanagedType.BStr), In] string license_key);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(180)]
        void FX_SignPDF_ValidAllSignature();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xb5)]
        void EnableNavigationPanel([In, MarshalAs(UnmanagedType.BStr)] string strName);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xb6)]
        void FX_SignPDF_InitTimeStamp([In, MarshalAs(UnmanagedType.BStr)] string strURL, [In, MarshalAs(UnmanagedType.BStr)] string strUserName, [MarshalAs(UnmanagedType.BStr), In] string strPassword);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xb7)]
        bool FX_SignPDF_ValidSignatureState(short nSignatureIndex);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xb8)]
        bool FX_SignPDF_InitPrint(bool bEnablePrint);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xb9)]
        bool FX_SignPDF_InitPrintSignature(bool bEnablePrint);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xba)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string FX_SignPDF_GetVersion();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xbb)]
        void FX_SignPDF_InitUsbKeyState(bool bEnableUsbKey);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xbc)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string FX_SignPDF_GetSignatureMergeDataToRemoteServer();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xbd)]
        bool FX_SignPDF_FileExist([MarshalAs(UnmanagedType.BStr), In] string file_path);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xbe)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string FX_SignPDF_GetSignatureMergePosToRemoteServer();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xbf)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string FX_SignPDF_GetSignatureMergeSizeToRemoteServer();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xc0)]
        void InitCRLPathName([MarshalAs(UnmanagedType.BStr), In] string strPathName);
        /// <summary>
        /// GetCurrentSign2_MergeData, AddMergeSignatureData, MergeSignature and
        /// MergeClientSignature follow this setter. Only MergeSignature returns an int, and
        /// MergeClientSignature returns a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xc1)]
        void InitSignature2(bool bEnableSign2);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xc2)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCurrentSign2_MergeData([MarshalAs(UnmanagedType.BStr), In] string strSavePath);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xc3)]
        void AddMergeSignatureData([MarshalAs(UnmanagedType.BStr), In] string strMergeSavePath);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xc4)]
        int MergeSignature();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xc5)]
        bool MergeClientSignature([In, MarshalAs(UnmanagedType.BStr)] string strBase64);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xc6)]
        void FX_SignPDF_EnableSignEncoder(bool bEnable);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xc7)]
        void FX_SignPDF_EnableSignDoument(bool bEnable);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(200)]
        void FX_SignPDF_EnableDeleteSign(bool bEnable);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xc9)]
        void InitRevokeKeyFlag(bool bEnable);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xca)]
        void InitEetrustKeyFlag(bool bEnable);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xcb)]
        void InitAuthorName([MarshalAs(UnmanagedType.BStr), In] string strAuthor);
        /// <summary>
        /// The range is given as a start and a count rather than two ends; for example, nStart 5
        /// with nCount 3 names three pages starting at 5. AddSignatureFromFile instead takes a
        /// begin and an end page.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xcc)]
        bool DeletePage(int nStart, int nCount);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xcd)]
        bool InsertPage([MarshalAs(UnmanagedType.BStr), In] string strPath, int nStartIndex);
        /// <summary>
        /// OpenFileAndHideAllText (210) has the same five parameters, so only the DispId
        /// distinguishes the two calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xce)]
        bool OpenFileAndHighlightAllText([MarshalAs(UnmanagedType.BStr), In] string file_path, [In, MarshalAs(UnmanagedType.BStr)] string Password, [MarshalAs(UnmanagedType.BStr), In] string searchstring, bool bMatchCase, bool bMatchWholeWord);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xcf)]
        void FX_SignPDF_ShowAllSignatureInfo();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xd0)]
        bool AddSignatureFromNormalTypeEx(short nPageIndex, float dbXAxisCoordinate, float dbYAxisCoordinate, short nSignatureIndex, [In, MarshalAs(UnmanagedType.BStr)] string strUsbkeyPassword);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xd1)]
        void ShowSignatureSeal(bool bShowSignatureSeal);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(210)]
        bool OpenFileAndHideAllText([In, MarshalAs(UnmanagedType.BStr)] string file_path, [In, MarshalAs(UnmanagedType.BStr)] string Password, [MarshalAs(UnmanagedType.BStr), In] string searchstring, bool bMatchCase, bool bMatchWholeWord);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xd3)]
        int AddQRCodeEx([MarshalAs(UnmanagedType.BStr), In] string numStr, [MarshalAs(UnmanagedType.BStr), In] string strFindText, float picHeight, float picWidth);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xd4)]
        void SetProjectCspName([MarshalAs(UnmanagedType.BStr), In] string strCspName);
        /// <summary>
        /// The index is an int here, while VerifySignatureState and GetCurrentSignatureCount use
        /// shorts.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xd5)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetSignatureInfo(int nSignatureIndex);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xd6)]
        void EnableSignaturePassword(bool bEnable);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xd7)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetFileDataEx();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xd8)]
        void ShowBookMarkTool(bool bEnable);
        /// <summary>
        /// Bookmarks are identified by a string together with an int index, in DeleteBookMark,
        /// RenameBookMark and InsertBookMark alike.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xd9)]
        bool DeleteBookMark([In, MarshalAs(UnmanagedType.BStr)] string strBookMarkString, bool IsAll, int nIndex);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xda)]
        bool RenameBookMark([In, MarshalAs(UnmanagedType.BStr)] string strBookMarkString, [MarshalAs(UnmanagedType.BStr), In] string strNewBookMarkString, int nIndex);
        /// <summary>
        /// flPos is an int placed before nIndex. Both are ints, so swapping them compiles without
        /// error.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xdb)]
        bool InsertBookMark([In, MarshalAs(UnmanagedType.BStr)] string strBookMarkStringAfter, [In, MarshalAs(UnmanagedType.BStr)] string strNewBookMarkString, int flPos, int nIndex);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(220)]
        int GetVScrollLocation();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xdd)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetNoteInfo();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xde)]
        void OpenFileForPrinterEx([In, MarshalAs(UnmanagedType.BStr)] string file_path);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xdf)]
        void ShowStatusProgressBar(bool bShow);
        /// <summary>
        /// The page span is given as int begin and end values, unlike the short single page of
        /// AddSignatureFromNormalType. AddSignatureFromFileEx (0xe1) adds a file name as its first
        /// argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xe0)]
        bool AddSignatureFromFile(int nBeginPage, int nEndPage, float dbXAxisCoordinate, float dbYAxisCoordinate, short nSignatureIndex, [In, MarshalAs(UnmanagedType.BStr)] string strUsbkeyPassword);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xe1)]
        bool AddSignatureFromFileEx([MarshalAs(UnmanagedType.BStr), In] string strFileName, int nBeginPage, int nEndPage, float dbXAxisCoordinate, float dbYAxisCoordinate, short nSignatureIndex, [MarshalAs(UnmanagedType.BStr), In] string strUsbkeyPassword);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xe2)]
        void InitSignKeys([In, MarshalAs(UnmanagedType.BStr)] string strUsbKeyNumList);
        /// <summary>
        /// Takes an int index and BSTR text. XS_GotoPagePost (0xe4) follows with an int index and
        /// two floats.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xe3)]
        void XS_ChangeTextMenuByIndex(int index, [In, MarshalAs(UnmanagedType.BStr)] string mcontent);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xe4)]
        void XS_GotoPagePost(int index, float xPost, float yPos);
        /// <summary>
        /// DispId -552 is the standard DISPID_ABOUTBOX that ActiveX controls use for their About
        /// dialog.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-552)]
        void AboutBox();
        // The properties that AxFoxitReaderSDKProLib.AxFoxitReaderSDK reads and sets, with the wrapper's DispIds.
        [DispId(2)] int PageCount { get; set; }
        /// <summary>
        /// CurPage is an int like PageCount, while many page methods take shorts.
        /// </summary>
        [DispId(3)] int CurPage { get; set; }
        /// <summary>
        /// Rotate is a short, the same type as the Rotate parameters of AddImageObject and
        /// AddQRCode.
        /// </summary>
        [DispId(4)] short Rotate { get; set; }
        [DispId(5)] int ZoomLevel { get; set; }
        /// <summary>
        /// Exposes the same PDFPrinter interface type that OpenFileForPrinter returns.
        /// </summary>
        [DispId(6)] FoxitReaderSDKProLib.PDFPrinter Printer { get; set; }
        /// <summary>
        /// These string properties carry no MarshalAs, yet through IDispatch they still travel as
        /// BSTRs inside VARIANTs.
        /// </summary>
        [DispId(7)] string CurrentTool { get; set; }
        [DispId(8)] short FormFieldsHighlightAlpha { get; set; }
        /// <summary>
        /// A uint like AddWaterMark's FontColor, but declared here without the OLE_COLOR alias.
        /// </summary>
        [DispId(9)] uint FormFieldsHighlightColor { get; set; }
        [DispId(11)] bool bHighlightFormFields { get; set; }
        [DispId(12)] bool bHasFormFields { get; set; }
        /// <summary>
        /// Declared after DispId 13 and 12 even though its id is 1. Because calls go by DispId, the
        /// position in the list has no effect.
        /// </summary>
        [DispId(1)] string Password { get; set; }
        /// <summary>
        /// A property under DispId 13, separate from the GetCurrentFilePath method (0x8a).
        /// </summary>
        [DispId(13)] string FilePath { get; set; }
        [DispId(14)] string ActiveXVersion { get; set; }
    }
}

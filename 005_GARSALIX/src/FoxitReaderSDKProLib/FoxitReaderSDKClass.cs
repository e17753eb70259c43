/*
 * Declares a COM-imported class whose members have no managed bodies: constructing it makes the
 * runtime create the native object identified by its Guid, and every extern method and property
 * forwards to that object under the dispatch ID written on it. All members act on one native
 * instance, so later calls depend on state that earlier calls leave in it. FindNext, FindFileNext
 * and FindFormFieldsTextNext take no search text and so continue from their First calls; Save
 * takes no path; MergeSignature takes no input at all. Interface objects that some members return,
 * such as PDFOutline, FindResult and Link_Dest, are the argument types of others. Events come back
 * through the source interface named in the attributes.
 */
namespace FoxitReaderSDKProLib{
    
    /// <summary>
    /// ComImport together with the Guid makes this a wrapper for an existing COM class: new
    /// FoxitReaderSDKClass() has the runtime activate that class ID, and the object lives as long
    /// as its runtime callable wrapper, which Marshal.ReleaseComObject can release early.
    /// ComSourceInterfaces lists the event interface as a null-terminated string of names.
    /// ClassInterfaceType.None stops a class interface from being generated, so COM clients see
    /// only the implemented interfaces.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("FoxitReaderSDKProLib._DFoxitReaderSDKEvents\0")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(34)))]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.GuidAttribute("358327D8-B2C5-402F-B1F5-DD89FAA68B26")]
    public class FoxitReaderSDKClass : _DFoxitReaderSDK, FoxitReaderSDK, _DFoxitReaderSDKEvents_Event {
        
        /// <summary>
        /// Each member is extern with InternalCall, so the runtime routes the call to the COM
        /// object and no managed code runs in between. DispId 15 must match the control's own
        /// dispatch ID, because a wrong number sends the call to a different member. Both strings
        /// cross as BSTRs, and the bool is the control's answer. This Password argument is separate
        /// from the Password property, which has dispatch ID 1.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public virtual extern bool OpenFile([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string file_path, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Password);
        
        /// <summary>
        /// The button position is a short, so it cannot go above 32767, and it uses the same short
        /// type as CountTools and GetToolByIndex. The method returns void, so a call with a bad
        /// index gets nothing back here to show it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public virtual extern void ShowToolbarButton(short nIndex, bool bShow);
        
        /// <summary>
        /// This is one of several void toggles that take a single bool: status bar, bookmark,
        /// toolbar, title bar and others. Their only result is a change in the control's display
        /// state.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public virtual extern void ShowStatusBar(bool bShow);
        
        /// <summary>
        /// It follows the same single-flag pattern as ShowStatusBar, under dispatch ID 18. Nothing
        /// is returned.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public virtual extern void ShowBookmark(bool bShow);
        
        /// <summary>
        /// ShowToolBar covers the whole bar with one flag, whereas ShowToolbarButton picks out one
        /// button by its short index.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        public virtual extern void ShowToolBar(bool bShow);
        
        /// <summary>
        /// The page is an int here, but GetPageHeight, GetPageWidth, CountHyperLinks, IsDualPage
        /// and GetBitmap take a short page index. A page number passed between those members and
        /// this one needs an explicit cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        public virtual extern void GoToPage(int page_index);
        
        /// <summary>
        /// Both values cross as BSTR strings and the method returns void, so this call reports
        /// neither success nor failure. UnLockActiveXEx has dispatch ID 121 and takes a single
        /// string instead.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public virtual extern void UnLockActiveX([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lisence_id, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string unlock_code);
        
        /// <summary>
        /// CloseFile takes no arguments, so it acts on whatever document the control is holding,
        /// whichever of OpenFile, OpenMemFile, OpenBuffer, OpenStream or the other opening members
        /// loaded it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        public virtual extern void CloseFile();
        
        /// <summary>
        /// The buffer location travels as a plain int value and not as marshaled data. The
        /// marshaler therefore copies nothing, and the memory it points to stays the caller's to
        /// manage. Size is a separate int, and the password is a BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        public virtual extern bool OpenMemFile(int pBuffer, int size, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Password);
        
        /// <summary>
        /// FindNext carries only a direction flag, so the search text and match options must come
        /// from state the control keeps from FindFirst or FindFirstEx.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        public virtual extern bool FindNext(bool bSearchDown);
        
        /// <summary>
        /// The argument and the result both cross as COM interface pointers of type PDFOutline. A
        /// node returned here can be passed back into this method or into GetOutlineNextSibling, so
        /// a caller walks the tree by going down with this call and across with the other.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern PDFOutline GetOutlineFirstChild([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PDFOutline outline);
        
        /// <summary>
        /// This is the sibling step of the outline walk and uses the same interface marshaling. A
        /// loop takes a node's first child, then that child's sibling, then that sibling's sibling,
        /// feeding each result back in.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern PDFOutline GetOutlineNextSibling([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PDFOutline outline);
        
        /// <summary>
        /// The search names a file by path and does not use the open document. It takes the search
        /// text and two match flags, all BSTR or bool. The FindResult comes back as an interface
        /// pointer, which is also the parameter type of GoToSearchResult.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern FindResult FindFileFirst([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string file_path, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string search_string, bool bMatchCase, bool bMatchWholeWord);
        
        /// <summary>
        /// FindFileNext has no parameters, so the path, text and flags it uses are those the
        /// control kept from the preceding FindFileFirst. Its result has the same FindResult type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern FindResult FindFileNext();
        
        /// <summary>
        /// ExistForwardStack is the query partner of this call: it returns a bool without moving,
        /// so a caller can check it before stepping forward.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        public virtual extern bool GoForwardStack();
        
        /// <summary>
        /// It pairs with ExistBackwardStack the same way GoForwardStack pairs with
        /// ExistForwardStack. Both move calls return bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        public virtual extern bool GoBackwardStack();
        
        /// <summary>
        /// The mode is passed as the BrowseMode enum, but GetLayoutShowMode hands it back through a
        /// ref short. A value read back therefore needs a cast to BrowseMode before it can be
        /// passed here again.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        public virtual extern void SetLayoutShowMode(BrowseMode nShowMode, short nFacingCount);
        
        /// <summary>
        /// This is a query with no arguments and no side effect in its signature. It answers for
        /// the forward direction only.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        public virtual extern bool ExistForwardStack();
        
        /// <summary>
        /// It is the backward counterpart of ExistForwardStack and has the same shape.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        public virtual extern bool ExistBackwardStack();
        
        /// <summary>
        /// The method is void and takes no arguments, so no printing outcome comes back through it.
        /// OpenFileForPrinter and the Printer property are the members that expose a PDFPrinter
        /// object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(35)]
        public virtual extern void PrintWithDialog();
        
        /// <summary>
        /// It takes a single flag and returns nothing, so its effect can only show up in later
        /// calls that read the control's state.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(36)]
        public virtual extern void SetFileStreamOption(bool bFileStream);
        
        /// <summary>
        /// The count is a short, the same type that GetToolByIndex takes, so a loop over tools can
        /// use a short counter without casts.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(37)]
        public virtual extern short CountTools();
        
        /// <summary>
        /// The tool name comes back as a BSTR converted to a managed string. That is the same type
        /// as the CurrentTool property.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(38)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetToolByIndex(short nIndex);
        
        /// <summary>
        /// It returns a PDFPrinter interface pointer for a file named by path. OpenFileForPrinterEx
        /// has dispatch ID 222, takes the same path and returns void.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(39)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern PDFPrinter OpenFileForPrinter([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string file_path);
        
        /// <summary>
        /// The rectangle is given as four floats in the order left, top, right, bottom.
        /// GetHyperLinkRect returns its floats as top, left, bottom, right, so values from there
        /// must be reordered before they go here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(40)]
        public virtual extern void Highlight(int nPageIndex, float left, float top, float right, float bottom);
        
        /// <summary>
        /// No page or rectangle argument is given, so unlike Highlight this call is not limited to
        /// one area.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(41)]
        public virtual extern void RemoveAllHighlight();
        
        /// <summary>
        /// Page-space floats go in, and client coordinates come out as ints through the two ref
        /// parameters, which the control writes back. The bool is returned alongside.
        /// ConvertClientCoordToPageCoord goes the other way and also yields a page index.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(42)]
        public virtual extern bool ConvertPageCoordToClientCoord(int nPageIndex, float PageX, float PageY, ref int pnClientX, ref int pnClientY);
        
        /// <summary>
        /// The target path crosses as a BSTR and the bool is the control's answer.
        /// ImportFormFromFDFFile takes the same kind of path.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(43)]
        public virtual extern bool ExportFormToFDFFile([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FDFFileName);
        
        /// <summary>
        /// It mirrors ExportFormToFDFFile, with one BSTR path and a bool result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(44)]
        public virtual extern bool ImportFormFromFDFFile([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FDFFileName);
        
        /// <summary>
        /// SaveAs takes a target name but returns void, so a failed write is not reported through
        /// its return value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(45)]
        public virtual extern void SaveAs([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// Save has no path argument, so where it writes comes from state the control already holds
        /// and is not supplied by this call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(46)]
        public virtual extern void Save();
        
        /// <summary>
        /// It starts a search with text and two match flags and returns bool. FindNext then
        /// continues it with only a direction flag. FindFirstEx takes the same flags but passes the
        /// text as a VARIANT instead of a BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(47)]
        public virtual extern bool FindFirst([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string search_string, bool bMatchCase, bool bMatchWholeWord);
        
        /// <summary>
        /// It takes FindFirst's text and match flags plus an int page number and returns void. It
        /// therefore reports no match count and does not feed FindNext's bool chain.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(48)]
        public virtual extern void SearchAndHighlightAllTextOnPage([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string searchstring, bool bMatchCase, bool bMatchWholeWord, int PageNo);
        
        /// <summary>
        /// This is another single-bool display toggle with no return value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(49)]
        public virtual extern void ShowTitleBar(bool bShow);
        
        /// <summary>
        /// Only a password is passed, so the document this opens must already be known to the
        /// control rather than named here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(50)]
        public virtual extern bool OpenCustomFile([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Password);
        
        /// <summary>
        /// It follows the single-flag void pattern used by the other Show members.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(51)]
        public virtual extern void ShowFormFieldsMessageBar(bool bShow);
        
        /// <summary>
        /// The whole page text comes back as one BSTR-marshaled string. GetPageTextW takes the page
        /// plus ref int buffer and length parameters and returns an int instead.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(54)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetPageText(int nPageIndex);
        
        /// <summary>
        /// The image file is a BSTR path. The placement is left and bottom, and the size is width
        /// and height, all floats; alpha and Rotate follow as shorts. The int it returns is the
        /// control's.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(55)]
        public virtual extern int AddImageObject(int nPageIndex, float left, float bottom, float width, float height, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string BmpFileName, short alpha, short Rotate);
        
        /// <summary>
        /// The form-field search takes only a case flag, while FindFirst also takes a whole-word
        /// flag. Its Next partner continues without arguments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(56)]
        public virtual extern bool FindFormFieldsTextFirst([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string searchstring, bool bMatchCase);
        
        /// <summary>
        /// It takes no parameters, so it depends on the text and case flag kept from
        /// FindFormFieldsTextFirst.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(57)]
        public virtual extern bool FindFormFieldsTextNext();
        
        /// <summary>
        /// The destination is passed as one BSTR and a bool comes back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(58)]
        public virtual extern bool SubmitForm([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string csDestination);
        
        /// <summary>
        /// UnmanagedType.Struct on an object parameter means a VARIANT, so a managed byte[] crosses
        /// as a SAFEARRAY of bytes inside it. The length goes separately as size. For example,
        /// passing data with data.Length for a 4096-byte array sends 4096.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(59)]
        public virtual extern bool OpenBuffer([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Buffer, int size, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Password);
        
        /// <summary>
        /// The path crosses as a BSTR and the result is bool. ImportAnnotsFromFDFFile takes the
        /// same kind of path.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(60)]
        public virtual extern bool ExportAnnotsToFDFFile([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FDFFileName);
        
        /// <summary>
        /// It is the import counterpart of ExportAnnotsToFDFFile and has the same signature.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(61)]
        public virtual extern bool ImportAnnotsFromFDFFile([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FDFFileName);
        
        /// <summary>
        /// Both the page and the count are shorts. HighlightHyperLink, GetHyperLinkRect and
        /// GetHyperLinkInfo take that page together with a short link index, so this count bounds a
        /// loop over links.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(62)]
        public virtual extern short CountHyperLinks(short nPageIndex);
        
        /// <summary>
        /// It takes the same short page and short link index as the other hyperlink members and
        /// returns void.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(63)]
        public virtual extern void HighlightHyperLink(short nPageIndex, short nLinkIndex);
        
        /// <summary>
        /// The four floats come back by ref in the order top, left, bottom, right. For example,
        /// t=700, l=50, b=680, r=200 must become Highlight(p, 50, 700, 200, 680) to mark the same
        /// rectangle, and the short page needs widening to int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(64)]
        public virtual extern bool GetHyperLinkRect(short nPageIndex, short nIndex, ref float top, ref float left, ref float bottom, ref float right);
        
        /// <summary>
        /// Three values come out by ref. Link type and data are BSTR strings marshaled in both
        /// directions, and the third is a Link_Dest interface, the type GoToPageDest accepts.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(65)]
        public virtual extern bool GetHyperLinkInfo(short nPageIndex, short nIndex, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string linktype, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string linkdata, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref Link_Dest linkdest);
        
        /// <summary>
        /// The selection comes back as a BSTR converted to a managed string, with no arguments
        /// needed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(66)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetSelectedText();
        
        /// <summary>
        /// It is void and takes no arguments, so any outcome stays inside the control.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(67)]
        public virtual extern void ShowDocumentInfoDialog();
        
        /// <summary>
        /// It has the same no-argument, void shape as ShowDocumentInfoDialog.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(68)]
        public virtual extern void ShowDocJsDialog();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(69)]
        public virtual extern void SetContextMenuString([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string @string);
        
        /// <summary>
        /// The result is an object marshaled from IUnknown with no static type, so the caller casts
        /// it to the COM interface it expects. OpenStream accepts an IUnknown object in the same
        /// way.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(70)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
        public virtual extern object SaveToStream();
        
        /// <summary>
        /// It has the same no-argument, void dialog shape as ShowDocJsDialog.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(71)]
        public virtual extern void ShowJsConsoleDialog();
        
        /// <summary>
        /// The rectangle is given as left, top, width and height. This is a third layout, beside
        /// Highlight's four edges and AddImageObject's left, bottom, width and height.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(72)]
        public virtual extern void SetViewRect(float left, float top, float width, float height);
        
        /// <summary>
        /// This is a single-flag toggle with no return value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(76)]
        public virtual extern void ShowAllPopup(bool bShow);
        
        /// <summary>
        /// The language is chosen by a short ID. SetCurrentLanguageByString passes a BSTR file name
        /// instead.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(79)]
        public virtual extern void SetCurrentLanguage(short LanguageID);
        
        /// <summary>
        /// The permissions come back as one int, which is the same type SetUserPermission takes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(81)]
        public virtual extern int GetDocPermissions();
        
        /// <summary>
        /// It returns one int and takes no arguments, so it reads the control's current view state.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(82)]
        public virtual extern int GetVisibleLeftTopPage();
        
        /// <summary>
        /// The stream object crosses as IUnknown and the password as a BSTR. It is the input
        /// counterpart of SaveToStream.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(83)]
        public virtual extern bool OpenStream([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object Stream, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Password);
        
        /// <summary>
        /// It passes a single flag into the control's state and returns nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(84)]
        public virtual extern void SetBDrawAnnot(bool bDrawAnnot);
        
        /// <summary>
        /// The page index is a short here, unlike GoToPage's int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(85)]
        public virtual extern bool IsDualPage(short pageIndex);
        
        /// <summary>
        /// The watermark text lands on a short page at float left and bottom. FontSize, textmode,
        /// alpha and Rotate are shorts. FontColor is aliased to stdole.OLE_COLOR, whose RGB form
        /// keeps red in the low byte, so pure red is 0x000000FF and pure blue is 0x00FF0000.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(86)]
        public virtual extern bool AddWaterMark(short page, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string @string, float left, float bottom, short FontSize, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint FontColor, short textmode, short alpha, short Rotate);
        
        /// <summary>
        /// The page range is a BSTR string and not numbers, so its syntax is read by the control.
        /// The target file name is a second BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(88)]
        public virtual extern bool ExportPagesToPDF([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszPDFFileName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszPageRangeString);
        
        /// <summary>
        /// The output size is given in pixels as ints, and the source rectangle as four floats in
        /// the order left, top, right, bottom. PixelFormat is an int, and the result comes back as
        /// a single int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(89)]
        public virtual extern int GetBitmap(short nPageIndex, int pixelWidth, int pixelHeight, float rectLeft, float rectTop, float rectRight, float rectBottom, int PixelFormat);
        
        /// <summary>
        /// It takes a short page index and returns a float, matching GetPageWidth.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(90)]
        public virtual extern float GetPageHeight(short nPageIndex);
        
        /// <summary>
        /// It takes a short page and returns a float, so a full page size needs both this call and
        /// GetPageHeight.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(91)]
        public virtual extern float GetPageWidth(short nPageIndex);
        
        /// <summary>
        /// There is no page argument, so the move is relative to the control's current page.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(92)]
        public virtual extern void GoToNextPage();
        
        /// <summary>
        /// It is the backward relative move and has the same argument-free shape.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(93)]
        public virtual extern void GoToPrevPage();
        
        /// <summary>
        /// The key crosses as a BSTR and the method returns void, so acceptance is not reported
        /// here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(94)]
        public virtual extern void AddLicense([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string license_key);
        
        /// <summary>
        /// The language is picked by a BSTR file name rather than by the short ID that
        /// SetCurrentLanguage uses.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(95)]
        public virtual extern void SetCurrentLanguageByString([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// It passes a single flag and returns void, unlike EnableToolTip, which returns bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(96)]
        public virtual extern void EnableHyperLink(bool bEnable);
        
        /// <summary>
        /// The log path is a BSTR and the bool is the control's answer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(97)]
        public virtual extern bool SetLogFile([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FilePath);
        
        /// <summary>
        /// Client pixel ints go in. The page index and the page coordinates come out through three
        /// ref parameters that the control writes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(98)]
        public virtual extern bool ConvertClientCoordToPageCoord(int nClientX, int nClientY, ref int pnPageIndex, ref float pPageX, ref float pPageY);
        
        /// <summary>
        /// It passes a single flag into the control's layout state.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(99)]
        public virtual extern void SetFacingCoverLeft(bool bLeft);
        
        /// <summary>
        /// The parameter has the same name as its type. It accepts the FindResult that
        /// FindFileFirst or FindFileNext returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(100)]
        public virtual extern void GoToSearchResult([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] FindResult FindResult);
        
        /// <summary>
        /// The scroll is relative, by two int deltas. GetScrollLocation reads positions back
        /// through ref ints, and GetVScrollLocation returns one int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(101)]
        public virtual extern void ScrollView(int dx, int dy);
        
        /// <summary>
        /// It takes an int page and two float coordinates, the same shape as XS_GotoPagePost.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(102)]
        public virtual extern void GoToPagePos(int nPageIndex, float PageX, float PageY);
        
        /// <summary>
        /// It accepts the Link_Dest interface that GetHyperLinkInfo hands out through its last ref
        /// parameter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(103)]
        public virtual extern void GoToPageDest([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Link_Dest Link_Dest);
        
        /// <summary>
        /// It returns a PDFForm interface pointer and takes no arguments, so it reflects the
        /// document the control holds.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(104)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern PDFForm GetCurrentForm();
        
        /// <summary>
        /// Unlike EnableHyperLink and the other Enable toggles, this one returns a bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(105)]
        public virtual extern bool EnableToolTip(bool bEnable);
        
        /// <summary>
        /// It takes seven arguments: server, user name and user password as BSTRs, then port as an
        /// int, then the file path and a separate file password as BSTRs, then a Passive flag.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(106)]
        public virtual extern bool OpenFtpFile([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ftpName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string userName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string userPassword, int port, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FilePath, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string filePassword, bool Passive);
        
        /// <summary>
        /// There is no document argument, so the open document is what travels. The five-argument
        /// shape matches UploadCurrentFile and InitUpLoadFileParameter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(107)]
        public virtual extern bool UploadCurFileToFTP([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ftpName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string userName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string userPassword, int port, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FilePath);
        
        /// <summary>
        /// It takes an int page index and returns a PDFPageAnnots interface pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(108)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern PDFPageAnnots GetPageAnnots(int pageIndex);
        
        /// <summary>
        /// It takes no arguments and returns a PDFormatTool interface pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(109)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern PDFormatTool GetFormatTool();
        
        /// <summary>
        /// The unit is a short code and the bool is the control's answer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(110)]
        public virtual extern bool SetPDFMeasureUnit(short nType);
        
        /// <summary>
        /// Both positions come back through ref ints. The values passed in are overwritten by what
        /// the control writes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(111)]
        public virtual extern void GetScrollLocation(ref int HPos, ref int VPos);
        
        /// <summary>
        /// The window handle is passed as an int. GetCurrentWnd returns the same int form.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(112)]
        public virtual extern void SetCurrentWnd(int hWnd);
        
        /// <summary>
        /// The new value crosses as a BSTR and a bool comes back. SetOwnerPassword has the same
        /// shape.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(113)]
        public virtual extern bool SetUserPassword([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszNewValue);
        
        /// <summary>
        /// The permission is a single int, the same type GetDocPermissions returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(114)]
        public virtual extern bool SetUserPermission(int dwPermission);
        
        /// <summary>
        /// It has the same BSTR-in, bool-out shape as SetUserPassword, under dispatch ID 115.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(115)]
        public virtual extern bool SetOwnerPassword([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszNewValue);
        
        /// <summary>
        /// It takes a flag and, unlike most Show toggles, returns a bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(116)]
        public virtual extern bool ShowNavigationPanels(bool bShow);
        
        /// <summary>
        /// The window handle is read back as an int, the form SetCurrentWnd accepts.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(117)]
        public virtual extern int GetCurrentWnd();
        
        /// <summary>
        /// It returns one int and takes no arguments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(118)]
        public virtual extern int GetCtrlInstance();
        
        /// <summary>
        /// The mode and the facing count both come back as ref shorts. The mode must be cast to
        /// BrowseMode to pass it to SetLayoutShowMode.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(119)]
        public virtual extern void GetLayoutShowMode(ref short pnShowMode, ref short pnFacingCount);
        
        /// <summary>
        /// It returns a bool with no arguments, reading state in the control.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(120)]
        public virtual extern bool GetPanelStatus();
        
        /// <summary>
        /// It is the one-string counterpart of UnLockActiveX and likewise returns void.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(121)]
        public virtual extern void UnLockActiveXEx([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strLicense);
        
        /// <summary>
        /// Both the buffer and the length are ref ints, so the control can write back into either.
        /// The int return is separate from them, unlike GetPageText, which returns the text itself.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(122)]
        public virtual extern int GetPageTextW(int nPageIndex, ref int pBuffer, ref int nBuflen);
        
        /// <summary>
        /// The panel is picked by a BSTR name and a bool comes back. EnableNavigationPanel also
        /// takes a name but returns void.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(123)]
        public virtual extern bool ShowNavPanelByString([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszPanelName);
        
        /// <summary>
        /// The text is a VARIANT, so any object the marshaler can place in one may be passed; a
        /// managed string, for example, goes as a BSTR inside it. The match flags are the same as
        /// FindFirst's.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(124)]
        public virtual extern bool FindFirstEx([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object search_string, bool bMatchCase, bool bMatchWholeWord);
        
        /// <summary>
        /// The folder crosses as a BSTR and the method returns void.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(125)]
        public virtual extern void SetModulePath([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpFolderName);
        
        /// <summary>
        /// It adds a document password to FindFileFirst's arguments and passes the text as a
        /// VARIANT. The result is marshaled as IDispatch into an untyped object, unlike
        /// FindFileFirst's FindResult.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(126)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern object FindFileFirstEx([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string file_path, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Password, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object search_string, bool bMatchCase, bool bMatchWholeWord);
        
        /// <summary>
        /// Only a path is passed, so the server, user and port it uses come from state the control
        /// already holds. InitUpLoadFileParameter is the member shown that passes such values in.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(127)]
        public virtual extern bool UploadCurFileToFTPEx([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FilePath);
        
        /// <summary>
        /// The arguments are numStr, page, left and bottom, then picHeight before picWidth, which
        /// is the reverse of AddImageObject's width, height. alpha and Rotate follow as shorts.
        /// FX_SignPDF_AddGenerateCode has this exact signature.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(128)]
        public virtual extern int AddQRCode([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string numStr, int nPageIndex, float left, float bottom, float picHeight, float picWidth, short alpha, short Rotate);
        
        /// <summary>
        /// It is void with no arguments. FX_SignPDF_GoToFirstPage has the same shape under dispatch
        /// ID 172.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(129)]
        public virtual extern void GoToFirstPage();
        
        /// <summary>
        /// It is void with no arguments. FX_SignPDF_GoToLastPage has the same shape under dispatch
        /// ID 173.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(130)]
        public virtual extern void GoToLastPage();
        
        /// <summary>
        /// The bookmark is picked by its BSTR text and a bool comes back, the same shape as
        /// FX_SignPDF_GoToPageFromBookMark.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(131)]
        public virtual extern bool GoToPageFromBookMark([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strBookMarkString);
        
        /// <summary>
        /// All seven parameters are bool and positional, so swapping two still compiles. Named
        /// arguments keep them straight. FX_SignPDF_SetSignatureParameter takes the same seven plus
        /// a short.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(132)]
        public virtual extern void InitSignatureParameter(bool bAutomaticsSignature, bool bDisplayTimestamp, bool bDisplayMessageBox, bool bAutoRotationSignature, bool bClickSignature, bool bDisplayEditSignatureButton, bool bDisplayRightDeleteButton);
        
        /// <summary>
        /// It takes a short page, float x and y, a short signature index and a BSTR key password.
        /// AddSignatureFromNormalTypeEx has exactly this signature under dispatch ID 208.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(133)]
        public virtual extern bool AddSignatureFromNormalType(short nPageIndex, float dbXAxisCoordinate, float dbYAxisCoordinate, short nSignatureIndex, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strUsbkeyPassword);
        
        /// <summary>
        /// The position comes from a search text instead of a page and coordinates. The signature
        /// index and key password are the same as in AddSignatureFromNormalType.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(134)]
        public virtual extern bool AddSignatureFromSearchType([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strFindText, short nSignatureIndex, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strUsbkeyPassword);
        
        /// <summary>
        /// It takes only a short page and float x and y, with no signature index or password.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(135)]
        public virtual extern bool AddSignatureFromHandWriteType(short nPageIndex, float dbXAxisCoordinate, float dbYAxisCoordinate);
        
        /// <summary>
        /// The count is a short, the type that VerifySignatureState takes for its index.
        /// GetSignatureInfo takes an int instead.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(136)]
        public virtual extern short GetCurrentSignatureCount();
        
        /// <summary>
        /// It takes two BSTR strings, the data and a target file name, and returns bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(137)]
        public virtual extern bool ConvertDataToFile([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strBaseCode64, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strFileName);
        
        /// <summary>
        /// The path comes back as a BSTR with no arguments. FX_SignPDF_GetFilePath has the same
        /// shape.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(138)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetCurrentFilePath();
        
        /// <summary>
        /// It passes a single flag into the control's state. FX_SignPDF_EnableLockPDF has the same
        /// shape.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(139)]
        public virtual extern void InitLockFile(bool bIsLock);
        
        /// <summary>
        /// The key is a BSTR and the method returns void, the same shape as AddLicense and
        /// FX_SignPDF_AddAboutLicense.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(140)]
        public virtual extern void AddAboutLicense([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string license_key);
        
        /// <summary>
        /// The signature type is a short code and the key password a BSTR, and a bool comes back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(141)]
        public virtual extern bool AddSignatureFromDialog(short nSignatureType, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strUsbkeyPassword);
        
        /// <summary>
        /// It is void and covers all signatures at once. VerifySignatureState checks a single short
        /// index and returns bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(142)]
        public virtual extern void VerifyAllSignature();
        
        /// <summary>
        /// The data comes back as one BSTR string. GetFileDataEx has the same shape under dispatch
        /// ID 215.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(143)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetFileData();
        
        /// <summary>
        /// It has the same five arguments as UploadCurFileToFTP: server, user and password BSTRs,
        /// an int port and a BSTR path.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(144)]
        public virtual extern bool UploadCurrentFile([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ftpName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string userName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string userPassword, int port, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FilePath);
        
        /// <summary>
        /// It takes three BSTR strings and returns void. FX_SignPDF_InitTimeStamp has this
        /// signature under dispatch ID 182.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(145)]
        public virtual extern void InitTimeStampParameter([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strURL, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strUserName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strPassword);
        
        /// <summary>
        /// It takes a short signature index and returns bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(146)]
        public virtual extern bool VerifySignatureState(short nSignatureIndex);
        
        /// <summary>
        /// It takes six BSTR strings, then x and y as shorts rather than the floats the other
        /// signature members use. Positions are therefore whole numbers within -32768 to 32767.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(147)]
        public virtual extern bool AddTimeStampSignature([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strUnit, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strSealName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strUserName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strDeletePassword, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strUSBKEYNO, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strPicPath, short x, short y);
        
        /// <summary>
        /// It passes a flag in and gets a bool back. FX_SignPDF_InitPrint matches it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(148)]
        public virtual extern bool InitPrint(bool bEnablePrint);
        
        /// <summary>
        /// It has the same flag-in, bool-out shape as InitPrint, under dispatch ID 149.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(149)]
        public virtual extern bool InitPrintSignature(bool bEnablePrint);
        
        /// <summary>
        /// It stores connection details for later upload calls: server, user and password as BSTRs,
        /// port as an int, and a file name. It returns void.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(150)]
        public virtual extern void InitUpLoadFileParameter([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string serverName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string userName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Password, int port, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// The version comes back as a BSTR. The ActiveXVersion property and FX_SignPDF_GetVersion
        /// also return strings.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(151)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetSignActiveXVersion();
        
        /// <summary>
        /// It passes a single flag into the control's state. FX_SignPDF_InitUsbKeyState matches it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(152)]
        public virtual extern void InitUsbKeyState(bool bEnableUsbKey);
        
        /// <summary>
        /// This is one of three argument-free BSTR getters, with dispatch IDs 153, 156 and 157;
        /// this one is named Data and the others Pos and Size.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(153)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetSignatureMergeDataToRemoteServer();
        
        /// <summary>
        /// It takes two BSTR paths and returns void.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(154)]
        public virtual extern void ComparePDFFile([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strSorceFilePath, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strDestFilePath);
        
        /// <summary>
        /// It takes a BSTR path and returns bool. FX_SignPDF_FileExist has this shape.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(155)]
        public virtual extern bool FileExists([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string file_path);
        
        /// <summary>
        /// It is the second of the three merge getters and also returns a BSTR with no arguments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(156)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetSignatureMergePosToRemoteServer();
        
        /// <summary>
        /// It is the third merge getter and has the same argument-free BSTR shape.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(157)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetSignatureMergeSizeToRemoteServer();
        
        /// <summary>
        /// It is void with no arguments, so it reports nothing back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(158)]
        public virtual extern void DeleteAllWindowCertItems();
        
        /// <summary>
        /// The file path and the password are BSTRs and a bool comes back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(159)]
        public virtual extern bool ImportPFXCertTOIE([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strPFXPath, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strPassword);
        
        /// <summary>
        /// It passes a single flag. FX_SignPDF_EnableSignEncoder has this shape under dispatch ID
        /// 198.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(160)]
        public virtual extern void EnableSignEncoder(bool bEnable);
        
        /// <summary>
        /// EnableSignDoument is spelled exactly as the control exposes it.
        /// FX_SignPDF_EnableSignDoument matches it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(161)]
        public virtual extern void EnableSignDoument(bool bEnable);
        
        /// <summary>
        /// It passes a single flag. FX_SignPDF_EnableDeleteSign matches it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(162)]
        public virtual extern void EnableDeleteSign(bool bEnable);
        
        /// <summary>
        /// The file path and the password are BSTRs and a bool comes back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(163)]
        public virtual extern bool InitPFXFilePath([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strPFXFile, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strPassword);
        
        /// <summary>
        /// The mode is a single int code and the method returns void.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(164)]
        public virtual extern void SetDocumentMode(int Type);
        
        /// <summary>
        /// It takes five BSTR strings, then an int iUsingType last. It has no port argument, unlike
        /// InitUpLoadFileParameter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(165)]
        public virtual extern void InitUpLoadFileParameterEx([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strServiceUrl, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strFilePath, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strFileID, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strUserId, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strUserName, int iUsingType);
        
        /// <summary>
        /// The path comes back as a BSTR with no arguments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(166)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetRemoteFileTempPath();
        
        /// <summary>
        /// It passes a single flag into the control's state.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(167)]
        public virtual extern void InitUpLoadFlag(bool bIsTradingCenter);
        
        /// <summary>
        /// This is one of a pair of single-flag setters that differ only by the _IN and _OUT
        /// suffix.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(168)]
        public virtual extern void InitVerifyCertificateValid_IN(bool bIsValid);
        
        /// <summary>
        /// It is the _OUT half of the pair and has the same single-flag shape.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(169)]
        public virtual extern void InitVerifyCertificateValid_OUT(bool bIsValid);
        
        /// <summary>
        /// It takes a flag, a BSTR string and four floats, and returns void.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(170)]
        public virtual extern void InitPrintCopyState(bool bEnableFY, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strInfo, float GorRorC, float GorM, float BorY, float K);
        
        /// <summary>
        /// Its signature is identical to AddQRCode's, including picHeight before picWidth, under
        /// dispatch ID 171.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(171)]
        public virtual extern int FX_SignPDF_AddGenerateCode([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string numStr, int nPageIndex, float left, float bottom, float picHeight, float picWidth, short alpha, short Rotate);
        
        /// <summary>
        /// It has the same shape as GoToFirstPage, but its dispatch ID is 172 rather than 129, so
        /// the two reach different members of the control.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(172)]
        public virtual extern void FX_SignPDF_GoToFirstPage();
        
        /// <summary>
        /// It has the same shape as GoToLastPage, under dispatch ID 173 rather than 130.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(173)]
        public virtual extern void FX_SignPDF_GoToLastPage();
        
        /// <summary>
        /// It matches GoToPageFromBookMark, under dispatch ID 174 rather than 131.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(174)]
        public virtual extern bool FX_SignPDF_GoToPageFromBookMark([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strBookMarkString);
        
        /// <summary>
        /// It takes the seven bools of InitSignatureParameter in the same order, plus a trailing
        /// short iBmpPictureSize.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(175)]
        public virtual extern void FX_SignPDF_SetSignatureParameter(bool bAutomaticsSignature, bool bDisplayTimestamp, bool bDisplayMessageBox, bool bAutoRotationSignature, bool bClickSignature, bool bDisplayEditSignatureButton, bool bDisplayRightDeleteButton, short iBmpPictureSize);
        
        /// <summary>
        /// It matches GetCurrentSignatureCount, under dispatch ID 176 rather than 136.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(176)]
        public virtual extern short FX_SignPDF_GetCurrentSignatureCount();
        
        /// <summary>
        /// It matches GetCurrentFilePath, under dispatch ID 177 rather than 138.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(177)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string FX_SignPDF_GetFilePath();
        
        /// <summary>
        /// It has the same single-flag shape as InitLockFile, under dispatch ID 178 rather than
        /// 139.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(178)]
        public virtual extern void FX_SignPDF_EnableLockPDF(bool bIsLock);
        
        /// <summary>
        /// It matches AddAboutLicense, under dispatch ID 179 rather than 140.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(179)]
        public virtual extern void FX_SignPDF_AddAboutLicense([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string license_key);
        
        /// <summary>
        /// It has the same void, argument-free shape as VerifyAllSignature, under dispatch ID 180
        /// rather than 142.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(180)]
        public virtual extern void FX_SignPDF_ValidAllSignature();
        
        /// <summary>
        /// The panel is named by a BSTR and the method returns void, unlike ShowNavPanelByString,
        /// which returns bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(181)]
        public virtual extern void EnableNavigationPanel([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strName);
        
        /// <summary>
        /// It matches InitTimeStampParameter's three strings, under dispatch ID 182 rather than
        /// 145.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(182)]
        public virtual extern void FX_SignPDF_InitTimeStamp([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strURL, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strUserName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strPassword);
        
        /// <summary>
        /// It has the same short-in, bool-out shape as VerifySignatureState, under dispatch ID 183
        /// rather than 146.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(183)]
        public virtual extern bool FX_SignPDF_ValidSignatureState(short nSignatureIndex);
        
        /// <summary>
        /// It matches InitPrint, under dispatch ID 184 rather than 148.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(184)]
        public virtual extern bool FX_SignPDF_InitPrint(bool bEnablePrint);
        
        /// <summary>
        /// It matches InitPrintSignature, under dispatch ID 185 rather than 149.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(185)]
        public virtual extern bool FX_SignPDF_InitPrintSignature(bool bEnablePrint);
        
        /// <summary>
        /// It has the same argument-free BSTR shape as GetSignActiveXVersion, under dispatch ID 186
        /// rather than 151.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(186)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string FX_SignPDF_GetVersion();
        
        /// <summary>
        /// It matches InitUsbKeyState, under dispatch ID 187 rather than 152.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(187)]
        public virtual extern void FX_SignPDF_InitUsbKeyState(bool bEnableUsbKey);
        
        /// <summary>
        /// It matches GetSignatureMergeDataToRemoteServer, under dispatch ID 188 rather than 153.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(188)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string FX_SignPDF_GetSignatureMergeDataToRemoteServer();
        
        /// <summary>
        /// It has the same path-in, bool-out shape as FileExists, under dispatch ID 189 rather than
        /// 155.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(189)]
        public virtual extern bool FX_SignPDF_FileExist([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string file_path);
        
        /// <summary>
        /// It matches the Pos merge getter, under dispatch ID 190 rather than 156.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(190)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string FX_SignPDF_GetSignatureMergePosToRemoteServer();
        
        /// <summary>
        /// It matches the Size merge getter, under dispatch ID 191 rather than 157.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(191)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string FX_SignPDF_GetSignatureMergeSizeToRemoteServer();
        
        /// <summary>
        /// The path crosses as a BSTR and the method returns void.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(192)]
        public virtual extern void InitCRLPathName([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strPathName);
        
        /// <summary>
        /// It passes a single flag into the control's state.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(193)]
        public virtual extern void InitSignature2(bool bEnableSign2);
        
        /// <summary>
        /// It takes a BSTR save path and returns a BSTR string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(194)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetCurrentSign2_MergeData([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strSavePath);
        
        /// <summary>
        /// It takes a path and returns nothing. MergeSignature takes no input, so anything it
        /// merges must already be held by the control, and this member is one that passes such a
        /// path in.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(195)]
        public virtual extern void AddMergeSignatureData([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strMergeSavePath);
        
        /// <summary>
        /// It has no arguments and returns an int, so it works only on state the control already
        /// holds.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(196)]
        public virtual extern int MergeSignature();
        
        /// <summary>
        /// It takes one BSTR string and returns bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(197)]
        public virtual extern bool MergeClientSignature([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strBase64);
        
        /// <summary>
        /// It has the same single-flag shape as EnableSignEncoder, under dispatch ID 198 rather
        /// than 160.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(198)]
        public virtual extern void FX_SignPDF_EnableSignEncoder(bool bEnable);
        
        /// <summary>
        /// It matches EnableSignDoument, under dispatch ID 199 rather than 161.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(199)]
        public virtual extern void FX_SignPDF_EnableSignDoument(bool bEnable);
        
        /// <summary>
        /// It matches EnableDeleteSign, under dispatch ID 200 rather than 162.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(200)]
        public virtual extern void FX_SignPDF_EnableDeleteSign(bool bEnable);
        
        /// <summary>
        /// It passes a single flag into the control's state.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(201)]
        public virtual extern void InitRevokeKeyFlag(bool bEnable);
        
        /// <summary>
        /// It passes a single flag and returns void, the same shape as InitRevokeKeyFlag.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(202)]
        public virtual extern void InitEetrustKeyFlag(bool bEnable);
        
        /// <summary>
        /// The name crosses as a BSTR and the method returns void.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(203)]
        public virtual extern void InitAuthorName([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strAuthor);
        
        /// <summary>
        /// It takes two ints and returns bool. InsertPage takes a file path and a single int index
        /// instead.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(204)]
        public virtual extern bool DeletePage(int nStart, int nCount);
        
        /// <summary>
        /// The source path is a BSTR, the position is an int, and the result is bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(205)]
        public virtual extern bool InsertPage([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strPath, int nStartIndex);
        
        /// <summary>
        /// One call combines OpenFile's path and password with FindFirst's text and two match
        /// flags. OpenFileAndHideAllText has this identical signature.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(206)]
        public virtual extern bool OpenFileAndHighlightAllText([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string file_path, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Password, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string searchstring, bool bMatchCase, bool bMatchWholeWord);
        
        /// <summary>
        /// It is void with no arguments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(207)]
        public virtual extern void FX_SignPDF_ShowAllSignatureInfo();
        
        /// <summary>
        /// Its signature is identical to AddSignatureFromNormalType's, but it uses dispatch ID 208
        /// rather than 133.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(208)]
        public virtual extern bool AddSignatureFromNormalTypeEx(short nPageIndex, float dbXAxisCoordinate, float dbYAxisCoordinate, short nSignatureIndex, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strUsbkeyPassword);
        
        /// <summary>
        /// It passes a single flag into the control's display state.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(209)]
        public virtual extern void ShowSignatureSeal(bool bShowSignatureSeal);
        
        /// <summary>
        /// It has the same five arguments as OpenFileAndHighlightAllText, under dispatch ID 210
        /// rather than 206.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(210)]
        public virtual extern bool OpenFileAndHideAllText([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string file_path, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Password, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string searchstring, bool bMatchCase, bool bMatchWholeWord);
        
        /// <summary>
        /// There is no page or coordinate argument, only a find text, with picHeight before
        /// picWidth as in AddQRCode.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(211)]
        public virtual extern int AddQRCodeEx([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string numStr, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strFindText, float picHeight, float picWidth);
        
        /// <summary>
        /// The name crosses as a BSTR and the method returns void.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(212)]
        public virtual extern void SetProjectCspName([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strCspName);
        
        /// <summary>
        /// The signature index is an int here, while VerifySignatureState and the count getters use
        /// short.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(213)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetSignatureInfo(int nSignatureIndex);
        
        /// <summary>
        /// It passes a single flag into the control's state.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(214)]
        public virtual extern void EnableSignaturePassword(bool bEnable);
        
        /// <summary>
        /// It matches GetFileData, under dispatch ID 215 rather than 143.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(215)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetFileDataEx();
        
        /// <summary>
        /// It passes a single flag and returns void.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(216)]
        public virtual extern void ShowBookMarkTool(bool bEnable);
        
        /// <summary>
        /// It takes a BSTR name, an IsAll flag and an int index, and returns bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(217)]
        public virtual extern bool DeleteBookMark([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strBookMarkString, bool IsAll, int nIndex);
        
        /// <summary>
        /// It takes the old and new BSTR names and an int index, and returns bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(218)]
        public virtual extern bool RenameBookMark([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strBookMarkString, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strNewBookMarkString, int nIndex);
        
        /// <summary>
        /// It takes two BSTR names, then two ints flPos and nIndex, and returns bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(219)]
        public virtual extern bool InsertBookMark([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strBookMarkStringAfter, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strNewBookMarkString, int flPos, int nIndex);
        
        /// <summary>
        /// It returns one int, unlike GetScrollLocation, which fills two ref ints.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(220)]
        public virtual extern int GetVScrollLocation();
        
        /// <summary>
        /// The result comes back as a BSTR with no arguments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(221)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetNoteInfo();
        
        /// <summary>
        /// It takes the same path as OpenFileForPrinter but returns void rather than a PDFPrinter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(222)]
        public virtual extern void OpenFileForPrinterEx([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string file_path);
        
        /// <summary>
        /// It passes a single flag and returns void.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(223)]
        public virtual extern void ShowStatusProgressBar(bool bShow);
        
        /// <summary>
        /// The page range is given as begin and end ints, unlike the short single page of
        /// AddSignatureFromNormalType. The coordinates, index and password follow.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(224)]
        public virtual extern bool AddSignatureFromFile(int nBeginPage, int nEndPage, float dbXAxisCoordinate, float dbYAxisCoordinate, short nSignatureIndex, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strUsbkeyPassword);
        
        /// <summary>
        /// It is AddSignatureFromFile with a leading BSTR file name added.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(225)]
        public virtual extern bool AddSignatureFromFileEx([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strFileName, int nBeginPage, int nEndPage, float dbXAxisCoordinate, float dbYAxisCoordinate, short nSignatureIndex, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strUsbkeyPassword);
        
        /// <summary>
        /// The list is passed as one BSTR string and the method returns void.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(226)]
        public virtual extern void InitSignKeys([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strUsbKeyNumList);
        
        /// <summary>
        /// It takes an int index and a BSTR text, and returns void.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(227)]
        public virtual extern void XS_ChangeTextMenuByIndex(int index, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string mcontent);
        
        /// <summary>
        /// It has the same int page and two float shape as GoToPagePos, under dispatch ID 228.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(228)]
        public virtual extern void XS_GotoPagePost(int index, float xPost, float yPos);
        
        /// <summary>
        /// This ID is negative, and negative dispatch IDs are reserved by OLE Automation for
        /// standard members, unlike the positive IDs used above.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-552)]
        public virtual extern void AboutBox();
        // The properties of _DFoxitReaderSDK that AxFoxitReaderSDKProLib.AxFoxitReaderSDK reads and sets.
        [System.Runtime.InteropServices.DispId(2)] public virtual extern int PageCount { get; set; }
        /// <summary>
        /// The getter and setter share dispatch ID 3 and reach the control as separate property-get
        /// and property-put calls. Each read therefore goes to the control again rather than to a
        /// cached value.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)] public virtual extern int CurPage { get; set; }
        /// <summary>
        /// The rotation is a short, the same type as the Rotate parameters of AddImageObject,
        /// AddWaterMark and AddQRCode.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)] public virtual extern short Rotate { get; set; }
        /// <summary>
        /// The zoom is a plain int. Each get or set is a separate call to the control under
        /// dispatch ID 5.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)] public virtual extern int ZoomLevel { get; set; }
        /// <summary>
        /// The value crosses as a PDFPrinter interface pointer, the type OpenFileForPrinter
        /// returns.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)] public virtual extern FoxitReaderSDKProLib.PDFPrinter Printer { get; set; }
        /// <summary>
        /// It has no MarshalAs, so the default COM string marshaling applies, which is BSTR, as the
        /// explicit attributes above request.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)] public virtual extern string CurrentTool { get; set; }
        /// <summary>
        /// The alpha is a short, like the alpha parameters of AddImageObject and AddWaterMark.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)] public virtual extern short FormFieldsHighlightAlpha { get; set; }
        /// <summary>
        /// It is a uint, like AddWaterMark's FontColor, but it carries no OLE_COLOR alias.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)] public virtual extern uint FormFieldsHighlightColor { get; set; }
        /// <summary>
        /// It is a bool read from and written to the control under dispatch ID 11.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)] public virtual extern bool bHighlightFormFields { get; set; }
        /// <summary>
        /// This flag has a setter as well as a getter. Both go to the control under dispatch ID 12.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)] public virtual extern bool bHasFormFields { get; set; }
        /// <summary>
        /// It has dispatch ID 1, the lowest here, though it is declared late. Calls are matched by
        /// ID, not by order of declaration.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)] public virtual extern string Password { get; set; }
        /// <summary>
        /// It is a string property under dispatch ID 13. GetCurrentFilePath also returns a string
        /// path but uses a separate ID.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)] public virtual extern string FilePath { get; set; }
        /// <summary>
        /// It is a string property under dispatch ID 14, apart from GetSignActiveXVersion and
        /// FX_SignPDF_GetVersion, which return strings through their own IDs.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)] public virtual extern string ActiveXVersion { get; set; }
    }
}

/*
 * Declares a managed view of a native ActiveX control's COM class, so .NET code can create the
 * control and call into it. All members are extern: the runtime forwards each call to the native
 * object, using the dispatch IDs and marshaling attributes placed on that member. Property access
 * is split into get_ and set_ method pairs that share one DispId, beside plain methods for file,
 * seal, bookmark, page and search actions and two IObjectSafety methods. Events come from the
 * source interface named in ComSourceInterfaces, which __BCPdfControl_Event in the base list
 * exposes. The class declares no fields, so every value it reads or writes crosses into the native
 * control.
 */
namespace BCPdfControlLib {
    
    
    /// <summary>
    /// ComImport with the Guid makes construction create the native COM class registered under that
    /// CLSID instead of running managed code, so changing the Guid points construction at a
    /// different registration. FCanCreate marks the class as creatable. ClassInterfaceType.None
    /// suppresses a generated class interface, so members are reached through the interfaces in the
    /// base list. ComSourceInterfaces holds a NUL-terminated list of event source interface names.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("A7018BBC-35EA-49DE-9E97-988099D4E80C")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("BCPdfControlLib.__BCPdfControl\0")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class BCPdfControlClass : _BCPdfControl, BCPdfControl, __BCPdfControl_Event, IObjectSafetyTLB.IObjectSafety {
        
        /// <summary>
        /// The result is marshaled as an IDispatch pointer and arrives wrapped as a plain object,
        /// so callers reach its members through late binding or dynamic.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809684)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern object GoOnSign();
        
        /// <summary>
        /// This setter and the getter below share DispId 1745027411, and the runtime treats them as
        /// one property by that ID, so the two IDs must stay equal. The value goes by ref with In
        /// and Out, so any value the control writes back lands in the caller's variable.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027411)]
        public virtual extern void set_StatusBarVisible([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool p0);
        
        /// <summary>
        /// SpecialName marks this and the setter above as property accessors rather than ordinary
        /// methods.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027411)]
        public virtual extern bool get_StatusBarVisible();
        
        /// <summary>
        /// Same accessor pattern as StatusBarVisible, on DispId 1745027410; the IDs in these pairs
        /// step down by one from 1745027411.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027410)]
        public virtual extern void set_PrintBarVisible([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool p0);
        
        /// <summary>
        /// Getter half of the 1745027410 pair; a failing HRESULT from the control surfaces as a
        /// COMException, because PreserveSig is not set.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027410)]
        public virtual extern bool get_PrintBarVisible();
        
        /// <summary>
        /// Setter for FileBarVisible on DispId 1745027409; the bool passes by reference in both
        /// directions like the other visibility setters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027409)]
        public virtual extern void set_FileBarVisible([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool p0);
        
        /// <summary>
        /// Getter paired with set_FileBarVisible through the shared DispId 1745027409.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027409)]
        public virtual extern bool get_FileBarVisible();
        
        /// <summary>
        /// Setter for SignSealBarVisible on DispId 1745027408.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027408)]
        public virtual extern void set_SignSealBarVisible([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool p0);
        
        /// <summary>
        /// Getter paired with the setter above on DispId 1745027408.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027408)]
        public virtual extern bool get_SignSealBarVisible();
        
        /// <summary>
        /// Setter for ZoomBarVisible on DispId 1745027407, the last of the IDs that step down by
        /// one.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027407)]
        public virtual extern void set_ZoomBarVisible([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool p0);
        
        /// <summary>
        /// Getter paired with set_ZoomBarVisible on DispId 1745027407.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027407)]
        public virtual extern bool get_ZoomBarVisible();
        
        /// <summary>
        /// The getter is declared before its setter here, the reverse of the pairs above; the two
        /// share DispId 1745027406.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027406)]
        public virtual extern bool get_BookmarkVisible();
        
        /// <summary>
        /// Setter for BookmarkVisible; IDs 1745027405 and 1745027404 belong to the version and
        /// PDFWnd properties at the end of the class, which is why this sequence skips from
        /// 1745027406 to 1745027403.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027406)]
        public virtual extern void set_BookmarkVisible([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool p0);
        
        /// <summary>
        /// Setter for ToolBarVisible on DispId 1745027403.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027403)]
        public virtual extern void set_ToolBarVisible([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool p0);
        
        /// <summary>
        /// Getter paired with set_ToolBarVisible on DispId 1745027403.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027403)]
        public virtual extern bool get_ToolBarVisible();
        
        /// <summary>
        /// The string is returned as a COM BSTR; the marshaler copies it into a managed string and
        /// frees the native BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027402)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_EncodeData();
        
        /// <summary>
        /// The ref string with In, Out and BStr passes the value as a BSTR, and if the control
        /// replaces it, the new BSTR is copied back into the caller's variable.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027402)]
        public virtual extern void set_EncodeData([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string p0);
        
        /// <summary>
        /// isSeal is passed by reference in both directions. SignQFSeal, SignSeal and MovableSeal
        /// take the same ref bool isSeal shape.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809693)]
        public virtual extern void BatchMovableSeal([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool isSeal);
        
        /// <summary>
        /// Takes no arguments and returns nothing; without PreserveSig, a failing HRESULT from the
        /// control is raised to the caller as a COMException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809694)]
        public virtual extern void Search();
        
        /// <summary>
        /// Parameterless like Search; errors reach the caller only as exceptions, since there is no
        /// return value to check.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809695)]
        public virtual extern void PrintFile();
        
        /// <summary>
        /// Parameterless; a failure shows up only as a COMException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809696)]
        public virtual extern void Verify();
        
        /// <summary>
        /// isSeal is passed by reference, so the caller's variable may hold a different value after
        /// the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809697)]
        public virtual extern void SignQFSeal([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool isSeal);
        
        /// <summary>
        /// Same ref bool isSeal signature as SignQFSeal, on its own DispId 1610809698.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809698)]
        public virtual extern void SignSeal([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool isSeal);
        
        /// <summary>
        /// Parameterless; any failure HRESULT from the control becomes a COMException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809699)]
        public virtual extern void DownLoad();
        
        /// <summary>
        /// Takes no arguments; the method DispIds in this class are numbered apart from the
        /// property DispIds.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809700)]
        public virtual extern void CloseFile();
        
        /// <summary>
        /// No arguments and no result; a failure arrives only as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809701)]
        public virtual extern void Save();
        
        /// <summary>
        /// Both strings go as BSTRs by reference, and OptionalAttribute marks FileName as optional
        /// in metadata while ServerUrl stays required. The bool result is marshaled back from the
        /// control's return value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809702)]
        public virtual extern bool SaveToURL([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string ServerUrl, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string FileName);
        
        /// <summary>
        /// Takes no file name, unlike OpenDocument and OpenFileEx further down.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809703)]
        public virtual extern void OpenFile();
        
        /// <summary>
        /// pageNum travels in and out as a 32-bit int, and no range check happens on the managed
        /// side, so any bounds on the page number come from the control.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809715)]
        public virtual extern void LocalToPage([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int pageNum);
        
        /// <summary>
        /// Takes no arguments, unlike LocalBookmarkEx, which takes a string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809724)]
        public virtual extern void LocalBookmark();
        
        /// <summary>
        /// Parameterless, on DispId 1610809725, right after LocalBookmark.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809725)]
        public virtual extern void ViewBookmark();
        
        /// <summary>
        /// direction is a ref bool, so the call can also change the caller's variable.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809728)]
        public virtual extern void Rotate([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool direction);
        
        /// <summary>
        /// bSize is passed by reference in both directions, like the other ref bool parameters
        /// here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809731)]
        public virtual extern void Zoom([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool bSize);
        
        /// <summary>
        /// Same ref bool isSeal shape as SignSeal and BatchMovableSeal.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809739)]
        public virtual extern void MovableSeal([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool isSeal);
        
        /// <summary>
        /// Returns a plain 32-bit count from the control.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809740)]
        public virtual extern int GetSealsCount();
        
        /// <summary>
        /// FileName is passed in only, so unlike the ref string members, the control cannot hand
        /// back a changed value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809741)]
        public virtual extern void OpenDocument([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// The BSTR result is copied into a managed string, and the native copy is released by the
        /// marshaler.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809742)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetFileName();
        
        /// <summary>
        /// KeyWord goes in only, as a BSTR; the bool result comes from the control.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809743)]
        public virtual extern bool OverlapKeyWord([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string KeyWord);
        
        /// <summary>
        /// Takes nothing and returns a bool; a failing HRESULT still throws rather than returning
        /// false.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809744)]
        public virtual extern bool RecoverKeyWord();
        
        /// <summary>
        /// BookmarkExVisible uses DispId 1745027474, outside the 1745027402 to 1745027411 range of
        /// the other properties; the getter and setter must share it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027474)]
        public virtual extern bool get_BookmarkExVisible();
        
        /// <summary>
        /// Setter paired with get_BookmarkExVisible; the value goes by ref with In and Out, like
        /// the other visibility setters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027474)]
        public virtual extern void set_BookmarkExVisible([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool p0);
        
        /// <summary>
        /// Returns a 32-bit page number from the control.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809745)]
        public virtual extern int GetFirstPageNum();
        
        /// <summary>
        /// sp is passed in only, as a BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809779)]
        public virtual extern void LocalBookmarkEx([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sp);
        
        /// <summary>
        /// BtnName goes as a BSTR and BtnMode as a plain int, both in only.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809780)]
        public virtual extern void EnableButton([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string BtnName, [System.Runtime.InteropServices.InAttribute()] int BtnMode);
        
        /// <summary>
        /// The empty-string default is compiled into each call site that omits fn, so callers of
        /// this method can leave the argument out.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809792)]
        public virtual extern void OpenFileEx([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string fn = "");
        
        /// <summary>
        /// Belongs to IObjectSafety in the base list and, unlike the control's own members, carries
        /// no DispId.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetInterfaceSafetyOptions([System.Runtime.InteropServices.InAttribute()] int riid, [System.Runtime.InteropServices.InAttribute()] ref int pdwSupportedOptions, [System.Runtime.InteropServices.InAttribute()] ref int pdwEnabledOptions);
        
        /// <summary>
        /// Under the IObjectSafety contract, dwOptionsSetMask picks which option bits change and
        /// dwEnabledOptions gives their new values.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetInterfaceSafetyOptions([System.Runtime.InteropServices.InAttribute()] int riid, [System.Runtime.InteropServices.InAttribute()] int dwOptionsSetMask, [System.Runtime.InteropServices.InAttribute()] int dwEnabledOptions);
        // The properties of _BCPdfControl that AxBCPdfControlLib.AxBCPdfControl reads and sets.
        [System.Runtime.InteropServices.DispId(1073938762)] public virtual extern object pdfFile { get; set; }
        /// <summary>
        /// Typed as object, so the value crosses as a VARIANT that the runtime converts in each
        /// direction.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1073938777)] public virtual extern object m_params { get; set; }
        /// <summary>
        /// Also an object-typed property, so the value crosses as a VARIANT.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1073938778)] public virtual extern object m_Seal { get; set; }
        /// <summary>
        /// No setter is declared, so assigning version from managed code does not compile.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027405)] public virtual extern string version { get; }
        /// <summary>
        /// Read-only and typed as object, so callers cast the result or use late binding to use it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027404)] public virtual extern object PDFWnd { get; }
    }
}

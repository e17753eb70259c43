/*
 * Declares a managed view of a COM interface implemented outside this assembly, so .NET code can
 * call the component's members through a runtime callable wrapper. No member has a managed body:
 * each call goes to the COM object, either through the vtable slot given by its position in this
 * declaration, or by DispId when the object is driven through IDispatch. Property-like members
 * come as explicit get_/set_ method pairs that share one DispId, and the pdfFile, m_params,
 * m_Seal, version and PDFWnd members are real C# properties. Object values cross the boundary as
 * IDispatch pointers, strings as BSTRs, and many scalar and string parameters are passed by
 * reference in both directions.
 */
namespace BCPdfControlLib {
    #pragma warning disable 1591

    /// <summary>
    /// ComImport with this GUID makes the runtime treat the interface as the existing COM interface
    /// with that IID. Casting a COM object to it performs QueryInterface with the IID and throws
    /// InvalidCastException if the object does not support it. No InterfaceType attribute is given,
    /// so the default dual layout applies: members map to vtable slots in declaration order, and
    /// reordering, inserting or removing a member here shifts every later slot. TypeLibType 16 is
    /// TypeLibTypeFlags.FHidden, a type-library flag carried over as metadata.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("EA902B8D-2225-4DB7-8093-DE8799768EF7")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((System.Int16)(16)))]
    public interface BCPdfControl___v6 {
        
        /// <summary>
        /// A read-write property whose value is marshalled as an IDispatch pointer in both
        /// directions. A value assigned from managed code must be exposable to COM through
        /// IDispatch, and a value read back arrives as a COM wrapper typed as object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938762)]
        object pdfFile {
            // The getter and setter repeat the property's DispId, which is how IDispatch pairs
            // them as the get and put of one member. The vtable still gives each accessor its own
            // slot in declaration order.
            [System.Runtime.InteropServices.DispIdAttribute(1073938762)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // In limits marshalling of the assigned value to the caller-to-callee direction;
            // nothing is copied back on return.
            [System.Runtime.InteropServices.DispIdAttribute(1073938762)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Same IDispatch get/put pattern as pdfFile, with its own DispId. The COM side decides
        /// what object, if any, the getter returns.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938777)]
        object m_params {
            [System.Runtime.InteropServices.DispIdAttribute(1073938777)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938777)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Same IDispatch get/put pattern as the two properties above. Keeping it after m_params
        /// preserves the accessors' vtable positions.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938778)]
        object m_Seal {
            [System.Runtime.InteropServices.DispIdAttribute(1073938778)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938778)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Returns an IDispatch pointer typed as object, so callers must cast it or use late
        /// binding to reach its members. As with every method here, a failing HRESULT is turned
        /// into an exception, because PreserveSig is not set.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809684)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object GoOnSign();
        
        /// <summary>
        /// These accessors are methods rather than a C# property, so callers call
        /// set_StatusBarVisible and get_StatusBarVisible directly. The setter takes the flag by
        /// reference with In and Out, so whatever value the COM side leaves in p0 is copied back to
        /// the caller's argument.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027411)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_StatusBarVisible([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool p0);
        
        /// <summary>
        /// Within each visibility pair in this block, the setter slot comes before the getter slot.
        /// The pair order must stay as declared to keep both slots aligned with the COM vtable.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027411)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool get_StatusBarVisible();
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027410)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_PrintBarVisible([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool p0);
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027410)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool get_PrintBarVisible();
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027409)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_FileBarVisible([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool p0);
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027409)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool get_FileBarVisible();
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027408)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_SignSealBarVisible([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool p0);
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027408)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool get_SignSealBarVisible();
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027407)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_ZoomBarVisible([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool p0);
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027407)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool get_ZoomBarVisible();
        
        /// <summary>
        /// Unlike its neighbours, this pair declares the getter before the setter. Swapping them to
        /// match the others would swap their vtable slots and misroute both calls.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027406)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool get_BookmarkVisible();
        
        /// <summary>
        /// The same by-reference In/Out flag as the other visibility setters; it shares DispId
        /// 1745027406 with the getter above.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027406)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_BookmarkVisible([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool p0);
        
        /// <summary>
        /// A read-only property with no setter, so no put slot is reserved for it. The returned
        /// BSTR is converted into a managed string by the marshaller.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027405)]
        string version {
            [System.Runtime.InteropServices.DispIdAttribute(1745027405)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// A read-only property returning an IDispatch pointer as object. There is no setter, so
        /// the window object cannot be replaced through this interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027404)]
        object PDFWnd {
            [System.Runtime.InteropServices.DispIdAttribute(1745027404)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Same setter-then-getter visibility pattern as the block above, declared at this position
        /// to match its slot.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027403)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_ToolBarVisible([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool p0);
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027403)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool get_ToolBarVisible();
        
        /// <summary>
        /// The getter returns a BSTR, marshalled into a managed string. Its setter below shares
        /// DispId 1745027402.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027402)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string get_EncodeData();
        
        /// <summary>
        /// The string is passed by reference as a BSTR in both directions, so the caller's variable
        /// may hold a different string after the call if the COM side replaces it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027402)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_EncodeData([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string p0);
        
        /// <summary>
        /// The bool flag goes in and comes back by reference. What true or false selects is decided
        /// by the COM implementation, and SignQFSeal, SignSeal and MovableSeal below take a flag of
        /// the same shape.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809693)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void BatchMovableSeal([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool isSeal);
        
        /// <summary>
        /// Parameterless void methods like this one and the following ones up to OpenFile report
        /// outcomes only through HRESULTs. A failure code reaches managed callers as a COMException
        /// or a mapped exception rather than as a return value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809694)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Search();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809695)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void PrintFile();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809696)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Verify();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809697)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SignQFSeal([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool isSeal);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809698)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SignSeal([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool isSeal);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809699)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DownLoad();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809700)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void CloseFile();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809701)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Save();
        
        /// <summary>
        /// Returns a bool, which COM interfaces marshal as VARIANT_BOOL by default. Both strings
        /// are by-reference BSTRs that may be rewritten by the callee. FileName carries
        /// OptionalAttribute, so COM and late-bound callers may omit it, while ServerUrl has no
        /// such mark.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809702)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool SaveToURL([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string ServerUrl, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string FileName);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809703)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OpenFile();
        
        /// <summary>
        /// The page number is passed by reference as a 32-bit int in both directions, so the
        /// caller's variable may come back changed. The valid range is defined by the COM side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809715)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void LocalToPage([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int pageNum);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809724)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void LocalBookmark();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809725)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ViewBookmark();
        
        /// <summary>
        /// A single by-reference bool chooses between two behaviours defined by the COM side. The
        /// value may be written back to the caller's variable.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809728)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Rotate([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool direction);
        
        /// <summary>
        /// Same single by-reference bool pattern as Rotate, with its own DispId and vtable slot.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809731)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Zoom([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool bSize);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809739)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MovableSeal([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool isSeal);
        
        /// <summary>
        /// Returns a plain 32-bit int directly; no parameters are marshalled.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809740)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetSealsCount();
        
        /// <summary>
        /// FileName is In only and passed by value, so unlike the by-reference string parameters
        /// elsewhere, nothing is copied back to the caller.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809741)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OpenDocument([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809742)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string GetFileName();
        
        /// <summary>
        /// KeyWord is an input-only BSTR, and the bool result is marshalled as VARIANT_BOOL.
        /// Whether a later RecoverKeyWord call depends on this one is up to the COM implementation.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809743)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool OverlapKeyWord([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string KeyWord);
        
        /// <summary>
        /// Takes no arguments and returns a bool marshalled as VARIANT_BOOL; any state it acts on
        /// is held by the COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809744)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool RecoverKeyWord();
        
        /// <summary>
        /// Returns a plain 32-bit int; what numbering base it uses is defined by the COM side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809745)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetFirstPageNum();
        
        /// <summary>
        /// Like BookmarkVisible, this pair puts the getter before the setter, and that order fixes
        /// their vtable slots.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027474)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool get_BookmarkExVisible();
        
        /// <summary>
        /// Same by-reference In/Out bool as the other visibility setters, sharing DispId 1745027474
        /// with the getter above.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027474)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_BookmarkExVisible([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool p0);
        
        /// <summary>
        /// The string is input only and passed as a BSTR; how it is parsed is up to the COM
        /// implementation.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809779)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void LocalBookmarkEx([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sp);
        
        /// <summary>
        /// Both arguments are input only: the name as a BSTR and the mode as a by-value int. Which
        /// names and mode values are accepted is defined by the COM side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809780)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void EnableButton([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string BtnName, [System.Runtime.InteropServices.InAttribute()] int BtnMode);
        
        /// <summary>
        /// The default for fn is a C# optional parameter value, inserted into the caller's compiled
        /// code when the argument is left out. Changing it here affects only callers that are
        /// recompiled, and COM or late-bound callers see whatever default the type library
        /// declares.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809792)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OpenFileEx([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string fn = "");
    }
}

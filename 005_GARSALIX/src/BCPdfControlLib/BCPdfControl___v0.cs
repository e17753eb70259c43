/*
 * Declares a COM import interface that lets managed code call an external COM object identified by
 * the GUID on the interface. No managed code implements it, and every call is marshaled by the
 * runtime to that object. Because no InterfaceTypeAttribute is given, the runtime treats it as
 * dual, so each member can be reached through its vtable slot, fixed by declaration order, and
 * through IDispatch by its DispId. Property-like pairs appear either as C# properties or as
 * get_/set_ methods marked SpecialName that share one DispId, and those setters take their value
 * by ref so it is marshaled in and back out.
 */
namespace BCPdfControlLib {

    using System.Runtime.InteropServices;

    /// <summary>
    ///BCPdfControl___v0
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(16)))]
    [System.Runtime.InteropServices.GuidAttribute("53ECA8DD-3EFE-49D0-801A-41BD5528C3E5")]
    public interface BCPdfControl___v0 {
        
        /// <summary>
        /// pdfFile exchanges an automation object with the control in both directions. The
        /// property-level DispId must equal the one on each accessor, because IDispatch callers
        /// reach the getter and the setter through one id, and only the invoke kind (property get
        /// or property put) tells them apart. Changing the number here without changing it on both
        /// accessors, or to a value the type library does not use, sends late-bound calls to
        /// another member or to none at all.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938762)]
        object pdfFile {
            // Getter for pdfFile. Under early binding it takes the first slot after the seven
            // inherited from IUnknown (three) and IDispatch (four), so it is slot 7, and each
            // later accessor and method takes the next slot in source order. Inserting, removing
            // or reordering any member above a call target shifts every following slot and makes
            // the call land on a different native function, so the declarations must stay in this
            // order.
            [System.Runtime.InteropServices.DispIdAttribute(1073938762)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // Setter for pdfFile, slot 8 by the same count. The value is marked In only, so it
            // travels to the control and nothing is copied back, unlike the ref bool setters
            // further down, which are In and Out. Marshaling as IDispatch means the argument must
            // be exposable through IDispatch: a managed object is handed over through a COM
            // callable wrapper, while for an object that already wraps a COM object the runtime
            // asks that object for its IDispatch.
            [System.Runtime.InteropServices.DispIdAttribute(1073938762)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// m_params follows the same pattern as pdfFile: an IDispatch-typed object that can be read
        /// and written through one shared DispId. It sits next in the vtable, so its getter is slot
        /// 9 and its setter slot 10. Callers see it as object and must cast it to another imported
        /// interface or use late binding to reach its members, because this declaration gives it no
        /// richer type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938777)]
        object m_params {
            // The InternalCall option marks the body as supplied by the runtime, so no managed
            // body can be added to this accessor or to any other member here. The marshaling
            // attributes sit on each accessor, not only on the property, so the IDispatch rule
            // must be kept on both. Dropping it from one would make that direction marshal as the
            // default VARIANT for object, which no longer matches the native signature.
            [System.Runtime.InteropServices.DispIdAttribute(1073938777)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // Setter for m_params, slot 10. As with the other IDispatch setters, the argument is
            // In only, so any change the control makes to the object is seen by the caller through
            // the shared object itself, not through a copied-back reference. The accessor's DispId
            // repeats the property's, which is what lets a late-bound put reach it.
            [System.Runtime.InteropServices.DispIdAttribute(1073938777)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// m_Seal is the last of the three read-write IDispatch properties and the last member
        /// before the methods start. Its accessors take slots 11 and 12, so GoOnSign, declared
        /// right after, is slot 13. Adding or dropping any accessor among these three properties
        /// moves every method slot below by one per accessor.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938778)]
        object m_Seal {
            // Getter for m_Seal, slot 11. The IDispatch return means the native side hands back an
            // interface pointer that the runtime wraps for managed use. If the control returns a
            // null pointer, the caller receives null, so code reading this property should check
            // before casting or invoking members on the result.
            [System.Runtime.InteropServices.DispIdAttribute(1073938778)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // Setter for m_Seal, slot 12, with the same In-only IDispatch marshaling as the other
            // two setters. The runtime converts the value on each call, so assigning the property
            // is a call across the COM boundary, not a field write. Because the signature is not
            // PreserveSig, a failure HRESULT from the control surfaces as an exception in the
            // caller instead of a return value.
            [System.Runtime.InteropServices.DispIdAttribute(1073938778)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Library.BCPdfControl 的 GoOnSign
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809684)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object GoOnSign();

        /// <summary>
        /// Library.BCPdfControl 的 set_StatusBarVisible
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1745027411)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        void set_StatusBarVisible([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref bool p0);

        /// <summary>
        /// Library.BCPdfControl 的 get_StatusBarVisible
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1745027411)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        bool get_StatusBarVisible();

        /// <summary>
        /// Library.BCPdfControl 的 set_PrintBarVisible
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1745027410)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        void set_PrintBarVisible([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref bool p0);

        /// <summary>
        /// Library.BCPdfControl 的 get_PrintBarVisible
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1745027410)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        bool get_PrintBarVisible();

        /// <summary>
        /// Library.BCPdfControl 的 set_FileBarVisible
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1745027409)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        void set_FileBarVisible([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref bool p0);

        /// <summary>
        /// Library.BCPdfControl 的 get_FileBarVisible
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1745027409)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        bool get_FileBarVisible();

        /// <summary>
        /// Library.BCPdfControl 的 set_SignSealBarVisible
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1745027408)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        void set_SignSealBarVisible([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref bool p0);

        /// <summary>
        /// Library.BCPdfControl 的 get_SignSealBarVisible
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1745027408)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        bool get_SignSealBarVisible();

        /// <summary>
        /// Library.BCPdfControl 的 set_ZoomBarVisible
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1745027407)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        void set_ZoomBarVisible([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref bool p0);

        /// <summary>
        /// Library.BCPdfControl 的 get_ZoomBarVisible
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1745027407)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        bool get_ZoomBarVisible();

        /// <summary>
        /// Library.BCPdfControl 的 get_BookmarkVisible
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1745027406)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        bool get_BookmarkVisible();

        /// <summary>
        /// Library.BCPdfControl 的 set_BookmarkVisible
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1745027406)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        void set_BookmarkVisible([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref bool p0);
        
        /// <summary>
        /// version is read-only: only a getter is declared, so assigning it does not compile, and a
        /// late-bound put has no matching accessor here. Its getter is counted in the vtable at its
        /// place in declaration order, after get_BookmarkVisible and set_BookmarkVisible. Unlike
        /// most of the visibility pairs above, that pair is declared getter first, and its slots
        /// follow that order too.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027405)]
        string version {
            // The getter returns a BSTR that the marshaler converts to a managed string and then
            // frees, so callers own only the managed copy, and a null BSTR comes back as null. It
            // is slot 26 by the count that starts at 7: six property accessors, GoOnSign and
            // twelve get_/set_ visibility methods come before it, so 7 + 6 + 1 + 12 = 26.
            [System.Runtime.InteropServices.DispIdAttribute(1745027405)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// PDFWnd exposes an object from the control as IDispatch and, like version, has no setter,
        /// so it can only be read. Its DispId, like every other id here, must match the type
        /// library exactly, because late-bound callers address the member by number alone and never
        /// by name once the id is resolved.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027404)]
        object PDFWnd {
            // Getter for PDFWnd, slot 27, directly after the version getter. Its result is typed
            // object, so callers cast it to an interface the object implements or call it through
            // late binding, and a null pointer from the control arrives as null. The members after
            // it continue the count, so set_ToolBarVisible is slot 28 and get_ToolBarVisible slot
            // 29, with the same ordering rule down to OpenFileEx.
            [System.Runtime.InteropServices.DispIdAttribute(1745027404)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Library.BCPdfControl 的 set_ToolBarVisible
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1745027403)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        void set_ToolBarVisible([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref bool p0);

        /// <summary>
        /// Library.BCPdfControl 的 get_ToolBarVisible
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1745027403)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        bool get_ToolBarVisible();

        /// <summary>
        /// Library.BCPdfControl 的 get_EncodeData
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1745027402)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_EncodeData();

        /// <summary>
        /// Library.BCPdfControl 的 set_EncodeData
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1745027402)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        void set_EncodeData([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string p0);
        
        /// <summary>
        /// Library.BCPdfControl 的 BatchMovableSeal
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809693)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void BatchMovableSeal([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref bool isSeal);
        
        /// <summary>
        /// Library.BCPdfControl 的 Search
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809694)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Search();
        
        /// <summary>
        /// Library.BCPdfControl 的 PrintFile
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809695)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void PrintFile();
        
        /// <summary>
        /// Library.BCPdfControl 的 Verify
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809696)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Verify();

        /// <summary>
        /// Library.BCPdfControl 的 SignQFSeal
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809697)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SignQFSeal([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref bool isSeal);

        /// <summary>
        /// Library.BCPdfControl 的 SignSeal
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809698)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SignSeal([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref bool isSeal);

        /// <summary>
        /// Library.BCPdfControl 的 DownLoad
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809699)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DownLoad();

        /// <summary>
        /// Library.BCPdfControl 的 CloseFile
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809700)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void CloseFile();

        /// <summary>
        /// Library.BCPdfControl 的 Save
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809701)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Save();

        /// <summary>
        /// Library.BCPdfControl 的 SaveToURL
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809702)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool SaveToURL([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string ServerUrl, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string FileName);

        /// <summary>
        /// Library.BCPdfControl 的 OpenFile
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809703)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OpenFile();

        /// <summary>
        /// Library.BCPdfControl 的 LocalToPage
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809715)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void LocalToPage([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref int pageNum);
        
        /// <summary>
        /// Library.BCPdfControl 的 LocalBookmark
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809724)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void LocalBookmark();
        
        /// <summary>
        /// Library.BCPdfControl 的 ViewBookmark
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809725)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ViewBookmark();

        /// <summary>
        /// Library.BCPdfControl 的 Rotate
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809728)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Rotate([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref bool direction);

        /// <summary>
        /// Library.BCPdfControl 的 Zoom
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809731)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Zoom([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref bool bSize);

        /// <summary>
        /// Library.BCPdfControl 的 MovableSeal
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809739)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MovableSeal([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref bool isSeal);

        /// <summary>
        /// Library.BCPdfControl 的 GetSealsCount
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809740)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetSealsCount();

        /// <summary>
        /// Library.BCPdfControl 的 OpenDocument
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809741)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OpenDocument([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);

        /// <summary>
        /// Library.BCPdfControl 的 GetFileName
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809742)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetFileName();

        /// <summary>
        /// Library.BCPdfControl 的 OverlapKeyWord
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809743)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool OverlapKeyWord([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string KeyWord);

        /// <summary>
        /// Library.BCPdfControl 的 RecoverKeyWord
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809744)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool RecoverKeyWord();

        /// <summary>
        /// Library.BCPdfControl 的 GetFirstPageNum
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809745)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetFirstPageNum();

        /// <summary>
        /// Library.BCPdfControl 的 get_BookmarkExVisible
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1745027474)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        bool get_BookmarkExVisible();

        /// <summary>
        /// Library.BCPdfControl 的 set_BookmarkExVisible
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1745027474)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        void set_BookmarkExVisible([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref bool p0);

        /// <summary>
        /// Library.BCPdfControl 的 LocalBookmarkEx
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809779)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void LocalBookmarkEx([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sp);

        /// <summary>
        /// Library.BCPdfControl 的 EnableButton
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809780)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void EnableButton([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string BtnName, [System.Runtime.InteropServices.In()] int BtnMode);

        /// <summary>
        /// Library.BCPdfControl 的 OpenFileEx
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809792)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OpenFileEx([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string fn = "");
    }
}

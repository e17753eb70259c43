/*
 * Declares the managed binding for a native COM control so .NET code can drive it: open, close and
 * save files, sign and seal, search, zoom, rotate, and toggle toolbars and bookmarks. No member
 * has a C# body. Each one is InternalCall, so the runtime's COM interop forwards it to the native
 * object that implements this interface's Guid. Several settings are exposed as get_/set_ method
 * pairs sharing one DispId rather than as C# properties, because their setters pass the value by
 * reference. This interface enforces no call order or shared state, so any sequencing rules live
 * in the native control.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace BCPdfControlLib
{
    /// <summary>
    /// ComImport with this Guid makes the runtime treat the interface as an existing COM interface,
    /// and FHidden keeps it out of type-library browsers. Keep members in their current order,
    /// because a ComImport interface maps each method and accessor to a vtable slot by declaration
    /// order, and reordering would call the wrong native entry.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [Guid("CDDB3B2F-970A-421A-B007-B71D8837C534")]
    public interface BCPdfControl___v1
    {
        /// <summary>
        /// Both accessors carry the same DispId, so COM sees one dispatch property. Values are
        /// marshaled as IDispatch, which means the getter returns a late-bound COM object and the
        /// setter accepts only objects that can be exposed through IDispatch.
        /// </summary>
        [DispId(0x4003014A)]
        object pdfFile
        {
            [return: MarshalAs(UnmanagedType.IDispatch)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x4003014A)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x4003014A)]
            [param: In]
            [param: MarshalAs(UnmanagedType.IDispatch)]
            set;
        }

        /// <summary>
        /// Same pattern as pdfFile: a read/write property whose get and set share one DispId and
        /// move IDispatch objects across the boundary.
        /// </summary>
        [DispId(0x40030159)]
        object m_params
        {
            [return: MarshalAs(UnmanagedType.IDispatch)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x40030159)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x40030159)]
            [param: In]
            [param: MarshalAs(UnmanagedType.IDispatch)]
            set;
        }

        [DispId(0x4003015A)]
        object m_Seal
        {
            [return: MarshalAs(UnmanagedType.IDispatch)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x4003015A)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x4003015A)]
            [param: In]
            [param: MarshalAs(UnmanagedType.IDispatch)]
            set;
        }

        /// <summary>
        /// Returns an IDispatch object, so the caller must use late binding or cast to a known COM
        /// interface to use the result.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(0x60030154)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object GoOnSign();

        /// <summary>
        /// The flag is passed [In][Out] by reference, so whatever the control writes back is copied
        /// into the caller's variable. Callers must therefore pass a variable, not a literal.
        /// SpecialName and the shared DispId pair this setter with the getter below as one COM
        /// property.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(0x68030153)]
        void set_StatusBarVisible([In] [Out] ref bool p0);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(0x68030153)]
        bool get_StatusBarVisible();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(0x68030152)]
        void set_PrintBarVisible([In] [Out] ref bool p0);
        [DispId(0x68030152)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool get_PrintBarVisible();

        [DispId(0x68030151)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_FileBarVisible([In] [Out] ref bool p0);
        [DispId(0x68030151)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool get_FileBarVisible();

        [DispId(0x68030150)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_SignSealBarVisible([In] [Out] ref bool p0);
        [DispId(0x68030150)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool get_SignSealBarVisible();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(0x6803014F)]
        void set_ZoomBarVisible([In] [Out] ref bool p0);
        [DispId(0x6803014F)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool get_ZoomBarVisible();

        /// <summary>
        /// Here the getter comes before the setter, unlike the other pairs. That order matches a
        /// slot layout and must stay as it is.
        /// </summary>
        [DispId(0x6803014E)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool get_BookmarkVisible();
        [DispId(0x6803014E)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_BookmarkVisible([In] [Out] ref bool p0);

        /// <summary>
        /// Read-only BSTR property: the interface declares no setter, so it cannot be assigned.
        /// </summary>
        [DispId(0x6803014D)]
        string version
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(0x6803014D)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Read-only and marshaled as IDispatch, so the returned object is late-bound.
        /// </summary>
        [DispId(0x6803014C)]
        object PDFWnd
        {
            [return: MarshalAs(UnmanagedType.IDispatch)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x6803014C)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(0x6803014B)]
        void set_ToolBarVisible([In] [Out] ref bool p0);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(0x6803014B)]
        bool get_ToolBarVisible();

        /// <summary>
        /// EncodeData is a string property whose setter takes a BSTR by reference, so the control
        /// may replace the caller's string on return.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(0x6803014A)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_EncodeData();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(0x6803014A)]
        void set_EncodeData([In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string p0);

        /// <summary>
        /// isSeal is passed by reference here, and likewise in SignQFSeal, SignSeal and
        /// MovableSeal, so the caller's bool can change after the call.
        /// </summary>
        [DispId(0x6003015D)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void BatchMovableSeal([In] [Out] ref bool isSeal);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003015E)]
        void Search();
        [DispId(0x6003015F)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PrintFile();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030160)]
        void Verify();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030161)]
        void SignQFSeal([In] [Out] ref bool isSeal);
        [DispId(0x60030162)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SignSeal([In] [Out] ref bool isSeal);
        [DispId(0x60030163)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DownLoad();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030164)]
        void CloseFile();
        [DispId(0x60030165)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Save();
        /// <summary>
        /// Both strings travel as BSTRs by reference and may be rewritten by the control. FileName
        /// carries the Optional attribute, so COM callers may omit it. The bool result comes
        /// straight from the native method.
        /// </summary>
        [DispId(0x60030166)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool SaveToURL([In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string ServerUrl, [In] [Out] [Optional] [MarshalAs(UnmanagedType.BStr)] ref string FileName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030167)]
        void OpenFile();
        /// <summary>
        /// pageNum is passed by reference, so the caller's integer may hold a different value after
        /// the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030173)]
        void LocalToPage([In] [Out] ref int pageNum);
        [DispId(0x6003017C)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void LocalBookmark();
        [DispId(0x6003017D)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ViewBookmark();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030180)]
        void Rotate([In] [Out] ref bool direction);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030183)]
        void Zoom([In] [Out] ref bool bSize);
        [DispId(0x6003018B)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MovableSeal([In] [Out] ref bool isSeal);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003018C)]
        int GetSealsCount();
        /// <summary>
        /// Unlike the by-ref members, FileName is [In] only and passed by value, so nothing is
        /// copied back to the caller.
        /// </summary>
        [DispId(0x6003018D)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OpenDocument([In] [MarshalAs(UnmanagedType.BStr)] string FileName);
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x6003018E)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string GetFileName();
        /// <summary>
        /// Takes the keyword as a by-value BSTR and returns the control's bool. RecoverKeyWord
        /// below takes no argument and also returns a bool.
        /// </summary>
        [DispId(0x6003018F)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool OverlapKeyWord([In] [MarshalAs(UnmanagedType.BStr)] string KeyWord);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030190)]
        bool RecoverKeyWord();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030191)]
        int GetFirstPageNum();

        [DispId(0x68030192)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool get_BookmarkExVisible();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(0x68030192)]
        void set_BookmarkExVisible([In] [Out] ref bool p0);

        [DispId(0x600301B3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void LocalBookmarkEx([In] [MarshalAs(UnmanagedType.BStr)] string sp);
        /// <summary>
        /// Both arguments are by value: a BSTR button name and an integer mode, forwarded unchanged
        /// to the control.
        /// </summary>
        [DispId(0x600301B4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void EnableButton([In] [MarshalAs(UnmanagedType.BStr)] string BtnName, [In] int BtnMode);
        /// <summary>
        /// The C# default lets callers omit fn. When they do, the compiler supplies the declared
        /// default at the call site.
        /// </summary>
        [DispId(0x600301C0)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OpenFileEx([In][MarshalAs(UnmanagedType.BStr)] string fn = "");
    }
}

/*
 * Declares a COM interface so that managed code can drive a PDF control object through the
 * runtime's COM interop. Every member is marked InternalCall, so calls are routed through the
 * runtime to the COM object. Each member carries a DispId for late-bound dispatch. Read and write
 * pairs share one DispId, so together they form a single COM property. Callers reach an instance
 * by casting a COM object to this interface.
 */
namespace BCPdfControlLib
{
    using System;
    using System.Runtime;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;

    /// <summary>
    /// ComImport with no InterfaceType attribute makes the runtime treat this as a dual interface,
    /// so early-bound calls go by vtable slot in declaration order. Reordering, inserting or
    /// removing members, including pairs where the getter comes first, would send calls to the
    /// wrong slot.
    /// </summary>
    [ComImport, TypeLibType((short) 0x10), Guid("5AE84157-95F5-4A11-8C48-7C4278147E38")]
    public interface BCPdfControl___v4
    {
        /// <summary>
        /// Marshaled as IDispatch in both directions, so anything assigned must be a COM-visible
        /// object that the control can call late-bound.
        /// </summary>
        [DispId(0x4003014A)]
        object pdfFile { [return: MarshalAs(UnmanagedType.IDispatch)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4003014A)] get; [param: In, MarshalAs(UnmanagedType.IDispatch)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4003014A)] set; }

        [DispId(0x40030159)]
        object m_params { [return: MarshalAs(UnmanagedType.IDispatch)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40030159)] get; [param: In, MarshalAs(UnmanagedType.IDispatch)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40030159)] set; }

        [DispId(0x4003015A)]
        object m_Seal { [return: MarshalAs(UnmanagedType.IDispatch)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4003015A)] get; [param: In, MarshalAs(UnmanagedType.IDispatch)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4003015A)] set; }

        /// <summary>
        /// The result comes back as an IDispatch object, so managed callers receive a
        /// runtime-callable wrapper and must cast or use dynamic binding to reach its members.
        /// </summary>
        [DispId(0x60030154), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GoOnSign();
        /// <summary>
        /// The setter takes its bool by ref with In and Out, so the value is marshaled back after
        /// the call, and any change the control makes to it shows up in the caller's variable.
        /// </summary>
        [SpecialName, DispId(0x68030153), MethodImpl(MethodImplOptions.InternalCall)]
        void set_StatusBarVisible([In, Out] ref bool p0);
        [SpecialName, DispId(0x68030153), MethodImpl(MethodImplOptions.InternalCall)]
        bool get_StatusBarVisible();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x68030152)]
        void set_PrintBarVisible([In, Out] ref bool p0);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030152)]
        bool get_PrintBarVisible();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x68030151)]
        void set_FileBarVisible([In, Out] ref bool p0);
        [SpecialName, DispId(0x68030151), MethodImpl(MethodImplOptions.InternalCall)]
        bool get_FileBarVisible();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x68030150)]
        void set_SignSealBarVisible([In, Out] ref bool p0);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030150)]
        bool get_SignSealBarVisible();
        [SpecialName, DispId(0x6803014F), MethodImpl(MethodImplOptions.InternalCall)]
        void set_ZoomBarVisible([In, Out] ref bool p0);
        [SpecialName, DispId(0x6803014F), MethodImpl(MethodImplOptions.InternalCall)]
        bool get_ZoomBarVisible();
        /// <summary>
        /// In this pair the getter is declared before the setter, unlike the other bar pairs. Keep
        /// that order, because the slot positions depend on it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803014E), SpecialName]
        bool get_BookmarkVisible();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x6803014E)]
        void set_BookmarkVisible([In, Out] ref bool p0);
        /// <summary>
        /// Read-only. The BSTR is converted to a managed string on return, and the interop
        /// marshaler frees the native copy.
        /// </summary>
        [DispId(0x6803014D)]
        string version { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803014D)] get; }
        /// <summary>
        /// Read-only handle to an IDispatch object. No setter exists, so assignment does not
        /// compile.
        /// </summary>
        [DispId(0x6803014C)]
        object PdfWindow { [return: MarshalAs(UnmanagedType.IDispatch)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803014C)] get; }
        [SpecialName, DispId(0x6803014B), MethodImpl(MethodImplOptions.InternalCall)]
        void set_ToolBarVisible([In, Out] ref bool p0);
        [DispId(0x6803014B), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        bool get_ToolBarVisible();
        /// <summary>
        /// The getter and setter below share DispId 0x6803014A and form one string property. The
        /// setter passes a BSTR by ref in both directions.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803014A)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_EncodeData();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x6803014A)]
        void set_EncodeData([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        /// <summary>
        /// The isSeal flag is passed by ref in both directions, as in SignQFSeal, SignSeal and
        /// MovableSeal, so the control may rewrite it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003015D)]
        void BatchMovableSeal([In, Out] ref bool isSeal);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003015E)]
        void Search();
        [DispId(0x6003015F), MethodImpl(MethodImplOptions.InternalCall)]
        void PrintFile();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030160)]
        void Verify();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030161)]
        void SignQFSeal([In, Out] ref bool isSeal);
        [DispId(0x60030162), MethodImpl(MethodImplOptions.InternalCall)]
        void SignSeal([In, Out] ref bool isSeal);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030163)]
        void DownLoad();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030164)]
        void CloseFile();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030165)]
        void Save();
        /// <summary>
        /// ServerUrl and FileName are both marshaled as BSTRs by ref. FileName is flagged Optional
        /// for late-bound callers. The bool result is the control's own return value and is not
        /// converted from an HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030166)]
        bool SaveToURL([In, Out, MarshalAs(UnmanagedType.BStr)] ref string ServerUrl, [In, Out, Optional, MarshalAs(UnmanagedType.BStr)] ref string FileName);
        [DispId(0x60030167), MethodImpl(MethodImplOptions.InternalCall)]
        void OpenFile();
        /// <summary>
        /// pageNum is passed by ref, so the page number the control leaves in it after the call is
        /// copied back to the caller.
        /// </summary>
        [DispId(0x60030173), MethodImpl(MethodImplOptions.InternalCall)]
        void LocalToPage([In, Out] ref int pageNum);
        [DispId(0x6003017C), MethodImpl(MethodImplOptions.InternalCall)]
        void LocalBookmark();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003017D)]
        void ViewBookmark();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030180)]
        void Rotate([In, Out] ref bool direction);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030183)]
        void Zoom([In, Out] ref bool bSize);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003018B)]
        void MovableSeal([In, Out] ref bool isSeal);
        /// <summary>
        /// Returns the control's integer result directly. A failing HRESULT from the call surfaces
        /// as a managed exception instead of a value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003018C)]
        int GetSealsCount();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003018D)]
        void OpenDocument([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003018E)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetFileName();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003018F)]
        bool OverlapKeyWord([In, MarshalAs(UnmanagedType.BStr)] string KeyWord);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030190)]
        bool RecoverKeyWord();
        [DispId(0x60030191), MethodImpl(MethodImplOptions.InternalCall)]
        int GetFirstPageNum();
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030192)]
        bool get_BookmarkExVisible();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x68030192)]
        void set_BookmarkExVisible([In, Out] ref bool p0);
        /// <summary>
        /// sp is passed by value as a BSTR. Its format is defined by the control.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x600301B3)]
        void LocalBookmarkEx([In, MarshalAs(UnmanagedType.BStr)] string sp);
        /// <summary>
        /// BtnName picks the button by name, and BtnMode is passed as a plain int.
        /// </summary>
        [DispId(0x600301B4), MethodImpl(MethodImplOptions.InternalCall)]
        void EnableButton([In, MarshalAs(UnmanagedType.BStr)] string BtnName, [In] int BtnMode);
        /// <summary>
        /// fn defaults to the empty string, so calling OpenFileEx() with no argument still passes
        /// an empty BSTR to the control.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x600301C0)]
        void OpenFileEx([In, MarshalAs(UnmanagedType.BStr)] string fn = "");
    }
}

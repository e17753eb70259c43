/*
 * Declares managed views of a COM PDF control so .NET code can call it and receive its
 * notifications. __BCPdfControl is an IDispatch-only interface that carries the control's two
 * notifications, AfterSign and AfterDelete, and the two delegates give handlers for those
 * notifications a parameterless signature. _BCPdfControl is the main interface: it holds document
 * actions such as opening, saving, signing, sealing, printing and navigating, plus toolbar
 * visibility switches written as get_/set_ method pairs. No method has a managed body, and the
 * runtime routes every call to the COM object that implements the interface identified by each
 * Guid.
 */
namespace BCPdfControlLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid is the interface ID the runtime requests from the COM object. Because the interface
    /// is IDispatch-only, calls go through Invoke by DispId, so the order of members here does not
    /// decide which method runs: AfterSign is DispId 1 and AfterDelete is DispId 2.
    /// </summary>
    [ComImport, Guid("8351F462-78F9-47F9-BD3D-2E5A38FA09E7"), TypeLibType((short) 0x1090), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface __BCPdfControl
    {
        /// <summary>
        /// PreserveSig is set on both members here but on none of the _BCPdfControl members, so
        /// these two keep their signatures exactly as declared.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        void AfterSign();
        [DispId(2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AfterDelete();
    }

    /// <summary>
    /// Parameterless, matching AfterDelete on __BCPdfControl; ComVisible(false) keeps it out of any
    /// type library exported from this assembly.
    /// </summary>
    [ComVisible(false)]
    public delegate void __BCPdfControl_AfterDeleteEventHandler();

    /// <summary>
    /// Handler shape for the AfterSign notification, which is also parameterless and also hidden
    /// from COM.
    /// </summary>
    [ComVisible(false)]
    public delegate void __BCPdfControl_AfterSignEventHandler();

    /// <summary>
    /// With no InterfaceType attribute, the interface is treated as dual, so the runtime calls
    /// through vtable slots taken in declaration order. Moving, inserting or removing a member
    /// shifts every later slot and calls the wrong native method, even though each member also
    /// carries a DispId.
    /// </summary>
    [ComImport, TypeLibType((short) 0x10d0), Guid("7EF9E8DD-2018-4CD4-B63D-1EAC15996E81")]
    public interface _BCPdfControl
    {
        /// <summary>
        /// The result is marshalled as an IDispatch reference, so callers get a late-bound COM
        /// object typed as object.
        /// </summary>
        [DispId(1610809684), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GoOnSign();
        /// <summary>
        /// Each toolbar switch is a get_/set_ pair that shares one DispId, as a property get and
        /// put do. The setter takes its value by ref, so a variable is required, for example bool v
        /// = true; set_StatusBarVisible(ref v).
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1745027411)]
        void set_StatusBarVisible([In, Out] ref bool p0);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1745027411)]
        bool get_StatusBarVisible();
        [DispId(1745027410), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_PrintBarVisible([In, Out] ref bool p0);
        [DispId(1745027410), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool get_PrintBarVisible();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1745027409)]
        void set_FileBarVisible([In, Out] ref bool p0);
        [DispId(1745027409), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool get_FileBarVisible();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1745027408)]
        void set_SignSealBarVisible([In, Out] ref bool p0);
        [DispId(1745027408), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool get_SignSealBarVisible();
        [DispId(1745027407), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_ZoomBarVisible([In, Out] ref bool p0);
        [DispId(1745027407), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool get_ZoomBarVisible();
        /// <summary>
        /// The getter comes before the setter here, unlike the pairs above it; in a dual interface
        /// that order fixes their slots, so it must stay as written.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1745027406)]
        bool get_BookmarkVisible();
        [DispId(1745027406), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_BookmarkVisible([In, Out] ref bool p0);
        [DispId(1745027403), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_ToolBarVisible([In, Out] ref bool p0);
        [DispId(1745027403), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool get_ToolBarVisible();
        /// <summary>
        /// EncodeData is marshalled as a BSTR in both directions, and the setter passes its string
        /// by ref in the same way the bool setters do.
        /// </summary>
        [DispId(1745027402), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_EncodeData();
        [DispId(1745027402), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_EncodeData([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        /// <summary>
        /// Like SignQFSeal, SignSeal and MovableSeal, this method takes its flag as a by-ref bool,
        /// so callers must pass a variable rather than a literal.
        /// </summary>
        [DispId(1610809693), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void BatchMovableSeal([In, Out] ref bool isSeal);
        [DispId(1610809694), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Search();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610809695)]
        void PrintFile();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610809696)]
        void Verify();
        [DispId(1610809697), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SignQFSeal([In, Out] ref bool isSeal);
        [DispId(1610809698), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SignSeal([In, Out] ref bool isSeal);
        [DispId(1610809699), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DownLoad();
        [DispId(1610809700), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CloseFile();
        [DispId(1610809701), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Save();
        /// <summary>
        /// Returns a bool. Both strings are BSTRs passed by reference, and only FileName is marked
        /// Optional.
        /// </summary>
        [DispId(1610809702), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool SaveToURL([In, Out, MarshalAs(UnmanagedType.BStr)] ref string ServerUrl, [In, Out, Optional, MarshalAs(UnmanagedType.BStr)] ref string FileName);
        [DispId(1610809703), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OpenFile();
        [DispId(1610809715), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void LocalToPage([In, Out] ref int pageNum);
        [DispId(1610809724), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void LocalBookmark();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610809725)]
        void ViewBookmark();
        [DispId(1610809728), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Rotate([In, Out] ref bool direction);
        [DispId(1610809731), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Zoom([In, Out] ref bool bSize);
        [DispId(1610809739), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void MovableSeal([In, Out] ref bool isSeal);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610809740)]
        int GetSealsCount();
        /// <summary>
        /// Unlike OpenFileEx, FileName is required here and is passed by value as an In BSTR.
        /// </summary>
        [DispId(1610809741), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OpenDocument([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        [DispId(1610809742), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetFileName();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610809743)]
        bool OverlapKeyWord([In, MarshalAs(UnmanagedType.BStr)] string KeyWord);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610809744)]
        bool RecoverKeyWord();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610809745)]
        int GetFirstPageNum();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1745027474)]
        bool get_BookmarkExVisible();
        [DispId(1745027474), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_BookmarkExVisible([In, Out] ref bool p0);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610809779)]
        void LocalBookmarkEx([In, MarshalAs(UnmanagedType.BStr)] string sp);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610809780)]
        void EnableButton([In, MarshalAs(UnmanagedType.BStr)] string BtnName, [In] int BtnMode);
        /// <summary>
        /// Optional combined with DefaultParameterValue("") lets a C# caller write OpenFileEx(), in
        /// which case an empty string is sent to the control.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610809792)]
        void OpenFileEx([In, MarshalAs(UnmanagedType.BStr), Optional, DefaultParameterValue("")] string fn);
        // The properties that AxBCPdfControlLib.AxBCPdfControl reads and sets, with the wrapper's DispIds.
        [DispId(1073938762)] object pdfFile { get; set; }
        /// <summary>
        /// Like pdfFile, m_params and m_Seal are typed object, so callers must cast whatever value
        /// the control returns.
        /// </summary>
        [DispId(1073938777)] object m_params { get; set; }
        [DispId(1073938778)] object m_Seal { get; set; }
        /// <summary>
        /// version and PDFWnd have only getters, so this interface offers no way to set them.
        /// </summary>
        [DispId(1745027405)] string version { get; }
        [DispId(1745027404)] object PDFWnd { get; }
    }
}

/*
 * Declares the dispatch interface through which .NET code drives a COM PDF viewer control. It
 * covers opening, saving and closing a file, zoom and page layout, page sizes, seals, annotations,
 * key handling, bookmarks and navigation, plus properties for the control's state. Because it is a
 * ComImport IDispatch interface, each call is resolved by its DispId through IDispatch rather than
 * by slot order. So the DispIds, not the member order, must stay in step with the control and with
 * pdfInterfaceClass, which repeats them in decimal. Strings cross as BSTRs and flags as signed
 * bytes.
 */
namespace pdfInterfaceLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;

    /// <summary>
    /// The Guid is the interface identifier the runtime uses when it casts a COM object to this
    /// type. InterfaceIsIDispatch makes every member late-bound, so adding, removing or reordering
    /// members does not shift any other member's binding, but changing a DispId rebinds that call
    /// to a different control method.
    /// </summary>
    [ComImport, Guid("3FB5B041-BBDE-4061-9496-F4A5675C06C8"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _DpdfInterface
    {
        [DispId(100), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        sbyte LoadFile([MarshalAs(UnmanagedType.BStr)] string strFileName);
        /// <summary>
        /// Hex and decimal DispIds are mixed here: 0x65 is 101, and the method ids run without a
        /// gap from 100 for LoadFile to 0x86, which is 134, for ExecuteExtent. These are the same
        /// numbers pdfInterfaceClass gives in decimal.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x65)]
        void SaveFile();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x66)]
        void CloseFile();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x67)]
        void ZoomFitHeight();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x68)]
        void ZoomFitWidth();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x69)]
        void ZoomActualSize();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6a)]
        void ShowBySingle();
        [DispId(0x6b), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ShowBySerial();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6c)]
        void ShowByBisect();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6d)]
        void ShowByBisser();
        /// <summary>
        /// Page dimensions come back as float, while positions passed to AddSealByPosition,
        /// AddJRSeal, AddBookmark and Goto are double, so a width read here widens without loss
        /// when passed on as a coordinate.
        /// </summary>
        [DispId(110), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        float GetPageWidth(int nPage);
        [DispId(0x6f), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        float GetPageHeight(int nPage);
        [DispId(0x70), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        sbyte CmdAddSeal();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x71)]
        sbyte CmdAddAnnotText();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x72)]
        sbyte CmdAddAnnotHand();
        [DispId(0x73), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        sbyte CleanAnnots();
        [DispId(0x74), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        sbyte CmdAddTDCode();
        [DispId(0x75), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        sbyte CmdSelectText();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x76)]
        int GetKeyCount();
        [DispId(0x77), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        sbyte OpenKey([MarshalAs(UnmanagedType.BStr)] string strPassword);
        [DispId(0x78), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        sbyte CloseKey();
        [DispId(0x79), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetKeyID();
        [DispId(0x7a), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetFtpParam([MarshalAs(UnmanagedType.BStr)] string strName, [MarshalAs(UnmanagedType.BStr)] string strPassword);
        /// <summary>
        /// bShow is an sbyte flag, whereas AddSealByFind below takes its bAutoSave flag as int.
        /// Each must be passed in its declared type so the marshaler builds the matching VARIANT
        /// for the dispatch call.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x7b)]
        sbyte ShowToolbarButton(int nIndex, sbyte bShow);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x7c)]
        sbyte AddSealByFind([MarshalAs(UnmanagedType.BStr)] string strValue, int bAutoSave);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x7d)]
        sbyte AddSealByPosition(int nPage, double dX, double dY);
        [DispId(0x7e), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        sbyte AddJRSeal(int nFrom, int nTo, double dX, double dY);
        [DispId(0x7f), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetSealCount();
        [DispId(0x80), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetSealName(int nSealNO);
        [DispId(0x81), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        sbyte IsSealValid(int nSealNO);
        [DispId(130), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AddBookmark([MarshalAs(UnmanagedType.BStr)] string strPrev, [MarshalAs(UnmanagedType.BStr)] string strItem, int nPage, double dX, double dY, sbyte bChild);
        [DispId(0x83), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void DeleteBookmark([MarshalAs(UnmanagedType.BStr)] string strPrev, [MarshalAs(UnmanagedType.BStr)] string strItem);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x84)]
        sbyte GotoByBookmark([MarshalAs(UnmanagedType.BStr)] string strBookmark);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x85)]
        sbyte Goto(int nPage, double dX, double dY);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x86)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ExecuteExtent([MarshalAs(UnmanagedType.BStr)] string strCommand);
        /// <summary>
        /// -552 is the standard ActiveX DispId for showing a control's About box, so this entry
        /// keeps that fixed value instead of taking the next one in the 100-based run.
        /// </summary>
        [DispId(-552), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AboutBox();
        // The properties that AxpdfInterfaceLib.AxpdfInterface reads and sets, with the wrapper's DispIds.
        [DispId(1)] string Version { get; set; }
        /// <summary>
        /// Properties use DispIds 1 through 11, apart from the 100-based method range, and each get
        /// or set becomes a property get or put through IDispatch for that id.
        /// </summary>
        [DispId(2)] int PageCount { get; set; }
        [DispId(3)] int CurrentPage { get; set; }
        [DispId(4)] string FileName { get; set; }
        [DispId(5)] float ZoomValue { get; set; }
        [DispId(6)] int RotateAngle { get; set; }
        /// <summary>
        /// VisibleToolbar, VisibleNavigation, Modified and HasSeal are sbyte values like the method
        /// results, not bool, so assigning them needs an explicit sbyte.
        /// </summary>
        [DispId(7)] sbyte VisibleToolbar { get; set; }
        [DispId(8)] sbyte VisibleNavigation { get; set; }
        [DispId(9)] sbyte Modified { get; set; }
        [DispId(10)] string TDCodeString { get; set; }
        [DispId(11)] sbyte HasSeal { get; set; }
    }
}

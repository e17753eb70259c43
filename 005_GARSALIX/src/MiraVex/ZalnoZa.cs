/*
 * Declares the managed COM interop surface for an ActiveX PDF control: one dispatch interface of
 * commands and one dispatch interface of three events, plus delegates shaped like those events.
 * Both interfaces are ComImport dispinterfaces, so the runtime routes each call through IDispatch
 * by the DispId on the member rather than by vtable slot. For that reason the order of members in
 * source does not matter, but each DispId must match the control's type library. Event arguments
 * arrive as BSTR strings, and the delegates mirror that one-string signature so a wrapper can
 * forward each event to managed handlers.
 */
namespace MiraVex
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Security.Permissions;
    using System.Windows.Forms;

    /// <summary>
    /// Event source interface: InterfaceType value 2 is InterfaceIsIDispatch and TypeLibType 4096
    /// is the FDispatchable flag, so the control raises these events through Invoke with DispIds 1
    /// to 3. A managed sink must answer to the same DispIds, and the GUID must match the control's
    /// event interface or the connection point will not accept the sink.
    /// </summary>
    [ComImport, InterfaceType((short)2), TypeLibType((short)4096), Guid("25E9CB30-5F3D-465F-A3DD-42BF6BFC9784")]
    public interface _DAZTWebPDFEvents
    {
        /// <summary>
        /// Although the parameter is named bSucceed, it is marshaled as a BSTR, so handlers receive
        /// a string and must interpret its content themselves rather than expecting a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1)]
        void SignFinish([MarshalAs(UnmanagedType.BStr)] string bSucceed);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2)]
        void DeleteSignFinish([MarshalAs(UnmanagedType.BStr)] string bSucceed);
        /// <summary>
        /// DispId 3 reports the outcome of opening a document and reaches managed code through the
        /// matching OpenPDF delegate below.
        /// </summary>
        [DispId(3), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OpenPDF([MarshalAs(UnmanagedType.BStr)] string bSucceed);
    }

    /// <summary>
    /// Command interface of the control, dispatched the same way as the events. This GUID
    /// identifies the dispinterface and has to agree with the registered type library, or casting
    /// the control object to this interface fails.
    /// </summary>
    [ComImport, TypeLibType((short)4096), Guid("4D0B9FB3-C2EF-416C-875E-53E56A6055C5"), InterfaceType((short)2)]
    public interface _DAZTWebPDF
    {
        /// <summary>
        /// DispId -552 is the standard DISPID_ABOUTBOX that ActiveX controls use for their about
        /// dialog, hence the negative value outside the 1 to 0x2f range used by every other member.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-552)]
        void AboutBox();
        /// <summary>
        /// Members have no managed bodies: ComImport with InternalCall leaves the implementation to
        /// the runtime's COM call path, which marshals strings as BSTRs, invokes the DispId and
        /// converts the result back to the declared return type.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool OpenFile([MarshalAs(UnmanagedType.BStr)] string FilePath, [MarshalAs(UnmanagedType.BStr)] string Password);
        [DispId(2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void CloseFile();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(3)]
        int SaveAs([MarshalAs(UnmanagedType.BStr)] string strFileName);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(4)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetSDKVersion();
        [DispId(5), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetFilePath();
        [DispId(6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetPageCounts();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(7)]
        int ShowFullScreen(int nMode);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(8)]
        void GoToPage(int page_index);
        /// <summary>
        /// Page index and both coordinates are declared as int despite the db prefix, so callers
        /// can pass only whole numbers.
        /// </summary>
        [DispId(9), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool AddSignatureFromNormalType(int nPageIndex, int dbXAxisCoordinate, int dbYAxisCoordinate, int nSignatureIndex, [MarshalAs(UnmanagedType.BStr)] string strUsbkeyPassword);
        /// <summary>
        /// Unlike the coordinate variant above, this takes a text string in place of a page and
        /// position. Both variants share the signature index and USB key password parameters and
        /// return a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(10)]
        bool AddSignatureFromSearchType([MarshalAs(UnmanagedType.BStr)] string strFindText, int nSignatureIndex, [MarshalAs(UnmanagedType.BStr)] string strUsbkeyPassword);
        /// <summary>
        /// bEnable is an int, not a bool, so the flag crosses IDispatch as a number.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(11)]
        void EnableDeleteSign(int bEnable);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(12)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCurrentSign2_MergeData();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(13)]
        int AddMergeDataFromFile([MarshalAs(UnmanagedType.BStr)] string strFilePath);
        [DispId(14), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int MergeFile([MarshalAs(UnmanagedType.BStr)] string strPath, [MarshalAs(UnmanagedType.BStr)] string Password);
        [DispId(15), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetCurrentSignatureCount();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x10)]
        int AddComment(int nPageIndex, int nXPos, int nYPos, [MarshalAs(UnmanagedType.BStr)] string strContent, [MarshalAs(UnmanagedType.BStr)] string strAuthor);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x11)]
        void SetDelParam(int nDelParam);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x12)]
        void InitAuthorName([MarshalAs(UnmanagedType.BStr)] string csAuthor);
        [DispId(0x13), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ShowBookmark(bool bShow);
        /// <summary>
        /// DispIds here mix decimal literals (20, 30, 40) with hexadecimal ones. They still form
        /// one contiguous sequence, with 20 being 0x14 between 0x13 and 0x15, so any new member
        /// needs the DispId the control itself assigns rather than a guessed next value.
        /// </summary>
        [DispId(20), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int AddGenerateCode([MarshalAs(UnmanagedType.BStr)] string numStr, int nPageIndex, int left, int bottom, int picHeight, int picWidth, int alpha, int rotate);
        [DispId(0x15), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int AddQRCodeEx([MarshalAs(UnmanagedType.BStr)] string numStr, [MarshalAs(UnmanagedType.BStr)] string search_string, int picWidth, int picHeight);
        [DispId(0x16), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool OpenFileAndHideAllText([MarshalAs(UnmanagedType.BStr)] string file_path, [MarshalAs(UnmanagedType.BStr)] string Password, [MarshalAs(UnmanagedType.BStr)] string searchstring, bool bMatchCase, bool bMatchWholeWord);
        [DispId(0x17), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool openFileAndHighlightAllText([MarshalAs(UnmanagedType.BStr)] string file_path, [MarshalAs(UnmanagedType.BStr)] string Password, [MarshalAs(UnmanagedType.BStr)] string searchstring, bool bMatchCase, bool bMatchWholeWord);
        [DispId(0x18), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void PrintFile();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x19)]
        bool InitPrint(bool bEnablePrint);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1a)]
        void EnalbeSplitPrintFile(int nPages);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1b)]
        void ZoomLevel([MarshalAs(UnmanagedType.BStr)] string strZoomLevel);
        [DispId(0x1c), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void GoToNextPage();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1d)]
        void GoToPrevPage();
        [DispId(30), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void GoToFirstPage();
        [DispId(0x1f), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void GoToLastPage();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x20)]
        void ShowSignatureSeal(bool bShowSignatureSeal);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x21)]
        int GetPageHeight(int nPageIndex);
        [DispId(0x22), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetPageWidth(int nPageIndex);
        /// <summary>
        /// fontcolor is an OLE_COLOR, a COLORREF-style value with red in the low byte, then green,
        /// then blue. For example, pure red is 0x000000FF and pure blue is 0x00FF0000.
        /// </summary>
        [DispId(0x23), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool AddWaterMark(int page, [MarshalAs(UnmanagedType.BStr)] string String, int left, int bottom, int fontsize, [ComAliasName("stdole.OLE_COLOR")] uint fontcolor, int textmode, int alpha, int rotate);
        [DispId(0x24), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool VerifySignatureState(int nSignatureIndex);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x25)]
        bool FileExists([MarshalAs(UnmanagedType.BStr)] string file_path);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x26)]
        void InitTimeStampParameter([MarshalAs(UnmanagedType.BStr)] string strURL, [MarshalAs(UnmanagedType.BStr)] string strUserName, [MarshalAs(UnmanagedType.BStr)] string strPassword);
        [DispId(0x27), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetRealSignature([MarshalAs(UnmanagedType.BStr)] string strParam);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(40)]
        bool MergeRealSignature([MarshalAs(UnmanagedType.BStr)] string filename, [MarshalAs(UnmanagedType.BStr)] string signInfo);
        [DispId(0x29), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool USBKeyReady();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x2a)]
        void AddLicense([MarshalAs(UnmanagedType.BStr)] string strCode);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x2b)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ReadSealInfoBase64();
        [DispId(0x2c), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetUIEX(int Value);
        [DispId(0x2d), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ShowToolBarButton(int nIndex, bool bShow);
        /// <summary>
        /// Mouse-type placement takes a page range from nPageStart to nPageEnd instead of a single
        /// page index, alongside the same signature index and password as the other placement
        /// methods.
        /// </summary>
        [DispId(0x2e), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool AddSignatureFromMouseType(int nPageStart, int nPageEnd, int nSignatureIndex, [MarshalAs(UnmanagedType.BStr)] string strUsbkeyPassword);
        [DispId(0x2f), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int ShowSealDlgEX(int Mode);
    }

    /// <summary>
    /// Managed-only delegate, since ComVisible false keeps it out of any exported type library. It
    /// has the same single-BSTR signature as OpenPDF, so a sink can forward the event argument
    /// unchanged.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DAZTWebPDFEvents_OpenPDFEventHandler([MarshalAs(UnmanagedType.BStr)] string bSucceed);

    /// <summary>
    /// Delegate with the same shape for SignFinish, DispId 1; the string is passed through as
    /// received.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DAZTWebPDFEvents_SignFinishEventHandler([MarshalAs(UnmanagedType.BStr)] string bSucceed);

    /// <summary>
    /// Delegate for DeleteSignFinish, DispId 2. All three delegates share one signature, so a
    /// handler knows which outcome it is seeing only through the event it was subscribed to.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DAZTWebPDFEvents_DeleteSignFinishEventHandler([MarshalAs(UnmanagedType.BStr)] string bSucceed);
}

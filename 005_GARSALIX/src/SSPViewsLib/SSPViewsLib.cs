/*
 * Declares the managed view of an ActiveX control's automation surface, so .NET code can drive it
 * through late-bound IDispatch calls. _DSSPViews holds the callable properties and methods, each
 * tied to a fixed dispatch id. _DSSPViewsEvents lists the callbacks the control raises, and the
 * four parameterless delegates match those callbacks one for one by name. No member has a managed
 * body: the runtime forwards every call to the live COM object behind the interface, so behaviour,
 * return codes and threading come from the control itself. Dispatch ids and GUIDs must match the
 * control's registered type library, or calls bind to the wrong member or fail.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SSPViewsLib
{
    /// <summary>
    /// InterfaceType 2 is ComInterfaceType.InterfaceIsIDispatch, so each call goes through
    /// IDispatch::Invoke using the member's DispId rather than a vtable slot. The order of members
    /// here therefore does not matter, but their DispId values do. TypeLibType 0x1000 is the
    /// dispatchable flag. The GUID must equal the control's interface id for a cast from the COM
    /// object to this interface to succeed.
    /// </summary>
    [ComImport, TypeLibType((short) 0x1000), InterfaceType((short) 2), Guid("4E56DC43-DC41-4A7F-9660-624F2268CF41")]
    public interface _DSSPViews
    {
        /// <summary>
        /// A property uses one dispatch id for both get and set, and the runtime issues a
        /// property-get or a property-put under id 55 depending on the access. The four connection
        /// properties take ids 55 through 58 in a row.
        /// </summary>
        [DispId(55)]
        string remoteServer { get; set; }
        [DispId(56)]
        int remotePort { get; set; }
        [DispId(57)]
        string backServer { get; set; }
        [DispId(58)]
        int backPort { get; set; }
        /// <summary>
        /// Dispatch ids are written in a mix of decimal and hex: 6 and 13 here, 0x21 (33) below,
        /// and up to 0x62 (98) at the end. No member of this interface uses 7 through 12. The short
        /// result is a signed 16-bit value that the control hands back unchanged.
        /// </summary>
        [DispId(6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short GetStampCount();
        [DispId(13), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void PrintFile();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x21)]
        short DefSaveHttpWrite([MarshalAs(UnmanagedType.BStr)] string strUrl);
        /// <summary>
        /// Page number and coordinates are short, so each must lie between -32768 and 32767. A page
        /// such as 40000 cannot be passed, and an int variable needs an explicit cast, e.g.
        /// (short)pageIndex.
        /// </summary>
        [DispId(0x2a), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short FixCreatStamp(short iPageNo, short iX, short iY);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x2b)]
        short OpenRemoteFile([MarshalAs(UnmanagedType.BStr)] string acUrlfile);
        /// <summary>
        /// Unlike most methods here, this one returns a 32-bit int. Both arguments are sent as
        /// BSTRs, so a large encoded payload travels as one COM string in a single call.
        /// </summary>
        [DispId(0x2d), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int OpenFileByBase64StringData([MarshalAs(UnmanagedType.BStr)] string FileType, [MarshalAs(UnmanagedType.BStr)] string Base64StringData);
        /// <summary>
        /// The BSTR result is turned into a managed string. A null BSTR from the control arrives as
        /// null, so callers should check it before use.
        /// </summary>
        [DispId(0x2e), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SaveFileToBase64StringData();
        [DispId(0x2f), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short ImportDocFile([MarshalAs(UnmanagedType.BStr)] string inFile);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x30)]
        short SaveStampFile([MarshalAs(UnmanagedType.BStr)] string outFile);
        [DispId(0x33), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short ShowButtonIndex(short index);
        [DispId(0x34), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short HideButtonIndex(short index);
        [DispId(0x3b), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool SetSealToolVis(bool bVis);
        [DispId(60), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetVerInfo(short isshow);
        [DispId(0x3d), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short LoadFromSrc([MarshalAs(UnmanagedType.BStr)] string srcUrl);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x3e)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOpenFileFullName();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x3f)]
        short GetPageTotal();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x40)]
        short GetPageCurrent();
        [DispId(0x41), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short GetStampNum();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x42)]
        short GetStampTotal();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x43)]
        short CloseStampFile();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x44)]
        short HideStampBut();
        [DispId(0x45), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short ShowStampBut();
        [DispId(70), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short EnablePrint();
        [DispId(0x47), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short UnablePrint();
        /// <summary>
        /// As with every call here, arguments are passed by position in declaration order.
        /// Reordering these two parameters would hand the string and the page number to the wrong
        /// slots.
        /// </summary>
        [DispId(0x48), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool AddBookmark([MarshalAs(UnmanagedType.BStr)] string strItem, short pageNum);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x49)]
        short StampFileXY(short pageNum, short cx, short cy);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x4a)]
        short HaveKeyWord([MarshalAs(UnmanagedType.BStr)] string bstrkeyword);
        [DispId(0x4b), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short StampWithWord([MarshalAs(UnmanagedType.BStr)] string stampWord);
        [DispId(0x4c), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short GoToThisPage(short pageNum);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x4d)]
        short HaveStamp();
        /// <summary>
        /// The two paths are handed over as given, and the managed side does no check on them.
        /// stampPos is a 16-bit code whose meaning lies with the control.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x4e)]
        short StampFileNoUI([MarshalAs(UnmanagedType.BStr)] string inFile, [MarshalAs(UnmanagedType.BStr)] string outFile, short stampPos);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x4f)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SelectFileDlg();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(80)]
        short ConvertToFile([MarshalAs(UnmanagedType.BStr)] string inFile, [MarshalAs(UnmanagedType.BStr)] string outFile);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x51)]
        short LoadFromSrcByType([MarshalAs(UnmanagedType.BStr)] string srcUrl, short FileType);
        [DispId(0x52), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short UploadFileURL([MarshalAs(UnmanagedType.BStr)] string srcUrl, [MarshalAs(UnmanagedType.BStr)] string inFile, [MarshalAs(UnmanagedType.BStr)] string @params, [MarshalAs(UnmanagedType.BStr)] string isupload, [MarshalAs(UnmanagedType.BStr)] string pcinfo, [MarshalAs(UnmanagedType.BStr)] string fileinfo, [MarshalAs(UnmanagedType.BStr)] string cainfo);
        [DispId(0x53), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short BookMark();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x54)]
        short GotoByBookmark([MarshalAs(UnmanagedType.BStr)] string strBookmark);
        [DispId(0x55), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short RemoveBookMark([MarshalAs(UnmanagedType.BStr)] string strBookMarkName);
        [DispId(0x56), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetStampMsg();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x57)]
        short InsertStampXML([MarshalAs(UnmanagedType.BStr)] string strXML);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x58)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetStampXmlFromFile([MarshalAs(UnmanagedType.BStr)] string inFile);
        [DispId(0x59), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short InsertStampXMLToFile([MarshalAs(UnmanagedType.BStr)] string strXML, [MarshalAs(UnmanagedType.BStr)] string outFile);
        /// <summary>
        /// The argument order here is input file, output file, then XML, unlike
        /// InsertStampXMLToFile, which takes the XML first. Swapping them sends the strings to the
        /// wrong positions.
        /// </summary>
        [DispId(90), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short InsertXMLFromFileToFile([MarshalAs(UnmanagedType.BStr)] string inFile, [MarshalAs(UnmanagedType.BStr)] string outFile, [MarshalAs(UnmanagedType.BStr)] string strXML);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x5b)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetLastChangeStamp();
        [DispId(0x5c), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short MergePdfFilesInXmlInfo([MarshalAs(UnmanagedType.BStr)] string strXmlInfo);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x5d)]
        bool SealFileToPDF([MarshalAs(UnmanagedType.BStr)] string inFile, [MarshalAs(UnmanagedType.BStr)] string outFile);
        [DispId(0x5e), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string MergePdfFilesInXmlInfoReturnBase64([MarshalAs(UnmanagedType.BStr)] string strXmlInfo);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x5f)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetSealPic();
        [DispId(0x60), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetStampstr();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x61)]
        short ImportDocFileNoSeal([MarshalAs(UnmanagedType.BStr)] string inFile);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x62)]
        short OpenRemoteFileNoSeal([MarshalAs(UnmanagedType.BStr)] string acUrlfile);
    }

    /// <summary>
    /// This is the source interface the control calls back into, and it is also dispatch-only, so a
    /// sink receives events by DispId. It uses ids 1, 2, 3 and 5, and nothing declares 4.
    /// </summary>
    [ComImport, InterfaceType((short) 2), Guid("7B2FD4E8-716A-4626-B3E7-A6DD784E00F8"), TypeLibType((short) 0x1000)]
    public interface _DSSPViewsEvents
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        void MyEvent1();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        void MyEvent2();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        void StampComplete();
        /// <summary>
        /// Every event method takes no arguments and returns nothing, so a handler learns only that
        /// the event fired, with no details about the affected item.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
        void DeleteStamp();
    }

    /// <summary>
    /// ComVisible(false) keeps the delegate out of COM type export. Its empty void signature
    /// matches DeleteStamp, the event with DispId 5.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DSSPViewsEvents_DeleteStampEventHandler();

    [ComVisible(false)]
    public delegate void _DSSPViewsEvents_MyEvent1EventHandler();

    [ComVisible(false)]
    public delegate void _DSSPViewsEvents_MyEvent2EventHandler();

    /// <summary>
    /// This delegate matches StampComplete, the event with DispId 3. Like the other three delegates
    /// it has no parameters, so a version declared with parameters would no longer fit the
    /// callback.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DSSPViewsEvents_StampCompleteEventHandler();
}

/*
 * Declares a managed binding to a COM control: a ComImport class whose properties and methods have
 * no managed bodies, a dispatch event interface the control calls back on, and delegate types
 * shaped like those callbacks. Each call on LanteVanReaderCtrlClass is forwarded by the runtime to
 * the COM object. The runtime finds each member by its DispId and marshals strings as BSTRs and
 * object arguments as VARIANTs. The control reports activity such as opening, saving, printing,
 * page changes and signature changes by invoking _IRSignReaderCtrlEvents methods on subscribed
 * sinks. Creating an instance needs the COM class with this Guid to be available to COM.
 */
namespace DorneVel
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid is the CLSID that the runtime hands to COM when this class is created with new.
    /// ClassInterfaceType.None stops a class interface from being generated, so members are reached
    /// through the implemented interfaces. ComSourceInterfaces takes a null-separated list of event
    /// interface names, and the trailing "\0\0" ends that list; this ties the control's outgoing
    /// events to _IRSignReaderCtrlEvents. FCanCreate marks the class as creatable, and FControl
    /// marks it as a control.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("082ECC40-38F1-4E8F-82D3-216009A96686")]
    [ComSourceInterfaces("DorneVel._IRSignReaderCtrlEvents\0\0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    [ComImport]
    public class LanteVanReaderCtrlClass : IRSignReaderCtrl, LanteVanReaderCtrl, _IRSignReaderCtrlEvents_Event
    {
        /// <summary>
        /// Every member below is extern with InternalCall, so the runtime routes each call to the
        /// COM object instead of running managed code. The DispId is the number the object uses to
        /// find the member, so changing one sends calls to a different member or makes them fail. A
        /// getter and setter pair maps to the property get and put under the same DispId.
        /// </summary>
        [DispId(2)]
        public virtual extern bool SaveRight { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(3)]
        public virtual extern bool PrintRight { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(5)]
        public virtual extern int Rotate { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(6)]
        public virtual extern int CurPageNo { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(7)]
        public virtual extern int PageCount { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// EditStatus, PrintStatus, ContentText, Version and DocumentModified have only getters, so
        /// managed code can read them but cannot assign them.
        /// </summary>
        [DispId(8)]
        public virtual extern bool EditStatus { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(9)]
        public virtual extern bool PrintStatus { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// isOpen is typed int, not bool, so callers test its numeric value rather than use it
        /// directly as a condition.
        /// </summary>
        [DispId(10)]
        public virtual extern int isOpen { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// For BStr returns, the runtime converts the BSTR the control hands back into a managed
        /// string and frees the BSTR, so callers receive an ordinary string.
        /// </summary>
        [DispId(11)]
        public virtual extern string ContentText { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(12)]
        public virtual extern string Version { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(13)]
        public virtual extern int CursorState { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(14)]
        public virtual extern int DocumentModified { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// AppKey is marshaled as a BSTR in both directions: the return attribute covers reads and
        /// the param attribute covers the string passed to the put call.
        /// </summary>
        [DispId(15)]
        public virtual extern string AppKey { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)][param: MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// DispIds switch between decimal and hex but form one numbering: 200 is OpenUrlFile, 0xc9
        /// is 201 for UpLoadFile and 0xca is 202 for DownLoadFile. An [In] argument flows only to
        /// the control, and nothing is copied back into it.
        /// </summary>
        [DispId(200), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool OpenUrlFile([MarshalAs(UnmanagedType.BStr), In] string strUrl);
        [DispId(0xc9), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool UpLoadFile([MarshalAs(UnmanagedType.BStr), In] string strUrl, [In, MarshalAs(UnmanagedType.BStr)] string strFormData);
        [DispId(0xca), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool DownLoadFile([In, MarshalAs(UnmanagedType.BStr)] string strUrl, [MarshalAs(UnmanagedType.BStr), In] string strFileName);
        /// <summary>
        /// The four navigation methods return int, not bool, so the value is whatever number the
        /// control reports rather than a success flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcb)]
        public virtual extern int GotoFirstPage();
        [DispId(0xcc), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GotoLastPage();
        [DispId(0xcd), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GotoPreviousPage();
        [DispId(0xce), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GotoNextPage();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcf)]
        public virtual extern bool OpenLocal();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xd0)]
        public virtual extern bool SaveLocal();
        /// <summary>
        /// SaveLocalDialog and OpenLocalDialog return a string, while SaveLocal and OpenLocal
        /// return bool, so these two calls hand back text from the control.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xd1)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SaveLocalDialog();
        [DispId(210), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string OpenLocalDialog();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xd3)]
        public virtual extern bool SaveLocalFile([MarshalAs(UnmanagedType.BStr), In] string sFileName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xd4)]
        public virtual extern bool OpenLocalFile([In, MarshalAs(UnmanagedType.BStr)] string sFileName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xd6)]
        public virtual extern bool Close();
        [DispId(0xd7), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void EnableTools([MarshalAs(UnmanagedType.BStr), In] string strEnableTools, int lEnabled);
        /// <summary>
        /// GetPageSize returns a double for each page number and index pair. Which measurement each
        /// index selects is set by the control.
        /// </summary>
        [DispId(0xd8), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double GetPageSize(int lPageNo, int lIndex);
        [DispId(0xd9), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GotoBookMark([In, MarshalAs(UnmanagedType.BStr)] string strName);
        /// <summary>
        /// Arguments go to the control by position. Swapping two of the three string parameters
        /// here still compiles but sends each value to the wrong slot.
        /// </summary>
        [DispId(0xde), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int PrintOut([MarshalAs(UnmanagedType.BStr), In] string strPrinterName, [In, MarshalAs(UnmanagedType.BStr)] string strPageRange, int lContentFlag, int lCopies, [MarshalAs(UnmanagedType.BStr), In] string strParam);
        [DispId(0xdf), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetFilePath();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xe1)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetTextPosition(int lPageNo, [In, MarshalAs(UnmanagedType.BStr)] string strText, bool blCase, int lType, bool blLoop);
        /// <summary>
        /// The five float parameters are marshaled as 4-byte single-precision values, and lRotate
        /// is passed as a 32-bit int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xe2)]
        public virtual extern bool InsertImageExt(int lPageNo, float fX, float fY, float fWidth, float fHeight, [MarshalAs(UnmanagedType.BStr), In] string strImage, bool varTopOrBack, float fTran, int lRotate);
        [DispId(0xe5), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetFileBase64();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(230)]
        public virtual extern bool SetFieldByName([MarshalAs(UnmanagedType.BStr), In] string strName, [In, MarshalAs(UnmanagedType.BStr)] string strValue);
        [DispId(0xe7), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetFieldByName([In, MarshalAs(UnmanagedType.BStr)] string strName);
        /// <summary>
        /// AddWaterMark takes thirteen positional arguments with several adjacent ints and strings,
        /// so the order given here must match the control's own order exactly.
        /// </summary>
        [DispId(0xe9), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool AddWaterMark(int lStartPage, int lEndPage, [MarshalAs(UnmanagedType.BStr), In] string strText, int nTrans, int lFontSize, int lRotate, bool blBack, int X, int Y, [MarshalAs(UnmanagedType.BStr), In] string strWMName, [In, MarshalAs(UnmanagedType.BStr)] string strWMColor, int lAlignMode, float fScale);
        [DispId(0xea), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Alert([MarshalAs(UnmanagedType.BStr), In] string strMsg);
        [DispId(0xf6), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetUKeyCount();
        [DispId(0xf7), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetUKeySN(int nIndex);
        /// <summary>
        /// UnmanagedType.Struct on an object parameter marshals it as a VARIANT. The runtime builds
        /// the VARIANT from the argument's runtime type, so a number or a string can be passed in
        /// the same slot.
        /// </summary>
        [DispId(0xf8), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetSealNames([In, MarshalAs(UnmanagedType.Struct)] object varUKeySN);
        /// <summary>
        /// CreateSignature takes the key serial and seal index as VARIANTs, followed by a BSTR, two
        /// ints and two more BSTRs, all passed by position.
        /// </summary>
        [DispId(0xf9), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int CreateSignature([MarshalAs(UnmanagedType.Struct), In] object varUKeySN, [MarshalAs(UnmanagedType.Struct), In] object varSealIndex, [In, MarshalAs(UnmanagedType.BStr)] string strPIN, int lMode, int lPageNo, [In, MarshalAs(UnmanagedType.BStr)] string strPosOrText, [MarshalAs(UnmanagedType.BStr), In] string strParam);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(250)]
        public virtual extern int CreateSignatureByDlg([In, MarshalAs(UnmanagedType.BStr)] string strParam);
        [DispId(0xfc), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int SignatureCount();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xfd)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SignatureItem(int nIndex);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xfe)]
        public virtual extern bool DeleteSignature([MarshalAs(UnmanagedType.Struct), In] object varUKeySN, [MarshalAs(UnmanagedType.BStr), In] string strPIN);
        /// <summary>
        /// SeriesSignature takes the key and seal indexes as BSTR strings rather than VARIANTs, so
        /// callers convert numbers to text before passing them. It also takes a start and an end
        /// page, where CreateSignature takes a single page.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x100)]
        public virtual extern bool SeriesSignature([MarshalAs(UnmanagedType.BStr), In] string strUKeyIndex, [MarshalAs(UnmanagedType.BStr), In] string strSealIndex, [MarshalAs(UnmanagedType.BStr), In] string strPIN, int mode, int startPageNo, int endPageNo, [MarshalAs(UnmanagedType.BStr), In] string pos, [MarshalAs(UnmanagedType.BStr), In] string strParam, int nAlign);
        /// <summary>
        /// FindText takes the text and two bool options. FindNext takes only a direction flag, so
        /// it works from state the control keeps between the two calls.
        /// </summary>
        [DispId(0x103), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool FindText([MarshalAs(UnmanagedType.BStr), In] string strText, bool blWholeWordOnly, bool blCaseSensitivity);
        [DispId(260), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool FindNext(bool blReverse);
        /// <summary>
        /// GetFileSize returns a uint, which ranges from 0 to 4,294,967,295. Casting it to int
        /// turns any value above 2,147,483,647 negative; for example, 3,000,000,000 becomes
        /// -1,294,967,296.
        /// </summary>
        [DispId(0x105), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern uint GetFileSize();
        [DispId(0x106), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string getPluginVersion();
        /// <summary>
        /// openFile, saveFile, printFile and closeFile have their own DispIds, 0x107 to 0x10a. They
        /// are separate control members from OpenLocalFile, SaveLocalFile, PrintOut and Close, not
        /// aliases of them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x107)]
        public virtual extern bool openFile([MarshalAs(UnmanagedType.BStr), In] string strUrl, bool bReadOnly);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x108)]
        public virtual extern bool saveFile([MarshalAs(UnmanagedType.BStr), In] string strUrl);
        [DispId(0x109), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool printFile([MarshalAs(UnmanagedType.BStr), In] string docName, bool bGray);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10a)]
        public virtual extern bool closeFile();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10b)]
        public virtual extern void setCompositeVisible([MarshalAs(UnmanagedType.BStr), In] string strCompName, bool bVisible);
        [DispId(0x10c), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void setCompositeEnable([In, MarshalAs(UnmanagedType.BStr)] string compName, bool bEnable);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10d)]
        public virtual extern void setViewPreference([In, MarshalAs(UnmanagedType.BStr)] string key, [MarshalAs(UnmanagedType.BStr), In] string value);
        /// <summary>
        /// The zoom setter and getter both use a single-precision float, so values pass through at
        /// float precision.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(270)]
        public virtual extern void setZoomRadio(float zoomValue);
        [DispId(0x10f), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern float getZoomRadio();
        [DispId(0x110), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void setZoomMode(int iMode);
        [DispId(0x111), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool setUserName([MarshalAs(UnmanagedType.BStr), In] string userName);
        [DispId(0x112), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string getUserName();
        [DispId(0x113), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void setSealId([In, MarshalAs(UnmanagedType.BStr)] string sealId);
        /// <summary>
        /// setMetaData and getMetaData share an id string as their key; the value read back for an
        /// id comes from the control.
        /// </summary>
        [DispId(0x114), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void setMetaData([MarshalAs(UnmanagedType.BStr), In] string id, [In, MarshalAs(UnmanagedType.BStr)] string val);
        [DispId(0x115), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string getMetaData([MarshalAs(UnmanagedType.BStr), In] string id);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(278)]
        public virtual extern void setLogSvrURL([In, MarshalAs(UnmanagedType.BStr)] string url);
        [DispId(0x117), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void addTrackInfo([MarshalAs(UnmanagedType.BStr), In] string xmlParam);
        [DispId(280), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void clearTrackInfo();
        /// <summary>
        /// getTaggedText and getTaggedRect take the same tag id, and each returns its result as a
        /// single string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x119)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string getTaggedText([MarshalAs(UnmanagedType.BStr), In] string tagId);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x11a)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string getTaggedRect([In, MarshalAs(UnmanagedType.BStr)] string tagId);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x11b)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string getLogFilePath();
        /// <summary>
        /// GetPrinterNames returns every name in one string, so callers split it using whatever
        /// separator the control uses.
        /// </summary>
        [DispId(300), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetPrinterNames();
        /// <summary>
        /// 0x12d is 301, which continues the numbering that GetPrinterNames begins at 300.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12d)]
        public virtual extern void setSignMode(int iSignMode);
    }

    /// <summary>
    /// InterfaceIsIDispatch makes this a dispatch-only interface. The control invokes sink methods
    /// through IDispatch by DispId, so a managed sink is matched to events by these numbers, 1 to
    /// 0x10 (16), not by method names. This numbering is separate from the class's own DispIds.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("13B1B3A1-3079-4888-9C9C-43265A76FF0F"), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _IRSignReaderCtrlEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        void OnOpen();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        void OnSave();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        void OnSaveDone();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        void OnSaveAs();
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        void OnSaveAsDone();
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        void OnClose();
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall)]
        void OnModifyChange();
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall)]
        void OnZoomChange();
        /// <summary>
        /// OnAddSignature and OnDelSignature each pass a single int index supplied by the control.
        /// </summary>
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall)]
        void OnAddSignature(int index);
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall)]
        void OnDelSignature(int index);
        /// <summary>
        /// OnPageNoChange receives its status as a BSTR, which the runtime converts to a managed
        /// string before the sink runs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
        void OnPageNoChange([MarshalAs(UnmanagedType.BStr), In] string status);
        [DispId(12), MethodImpl(MethodImplOptions.InternalCall)]
        void OnPrintStart();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(13)]
        void OnPrintEnd();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(14)]
        void OnPulginCreated();
        /// <summary>
        /// OnFileDownloadFinished reports only a bool, while OnFileUploadFinished also passes the
        /// response as a BSTR string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(15)]
        void OnFileDownloadFinished(bool success);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10)]
        void OnFileUploadFinished(bool success, [In, MarshalAs(UnmanagedType.BStr)] string response);
    }

    /// <summary>
    /// ComVisible(false) keeps these delegate types out of what COM sees. Each delegate takes the
    /// same parameters as the sink method with the matching name; for example, this one takes the
    /// single int that OnAddSignature receives.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IRSignReaderCtrlEvents_OnAddSignatureEventHandler(int index);
    [ComVisible(false)]
    public delegate void _IRSignReaderCtrlEvents_OnCloseEventHandler();
    [ComVisible(false)]
    public delegate void _IRSignReaderCtrlEvents_OnDelSignatureEventHandler(int index);
    [ComVisible(false)]
    public delegate void _IRSignReaderCtrlEvents_OnFileDownloadFinishedEventHandler(bool success);
    /// <summary>
    /// The response parameter carries the same BSTR marshaling as OnFileUploadFinished, so a
    /// handler sees the same string the sink method gets.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IRSignReaderCtrlEvents_OnFileUploadFinishedEventHandler(bool success, [MarshalAs(UnmanagedType.BStr), In] string response);
    [ComVisible(false)]
    public delegate void _IRSignReaderCtrlEvents_OnModifyChangeEventHandler();
    [ComVisible(false)]
    public delegate void _IRSignReaderCtrlEvents_OnOpenEventHandler();
    [ComVisible(false)]
    public delegate void _IRSignReaderCtrlEvents_OnPageNoChangeEventHandler([MarshalAs(UnmanagedType.BStr), In] string status);
    [ComVisible(false)]
    public delegate void _IRSignReaderCtrlEvents_OnPrintEndEventHandler();
    [ComVisible(false)]
    public delegate void _IRSignReaderCtrlEvents_OnPrintStartEventHandler();
    [ComVisible(false)]
    public delegate void _IRSignReaderCtrlEvents_OnPulginCreatedEventHandler();
    [ComVisible(false)]
    public delegate void _IRSignReaderCtrlEvents_OnSaveAsDoneEventHandler();
    [ComVisible(false)]
    public delegate void _IRSignReaderCtrlEvents_OnSaveAsEventHandler();
    [ComVisible(false)]
    public delegate void _IRSignReaderCtrlEvents_OnSaveDoneEventHandler();
    [ComVisible(false)]
    public delegate void _IRSignReaderCtrlEvents_OnSaveEventHandler();
    [ComVisible(false)]
    public delegate void _IRSignReaderCtrlEvents_OnZoomChangeEventHandler();
}

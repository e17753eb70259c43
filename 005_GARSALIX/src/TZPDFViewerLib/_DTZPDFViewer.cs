/*
 * Declares the dispatch interface of an ActiveX PDF viewer control, so managed code can call the
 * control through a COM runtime-callable wrapper. Every member carries a DispId, which the runtime
 * passes to IDispatch::Invoke to choose the call, so the numbers matter and the order of
 * declaration does not. String arguments are marked as BSTRs and object arguments as VARIANTs, and
 * each return is converted from the VARIANT the control hands back. The properties come after the
 * methods, but their DispIds fill the gaps in the method numbering.
 */
namespace TZPDFViewerLib
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    /// ComImport means the runtime supplies no implementation, so instances come only from casting
    /// a COM object's wrapper to this type. The Guid is the interface ID used in that cast's
    /// QueryInterface, so it must match the control's type library. InterfaceIsIDispatch makes
    /// every call late-bound by DispId rather than by vtable slot, so moving members around is
    /// harmless. A wrong or changed DispId compiles fine and fails, or reaches another member, only
    /// at run time.
    /// </summary>
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("A4C0F367-9EA9-484D-9717-968E88EB921A")]
    public interface _DTZPDFViewer
    {
        /// <summary>
        /// DispId -552 is the standard DISPID_ABOUTBOX that ActiveX containers use for a control's
        /// About box, so this one number must not be renumbered.
        /// </summary>
        [DispId(-552)]
        void AboutBox();
        
        [DispId(1)]
        short TZOpenPdf();
        
        [DispId(2)]
        short TZClosePdf();
        
        [DispId(3)]
        short TZPrintPdf();
        
        /// <summary>
        /// The BStr marshalling turns the managed string into a BSTR for the call, and a null
        /// string goes across as a null BSTR.
        /// </summary>
        [DispId(4)]
        short TZFWPrintPdf([MarshalAs(UnmanagedType.BStr)] string UserName);
        
        [DispId(5)]
        short TZInsertESeal();
        
        [DispId(6)]
        short TZInsertHW();
        
        [DispId(7)]
        short TZInsertQFESeal();
        
        [DispId(8)]
        short TZSysSet();
        
        [DispId(9)]
        short TZBatchVerify();
        
        /// <summary>
        /// Arguments travel positionally in the Invoke call, so the order and types here must match
        /// the control, while the parameter names play no part in the call.
        /// </summary>
        [DispId(10)]
        short TZOpenPdfByPath([MarshalAs(UnmanagedType.BStr)] string szFilePath, short iType);
        
        [DispId(11)]
        short TZPdfSaveAs();
        
        [DispId(12)]
        void TZPdfTest();
        
        [DispId(13)]
        short TZPrintRealPdf();
        
        /// <summary>
        /// The bool result is converted from the VARIANT_BOOL in the returned VARIANT.
        /// </summary>
        [DispId(14)]
        bool HttpInit();
        
        /// <summary>
        /// The parameter names are spelled as they stand; renaming them changes no call, because
        /// only position and type reach the control.
        /// </summary>
        [DispId(15)]
        bool HttpAddPostString([MarshalAs(UnmanagedType.BStr)] string FiledName, [MarshalAs(UnmanagedType.BStr)] string FieldValue);
        
        [DispId(16)]
        bool HttpAddPostFile([MarshalAs(UnmanagedType.BStr)] string FieldName, [MarshalAs(UnmanagedType.BStr)] string FileName);
        
        [DispId(17)]
        bool HttpPost([MarshalAs(UnmanagedType.BStr)] string url);
        
        [DispId(18)]
        bool HttpAddPostCurrFile([MarshalAs(UnmanagedType.BStr)] string FiledName, [MarshalAs(UnmanagedType.BStr)] string Reserved);
        
        [DispId(19)]
        short TZPdfZoomLarge();
        
        [DispId(20)]
        short TZPdfZoomSmall();
        
        [DispId(21)]
        short TZPdfRotateRight();
        
        [DispId(22)]
        short TZPdfRotateLeft();
        
        [DispId(23)]
        short TZPdfSetWaterMarkText([MarshalAs(UnmanagedType.BStr)] string WaterMarkText);
        
        /// <summary>
        /// Each coordinate is a short, so it is sent as a 16-bit VT_I2 and must lie in
        /// -32768..32767; a caller casting 40000 to short would send -25536.
        /// </summary>
        [DispId(24)]
        short TZPrintWithESeal(short PageNo, short x0, short y0, short x1, short y1);
        
        [DispId(25)]
        short Test();
        
        /// <summary>
        /// DispIds 26 to 30 are not skipped; they belong to properties declared at the end of the
        /// interface.
        /// </summary>
        [DispId(31)]
        short TZInsertESealByKeyWord([MarshalAs(UnmanagedType.BStr)] string szKeyWord);
        
        /// <summary>
        /// This member returns ushort where its neighbours return short, so its result is converted
        /// to an unsigned 16-bit value (0..65535).
        /// </summary>
        [DispId(32)]
        ushort TZPrintRealPdfWithRight([MarshalAs(UnmanagedType.BStr)] string UserName);
        
        /// <summary>
        /// With the BStr return marker, the runtime copies the returned BSTR into a managed string
        /// and frees the native one, so callers receive an ordinary string.
        /// </summary>
        [DispId(36)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string TZGetKeyID();
        
        /// <summary>
        /// A short page number caps the value at 32767; GoToPage further down takes an int under
        /// its own DispId.
        /// </summary>
        [DispId(37)]
        short TZGoToPage(short PageNo);
        
        [DispId(38)]
        short TZIsPdfSigned();
        
        [DispId(39)]
        short TZGetCurrentPageNum();
        
        [DispId(42)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string TZGetSignInfo();
        
        [DispId(43)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string TZGenQR([MarshalAs(UnmanagedType.BStr)] string TMString);
        
        [DispId(44)]
        short TZKeyWordSign([MarshalAs(UnmanagedType.BStr)] string KeyWord);
        
        [DispId(45)]
        short TZGetASealsToB([MarshalAs(UnmanagedType.BStr)] string AFile, [MarshalAs(UnmanagedType.BStr)] string BFile);
        
        [DispId(47)]
        short TZBatchVerify2();
        
        [DispId(48)]
        short TZOpenPdfByStream([MarshalAs(UnmanagedType.BStr)] string action);
        
        [DispId(49)]
        short TZOpenPdfByFileBase64([MarshalAs(UnmanagedType.BStr)] string Base64Data);
        
        /// <summary>
        /// UnmanagedType.Struct sends the object as a VARIANT whose type follows the managed value,
        /// for example a string as VT_BSTR or a COM object as VT_DISPATCH or VT_UNKNOWN.
        /// </summary>
        [DispId(50)]
        short CallWebJs([MarshalAs(UnmanagedType.Struct)] object scriptCallback);
        
        /// <summary>
        /// The argument is passed as a VARIANT in the same way as in CallWebJs.
        /// </summary>
        [DispId(51)]
        void setOnTZPDFOpened([MarshalAs(UnmanagedType.Struct)] object openedCallback);
        
        /// <summary>
        /// The argument is passed as a VARIANT in the same way as in CallWebJs.
        /// </summary>
        [DispId(52)]
        void setOnTZPdfSignComplete([MarshalAs(UnmanagedType.Struct)] object SignCompleteCallback);
        
        [DispId(53)]
        bool OpenFile([MarshalAs(UnmanagedType.BStr)] string FilePath, [MarshalAs(UnmanagedType.BStr)] string Password);
        
        [DispId(54)]
        void CloseFile();
        
        [DispId(55)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetSDKVersion();
        
        [DispId(56)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetFilePath();
        
        [DispId(57)]
        int GetPageCounts();
        
        [DispId(58)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCurrentSign2_MergeData();
        
        [DispId(59)]
        bool MergeClientSignature([MarshalAs(UnmanagedType.BStr)] string strBase64);
        
        /// <summary>
        /// The float parameters go across as 32-bit VT_R4 values, and the short page index as
        /// VT_I2.
        /// </summary>
        [DispId(60)]
        bool AddSignatureFromNormalType(short nPageIndex, float dbXAxisCoordinate, float dbYAxisCoordinate, float nSignatureIndex, [MarshalAs(UnmanagedType.BStr)] string strUsbkeyPassword);
        
        [DispId(61)]
        void EnableDeleteSign(bool val);
        
        [DispId(62)]
        bool AddSignatureFromSearchType([MarshalAs(UnmanagedType.BStr)] string strFindText, short nSignatureIndex, [MarshalAs(UnmanagedType.BStr)] string strUsbkeyPassword);
        
        [DispId(63)]
        short GetCurrentSignatureCount();
        
        [DispId(64)]
        bool GoToPageFromBookMark([MarshalAs(UnmanagedType.BStr)] string strBookMarkString);
        
        /// <summary>
        /// This member is distinct from TZGoToPage: it has its own DispId and takes an int, so page
        /// numbers above 32767 fit.
        /// </summary>
        [DispId(65)]
        void GoToPage(int page_index);
        
        [DispId(66)]
        short AddComment(short nPageIndex, short nXPos, short nYPos, [MarshalAs(UnmanagedType.BStr)] string strContent, [MarshalAs(UnmanagedType.BStr)] string strAuthor);
        
        [DispId(67)]
        void InitAuthorName([MarshalAs(UnmanagedType.BStr)] string csAuthor);
        
        [DispId(68)]
        bool InitPrint(bool bEnablePrint);
        
        [DispId(69)]
        void EnalbeSplitPrintFile(int nPages);
        
        [DispId(70)]
        void ShowBookmark(bool bShow);
        
        [DispId(71)]
        void EnableSignaturePassword(bool bEnabled);
        
        /// <summary>
        /// The argument types must match the control exactly, because Invoke receives them as typed
        /// VARIANTs in this order: a BSTR, an int, four floats and two shorts.
        /// </summary>
        [DispId(72)]
        int AddGenerateCode([MarshalAs(UnmanagedType.BStr)] string numStr, int nPageIndex, float left, float bottom, float picHeight, float picWidth, short alpha, short rotate);
        
        [DispId(73)]
        int AddQRCodeEx([MarshalAs(UnmanagedType.BStr)] string numStr, [MarshalAs(UnmanagedType.BStr)] string search_string, float picWidth, float picHeight);
        
        [DispId(74)]
        bool OpenFileAndHideAllText([MarshalAs(UnmanagedType.BStr)] string file_path, [MarshalAs(UnmanagedType.BStr)] string Password, [MarshalAs(UnmanagedType.BStr)] string searchstring, bool bMatchCase, bool bMatchWholeWord);
        
        [DispId(75)]
        bool OpenFileAndHighlightAllText([MarshalAs(UnmanagedType.BStr)] string file_path, [MarshalAs(UnmanagedType.BStr)] string Password, [MarshalAs(UnmanagedType.BStr)] string searchstring, bool bMatchCase, bool bMatchWholeWord);
        
        [DispId(76)]
        void PrintWithDialog();
        
        [DispId(77)]
        void ZoomLevel(int iZoomLevel);
        
        [DispId(78)]
        void GoToNextPage();
        
        [DispId(79)]
        void GoToPrevPage();
        
        [DispId(80)]
        void GoToFirstPage();
        
        [DispId(81)]
        void GoToLastPage();
        
        [DispId(82)]
        void ShowSignatureSeal(bool bShowSignatureSeal);
        
        [DispId(83)]
        float GetPageHeight(short nPageIndex);
        
        [DispId(84)]
        float GetPageWidth(short nPageIndex);
        
        /// <summary>
        /// ComAliasName only records that fontcolor is an OLE_COLOR and does not change
        /// marshalling. The uint goes across as-is, so a plain RGB colour uses the 0x00BBGGRR
        /// layout; pure red, for example, is 0x000000FF.
        /// </summary>
        [DispId(85)]
        bool AddWaterMark(short page, [MarshalAs(UnmanagedType.BStr)] string szString, float left, float bottom, short fontsize, [ComAliasName("stdole.OLE_COLOR")] uint fontcolor, short textmode, short alpha, short rotate);
        
        [DispId(86)]
        bool VerifySignatureState(short nSignatureIndex);
        
        [DispId(87)]
        bool FileExists([MarshalAs(UnmanagedType.BStr)] string file_path);
        
        [DispId(88)]
        void InitTimeStampParameter([MarshalAs(UnmanagedType.BStr)] string strURL, [MarshalAs(UnmanagedType.BStr)] string strUserName, [MarshalAs(UnmanagedType.BStr)] string strPassword);
        
        /// <summary>
        /// The short result is converted from a VT_I2 VARIANT.
        /// </summary>
        [DispId(89)]
        short SaveAs([MarshalAs(UnmanagedType.BStr)] string strFileName);
        
        [DispId(90)]
        short ShowFullScreen(short nMode);
        
        [DispId(91)]
        int MergeFile([MarshalAs(UnmanagedType.BStr)] string strPath, [MarshalAs(UnmanagedType.BStr)] string Password);
        
        [DispId(92)]
        void AddMergeDataFromFile([MarshalAs(UnmanagedType.BStr)] string strFilePath);
        
        [DispId(93)]
        void SetDelParam(int nDelParam);
        
        [DispId(94)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetNewAppendSignature();
        
        [DispId(95)]
        bool USBKeyReady();
        
        [DispId(96)]
        void AddLicense([MarshalAs(UnmanagedType.BStr)] string code);
        
        [DispId(97)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetRealSignature([MarshalAs(UnmanagedType.BStr)] string strParam);
        
        [DispId(98)]
        bool MergeRealSignature([MarshalAs(UnmanagedType.BStr)] string FileName, [MarshalAs(UnmanagedType.BStr)] string signInfo);
        
        [DispId(99)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ReadSealInfoBase64();
        
        [DispId(100)]
        void SetUI(int Value);
        
        [DispId(101)]
        void ShowToolBarButton(short nIndex, bool bShow);
        
        [DispId(102)]
        bool AddSignatureFromMouseType(short nPageStart, short nPageEnd, short nSignatureIndex, [MarshalAs(UnmanagedType.BStr)] string strUsbkeyPassword);
        
        [DispId(103)]
        void ShowSealDlgEx(int Mode);
        
        [DispId(104)]
        short GotoBookMarkByBookMarkName([MarshalAs(UnmanagedType.BStr)] string strBookMarkName);
        
        /// <summary>
        /// The page number comes back unsigned, unlike the short and int page values returned
        /// elsewhere in the interface.
        /// </summary>
        [DispId(105)]
        uint GetCurPageNo();
        
        [DispId(106)]
        short OpenFileByBase64([MarshalAs(UnmanagedType.BStr)] string FileBase64);
        
        [DispId(108)]
        short TZInsertMoreESeal();
        
        [DispId(109)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string TZGetSealInfo();
        
        [DispId(110)]
        short TZSetDisplayMode(short Mode);
        
        [DispId(111)]
        short TZDelAllSeals();
        
        [DispId(112)]
        bool Ep_OpenFile([MarshalAs(UnmanagedType.BStr)] string FilePath, [MarshalAs(UnmanagedType.BStr)] string Password, [MarshalAs(UnmanagedType.BStr)] string DestPath);
        
        [DispId(113)]
        void Ep_CloseFile();
        
        [DispId(114)]
        void Ep_SaveFile();
        
        [DispId(115)]
        void Ep_SaveAs([MarshalAs(UnmanagedType.BStr)] string FilePath);
        
        [DispId(116)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Ep_GetCurrentFilePath();
        
        [DispId(117)]
        void Ep_AddAboutLicense([MarshalAs(UnmanagedType.BStr)] string SignLicense);
        
        [DispId(118)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Ep_GetVersion();
        
        /// <summary>
        /// The page count is returned as an unsigned 32-bit value, while GetPageCounts returns an
        /// int under a different DispId.
        /// </summary>
        [DispId(119)]
        uint Ep_GetPageCount();
        
        [DispId(120)]
        uint Ep_GetCurrentPageNo();
        
        [DispId(121)]
        void Ep_GoToPage(short PageNo);
        
        [DispId(122)]
        void Ep_GoToBookMark([MarshalAs(UnmanagedType.BStr)] string BookMark);
        
        /// <summary>
        /// The result is a 32-bit unsigned value converted from the returned VARIANT.
        /// </summary>
        [DispId(123)]
        uint Ep_PrintFile();
        
        [DispId(124)]
        void Ep_GoToNextPage();
        
        [DispId(125)]
        void Ep_GoToPrevPage();
        
        [DispId(126)]
        void Ep_GoToFirstPage();
        
        [DispId(127)]
        void Ep_GoToLastPage();
        
        [DispId(128)]
        short Ep_GetSignatureCount();
        
        [DispId(129)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Ep_GetSignatureData();
        
        [DispId(130)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Ep_GetHashSignatureData([MarshalAs(UnmanagedType.BStr)] string HashData);
        
        [DispId(131)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Ep_GetFileHashOnServer([MarshalAs(UnmanagedType.BStr)] string FilePath);
        
        [DispId(132)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Ep_GetSignatureInfo();
        
        [DispId(133)]
        bool Ep_AddSignatureFromKeyWord([MarshalAs(UnmanagedType.BStr)] string strText, short nSignatureIndex, [MarshalAs(UnmanagedType.BStr)] string strUsbkeyPassword, short nParam, short nDeltaPos);
        
        /// <summary>
        /// The result is an int, while the neighbouring Ep_ signature and comment members return
        /// bool or short.
        /// </summary>
        [DispId(134)]
        int Ep_AddSignatureFromKeyPosition(short nPage, short nXPos, short nYPos, short nSignatureIndex, [MarshalAs(UnmanagedType.BStr)] string strUsbkeyPassword);
        
        [DispId(135)]
        void Ep_EnableDeleteSign(bool bEnable);
        
        /// <summary>
        /// Here alpha is a float and the position values are shorts, unlike AddGenerateCode, which
        /// takes a short alpha and float positions. Each call must use its own declared types.
        /// </summary>
        [DispId(136)]
        int Ep_AddGenerateCode(int nPageIndex, [MarshalAs(UnmanagedType.BStr)] string strWaterMarkContent, short nXPos, short nYPos, float alpha, float fZoom, short rotate);
        
        [DispId(137)]
        int Ep_AddWaterMark(short nPageIndex, [MarshalAs(UnmanagedType.BStr)] string strWaterMarkContent, float left, float bottom, float picHeight, float picWidth, short alpha, short rotate);
        
        [DispId(138)]
        short Ep_AddComment(short nPageIndex, short nXPos, short nYPos, [MarshalAs(UnmanagedType.BStr)] string strContent, [MarshalAs(UnmanagedType.BStr)] string strAuthor);
        
        [DispId(139)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Ep_GetComment();
        
        [DispId(140)]
        short Ep_SaveComment();
        
        [DispId(141)]
        short Ep_AppendSignData([MarshalAs(UnmanagedType.BStr)] string strSignatureData);
        
        [DispId(142)]
        short Ep_MergeServerSignature([MarshalAs(UnmanagedType.BStr)] string strPdfpath, [MarshalAs(UnmanagedType.BStr)] string strSignatureData);
        
        [DispId(143)]
        short Ep_API_MergePDFSignature([MarshalAs(UnmanagedType.BStr)] string strPdfpath, [MarshalAs(UnmanagedType.BStr)] string strSignatureData);
        
        [DispId(144)]
        short Ep_AddCommentFromNote([MarshalAs(UnmanagedType.BStr)] string strNotesInfo, [MarshalAs(UnmanagedType.BStr)] string strVal);
        
        /// <summary>
        /// All five arguments are sent as BSTRs in the order shown, and the result comes back as a
        /// managed string.
        /// </summary>
        [DispId(145)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Ep_InitCloudStamp([MarshalAs(UnmanagedType.BStr)] string UserAccount, [MarshalAs(UnmanagedType.BStr)] string UserPassword, [MarshalAs(UnmanagedType.BStr)] string Ip, [MarshalAs(UnmanagedType.BStr)] string Port, [MarshalAs(UnmanagedType.BStr)] string CertSN);
        
        [DispId(146)]
        void Ep_SetMode(short ControlMode);
        
        [DispId(147)]
        void Ep_ShowToolBarButton(short nIndex, bool bShow);
        
        [DispId(148)]
        void Ep_InitTimeStamp([MarshalAs(UnmanagedType.BStr)] string strURL, [MarshalAs(UnmanagedType.BStr)] string strUserName, [MarshalAs(UnmanagedType.BStr)] string strPassword);
        
        [DispId(149)]
        bool Ep_Upload([MarshalAs(UnmanagedType.BStr)] string strURL);
        
        [DispId(150)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Ep_GetPreSignatureData();
        
        [DispId(151)]
        short TZPingweiSign();
        
        [DispId(152)]
        short TZSetSignMode(short IsPwSign);
        // The properties that AxTZPDFViewerLib.AxTZPDFViewer reads and sets, with the wrapper's DispIds.
        [DispId(26)] short SealSize { get; set; }
        /// <summary>
        /// A getter calls Invoke with DISPATCH_PROPERTYGET, and a setter with DISPATCH_PROPERTYPUT,
        /// under the same DispId. DispIds 26 to 30 sit between TZPrintWithESeal (24) and Test (25)
        /// on one side and TZInsertESealByKeyWord (31) on the other.
        /// </summary>
        [DispId(27)] short PageCount { get; set; }
        [DispId(28)] short PrintTimeStamp { get; set; }
        [DispId(29)] short PrintESeal { get; set; }
        [DispId(30)] short CurPage { get; set; }
        /// <summary>
        /// The string properties carry no MarshalAs, and strings in a COM interface marshal as BSTR
        /// by default. DispIds 33 to 35 fill the gap between 32 and 36.
        /// </summary>
        [DispId(33)] string CurrentFilePath { get; set; }
        [DispId(34)] string Version { get; set; }
        [DispId(35)] bool DispToolBar { get; set; }
        /// <summary>
        /// DispIds 40 and 41 fill the gap between TZGetCurrentPageNum (39) and TZGetSignInfo (42).
        /// </summary>
        [DispId(40)] bool PrintEnable { get; set; }
        [DispId(41)] bool BookMarkEnable { get; set; }
        /// <summary>
        /// DispId 46 sits between TZGetASealsToB (45) and TZBatchVerify2 (47).
        /// </summary>
        [DispId(46)] string Status { get; set; }
        /// <summary>
        /// DispId 107 fills the gap between OpenFileByBase64 (106) and TZInsertMoreESeal (108).
        /// </summary>
        [DispId(107)] string FileBase64 { get; set; }
    }
}

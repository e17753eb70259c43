// The dispatch interface that AxSelteFen.AxVALTEVIAPostil calls and no file of SelteFen holds.
namespace SelteFen
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Dispatch interface of the control, as AxSelteFen.AxVALTEVIAPostil calls it: one member for each
    /// wrapper member, with the wrapper's signature.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DHWNJPostil
    {
        int AcceptAllRevisions();
        int AddDocProperty(string pcName, string pcValue);
        int AddQifengSeal(int lFrom, string pcPages, string pcOriSealName, string pcSealName);
        void AboutBox();
        int AfterConvert();
        [DispId(21)] string AppendTipInfo { get; set; }
        int BeforeConvert(string pcPaperName);
        int BeforeConvertEx(int lPaperWidth, int lPaperHeight);
        int CanRedo();
        int CanUndo();
        int ChangeCurrUserPwd(string pcOldPwd, string pcNewPwd);
        int CloseDoc(int blReqSaved);
        void CopySelectText();
        [DispId(6)] int CurrAction { get; set; }
        [DispId(14)] int CurrDocType { get; set; }
        [DispId(4)] int CurrPage { get; set; }
        [DispId(7)] int CurrPenColor { get; set; }
        [DispId(8)] short CurrPenWidth { get; set; }
        int DeleteLocalFile(string pcFileName);
        int DeleteNote(string strNoteName);
        int DeletePage(int lPage);
        int DrawFirstPage(int hDC, int lLeft, int lTop, int lWidth, int lHeight);
        [DispId(16)] int EnableHotKey { get; set; }
        [DispId(17)] int ForceSignType { get; set; }
        short FtpConnect(string strURL, int lPort, string strUser, string strPwd);
        short FtpDisConnect();
        short FtpGetFile(string strRemoteFile, string strLocalFile);
        short FtpPutFile(string strLocalFile, string strRemoteFile, short blOverWrite);
        int GetCurrFileSize();
        string GetCurrFileBase64();
        int GetCurrUserAccess();
        string GetCurrUserID();
        string GetCurrServer(ref int plServerID);
        string GetUserRemoteAddr();
        string GetDocText();
        object GetDocumentObject();
        string GetErrorString(int lErrorNo);
        int DelDocProperty(string pcName);
        string GetNextDocProperty(string pcPrevName);
        short HttpAddPostFile(string strName, string strFile);
        short HttpAddPostValue(string strName, int lValue);
        short HttpAddPostString(string strName, string szValue);
        int LoadFile(string pcFileName);
        int SetValue(string pcName, string pcValue);
        string GetValue(string pcName);
        short HttpAddPostCurrFile(string strName);
        short HttpAddPostBuffer(string strName, string strRelateFile, string pbBuffer, int lLen);
        short HttpInit();
        string HttpPost(string strHttpURL);
        int GetCustomColour(int lType);
        string GetNextNote(string pcUserID, int lServerID, string pcNoteID);
        int GetNotePos(string pcNoteName, ref int plLeft, ref int plTop, ref int plWidth, ref int plHeight);
        int GetNotePosX(string pcName);
        int GetNotePosY(string pcName);
        int GetOriginalFileCount();
        string GetOriginalFileName(int lOriginalIndex);
        int GetOriginalFile(string pcFileName, int lOriginalIndex);
        int GetOriginalFileType(int lOriginalIndex);
        string GetSerialNumber();
        int GetFileSize(string strFilePath);
        object GetHttpPostData(int lParam, string strParam);
        int GetNoteHeight(string pcNoteName);
        int GetNoteNum(int lNoteType);
        int GetNoteWidth(string pcNoteName);
        int GetPageHeight(int lPageIndex);
        int GetPageWidth(int lPageIndex);
        short GetRotateType(string pcName);
        string GetTempFileName(string pcFileType);
        int GetUserInfo(string pcUserID, int lServerID, ref int plUserType, ref int plUserLastTime, ref int plPenColor, ref short psPenWidth);
        string GetUserInfoEx(string pcUserID, int lServerID, int lType);
        string GetNextUser(string pcUserID, ref int plServerID);
        short GetPageMode(ref short sZoomPercent);
        string GetValueEx(string pcName, int lValueType, string pcValueName, int lParam, string pcParam);
        int GotoPosition(int lType, string pcName, int lPageIndex, int lPosx, int lPosy);
        int GrayData(int lGrayType);
        int HideMenuItem(int lMenuState);
        string InsertNote2(string pcName, int lNoteType, string pcValue, int lStartPage, int lEndPage, int lTagType, string pcTagName, int lOffset, int lZoom);
        string InsertNote(string pcName, int lPageIndex, int lType, int lPosx, int lPosy, int lWidth, int lHeight);
        string InsertNoteEx(string pcName, int lNoteType, int lTagType, string pcTagName, int lLevel);
        int InsertDepartmentCopy(string strDepName, int lCopys);
        int InsertEmptyPage(int lPageIndex, int lType, int lWidth, int lHeight);
        string InsertPicture(string pcPicName, string pcPicValue, int lPage, int lLeft, int lTop, int lZoom);
        int InputHotKey(int lType);
        int InternalCmd(int lParam1, int lParam2, int lParam3, int lParam4, int lParam5);
        int IsLogin();
        int IsOpened();
        int IsOpening();
        int IsProtect(string pcName, int lSource, int lType);
        int IsSaved();
        int IsUserExist(string pcUserID, int lServerID);
        string JSGetCurrServer();
        string JSGetNextUser(string pcUserID);
        short JSGetPageMode();
        [DispId(125)] int JSEnv { get; set; }
        [DispId(126)] int JSValue { get; set; }
        [DispId(145)] int LastError { get; set; }
        [DispId(10)] int lVersion { get; set; }
        int Login(string pcUserID, int lUserType, int lUserAccess, string pcPwd, string pcRemoteAddr);
        int LoginEx(string pcRemoteAddr, string pLoginData, int lDataLen);
        int Logout();
        int LoadFileBase64(string pcBase64String);
        int LoadFileEx(string pcFileNameOrUrl, string pcType, int blAddOri, int blNormal);
        int ConvertToAip(int blAddOri, int blNormal);
        int LoadOriginalFile(string pcFileNameOrUrl, string pcType);
        int MergerPage(int lColumn, int lRow, int lFlag, int lPageWidth, int lPageHeight, int lStartPage, int lEndPage, int lMarginVert, int lMarginHorz, int lSpanVert, int lSpanHorz);
        int MergeFile(int lPageStartIndex, string pcFileName);
        int ModifyName(string pcOldName, string pcNewName);
        [DispId(5)] int PageCount { get; set; }
        [DispId(15)] string PathName { get; set; }
        [DispId(157)] string PdfDllAddr { get; set; }
        [DispId(12)] int Pressurelevel { get; set; }
        int ProtectDoc(int lType, string pcPwd, int blProtect);
        int ProtectObject(string pcName, int lSource, int lType, string pcOld, string pcNew);
        [DispId(19)] int ProtectType { get; set; }
        [DispId(161)] int InDesignMode { get; set; }
        [DispId(0xa5)] int InTabSortMode { get; set; }
        [DispId(0xae)] int ForceSignType2 { get; set; }
        [DispId(0xaf)] string CurrSerialNumber { get; set; }
        [DispId(0xb0)] string CurrSubjectName { get; set; }
        [DispId(166)] string CurrTextEditUser { get; set; }
        [DispId(0xa8)] int CurrTextEditPRI { get; set; }
        int PageSetupSet(short shStartPage, short shEndPage, short shMode, short shReserve, short shExtendL, short shExtendT, short shExtendR, short shExtendB);
        void PageSetup();
        int PrintDoc(int blPrintNote, int blShowDlg);
        int PrintDocEx(string strPrinterName, int blPrintNote, int blShowDlg, int blZoom, int lFromPage, int lToPage, int blOriSize, int lCopys, int blCollate, int blTranFirst, int blDulpex);
        [DispId(104)] string RemoteAddr { get; set; }
        int RunCommand(int lCmdType, int lCmdCode, int lRunMode);
        void Redo();
        void RedoAll();
        [DispId(1)] int ShowView { get; set; }
        [DispId(2)] int ShowToolBar { get; set; }
        void SetPageMode(short sZoomType, short sZoomPercent);
        string SaveAsBase64(string pcSaveType, int lPageStart, int lPageEnd, int lPageWidth, int lPageHeight, int lZoomPercent, string pcReserve);
        int SaveTo(string pcFileNameOrUrl, string pcSaveType, int lClosed);
        int SaveToTiff(string pcFileName, int xDPI, int yDPI, int nBpp, int blGray);
        void SearchText(string pcSearchText, int blMatchCase, int blFindNext);
        int SetBackgroundDoc(string pcFileNameOrUrl, string pcType, int lPageIndex);
        int SetCurrTime(string bstDateTime);
        int SetCurrUserVisibilityForUser(string pcUserID, int lServerID, int blDel);
        int SetCurrUserVisibilityPwd(string pcPwd);
        void SetCustomColour(int lType, int lColour);
        int SetFieldValue(string strFieldName, string strValue, string strSheetName);
        int SetNotePos(string pcNoteName, int lLeft, int lTop, int lWidth, int lHeight);
        int SetPrintCopyList();
        int SetRotateType(string pcName, short sRotateType);
        int SetSaved(short blSaved);
        int SetUserInfoEx(string pcUserID, int lServerID, int lType, string pcValue);
        int SetUserVisible(string pcUserID, int lServerID, int blShow);
        int SetValueEx(string pcName, int lType, int lParam, string pParam);
        void ShowAllNotes(int blShow);
        [DispId(9)] int ShowDefMenu { get; set; }
        string ShowDialog(int lDialogType, string pcTitle, string pcInitValue, string pcFilter);
        [DispId(159)] int ShowErrMsgMode { get; set; }
        void ShowFileInfo();
        void ShowFileSecurity();
        [DispId(3)] int ShowFullScreen { get; set; }
        [DispId(13)] int ShowScrollBarButton { get; set; }
        int ShowMessage(string pcMessage, string pcCaption, int lType);
        [DispId(20)] int ShowRevisions { get; set; }
        int SleepSecond(int lSecond);
        [DispId(156)] int SilentMode { get; set; }
        int WaitConverting(int lMilliseconds);
        [DispId(0x92)] short WaterMarkMode { get; set; }
        [DispId(0x93)] short WaterMarkAlpha { get; set; }
        [DispId(0x95)] int WaterMarkAddition { get; set; }
        [DispId(150)] short WaterMarkTxtHOrImgZoom { get; set; }
        [DispId(148)] string WaterMarkTextOrPath { get; set; }
        [DispId(0x97)] int WaterMarkPosX { get; set; }
        [DispId(0x98)] int WaterMarkPosY { get; set; }
        [DispId(0x99)] int WaterMarkTextColor { get; set; }
        [DispId(0x9a)] int WaterMarkAngle { get; set; }
        [DispId(0x9b)] int CurrXYMode { get; set; }
        int ConvertXYModeW(int lPageIndex, int lW, int lSXYMode, int lDXYMode);
        int ConvertXYModeH(int lPageIndex, int lH, int lSXYMode, int lDXYMode);
        [DispId(18)] int TrackRevisions { get; set; }
        [DispId(11)] int TextSmooth { get; set; }
        string VerifyNotes(string pcNoteName, string pcParam, int lParam);
        void Undo();
        void UndoAll();
        [IndexerName("DocProperty")] string this[string pcName] { get; set; }
    }
}

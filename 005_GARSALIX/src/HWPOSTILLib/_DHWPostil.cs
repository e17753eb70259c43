namespace HWPOSTILLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Dispatch interface of the HWPostil control, as AxHWPOSTILLib.AxHWPostil calls it: one
    /// member for each wrapper property and method, with the wrapper's signature; DocProperty is
    /// the indexer.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DHWPostil
    {
        int ShowView { get; set; }
        int ShowToolBar { get; set; }
        int ShowFullScreen { get; set; }
        int CurrPage { get; set; }
        int PageCount { get; set; }
        int CurrAction { get; set; }
        int CurrPenColor { get; set; }
        short CurrPenWidth { get; set; }
        int ShowDefMenu { get; set; }
        int lVersion { get; set; }
        int TextSmooth { get; set; }
        int Pressurelevel { get; set; }
        int ShowScrollBarButton { get; set; }
        int CurrDocType { get; set; }
        string PathName { get; set; }
        int EnableHotKey { get; set; }
        int ForceSignType { get; set; }
        int TrackRevisions { get; set; }
        int ProtectType { get; set; }
        int ShowRevisions { get; set; }
        string AppendTipInfo { get; set; }
        string RemoteAddr { get; set; }
        int JSEnv { get; set; }
        int JSValue { get; set; }
        int LastError { get; set; }
        short WaterMarkMode { get; set; }
        short WaterMarkAlpha { get; set; }
        string WaterMarkTextOrPath { get; set; }
        int WaterMarkAddition { get; set; }
        short WaterMarkTxtHOrImgZoom { get; set; }
        int WaterMarkPosX { get; set; }
        int WaterMarkPosY { get; set; }
        int WaterMarkTextColor { get; set; }
        int WaterMarkAngle { get; set; }
        int CurrXYMode { get; set; }
        int SilentMode { get; set; }
        string PdfDllAddr { get; set; }
        int ShowErrMsgMode { get; set; }
        int InDesignMode { get; set; }
        int InTabSortMode { get; set; }
        string CurrTextEditUser { get; set; }
        int CurrTextEditPRI { get; set; }
        int ForceSignType2 { get; set; }
        string CurrSerialNumber { get; set; }
        string CurrSubjectName { get; set; }
        int ForceSignType3 { get; set; }
        string CurrCertDN { get; set; }
        int ForceSignType4 { get; set; }
        string GetSheetRangeFormula(int lSheetIndex, string pcRngName);
        int ProtectSheet(int lSheetIndex, string pcPwd, int blProtect);
        int IsFolderExist(string strFolder);
        string GetFileInfo(string strFilePath, int lType);
        int InsertXmlFilePage(int nPageIndex, string pcXmlFileOrStr, string pcContentFile, string pcCoverHeadFile, string pcCoverEndFile, int lFlag);
        int DeleteFolderEx(string strFolder, string strTypes, string strModDate, string strCreateDate);
        int ReplaceText(string strSearchText, string strReplaceText, int lGradation);
        int GetRevCount();
        string GetRevInfo(int lIndex, int lType);
        int GetBookMarkCount();
        string GetBookMarkInfo(int lIndex, int lType);
        void AboutBox();
        int LoadFileExAsync(string pcFileNameOrUrl, string pcType, int blAddOri, int blNormal);
        string ZipDir(string pcDir, string pcOutFile, string pcToType, int lEncMode, string pcPwdFile, string pcAddSealCmd);
        int UnzipFile(string pcFile, string pcDir, string pcPwd);
        string EncFile(string pcInFile, string pcOutFile, string pcPwdFile);
        int DecFile(string pcInFile, string pcOutFile, string pcPwd);
        int UpdateAllField(string pcFieldSettings);
        int SaveLoadOri(int lSaveOrLoad);
        int ShowPaperFile(string pcFileOrUrl);
        int ClosePaperFile();
        int AddSealByDir(string pcFromDir, string pcSaveDir, string pcToType, string pcAddSealCmd);
        int PlayFlash(string pszFileName, int bLoopPlay);
        int LoadBinary(object vB);
        int WriteLocalFile(string pszFileName, string pszFileData, int lFlag);
        string ReadLocalFile(string pszFileName, int lFlag);
        short HttpAddPostCurrFileEx(string strName, string strFileName);
        int StartDownloadFile(string strURL, string strFileName, int blWaiting);
        int StopDownloadFile();
        int CreateFolder(string strFolder);
        int DeleteFolder(string strFolder);
        int CopyLocalFile(string pcFromFile, string pcToFile);
        string GetNoteByIndex(int lIndex, int lNoteType);
        object SaveBinary(string pcSaveType);
        string PwdEncFile(string pcInFile, string pcOutFile, string pcPwd, int lFlag);
        int PwdDecFile(string pcInFile, string pcOutFile, string pcPwd);
        int ExecuteCmd(string pcExe, string pcParamer, int lFlag);
        int SetPrnBarInfo(int lPrnBarMode, string pcBarCode, string pcPrnExtInfo, string pcPrnBarServAddr, string pcPrnBarUserID, string pcPrnBarDocTitle, string pcPrnBarBusiID, string pcPrnBarWenHao);
        string InsertEmbFile(string pcEmbName, string pcFilePath, string pcFileData, int lPage, int lLeft, int lTop);
        int GetSheetCount();
        string GetSheetName(int lSheetIndex);
        int GetSheetIndex(string pcSheetName);
        string GetSheetRangeText(int lSheetIndex, string pcRngName);
        string GetSheetRangeValue(int lSheetIndex, string pcRngName);
        string InsertNote2(string pcName, int lNoteType, string pcValue, int lStartPage, int lEndPage, int lTagType, string pcTagName, int lOffset, int lZoom);
        string ShowDialog(int lDialogType, string pcTitle, string pcInitValue, string pcFilter);
        string VerifyNotes(string pcNoteName, string pcParam, int lParam);
        int GetOriginalFileType(int lOriginalIndex);
        object GetHttpPostData(int lParam, string strParam);
        int SetBackgroundDoc(string pcFileNameOrUrl, string pcType, int lPageIndex);
        int GotoPosition(int lType, string pcName, int lPageIndex, int lPosx, int lPosy);
        int GetBMPos(string strBMName, int lPosType);
        int PartialProtect(string strPosList, string strPwd, string strParam);
        string GetFileBase64(string strFilePath, int blCompress);
        int SaveBinaryFileFromBase64(string strFilePath, string strBase64);
        string GetFileListUnderDir(string pcDir);
        int StartDrawDoc();
        object StartDrawPage(int nWidth, int nHeight);
        int EndDrawPage(int nPageIndex);
        int EndDrawDoc(string pcDir);
        string ExportEditNodeValue(string pcOpenFileName, string pcSaveFileName, int lWithHeader);
        string GetPrinterList();
        string GetPrinterStatusByStr(string pcPrintName);
        string GetJobInfoByStr(string pcPrintName, int dwJobID);
        int ResetPrinterByStr(string pcPrintName);
        string SignData(string pcData, string pcPin);
        int VerifyData(string pcData, string pcSignData, string pcCert);
        int SplitPages(string pcPages, string pcSavePath, string pcSaveType);
        int VerifyDocText(string pcDocText, string pcBorderText);
        string GetCurrPagePos(int lPagePosType);
        int SetCurrPagePos(int lPagePosType, string pcPagePos);
        string FindText(string pcText, int blCase, int lPageS, int lPosXS, int lPosYS, int lPageE, int lPosXE, int lPosYE, int lSearchIndex);
        int SetFieldShowInfo(string strFieldName, string strFieldToName, string strFieldShowName, int lFieldFlag, string strItemsValue, string strItemTipsValue);
        int HideBarItems(int lMenu1, int lMenu2, int lToolBar1, int lToolBar2, int lExtBar1, int lExtBar2);
        int IsEmptyDoc();
        int LoadOriginalFileAsync(string pcFileNameOrUrl, string pcType);
        int GetNoteHeight(string pcNoteName);
        string GetValueEx(string pcName, int lValueType, string pcValueName, int lParam, string pcParam);
        int MergerPage(int lColumn, int lRow, int lFlag, int lPageWidth, int lPageHeight, int lStartPage, int lEndPage, int lMarginVert, int lMarginHorz, int lSpanVert, int lSpanHorz);
        int GetPageWidth(int lPageIndex);
        int GetPageHeight(int lPageIndex);
        string JSGetNextUser(string pcUserID);
        short JSGetPageMode();
        string JSGetCurrServer();
        int ShowMessage(string pcMessage, string pcCaption, int lType);
        int GetCurrFileSize();
        int GetFileSize(string strFilePath);
        string GetSerialNumber();
        int BeforeConvert(string pcPaperName);
        int AfterConvert();
        int WaitConverting(int lMilliseconds);
        int SleepSecond(int lSecond);
        int ProtectObject(string pcName, int lSource, int lType, string pcOld, string pcNew);
        int ConvertXYModeW(int lPageIndex, int lW, int lSXYMode, int lDXYMode);
        int ConvertXYModeH(int lPageIndex, int lH, int lSXYMode, int lDXYMode);
        string GetUserInfoEx(string pcUserID, int lServerID, int lType);
        int SetUserInfoEx(string pcUserID, int lServerID, int lType, string pcValue);
        void SetCustomColour(int lType, int lColour);
        int GetCustomColour(int lType);
        int DeletePage(int lPage);
        int SetCurrTime(string bstDateTime);
        string InsertPicture(string pcPicName, string pcPicValue, int lPage, int lLeft, int lTop, int lZoom);
        string InsertNoteEx(string pcName, int lNoteType, int lTagType, string pcTagName, int lLevel);
        int RunCommand(int lCmdType, int lCmdCode, int lRunMode);
        string SaveAsBase64(string pcSaveType, int lPageStart, int lPageEnd, int lPageWidth, int lPageHeight, int lZoomPercent, string pcReserve);
        int BeforeConvertEx(int lPaperWidth, int lPaperHeight);
        int IsOpening();
        int LoginEx(string pcRemoteAddr, string pLoginData, int lDataLen);
        int InsertEmptyPage(int lPageIndex, int lType, int lWidth, int lHeight);
        int MergeFile(int lPageStartIndex, string pcFileName);
        string GetCurrServer(ref int plServerID);
        int AcceptAllRevisions();
        int SetSaved(short blSaved);
        string GetCurrFileBase64();
        int LoadFileBase64(string pcBase64String);
        int SetFieldValue(string strFieldName, string strValue, string strSheetName);
        int AddQifengSeal(int lFrom, string pcPages, string pcOriSealName, string pcSealName);
        int PageSetupSet(short shStartPage, short shEndPage, short shMode, short shZoom, short shExtendL, short shExtendT, short shExtendR, short shExtendB);
        int PrintDocEx(string strPrinterName, int lPrintFlag, int blShowDlg, int blZoom, int lFromPage, int lToPage, int blOriSize, int lCopys, int blCollate, int blTranFirst, int blDulpex);
        string InsertNote(string pcName, int lPageIndex, int lType, int lPosx, int lPosy, int lWidth, int lHeight);
        int GetNotePos(string pcNoteName, ref int plLeft, ref int plTop, ref int plWidth, ref int plHeight);
        int SetNotePos(string pcNoteName, int lLeft, int lTop, int lWidth, int lHeight);
        int DeleteLocalFile(string pcFileName);
        string GetTempFileName(string pcFileType);
        int GetNoteNum(int lNoteType);
        int InsertDepartmentCopy(string strDepName, int lCopys);
        int SetPrintCopyList();
        int DeleteNote(string strNoteName);
        int GrayData(int lGrayType);
        short GetRotateType(string pcName);
        int SetRotateType(string pcName, short sRotateType);
        int SaveToTiff(string pcFileName, int xDPI, int yDPI, int nBpp, int blGray);
        int GetNotePosX(string pcName);
        int GetNotePosY(string pcName);
        string GetErrorString(int lErrorNo);
        int SetValueEx(string pcName, int lType, int lParam, string pParam);
        int IsProtect(string pcName, int lSource, int lType);
        int GetNoteWidth(string pcNoteName);
        int AddDocProperty(string pcName, string pcValue);
        int DelDocProperty(string pcName);
        string GetNextDocProperty(string pcPrevName);
        short HttpAddPostFile(string strName, string strFile);
        short HttpAddPostValue(string strName, int lValue);
        short HttpAddPostString(string strName, string szValue);
        short HttpAddPostBuffer(string strName, string strRelateFile, string pbBuffer, int lLen);
        short HttpInit();
        string HttpPost(string strHttpURL);
        short FtpConnect(string strURL, int lPort, string strUser, string strPwd);
        short FtpDisConnect();
        short FtpGetFile(string strRemoteFile, string strLocalFile);
        short FtpPutFile(string strLocalFile, string strRemoteFile, short blOverWrite);
        short HttpAddPostCurrFile(string strName);
        int LoadFileEx(string pcFileNameOrUrl, string pcType, int blAddOri, int blNormal);
        int SetCurrUserVisibilityForUser(string pcUserID, int lServerID, int blDel);
        int SetCurrUserVisibilityPwd(string pcPwd);
        void ShowFileInfo();
        void ShowFileSecurity();
        void PageSetup();
        int LoadOriginalFile(string pcFileNameOrUrl, string pcType);
        int HideMenuItem(int lMenuState);
        int ProtectDoc(int lType, string pcPwd, int blProtect);
        int DrawFirstPage(int hDC, int lLeft, int lTop, int lWidth, int lHeight);
        int GetCurrUserAccess();
        void CopySelectText();
        void SearchText(string pcSearchText, int blMatchCase, int lFindMode);
        int Logout();
        int ChangeCurrUserPwd(string pcOldPwd, string pcNewPwd);
        object GetDocumentObject();
        int ConvertToAip(int blAddOri, int blNormal);
        int InputHotKey(int lType);
        int LoadFile(string pcFileName);
        int SetValue(string pcName, string pcValue);
        string GetValue(string pcName);
        int IsSaved();
        int IsOpened();
        string GetDocText();
        int ModifyName(string pcOldName, string pcNewName);
        int IsLogin();
        string GetCurrUserID();
        string GetUserRemoteAddr();
        int IsUserExist(string pcUserID, int lServerID);
        int GetUserInfo(string pcUserID, int lServerID, ref int plUserType, ref int plUserLastTime, ref int plPenColor, ref short psPenWidth);
        void ShowAllNotes(int blShow);
        int SaveTo(string pcFileNameOrUrl, string pcSaveType, int lClosed);
        string GetNextUser(string pcUserID, ref int plServerID);
        int PrintDoc(int lPrintFlag, int blShowDlg);
        int CanUndo();
        int CanRedo();
        void Undo();
        void Redo();
        void UndoAll();
        void RedoAll();
        int CloseDoc(int blReqSaved);
        int Login(string pcUserID, int lUserType, int lUserAccess, string pcPwd, string pcRemoteAddr);
        string GetNextNote(string pcUserID, int lServerID, string pcNoteID);
        void SetPageMode(short sZoomType, short sZoomPercent);
        short GetPageMode(ref short sZoomPercent);
        int GetOriginalFile(string pcFileName, int lOriginalIndex);
        string GetOriginalFileName(int lOriginalIndex);
        int GetOriginalFileCount();
        int InternalCmd(int lParam1, int lParam2, int lParam3, int lParam4, int lParam5);
        int SetUserVisible(string pcUserID, int lServerID, int blShow);
        string this[string pcName] { get; set; }
    }

    /// <summary>
    /// Event interface of the control; AxHWPostilEventMulticaster handles none of its events.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DHWPostilEvents
    {
    }
}

// The interface that AxWebPDFLib.AxWebPDFCtrl calls and no file of WebPDFLib holds.
namespace WebPDFLib
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Interface of the control, as AxWebPDFLib.AxWebPDFCtrl calls it: one member for each
    /// wrapper member, with the wrapper's signature.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IWebPDFCtrl
    {
        [DispId(1)] uint AsynMode { set; }
        [DispId(2)] string FormFileParam { set; }
        [DispId(3)] string ServerFileName { set; }
        [DispId(4)] string LocalFileName { set; }
        [DispId(5)] int ExceptionMode { set; }
        [DispId(6)] int OpenFlags { set; }
        void Delete();
        void CleanCachePwd();
        void OpenNetFile3(string lpszURL, WebPDFLib.SealTSType eSealTSType);
        void InsertHandSignByPos(int lX, int lY, int lPageNO);
        void HandSignKeyword(string lpszKeyWord);
        void SignTextByKeyword2(string lpszKeyWord, string lpszText, int lXOffset, int lYOffset, int lFontType, int lFontSize);
        void FindText(string lpszText, bool bMatchCase);
        void FindPrev();
        void FindNext();
        void EndBatchSeal(WebPDFLib.BatchSealInfo lpSealInfo);
        string GetSealInfo(int iIndex);
        void ShowToolbar(bool bShow);
        string GetSealPicB64();
        void InsertSealInfo2(string lpszSealInfo);
        string GetAllSealPicB64();
        void Print();
        string BatchSeal2(string lpszFileName, int lFileSize, string lpszFileMDB64, WebPDFLib.BatchSealInfo lpSealInfo);
        void OpenLocalFile3(string lpszFile, WebPDFLib.SealTSType eSealTSType);
        WebPDFLib.BatchSealInfo BeginBatchSeal3();
        string BatchSeal3(string lpszFileName, int lFileSize, string lpszFileMDB64, WebPDFLib.BatchSealInfo lpSealInfo);
        void EndBatchSeal3(WebPDFLib.BatchSealInfo lpSealInfo);
        void DisableSealFunc(bool bDisableSealFunc);
        void MessageBox_Pack(string lpszSource, bool bLocal, string lpszText, int lType);
        bool VerifyAllSeal_Pack(string lpszSource, bool bLocal);
        int GetSealCount_Pack(string lpszSource, bool bLocal);
        void InsertSeal_Pack(string lpszSource, bool bLocal, int lPageNO, int lX, int lY, WebPDFLib.SealPageUnitType eUnitType);
        void ResizeWin(int lWidth, int lHeight);
        void SetToolbarButtonVisible(WebPDFLib.ToolbarButtonType enumTBtnType, bool bVisible);
        string GetTextSignContent(int lIndex);
        void RotatePage(int lAngle);
        void SignTextByKeyword(string lpszKeyWord, string lpszText, int lXOffset, int lYOffset, int lFontType, int lFontSize);
        void LoadFile(string lpszSource);
        void GotoPage(int lPageNO);
        void ClickInsertSealButton();
        int GetCurrentPageNo();
        void InsertWatermark(string lpszText, string lpszPages, string lpszFontName, int lFontSize, int lColor, int lRotate, int lOpacity, int lAlign, int lXOffset, int lYOffset, bool bBold, bool bUnderline);
        int IsReaderOpened();
        void SetPluginMode(bool lPluginMode);
        void InsertPageSeal_Pack(string lpszSource, int lX, int lY, WebPDFLib.SealPageUnitType eUnitType, int lPageRangeBegin, int lPageRangeEnd);
        void LoginDevice(string lpszSealSN, string lpszPwd);
        void InsertHandSign(int lHandSignOption);
        uint GetVersion();
        void OpenLocalFile(string lpszFile);
        void OpenNetFile(string lpszURL, bool bShowPrg);
        void SaveLocalFile(string lpszFile);
        string SaveNetFile(string lpszURL, bool bShowPrg);
        uint GetErrCode();
        string GetErrMsg();
        void CloseFile();
        void Open();
        void Close();
        void OpenLocalFile2(string lpszFile);
        void CloseFile2();
        void SetOpenZoomType(int lVal);
        int GetSealCount();
        void InsertSeal(int lPageNO, int lX, int lY, string lpszSealSN, string lpszPwd, WebPDFLib.SealTSType eSealTSType);
        bool VerifyAllSeal();
        void InsertSeal2(int lPageNO, int lX, int lY, WebPDFLib.SealTSType eSealTSType);
        void SealKeyWord(string lpszKeyWord, WebPDFLib.SealTSType eSealTSType);
        void LockSeal(bool bLock);
        int GetPageCount();
        void InsertSealInfo(string lpszFile, string lpszSealInfo);
        WebPDFLib.PDFBookmarks BeginBookmark();
        void EndBookmark(WebPDFLib.PDFBookmarks lpBookmarks);
        void GotoBookmark(string lpszTitle, bool bExactMatch);
        WebPDFLib.BatchSealInfo BeginBatchSeal(string lpszFile, WebPDFLib.SealTSType eSealTSType);
        void BatchSeal(string lpszFile, WebPDFLib.BatchSealInfo lpSealInfo);
    }
}

// The dispatch interface that AxGGZYPDFViewerLib.AxGGZYPDFViewer calls and no file of GGZYPDFViewerLib holds.
namespace GGZYPDFViewerLib
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Dispatch interface of the control, as AxGGZYPDFViewerLib.AxGGZYPDFViewer calls it: one member for each
    /// wrapper member, with the wrapper's signature.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DGGZYPDFViewer
    {
        [DispId(100)] short SealSize { get; set; }
        [DispId(101)] short PageCount { get; set; }
        [DispId(102)] short PrintTimeStamp { get; set; }
        [DispId(103)] short PrintESeal { get; set; }
        [DispId(104)] short CurPage { get; set; }
        [DispId(105)] string CurrentFilePath { get; set; }
        [DispId(106)] string Version { get; set; }
        [DispId(107)] bool DispToolBar { get; set; }
        [DispId(108)] bool PrintEnable { get; set; }
        [DispId(109)] bool BookMarkEnable { get; set; }
        [DispId(110)] string Status { get; set; }
        [DispId(111)] string FileBase64 { get; set; }
        void AboutBox();
        short GGZYOpenPdf();
        short GGZYOpenPdfByPath(string szFilePath, short iType);
        short GGZYOpenPdfByStream(string action);
        short GGZYOpenPdfByFileBase64(string base64Data);
        short GGZYPdfSaveAs();
        short GGZYClosePdf();
        short GGZYPrintPdf();
        short GGZYFWPrintPdf(string userName);
        short GGZYPrintRealPdf();
        short GGZYPdfZoomLarge();
        short GGZYPdfZoomSmall();
        short GGZYPdfRotateRight();
        short GGZYPdfRotateLeft();
        short GGZYGoToPage(short pageNo);
        void GoToNextPage();
        void GoToPrevPage();
        void GoToFirstPage();
        void GoToLastPage();
        short CallWebJs(object scriptCallback);
        void setOnGGZYPDFOpened(object openedCallback);
        void setOnGGZYPdfSignComplete(object signCompleteCallback);
        bool HttpInit();
        bool HttpAddPostString(string filedName, string fieldValue);
        bool HttpAddPostFile(string fieldName, string fileName);
        bool HttpAddPostCurrFile(string filedName, string reserved);
        bool HttpPost(string url, string cookie);
        bool HttpInit2();
        bool HttpAddPostString2(string fieldName, string fieldValue);
        bool HttpAddPostFile2(string fieldName, string fileName);
        bool HttpAddPostCurrFile2(string fieldName, string fileName);
        bool HttpPost2(string url, string cookie);
        short GGZYInsertESeal();
        short GGZYInsertMoreESeal();
        short GGZYInsertQFESeal();
        short GGZYInsertHW();
        short GGZYBatchVerify();
        short GGZYSysSet();
        short GGZYIsPdfSigned();
        short GGZYInsertESealByKeyWord(string szKeyWord);
        short GGZYKeyWordSign(string keyWord);
        short Test();
        void GGZYPdfTest();
        void GGZYShowToolBarButton(short nIndex, bool bShow);
        string GGZYGetVersion();
        short GGZYGetPageCount();
        short GGZYGetCurrentPageNo();
        string GGZYGetFilePath();
        bool GGZYGoToBookMark(string strBookMark);
        void GGZYShowBookmark(bool bShow);
        string GGZYGetKeyID();
        string GGZYReadSealInfoBase64();
        void GGZYInitTimeStampParameter(string strURL, string strUserName, string strPassword);
        string GGZYGetSignatureData();
        short GGZYAppendSignData(string strSignatureData);
        string GGZYGenQRPic(string qRInfo);
        short GGZYSearchKeyWord(string keyWord);
        short GGZYShowSignature(bool fShow);
        short GGZYPagePosSign(short page, short x, short y);
        string GGZYGetSignatureInfo();
    }
}

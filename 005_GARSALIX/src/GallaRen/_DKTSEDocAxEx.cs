// The dispatch interface that AxGallaRen.AxKTSEDocAxEx calls and no file of GallaRen holds.
namespace GallaRen
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Dispatch interface of the control, as AxGallaRen.AxKTSEDocAxEx calls it: one member for each
    /// wrapper member, with the wrapper's signature.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DKTSEDocAxEx
    {
        int LoadDocStream(object vParam);
        int GetSourceFile(object bstrFile);
        int DealStampAA(object vParams);
        sbyte SealColorControl(short sCrl);
        void DealStampPic(object vParams);
        int DealSavePdf(object sPath);
        sbyte IsDealSavePdf();
        string GetKeyInfos(object bstrKey, sbyte bMatchCase, sbyte bMatchWholeWord);
        int DealStampB(object vParams);
        sbyte GotoOutline(object sName);
        void SetBdcSignType(int nSignType);
        void SetSealPosOnBaseMap(int bOverMap);
        int DealHandSignA(object vParams);
        void SetPrintable(sbyte printAble);
        void AboutBox();
        sbyte IsAddGenerateCode();
        int GetPageIndex();
        void SetPageIndex(int lPage);
        int GetMaxPage();
        int DealStampA(object vParams);
        int PrintOut(object sPrinter, int lCount, int lFromPage, int lToPage, object vParams);
        int SetExtDataXml(object vXml);
        string GetExtDataXml();
        int SetCodeAndCrl(object sCode, object sCrl);
        string GetDataXml();
        void PutIsOpenVerifyCrl(sbyte bVerifyCrl);
        sbyte PutIsPrint(sbyte bPrint);
        sbyte PutIsExportBlack(sbyte bExport);
        sbyte PutIsCento(sbyte bCento);
        int GetToolButtonVis();
        void SetToolButtonVis(int nNewValue);
        sbyte LoadDocument(object sLocation);
        sbyte SetSealToolVis(sbyte bVis);
        sbyte SetSealToolButtonVis(int nVis);
        void SetDocRepeatSeal(int nRepeat);
        void DeletePdfFile();
        int WordToPDFAndLoad(object bstrFile, object bstrPW, int nFType);
        int ExcelToPDFAndLoad(object bstrFile, object bstrPW, object bstrParam, int nFType);
        int WpsToPDFAndLoad(object bstrFile, object bstrPW, int nFType);
        int ImageToPDFAndLoad(object bstrFile, object bstrParam, int nFType);
        string GetTempFile(object bstrFileName);
        int SetCrlVerifyInfo(object sInfo);
        sbyte DealFileExportT(object sExPath, object sParams);
        int SetHintInfo(int nHintTime, object bstrHintInfo);
        int GetAllCount(short dwSt);
        int GetSealCount(short dwSt);
        int GetHandSignCount(short dwSt);
        void DealStamp(object vParams);
        void DealLotStamp(object vParams);
        void DealHandSign(object vParams);
        void DealUnStamp(object vParams);
        sbyte DealFileExport(object sExPath);
        sbyte DealFileExportBlack(object sExPath);
        void DealFilePrint(object vParams);
        sbyte IsDealStamp();
        sbyte IsDealLotStamp();
        sbyte IsDealHandSign();
        sbyte IsDealUnStamp();
        sbyte IsDealFileExport();
        sbyte IsDealFileExportBlack();
        sbyte IsDealFilePrint();
        void DealAdminOption();
        void DealAdminStamp();
        void DealVerifyStamp();
        sbyte IsDealVerifyStamp();
        sbyte LoadPDFDocument(object sLocation);
        sbyte LoadEDCDocument(object sLocation);
        sbyte OpenFileDlg(object vParams);
        void DealCento();
        void CloseDocument();
        void PDFCommand(int nID, object vParams);
        string GetEDCB64();
        sbyte IsDealCento();
        void SetDealMode(int lMode);
        sbyte SetDocEncryptCerts(object sB64);
        void SetDocSignType(int nSignType);
        void SetFileToB64(sbyte bMak);
        sbyte DealFileExportA(object sExPath);
        sbyte AddGenerateCode(object numStr, int nPageIndex, float x, float y, float picWidth, float picHeight, sbyte bOverText);
    }
}

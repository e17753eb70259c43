// The interface that AxMelveRo.AxZJGGZYPDFPlugInCtrl calls and no file of MelveRo holds.
namespace MelveRo
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Interface of the control, as AxMelveRo.AxZJGGZYPDFPlugInCtrl calls it: one member for each
    /// wrapper member, with the wrapper's signature.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IZJGGZYPDFPlugInCtrl
    {
        short Ep_API_MergePDFSignature(string strPdfpath, string strSignatureData);
        short Ep_AddCommentFromNote(string strNotesInfo, string strVal);
        string Ep_InitCloudStamp(string userAccount, string userPassword, string ip, string port, string certSN);
        void Ep_SetMode(short controlMode);
        void Ep_ShowToolBarButton(short nIndex, int bShow);
        void Ep_InitTimeStamp(string strUrl, string strUserName, string strPassword);
        int Ep_Upload(string strUrl);
        string EP_GetMegSignatureData();
        int EP_SetESignAccountConfigInfo(string pAccount, string pPassword, string progectId, string progectSecret);
        int EP_DisplayToolBar(int lDisplayFlag, int buttonID);
        int EP_GotoBookmark(string bookmarkName);
        int EP_SetLoginType(int loginOrder, string loginType);
        string EP_GetPDFSignInfo();
        int EP_SetHideKeywords(string hideKeywords);
        int EP_SetSignImgVisiable(int lType, int lFlag);
        string EP_GetTextPos(string filePath, string text);
        string EP_GetErrorMsg(int errorCode);
        int EP_InitServer(string serverInfo);
        int EP_SetLoginInfo(string loginInfo);
        string EP_EncryptFile(string srcFile, string dstFile, string encParam);
        int EP_AddBookmark(string bookmark);
        int EP_DeleteBookmark(string bookmark);
        string EP_EncryptData(string inDataB64, string encParam);
        string EP_DecryptData(string digitalEnvelopeB64, string symKeyB64);
        string EP_ServerForward(string jsonParam);
        string EP_GetCertInfo(string certB64, int type);
        int Ep_PrintFileEx(string jsonParam);
        string Ep_GetCAProviderList(string extInfo);
        string Ep_InitCAPlugin(string jsonParam);
        string Ep_GetCertList(string jsonParam);
        int Ep_SignPDFByMobileShield(string signParams);
        string Ep_InitOpenApiServer(string jsonParam);
        int Ep_OpenFile(string filePath, string password, string destPath);
        void Ep_CloseFile();
        void Ep_SaveFile();
        void Ep_SaveAs(string filePath);
        string Ep_GetCurrentFilePath();
        void Ep_AddAboutLicense(string signLicense);
        string Ep_GetVersion();
        int Ep_GetPageCount();
        int Ep_GetCurrentPageNo();
        void Ep_GoToPage(short page_index);
        int Ep_PrintFile();
        void Ep_GoToNextPage();
        void Ep_GoToPrevPage();
        void Ep_GoToFirstPage();
        void Ep_GoToLastPage();
        short Ep_GetSignatureCount();
        string Ep_GetSignatureData();
        string Ep_GetSignatureInfo();
        int Ep_AddSignatureFromKeyWord(string strText, short nSignatureIndex, string strUsbKeyPassword, short nParam, int nDeltaPos);
        int Ep_AddSignatureFromKeyPosition(short nPage, short nXPos, short nYPos, short nSignatureIndex, string strUsbKeyPassword);
        void Ep_AfterDelSignature();
        void Ep_AfterSignPDF();
        void Ep_EnableDeleteSign(int bEnable);
        int Ep_AddGenerateCode(int nPageIndex, string strWaterMarkContent, short nXPos, short nYPos, float alpha, float fZoom, short rotate);
        int Ep_AddWaterMark(short nPageIndex, string strWaterMarkContent, float left, float bottom, float picHeight, float picWidth, short alpha, short rotate);
        short Ep_AddComment(short nPageIndex, short nXPos, short nYPos, string strContent, string strAuthor);
        string Ep_GetComment();
        short Ep_SaveComment();
        void Ep_AfterAddComment(string bstrVal);
        void Ep_AfterDelComment(string bstrVal);
        short Ep_AppendSignData(string strSignatureData);
        short Ep_MergeServerSignature(string strPdfpath, string strSignatureData);
    }
}

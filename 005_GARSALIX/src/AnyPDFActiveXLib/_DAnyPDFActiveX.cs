// The dispatch interface that AxAnyPDFActiveXLib.AxAnyPDFActiveX calls and no file of AnyPDFActiveXLib holds.
namespace AnyPDFActiveXLib
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Dispatch interface of the control, as AxAnyPDFActiveXLib.AxAnyPDFActiveX calls it: one member for each
    /// wrapper member, with the wrapper's signature.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DAnyPDFActiveX
    {
        int AddAnnot(int type, string content, string extend);
        int AddBatchSign(int type, string pageRange, string position, string extend);
        int AddBeforeSign(int type, string content, string extend);
        int AddBookMark(int page, int pos, string name, string extend);
        int AddCustomButton(int toolbarId, int pos, string buttonName, int buttonId, int buttonIconId, string extend);
        int AddCustomToolbar(string toolbarName, int toolbarId, string extend);
        int AddKeyWordSign(int beginPage, int endPage, string keyWord, string extend);
        int AddMultiSign(int pageType, int posType, int overlap, int position, int split, string extend);
        int AddNormalSign(int page, string position, string extend);
        int AddTextWaterMark(string content, int page, int alhpa, int rotate, string extend);
        int CallDocToolbarItem(int type, int index, string extend);
        int CallToolboxItem(int type, int index, string extend);
        int CloseFile(int item);
        string CrytoData(int type, string data, string extend);
        int DeleteAnnot(string annotGuid, string extend);
        int DeleteBookMark(string name, string extend);
        int FlushPrintConfigure(string extend);
        int FuzzyCustomSign(int fuzzy, string extend);
        string GetAddSignInfo(int type, string extend);
        string GetAllAnnotInfo(string extend);
        string GetAllSignInfo(string extend);
        string GetCurrentDocID();
        int GetDocIsModify(string extend);
        int GetEmptyRequiredFormCount();
        string GetFileBase64();
        string GetFileHash(int algType, string extend);
        string GetFormInfo(int type, string formName, string itemName);
        int GetReadPage();
        int GetReadZoom();
        int GetSignCount(int type, int signType, string extend);
        int GetFieldsSignCount(string customFieldsName, string customFieldsID, string extend);
        string GetDeleteSignInfo(string extend);
        int GetPageCount();
        string GetSignAppendData(string extend);
        string GetSignImage(int iType, string extend);
        string GetImageBase64();
        string GetWebResponse(string extend);
        int GotoAnnot(string annotGuid, string extend);
        int GotoBookMark(string name, string extend);
        string GetKeyID();
        int InsertBeforeSign(string xMLInfo, string extend);
        int MergeFile(string filePathXML, string extend);
        int OpenFile(int type, string content, string password, string extend);
        int PositionSign(int type, string extend);
        int PrintConfigured(string extend);
        int PrintFile(int type, string printPage, int printCount, string printName, string extend);
        int SaveFile(int type, string content, string extend);
        int SubmitForm(string formName, string itemName, string content);
        int SubmitFormByXml(string xmlContent);
        void SetFormMode(int mode);
        string GetOCXVersion();
        int MergePDFEx(string xMLPDFPath);
        string GetP7FromHash(string hashXml, string extend);
        string GetMultiP7Xml(string extend);
        int MergeSign(string signInfo, string extend);
        int ScrollView(int type, string extend);
        string SearchWord(int beginPage, int endPage, string word, string extend);
        int SetAnnotAuthor(string author);
        int SetAnnotDataXML(string annotDataXML, string extend);
        int SetAnnotPermission(int permission);
        int SetAnnotTipWndShow(int isShow, string extend);
        int SetBackColor(int r, int g, int b);
        int SetBeforeSignRoleName(string roleName, string extend);
        int SetBeforeSignShow(int isShow, string extend);
        int SetBorderColor(int r, int g, int b);
        int SetCoorType(int type);
        int SetCurrentDocID(string iD);
        int SetCustomButtonShow(int buttonId, int show);
        int SetCustomFields(string customFieldsName, string customFieldsID, string extend);
        int SetCustomToolbarShow(int toolbarId, int isShow);
        int SetDeleteSignShow(int isShow);
        int SetDimension(int type);
        int SetDocName(string newDocName);
        int SetDocProtectType(int print, int copy, int edit);
        int SetDocToolbarButtonShow(int type, int isShow, string extend);
        int SetDocToolbarShow(int isShow);
        int SetFormVisible(string formName, int visible);
        int SetKeyWordOffset(int x, int y);
        int SetLanguage(int language);
        int SetLicense(string licens);
        int SetMultiHashXml(string multiHashXml, string extend);
        int SetOpenVerify(int isVerify);
        int SetReadPage(int pageNo);
        int SetReadRotate(int newRotate);
        int SetReadZoom(int newZoom);
        int SetRegionGuard(string region, string extend);
        int SetSidebarShow(int isShow);
        int SetSignCert(int type, string content, string append, string extend);
        int SetSignImage(int type, string content, string extend);
        int SetSignMiddlePoint(int isMiddle);
        int SetSignSubjoin(int type, string userData, int toward, string fontInfo, string extend);
        int SetSignType(int signType);
        int SetSignWidthHeight(int width, int height);
        int SetSignAppendData(string appendData, string extend);
        int SetSignStyle(int style, string extend);
        int SetPrintStyle(int style, string extend);
        int SetTabCloseButton(int isShow);
        int SetTabShow(int isShow);
        int SetTextColor(int r, int g, int b);
        int SetToolboxButtonShow(int type, int index, int isShow, string extend);
        int SetToolboxShow(int isShow);
        int VerifySign(int type, string extend);
        void Test();
    }
}

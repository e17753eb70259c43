/*
 * Declares the dispatch interface through which AxPDFReader reaches the hosted control. Because it
 * is marked InterfaceIsIDispatch, each call goes through IDispatch using the DispId written on the
 * member. Those numbers, not the order of declaration or the names, decide what the control runs.
 * Members mix int switches, strings, bools, floats and doubles, plus one object-typed property and
 * two object-typed stream parameters. String parameters marshal as BSTR by default in a COM
 * interface, so the explicit BStr attributes on some of them match that default.
 */
namespace iWebPDF
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid identifies this interface when the runtime asks the COM object for it during the
    /// cast in AttachInterfaces. Changing it makes that cast fail and leaves the wrapper unusable.
    /// </summary>
    [Guid("54FFC730-4E1A-4BD7-871B-2A19BE2FAECF"), ComVisible(true), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IPDFReader
    {
        /// <summary>
        /// Dispatch id 0 is the IDispatch default member.
        /// </summary>
        [DispId(0)]
        int MakeDocOWP(string oWP);

        /// <summary>
        /// The control's own visibility as an int. AxPDFReader exposes it as CtlVisible so it does
        /// not clash with Control.Visible.
        /// </summary>
        [DispId(201)]
        int Visible { get; set; }

        [DispId(202)]
        int Enabled { get; set; }

        [DispId(203)]
        int CommentWindow(int allOpen);

        [DispId(204)]
        string WebUrl { get; set; }

        [DispId(205)]
        string RecordID { get; set; }

        [DispId(206)]
        string FileName { get; set; }

        [DispId(207)]
        string UserName { get; set; }

        [DispId(208)]
        int ShowTools { get; set; }

        /// <summary>
        /// Getter only, so AxPDFReader.Status is read-only as well.
        /// </summary>
        [DispId(209)]
        string Status { get; }

        /// <summary>
        /// Setter only, which is why AxPDFReader.ExtParam cannot be read.
        /// </summary>
        [DispId(210)]
        string ExtParam { set; }

        [DispId(211)]
        int SaveRight { get; set; }

        [DispId(212)]
        int PrintRight { get; set; }

        [DispId(213)]
        int DisplayMode { get; set; }

        [DispId(214)]
        int Zoom { get; set; }

        [DispId(215)]
        int Rotate { get; set; }

        [DispId(216)]
        int PageCount { get; }

        [DispId(217)]
        int CurPage { get; set; }

        [DispId(218)]
        int AlterUser { get; set; }

        [DispId(219)]
        string LocalFileName { get; }

        [DispId(220)]
        int MaxFileSize { get; set; }

        /// <summary>
        /// The explicit BStr marking on pos matches the default for interface strings and does not
        /// change how the value is passed.
        /// </summary>
        [DispId(221)]
        int CreateBarCodeImage(string barCode, int startPage, int endPage, int mode, [MarshalAs(UnmanagedType.BStr)] string pos, int nType);

        [DispId(222)]
        int FileSize();

        /// <summary>
        /// The two doubles travel as eight-byte floating-point values, unchanged from what the
        /// wrapper receives.
        /// </summary>
        [DispId(223)]
        int SeriesSignatureExt(int startPageNo, int endPageNo, int index, [MarshalAs(UnmanagedType.BStr)] string pass, int mode, [MarshalAs(UnmanagedType.BStr)] string postil, string area, double zoomPercent, double rDegree);

        [DispId(224)]
        int SaveLocalFileNoSignature(string fileName);

        [DispId(225)]
        int SetUserPassWord(string password);

        [DispId(226)]
        int InsertImageByCursorExt(string image, int isURL, int isTrans, int actWidth, int actHeight);

        [DispId(228)]
        string GetDocumentID();

        [DispId(230)]
        int SetPublicInfo(int type, string value);

        [DispId(231)]
        string GetPublicInfo(int type);

        /// <summary>
        /// The parameter name only affects named-argument calls from C#. Dispatch calls here are
        /// positional.
        /// </summary>
        [DispId(233)]
        string GetTextPosition(int pageNo, string text, bool Case, int pType);

        [DispId(234)]
        string GetAnnotTextFile();

        [DispId(237)]
        int DeletePagesExt(int start, int trail);

        [DispId(242)]
        int ShowMarks { get; set; }

        [DispId(243)]
        int ShowMenus { get; set; }

        [DispId(244)]
        int ShowState { get; set; }

        [DispId(245)]
        int ShowSides { get; set; }

        [DispId(247)]
        string GetAnnotString();

        [DispId(248)]
        int AddCommentExt(int pageNo, float x, float y, string text, string cTime, string mTime, string uName, string uId, string tId);

        [DispId(249)]
        int StartRect();

        [DispId(250)]
        string GetRectInfo();

        [DispId(251)]
        int InsertImageByString(int pageNo, float x, float y, string cTime, string mTime, string uName, string uId, string strPic, float width, float height, string pId);

        [DispId(252)]
        int SetPostilPenColor();

        [DispId(253)]
        int SetPostilPenWidth(int pWidth);

        [DispId(254)]
        bool CancelPostil();

        /// <summary>
        /// A bool property. Interop converts between the .NET bool and the COM boolean the control
        /// uses.
        /// </summary>
        [DispId(255)]
        bool PrintStatus { get; }

        [DispId(256)]
        bool SaveStatus { get; }

        [DispId(257)]
        int ShowSigns { get; set; }

        [DispId(258)]
        bool EditStatus { get; }

        [DispId(259)]
        bool CopyStatus { get; }

        [DispId(260)]
        int SideWidth { get; set; }

        [DispId(261)]
        string FileType { get; set; }

        /// <summary>
        /// Getter only, with a lower-case name that the wrapper repeats as it stands.
        /// </summary>
        [DispId(262)]
        int isOpen { get; }

        [DispId(263)]
        int ShowTitle { get; set; }

        [DispId(264)]
        int SideColor { get; set; }

        [DispId(266)]
        int DrawRect(int pageNo, float x1, float y1, float x2, float y2);

        [DispId(267)]
        string GetFieldNames();

        [DispId(268)]
        string GetBookMarks();

        [DispId(269)]
        int GoToAnnot([MarshalAs(UnmanagedType.BStr)] string strID);

        [DispId(270)]
        string GetCPUID();

        [DispId(271)]
        string GetHarDiskID();

        [DispId(272)]
        int InsertImageByPositionExt(string strLocationInfo, int mode, int nStartPage, int nEndPage, float width, float height, [MarshalAs(UnmanagedType.BStr)] string strImagePath, int isURL, float tranPre);

        [DispId(273)]
        int CreateSignatureByImageExt(string imageFile, string signPass, bool bProtected, int nStartPageNo, int nEndPageNo, int mode, [MarshalAs(UnmanagedType.BStr)] string position, float tranPre);

        [DispId(274)]
        int CreateQRCodeSignature(string qRCodeString, int bShowDlg, string sigPass, int lStartPage, int lEndPage, int mode, [MarshalAs(UnmanagedType.BStr)] string position, string area);

        [DispId(275)]
        int InsertMoveText(string strInput, int nPage, string pos, string fName, int fSize, int rColor, int gColor, int bColor);

        [DispId(276)]
        int CreateSignatureByImage(string imageFile, string signPass, bool bProtected, int nStartPage, int nEndPage, int mode, [MarshalAs(UnmanagedType.BStr)] string position);

        [DispId(277)]
        string ContentText { get; }

        [DispId(278)]
        int PrnScreen { get; set; }

        [DispId(279)]
        int InsertMoveTextExt(string strInput, int nPage, int mode, string pos, int posType, string fName, int fSize, int rColor, int gColor, int bColor);

        [DispId(280)]
        int GoToTextComment([MarshalAs(UnmanagedType.BStr)] string textID);

        [DispId(281)]
        int FastSignatureByImage([MarshalAs(UnmanagedType.BStr)] string imageFile, [MarshalAs(UnmanagedType.BStr)] string signPass, bool bProtected);

        [DispId(282)]
        int GetSpecificSignCount([MarshalAs(UnmanagedType.BStr)] string pages, int signType);

        [DispId(283)]
        string Language { get; set; }

        [DispId(284)]
        string VersionEx { get; }

        [DispId(285)]
        string Version { get; }

        [DispId(286)]
        int HaveSignature { get; }

        [DispId(299)]
        string ExtParam1 { get; set; }

        [DispId(300)]
        string ExtParam2 { get; set; }

        [DispId(301)]
        string ThirdTime { get; set; }

        [DispId(302)]
        string SignatureFileName { get; set; }

        /// <summary>
        /// Declared to return a string that AxPDFReader.AboutBox discards.
        /// </summary>
        [DispId(-2147412109)]
        string AboutBox();

        /// <summary>
        /// From here the ids move into a higher range. Declaration order does not matter for
        /// dispatch calls, only the id does.
        /// </summary>
        [DispId(3000)]
        int CreateSignaturePages(int signIndex, string signPass, string pages, int mode, [MarshalAs(UnmanagedType.BStr)] string position, string area);

        [DispId(3001)]
        int EvevtTeam { get; set; }

        /// <summary>
        /// Positional binding: the wrapper's arguments fill these parameters in the order declared
        /// here.
        /// </summary>
        [DispId(3002)]
        int GoToText(string text, int page, bool upDown, bool Case, bool selected);

        [DispId(3003)]
        int IsPagesSigned(string pages, int signType);

        [DispId(3004)]
        int CursorState { get; set; }

        /// <summary>
        /// The object is passed by reference, so the control can replace it and the caller sees the
        /// new reference.
        /// </summary>
        [DispId(3005)]
        int OpenStream(ref object aStream);

        /// <summary>
        /// The caller's variable is assigned from the control's output object.
        /// </summary>
        [DispId(3006)]
        int SaveStream(out object aStream);

        [DispId(3007)]
        int WebPrintControl(string printerName, int maxPrintCopies, int printCopies, string printPage, int showDlg);

        [DispId(3008)]
        int EnabledHideKeywords(int ch, bool value);

        [DispId(3009)]
        void AppendHideKeywords(string keywords);

        [DispId(3010)]
        string SaveSignDataToLocal();

        [DispId(3012)]
        int LoadLocalSignData(string strSignData);

        [DispId(3013)]
        int WebImageToPDF(string sImagePath, string sPdfPath);

        [DispId(3014)]
        int CreateBarcodeSignature(string barcodeString, int bShowDlg, string signPass, int lStartPage, int lEndPage, int mode, [MarshalAs(UnmanagedType.BStr)] string position, string area);

        [DispId(3015)]
        void AppendRevision(string revision);

        [DispId(3016)]
        void ClearRevisions();

        [DispId(3017)]
        string GetCurrentRevision(string customData);

        [DispId(3018)]
        string GetRevisionCustomData(int index);

        /// <summary>
        /// Setter only, matching the write-only wrapper property.
        /// </summary>
        [DispId(3020)]
        string CopyRight { set; }

        [DispId(3021)]
        bool SetCryptPassword(string pwd);

        [DispId(3023)]
        void AddImageText(int x, int y, int fontSize, int fontColor, string fontName, string text);

        [DispId(3024)]
        void ClearImageText();

        /// <summary>
        /// The only object-typed property. It crosses as a COM variant of whatever type the control
        /// chooses.
        /// </summary>
        [DispId(3026)]
        object Binary { get; set; }

        [DispId(3027)]
        bool WebAddBookmark(string strValue);

        [DispId(3028)]
        bool WebDelBookmark(string strValue);

        [DispId(3029)]
        string WebGetFilePath();

        [DispId(3030)]
        int CreateSignatureByName(string sealName, int startPageNo, int endPageNo, string password, int mode, [MarshalAs(UnmanagedType.BStr)] string posText, string protectArea);

        [DispId(3032)]
        int CreateRayCodeSignature(string signPass, int pageNo, int mode, [MarshalAs(UnmanagedType.BStr)] string position, string area);

        [DispId(3033)]
        string GetCoordinate();

        [DispId(3034)]
        int SeriesSignature(int startPageNo, int endPageNo, int index, string pass, int mode, [MarshalAs(UnmanagedType.BStr)] string postil, string area);

        [DispId(3036)]
        void ShowSearchDlg();

        [DispId(3037)]
        void DeleteUserTools(string index);

        [DispId(3038)]
        void DeleteUserMenus(string index);

        [DispId(3039)]
        int AddComment(int pageNo, int x, int y, string text);

        [DispId(3040)]
        int FastSignature(int signIndex, string signPass, string area);

        [DispId(3041)]
        int WebInsertImage(string value, int pageNo, int x, int y);

        [DispId(3042)]
        int ImportFieldValueByXML(string sXML);

        [DispId(3043)]
        int WebSetScrollBarPos(int xPos, int yPos);

        [DispId(3044)]
        string WebGetKeySN();

        [DispId(3045)]
        int InsertImageByPosition(string sName, int mode, int nStartPage, int nEndPage, float width, float height, string sImagePath, int isURL);

        [DispId(3046)]
        int WebPrintEx(int copies, string printerName, string pageArea, bool showDlg);

        [DispId(3047)]
        string GetTextPostilInfo();

        [DispId(3048)]
        string CheckPdfHasSignature(string filePath);

        [DispId(3049)]
        int SetSelectState(int state);

        [DispId(3050)]
        int WebDoffSealToImage();

        [DispId(3052)]
        int GrayDocument(string exParam);

        [DispId(3053)]
        int ImportFieldValue(string fieldName, string fieldValue);

        [DispId(3054)]
        string ExportFieldValue(string fieldName);

        [DispId(3055)]
        int ImportImagePage(string fileName, int zoom, int isMapping);

        [DispId(3056)]
        int ImportTemplate(string xML);

        [DispId(3057)]
        int WebSaveAccessory();

        [DispId(3058)]
        int GotoPreviousScreen();

        [DispId(3059)]
        int GotoNextScreen();

        [DispId(3060)]
        int GotoViewSignature(int index);

        [DispId(3061)]
        void CancelSignature();

        [DispId(3063)]
        int WebSaveLocalFileEx(string fileName, string password, string localPath, string ext1, string ext2, string ext3);

        [DispId(3064)]
        int WebOpenLocalFileEx(string fileName, string password, string localPath, string ext1, string ext2, string ext3);

        /// <summary>
        /// An id in the low range declared among higher ones. It works because dispatch calls use
        /// the id, not the position in the interface.
        /// </summary>
        [DispId(319)]
        int EnableHandWriter { get; set; }

        [DispId(309)]
        int FullScreen { get; set; }

        [DispId(3065)]
        string WebGetMAC();

        [DispId(3066)]
        string WebGetIP();

        [DispId(329)]
        int ShowSchedule { get; set; }

        [DispId(3067)]
        int HandWriter(int type);

        [DispId(3068)]
        int InsertImage(int pageNo, float x, float y, float width, float height, [MarshalAs(UnmanagedType.BStr)] string image);

        [DispId(3069)]
        int InsertText(int pageNo, float x, float y, string text, int fontSize);

        [DispId(3070)]
        int InsertImageByCursor([MarshalAs(UnmanagedType.BStr)] string image, int isURL);

        [DispId(3071)]
        int LockScreen();

        [DispId(3072)]
        int UnlockScreen();

        [DispId(330)]
        string AllowSignName { get; set; }

        [DispId(331)]
        int SetCoordinate(string value);

        [DispId(332)]
        int LoadSignData();

        [DispId(3073)]
        int GotoBookMark([MarshalAs(UnmanagedType.BStr)] string bookMark);

        [DispId(334)]
        int ShowPostil { get; set; }

        [DispId(3074)]
        int SetPublicParam(string name, string value, string headerValue);

        [DispId(3075)]
        int SetSignatureParam(string name, string value, string headerValue);

        [DispId(3076)]
        void AppendMenu(string index, string caption);

        [DispId(336)]
        int AllowMoveAnnot { get; set; }

        [DispId(3077)]
        void AppendTools(string index, string caption, int icon);

        [DispId(3078)]
        void FullSize();

        [DispId(3079)]
        void SmallSize();

        /// <summary>
        /// One of the few bool switches. Most others are declared as int.
        /// </summary>
        [DispId(339)]
        bool EnableUpdating { get; set; }

        /// <summary>
        /// Only pass is explicitly marked BStr. The position string uses the same default
        /// marshalling.
        /// </summary>
        [DispId(3080)]
        int MoveSignature(int index, [MarshalAs(UnmanagedType.BStr)] string pass, int mode, string position);

        [DispId(3081)]
        void FindFirst();

        [DispId(3082)]
        void FindNext();

        /// <summary>
        /// Getter only, so the modified flag cannot be written through this interface.
        /// </summary>
        [DispId(345)]
        int DocumentModified { get; }

        [DispId(3083)]
        void EnableUserTools(string index, int enabled);

        [DispId(3084)]
        void EnableUserMenus(string index, int enabled);

        [DispId(346)]
        int TextCommentRight { get; set; }

        [DispId(3085)]
        int ImportPages(string fileName, int start, int trail, int place);

        [DispId(3086)]
        int DeletePages(int start, int trail);

        [DispId(348)]
        int ShowPostilList { get; set; }

        [DispId(3087)]
        string SearchText(string text);

        [DispId(3088)]
        int CreateSignature(int signIndex, string signPass, int pageNo, int mode, [MarshalAs(UnmanagedType.BStr)] string position, string area);

        /// <summary>
        /// Returned as one string for the caller to split.
        /// </summary>
        [DispId(351)]
        string LocalPrinterNameList { get; }

        [DispId(352)]
        string LocalPrinterDriverList { get; }

        [DispId(3089)]
        int ShowSignDlg(int type);

        [DispId(3090)]
        int ShowCheckDlg();

        [DispId(3091)]
        int ShowParamDlg();

        [DispId(355)]
        int SignatureOutputFlags { get; set; }

        [DispId(360)]
        string UserID { get; set; }

        [DispId(361)]
        int SignatureMode { get; set; }

        [DispId(3092)]
        string SignatureNames();

        [DispId(3093)]
        string SignatureItem(int index);

        [DispId(3094)]
        int SignatureCount();

        [DispId(3095)]
        int CertificateSign(int index, string cardPin);

        [DispId(3096)]
        int DeleteSignature(string password);

        [DispId(3097)]
        string GetErrorString(int code);

        [DispId(3098)]
        bool VerifyPin(string cardPin);

        [DispId(3099)]
        int GetPageSize(int pageNo, int index);

        [DispId(3100)]
        int GetKeyCount();

        /// <summary>
        /// Nine parameters, with bool back in the middle. Interop converts it like the bool
        /// properties.
        /// </summary>
        [DispId(3101)]
        bool WateMark(int startPage, int endPage, string text, int nstrok, int fontSize, int rotate, bool back, int x, int y);

        [DispId(3102)]
        int EnablePages([MarshalAs(UnmanagedType.BStr)] string pages, int enable, string text);

        [DispId(363)]
        int ShowDigitalSignature { get; set; }

        /// <summary>
        /// Getter only. It counts what AppendRevision and ClearRevisions change.
        /// </summary>
        [DispId(367)]
        int RevisionCount { get; }

        [DispId(3103)]
        int ShedCryptoDocument(int isSaveAs);

        [DispId(372)]
        bool ImageTextEnabled { get; set; }

        [DispId(3104)]
        int SaveSignData();

        [DispId(379)]
        string AppCode { get; set; }

        [DispId(380)]
        int IsPrintControl { get; set; }

        [DispId(381)]
        int ShowToolBarHint { get; set; }

        [DispId(383)]
        int ImageAnnotDelRight { get; set; }

        [DispId(384)]
        int ImageAnnotMoveRight { get; set; }

        [DispId(387)]
        int SignatureFrom { get; set; }

        [DispId(388)]
        string UserRole { get; set; }

        [DispId(3105)]
        int WebOpenUrlFile(string sWebUrl);

        [DispId(3106)]
        int WebDownLoadFile(string sWebUrl, string sFileName);

        [DispId(391)]
        int IsShowInputBox { get; set; }

        [DispId(3107)]
        int GotoFirstPage();

        [DispId(3108)]
        int GotoLastPage();

        [DispId(393)]
        string PrintConfig { get; set; }

        [DispId(3109)]
        int GotoPreviousPage();

        [DispId(3110)]
        int GotoNextPage();

        [DispId(394)]
        int WaterMarkVisible { get; set; }

        [DispId(3111)]
        int WebOpen();

        [DispId(3112)]
        int WebSave();

        [DispId(3113)]
        int WebClose();

        [DispId(3114)]
        int WebSaveLocal();

        [DispId(3115)]
        int WebOpenLocal();

        [DispId(3116)]
        string WebSaveLocalDialog();

        [DispId(3117)]
        string WebOpenLocalDialog();

        [DispId(3118)]
        int WebSaveLocalFile(string sFileName);

        [DispId(3119)]
        int WebOpenLocalFile(string sFileName);

        [DispId(3120)]
        int WebSetMsgByName(string sFieldName, string sFieldValue);

        [DispId(3121)]
        string WebGetMsgByName(string sFieldName);

        [DispId(3122)]
        int WebClearMessage();

        [DispId(3123)]
        int WebSendMessage();

        [DispId(3124)]
        int WebPrint(int copies, string printName, int fromPage, int toPage, bool showDlg);

        [DispId(401)]
        int DBSignType { get; set; }

        [DispId(3125)]
        int EnableTools(string sTools, int bEnable);

        [DispId(404)]
        string ServerURL { get; set; }

        [DispId(407)]
        string CUSTOMPARAMS { get; set; }

        /// <summary>
        /// The last member. New members can be added anywhere, as long as their DispIds match those
        /// of the control.
        /// </summary>
        [DispId(425)]
        int IsLocalPrint { get; set; }
    }
}

/*
 * Hosts a COM control in Windows Forms through AxHost and relays its events as .NET events.
 * AxLORRERENWebPDF passes its CLSID to AxHost; once the control exists, AttachInterfaces casts the
 * live object to MiraVex._DAZTWebPDF and stores it in ocx. CreateSink then connects an
 * AxLORRERENWebPDFEventMulticaster to the control's _DAZTWebPDFEvents connection point. Every
 * public method checks ocx and throws InvalidActiveXStateException if it is still null; otherwise
 * it forwards its arguments unchanged and returns the control's result. Callbacks enter the
 * multicaster, which wraps each argument in an event holder and calls the host's internal RaiseOn
 * method, and that method invokes the public event if it has handlers.
 */
namespace AxMiraVex {
    
    
    /// <summary>
    ///_DAZTWebPDFEvents_SignFinishEvent
    ///</summary>
    public class _DAZTWebPDFEvents_SignFinishEvent {
        
        /// <summary>
        /// The result of the callback is text rather than a bool and is stored without conversion,
        /// so a check must compare strings.
        /// </summary>
        public string bSucceed;
        
        /// <summary>
        /// A single-field holder that the multicaster builds fresh for each SignFinish callback.
        /// </summary>
        public _DAZTWebPDFEvents_SignFinishEvent(string bSucceed) {
            this.bSucceed = bSucceed;
        }
    }
    
    /// <summary>
    ///_DAZTWebPDFEvents_DeleteSignFinishEvent
    ///</summary>
    public class _DAZTWebPDFEvents_DeleteSignFinishEvent {
        
        /// <summary>
        /// Has the same shape as the SignFinish holder but its own type, so a DeleteSignFinish
        /// handler and a SignFinish handler cannot be mixed up.
        /// </summary>
        public string bSucceed;
        
        public _DAZTWebPDFEvents_DeleteSignFinishEvent(string bSucceed) {
            this.bSucceed = bSucceed;
        }
    }
    
    /// <summary>
    ///_DAZTWebPDFEvents_OpenPDFEvent
    ///</summary>
    public class _DAZTWebPDFEvents_OpenPDFEvent {
        
        /// <summary>
        /// The OpenPDF result also arrives as a string and is kept exactly as received.
        /// </summary>
        public string bSucceed;
        
        public _DAZTWebPDFEvents_OpenPDFEvent(string bSucceed) {
            this.bSucceed = bSucceed;
        }
    }
    
    /// <summary>
    /// Records the control's CLSID on the type and matches the string the constructor passes to
    /// AxHost, so the two must change together; DefaultEvent makes the forms designer create a
    /// SignFinish handler when the control is double-clicked.
    /// </summary>
    [System.Windows.Forms.AxHost.ClsidAttribute("{6e5de5b4-d52d-4b5d-aca7-af0bbaf85332}")]
    [System.ComponentModel.DesignTimeVisible(true)]
    [System.ComponentModel.DefaultEvent("SignFinish")]
    public class AxLORRERENWebPDF : System.Windows.Forms.AxHost {
        
        /// <summary>
        ///The underlying ActiveX control
        ///</summary>
        private MiraVex._DAZTWebPDF ocx;
        
        /// <summary>
        ///The callback helper that sinks events from the ActiveX control
        ///</summary>
        private AxLORRERENWebPDFEventMulticaster eventMulticaster;
        
        /// <summary>
        ///A cookie that helps us disconnect from connection points.
        ///</summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;
        
        /// <summary>
        /// AxHost creates the COM control from this CLSID string; ocx stays null until
        /// AttachInterfaces runs after creation.
        /// </summary>
        public AxLORRERENWebPDF() : 
                base("6e5de5b4-d52d-4b5d-aca7-af0bbaf85332") {
            // Registers AboutBox as the about-box delegate, so an about-box request from AxHost
            // goes to the wrapper method below, which throws if the control is not attached yet.
            SetAboutBoxDelegate(new System.Windows.Forms.AxHost.AboutBoxDelegate(AboutBox));
        }
        
        /// <summary>
        ///Occurs when the control fires the event.
        ///</summary>
        public event _DAZTWebPDFEvents_SignFinishEventHandler SignFinish;
        
        /// <summary>
        ///Occurs when the control fires the event.
        ///</summary>
        public event _DAZTWebPDFEvents_DeleteSignFinishEventHandler DeleteSignFinish;

        /// <summary>
        /// Raised through RaiseOnOpenPDF when the control calls the multicaster's OpenPDF; it stays
        /// null until a handler subscribes.
        /// </summary>
        public event _DAZTWebPDFEvents_OpenPDFEventHandler OpenPDF;

	
        /// <summary>
        /// Every wrapper method follows this pattern. If ocx is null, because the control has not
        /// been created or the cast in AttachInterfaces failed, it throws
        /// InvalidActiveXStateException carrying its own name and MethodInvoke. Otherwise it
        /// forwards the call.
        /// </summary>
        public virtual void ShowSignatureSeal(bool bShowSignatureSeal) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowSignatureSeal", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ShowSignatureSeal(bShowSignatureSeal);
        }
        
        /// <summary>
        /// The page index passes straight through with no range check here, so the result for an
        /// out-of-range index is whatever the control returns.
        /// </summary>
        public virtual int GetPageHeight(int nPageIndex) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetPageHeight", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetPageHeight(nPageIndex);
        }
        
        /// <summary>
        /// Takes the same index as GetPageHeight; a caller needing both dimensions passes one value
        /// to each.
        /// </summary>
        public virtual int GetPageWidth(int nPageIndex) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetPageWidth", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetPageWidth(nPageIndex);
        }
        
        public virtual bool AddWaterMark(int page, string @string, int left, int bottom, int fontsize, uint fontcolor, int textmode, int alpha, int rotate) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddWaterMark", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddWaterMark(page, @string, left, bottom, fontsize, fontcolor, textmode, alpha, rotate);
        }
        
        /// <summary>
        /// Returns the control's bool for the given signature index unchanged.
        /// </summary>
        public virtual bool VerifySignatureState(int nSignatureIndex) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VerifySignatureState", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.VerifySignatureState(nSignatureIndex);
        }
        
        /// <summary>
        /// Even this check goes through the control, so before the control exists it throws
        /// InvalidActiveXStateException instead of returning false.
        /// </summary>
        public virtual bool FileExists(string file_path) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FileExists", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FileExists(file_path);
        }
        
        /// <summary>
        /// The URL, user name and password are handed to the control as plain strings; the wrapper
        /// keeps no copy of them.
        /// </summary>
        public virtual void InitTimeStampParameter(string strURL, string strUserName, string strPassword) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("InitTimeStampParameter", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.InitTimeStampParameter(strURL, strUserName, strPassword);
        }
        
        /// <summary>
        /// The returned string is whatever the control produces for strParam; nothing here decodes
        /// or validates it.
        /// </summary>
        public virtual string GetRealSignature(string strParam) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetRealSignature", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetRealSignature(strParam);
        }
        
        /// <summary>
        /// Returns the control's bool; a false result raises no exception, so callers must check
        /// it.
        /// </summary>
        public virtual bool MergeRealSignature(string filename, string signInfo) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MergeRealSignature", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.MergeRealSignature(filename, signInfo);
        }
        
        /// <summary>
        /// Nothing is cached, so each call asks the control again.
        /// </summary>
        public virtual bool USBKeyReady() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("USBKeyReady", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.USBKeyReady();
        }
        
        /// <summary>
        /// The code string is forwarded as is; the call returns nothing, so this wrapper gives no
        /// way to tell whether the code was accepted.
        /// </summary>
        public virtual void AddLicense(string strCode) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddLicense", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AddLicense(strCode);
        }
        
        /// <summary>
        /// Returned exactly as the control gives it; nothing here decodes it.
        /// </summary>
        public virtual string ReadSealInfoBase64() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ReadSealInfoBase64", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ReadSealInfoBase64();
        }
        
        /// <summary>
        /// value goes through as a plain int with no mapping in this wrapper.
        /// </summary>
        public virtual void SetUIEX(int value) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetUIEX", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetUIEX(value);
        }
        
        /// <summary>
        /// The button index and the visibility flag go to the control; an index the control does
        /// not recognise is not caught here.
        /// </summary>
        public virtual void ShowToolBarButton(int nIndex, bool bShow) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowToolBarButton", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ShowToolBarButton(nIndex, bShow);
        }
        
        /// <summary>
        /// Page range, signature index and key password go to the control in this order, and only
        /// its bool result comes back.
        /// </summary>
        public virtual bool AddSignatureFromMouseType(int nPageStart, int nPageEnd, int nSignatureIndex, string strUsbkeyPassword) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddSignatureFromMouseType", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddSignatureFromMouseType(nPageStart, nPageEnd, nSignatureIndex, strUsbkeyPassword);
        }
        
        /// <summary>
        /// Both mode and the returned int pass through unchanged.
        /// </summary>
        public virtual int ShowSealDlgEX(int mode) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowSealDlgEX", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ShowSealDlgEX(mode);
        }
        
        /// <summary>
        /// Also the target of the about-box delegate set in the constructor, so the null check
        /// applies to that path as well.
        /// </summary>
        public virtual void AboutBox() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AboutBox", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AboutBox();
        }
        
        /// <summary>
        /// Path and password are forwarded; the wrapper neither checks that the path exists nor
        /// stores the password.
        /// </summary>
        public virtual bool OpenFile(string filePath, string password) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("OpenFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.OpenFile(filePath, password);
        }
        
        /// <summary>
        /// ocx is not cleared here, so later calls still reach the control after a close.
        /// </summary>
        public virtual void CloseFile() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CloseFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.CloseFile();
        }
        
        /// <summary>
        /// Returns the control's int status unchanged; unlike OpenFile, the result here is not a
        /// bool.
        /// </summary>
        public virtual int SaveAs(string strFileName) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SaveAs", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SaveAs(strFileName);
        }
        
        public virtual string GetSDKVersion() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetSDKVersion", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetSDKVersion();
        }
        
        /// <summary>
        /// Returns the control's current path string; no copy is kept in the wrapper.
        /// </summary>
        public virtual string GetFilePath() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetFilePath", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetFilePath();
        }
        
        /// <summary>
        /// The count comes straight from the control on every call with no caching, so it reflects
        /// whatever document the control currently holds.
        /// </summary>
        public virtual int GetPageCounts() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetPageCounts", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetPageCounts();
        }
        
        /// <summary>
        /// nMode and the returned int are both passed through unchanged.
        /// </summary>
        public virtual int ShowFullScreen(int nMode) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowFullScreen", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ShowFullScreen(nMode);
        }
        
        /// <summary>
        /// page_index reaches the control with no range check in the wrapper.
        /// </summary>
        public virtual void GoToPage(int page_index) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GoToPage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.GoToPage(page_index);
        }
        
        /// <summary>
        /// Page, x, y, signature index and password go through in the declared order; swapping the
        /// two coordinate arguments would not be caught, because both are int.
        /// </summary>
        public virtual bool AddSignatureFromNormalType(int nPageIndex, int dbXAxisCoordinate, int dbYAxisCoordinate, int nSignatureIndex, string strUsbkeyPassword) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddSignatureFromNormalType", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddSignatureFromNormalType(nPageIndex, dbXAxisCoordinate, dbYAxisCoordinate, nSignatureIndex, strUsbkeyPassword);
        }
        
        /// <summary>
        /// Takes search text in place of the page and coordinate arguments of
        /// AddSignatureFromNormalType; the result is the control's bool.
        /// </summary>
        public virtual bool AddSignatureFromSearchType(string strFindText, int nSignatureIndex, string strUsbkeyPassword) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddSignatureFromSearchType", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddSignatureFromSearchType(strFindText, nSignatureIndex, strUsbkeyPassword);
        }
        
        /// <summary>
        /// bEnable is an int, not a bool, so callers pass a number, and it is forwarded without
        /// conversion.
        /// </summary>
        public virtual void EnableDeleteSign(int bEnable) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EnableDeleteSign", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.EnableDeleteSign(bEnable);
        }
        
        /// <summary>
        /// Returns the control's string unchanged; it is not parsed or stored here.
        /// </summary>
        public virtual string GetCurrentSign2_MergeData() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetCurrentSign2_MergeData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetCurrentSign2_MergeData();
        }
        
        /// <summary>
        /// The file path is forwarded and the control's int result comes back unchanged.
        /// </summary>
        public virtual int AddMergeDataFromFile(string strFilePath) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddMergeDataFromFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddMergeDataFromFile(strFilePath);
        }
        
        /// <summary>
        /// Takes a path and a password, both forwarded as plain text, and returns the control's
        /// int.
        /// </summary>
        public virtual int MergeFile(string strPath, string password) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MergeFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.MergeFile(strPath, password);
        }
        
        /// <summary>
        /// The count is read from the control on every call.
        /// </summary>
        public virtual int GetCurrentSignatureCount() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetCurrentSignatureCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetCurrentSignatureCount();
        }
        
        /// <summary>
        /// Page index, coordinates, content and author go through as given; the int result is the
        /// control's.
        /// </summary>
        public virtual int AddComment(int nPageIndex, int nXPos, int nYPos, string strContent, string strAuthor) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddComment", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddComment(nPageIndex, nXPos, nYPos, strContent, strAuthor);
        }
        
        /// <summary>
        /// nDelParam is forwarded as a plain int with no mapping.
        /// </summary>
        public virtual void SetDelParam(int nDelParam) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetDelParam", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetDelParam(nDelParam);
        }
        
        /// <summary>
        /// The author name is forwarded as is and is not kept by the wrapper.
        /// </summary>
        public virtual void InitAuthorName(string csAuthor) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("InitAuthorName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.InitAuthorName(csAuthor);
        }
        
        /// <summary>
        /// Passes the bool flag straight to the control.
        /// </summary>
        public virtual void ShowBookmark(bool bShow) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowBookmark", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ShowBookmark(bShow);
        }
        
        /// <summary>
        /// Takes eight arguments in a fixed order, six of them int; since several are adjacent
        /// ints, the order must match the control's signature exactly or values land in the wrong
        /// slots.
        /// </summary>
        public virtual int AddGenerateCode(string numStr, int nPageIndex, int left, int bottom, int picHeight, int picWidth, int alpha, int rotate) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddGenerateCode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddGenerateCode(numStr, nPageIndex, left, bottom, picHeight, picWidth, alpha, rotate);
        }
        
        /// <summary>
        /// Note the order: picWidth comes before picHeight here, the reverse of AddGenerateCode.
        /// </summary>
        public virtual int AddQRCodeEx(string numStr, string search_string, int picWidth, int picHeight) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddQRCodeEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddQRCodeEx(numStr, search_string, picWidth, picHeight);
        }
        
        /// <summary>
        /// This method and openFileAndHighlightAllText take the same parameter list and differ only
        /// in which control method they call.
        /// </summary>
        public virtual bool OpenFileAndHideAllText(string file_path, string password, string searchstring, bool bMatchCase, bool bMatchWholeWord) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("OpenFileAndHideAllText", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.OpenFileAndHideAllText(file_path, password, searchstring, bMatchCase, bMatchWholeWord);
        }
        
        /// <summary>
        /// The lower-case name matches the control's method, and the exception message uses the
        /// same spelling.
        /// </summary>
        public virtual bool openFileAndHighlightAllText(string file_path, string password, string searchstring, bool bMatchCase, bool bMatchWholeWord) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("openFileAndHighlightAllText", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.openFileAndHighlightAllText(file_path, password, searchstring, bMatchCase, bMatchWholeWord);
        }
        
        /// <summary>
        /// Takes no arguments and returns nothing, so a print failure is not reported through this
        /// call.
        /// </summary>
        public virtual void PrintFile() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrintFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.PrintFile();
        }
        
        /// <summary>
        /// Returns the control's bool for the given enable flag.
        /// </summary>
        public virtual bool InitPrint(bool bEnablePrint) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("InitPrint", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.InitPrint(bEnablePrint);
        }
        
        /// <summary>
        /// nPages goes through as an int; no bound is applied here.
        /// </summary>
        public virtual void EnalbeSplitPrintFile(int nPages) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EnalbeSplitPrintFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.EnalbeSplitPrintFile(nPages);
        }
        
        /// <summary>
        /// The zoom level is a string, not a number, and the wrapper does not parse it.
        /// </summary>
        public virtual void ZoomLevel(string strZoomLevel) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ZoomLevel", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ZoomLevel(strZoomLevel);
        }
        
        /// <summary>
        /// This call and the three navigation calls below take no arguments and return nothing, so
        /// the wrapper cannot report whether the page changed.
        /// </summary>
        public virtual void GoToNextPage() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GoToNextPage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.GoToNextPage();
        }
        
        public virtual void GoToPrevPage() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GoToPrevPage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.GoToPrevPage();
        }
        
        public virtual void GoToFirstPage() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GoToFirstPage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.GoToFirstPage();
        }
        
        public virtual void GoToLastPage() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GoToLastPage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.GoToLastPage();
        }
        
        /// <summary>
        /// AxHost calls this after the control is created. The multicaster must exist before the
        /// cookie, because the cookie constructor connects that multicaster to the control's
        /// _DAZTWebPDFEvents connection point.
        /// </summary>
        protected override void CreateSink() {
            try {
                // The multicaster holds a back-reference to this host so that callbacks can reach
                // the RaiseOn methods.
                this.eventMulticaster = new AxLORRERENWebPDFEventMulticaster(this);
                // If this throws, the exception is discarded and cookie is not assigned, so no
                // control events reach SignFinish, DeleteSignFinish or OpenPDF.
                this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(MiraVex._DAZTWebPDFEvents));
            }
            catch (System.Exception ) {
            }
        }
        
        /// <summary>
        /// AxHost calls this to stop event delivery; Disconnect detaches the multicaster from the
        /// connection point.
        /// </summary>
        protected override void DetachSink() {
            try {
                // If CreateSink never assigned cookie, this throws NullReferenceException, which
                // the catch absorbs like any other failure.
                this.cookie.Disconnect();
            }
            catch (System.Exception ) {
            }
        }
        
        /// <summary>
        /// AxHost calls this once the control exists; GetOcx returns the live COM object.
        /// </summary>
        protected override void AttachInterfaces() {
            try {
                // A failed cast throws and is caught, which leaves ocx null, so every wrapper
                // method afterwards throws InvalidActiveXStateException.
                this.ocx = ((MiraVex._DAZTWebPDF)(this.GetOcx()));
            }
            catch (System.Exception ) {
            }
        }
        
        /// <summary>
        /// Checks for subscribers first, because invoking an event with no handlers would
        /// dereference a null delegate; with none, the callback is simply dropped.
        /// </summary>
        internal void RaiseOnSignFinish(object sender, _DAZTWebPDFEvents_SignFinishEvent e) {
            if ((this.SignFinish != null)) {
                this.SignFinish(sender, e);
            }
        }
        
        /// <summary>
        /// Same check-then-invoke pattern for DeleteSignFinish. Being internal, it can only be
        /// called from this assembly, here by the multicaster.
        /// </summary>
        internal void RaiseOnDeleteSignFinish(object sender, _DAZTWebPDFEvents_DeleteSignFinishEvent e) {
            if ((this.DeleteSignFinish != null)) {
                this.DeleteSignFinish(sender, e);
            }
        }

        /// <summary>
        /// Same check-then-invoke pattern for OpenPDF.
        /// </summary>
        internal void RaiseOnOpenPDF(object sender, _DAZTWebPDFEvents_OpenPDFEvent e)
        {
            if ((this.OpenPDF != null))
            {
                this.OpenPDF(sender, e);
            }
        }
    }
    
    /// <summary>
    /// With ClassInterfaceType.None, COM sees this object only through _DAZTWebPDFEvents, the
    /// interface the cookie connects.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxLORRERENWebPDFEventMulticaster : MiraVex._DAZTWebPDFEvents {
        
        /// <summary>
        ///The parent of the event multicaster (the AxHost object supporting this set of coclass events)
        ///</summary>
        private AxLORRERENWebPDF parent;
        
        /// <summary>
        ///Construction of the event multicaster (called by AxHost)
        ///</summary>
        public AxLORRERENWebPDFEventMulticaster(AxLORRERENWebPDF parent) {
            // Stored once and never changed; each callback uses it to reach the host.
            this.parent = parent;
        }
        
        /// <summary>
        ///Handling of event SignFinish from object
        ///</summary>
        public virtual void SignFinish(string bSucceed) {
            // A new holder for each callback keeps earlier event arguments from being overwritten.
            _DAZTWebPDFEvents_SignFinishEvent e = new _DAZTWebPDFEvents_SignFinishEvent(bSucceed);
            // parent is passed as sender, so handlers receive the AxLORRERENWebPDF instance, not
            // this multicaster.
            this.parent.RaiseOnSignFinish(parent, e);
        }
        
        /// <summary>
        ///Handling of event DeleteSignFinish from object
        ///</summary>
        public virtual void DeleteSignFinish(string bSucceed) {
            _DAZTWebPDFEvents_DeleteSignFinishEvent e = new _DAZTWebPDFEvents_DeleteSignFinishEvent(bSucceed);
            // Forwards the delete result string unchanged, with the same sender as SignFinish.
            this.parent.RaiseOnDeleteSignFinish(parent, e);
        }

        public virtual void OpenPDF(string bSucceed)
        {
            // Same pattern as the two callbacks above: wrap the string, then hand it to the host.
            _DAZTWebPDFEvents_OpenPDFEvent e = new _DAZTWebPDFEvents_OpenPDFEvent(bSucceed);
            // Reaches OpenPDF handlers only if CreateSink connected this multicaster and a handler
            // has subscribed.
            this.parent.RaiseOnOpenPDF(parent, e);
        }
    }
}

/*
 * Hosts an ActiveX control in Windows Forms: the AxHost base creates the COM object from the
 * CLSID, AttachInterfaces casts it into ocx, and each public Ep_/EP_ method checks ocx and then
 * passes its arguments and result through unchanged. Events flow the other way. CreateSink
 * connects an AxZJGGZYPDFPlugInCtrlEventMulticaster, built around this wrapper, to the control's
 * MelveRo._IZJGGZYPDFPlugInCtrlEvents connection point, and the internal RaiseOn methods invoke
 * the delegates that the public event accessors maintain. Two small classes carry the string
 * payload of the comment-added and comment-deleted events. Until AttachInterfaces has stored the
 * interface, or if its cast failed, every forwarding method throws InvalidActiveXStateException.
 */
namespace AxMelveRo {
    
    
    /// <summary>
    /// Support class for the control hosted by AxHost
    /// </summary>
    [System.ComponentModel.DesignTimeVisibleAttribute(true)]
    [System.ComponentModel.DefaultEvent("Ep_AfterControlReady")]
    [System.Windows.Forms.AxHost.ClsidAttribute("{11b8af4d-b07a-47cc-9566-9d551b2c677f}")]
    public class AxZJGGZYPDFPlugInCtrl : System.Windows.Forms.AxHost {
        
        /// <summary>
        /// Typed view of the hosted control. AttachInterfaces is the only place that sets it, and
        /// every forwarding method reads it. While it is null, each method throws instead of
        /// calling through, so this field is the single gate between this wrapper and the COM
        /// object.
        /// </summary>
        private MelveRo.IZJGGZYPDFPlugInCtrl ocx;
        
        /// <summary>
        /// Sink object handed to the connection point in CreateSink. It is built with a reference
        /// to this wrapper, which ties the control's callbacks to this instance.
        /// </summary>
        private AxZJGGZYPDFPlugInCtrlEventMulticaster eventMulticaster;
        
        /// <summary>
        /// Live subscription created by CreateSink and released by DetachSink. If CreateSink
        /// failed, it stays null, and DetachSink's Disconnect call then throws into its empty
        /// catch.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;
        
        /// <summary>
        /// Each of these backing fields holds the combined delegate list of one public event. A
        /// field is null whenever no handler is attached, which is why the RaiseOn methods test for
        /// null before invoking.
        /// </summary>
        private System.EventHandler afterControlReady;
        
        private System.EventHandler afterDelSignatureEvent;
        
        private System.EventHandler afterSignPDFEvent;
        
        /// <summary>
        /// The two comment events use their own handler types rather than EventHandler, because
        /// their RaiseOn methods pass a payload object carrying the string value instead of
        /// EventArgs.
        /// </summary>
        private _IZJGGZYPDFPlugInCtrlEvents_Ep_AfterAddCommentEventHandler afterAddCommentEvent;
        
        private _IZJGGZYPDFPlugInCtrlEvents_Ep_AfterDelCommentEventHandler afterDelCommentEvent;
        
        private System.EventHandler afterUpload;

        /// <summary>
        /// Create a new instance of AxZJGGZYPDFPlugInCtrl
        /// </summary>
        public AxZJGGZYPDFPlugInCtrl() : 
                base("11b8af4d-b07a-47cc-9566-9d551b2c677f") {
        }

        /// <summary>
        /// Default event named in the class attribute, so a forms designer wires this event when it
        /// generates a handler. It fires only if CreateSink connected the sink successfully.
        /// </summary>
        public event System.EventHandler Ep_AfterControlReady {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                // MethodImplOptions.Synchronized on an instance accessor locks the whole instance
                // during the call. As a result, concurrent add and remove calls on any of these
                // events cannot lose each other's updates to the backing field.
                this.afterControlReady = ((System.EventHandler)(System.Delegate.Combine(this.afterControlReady, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                // Delegate.Remove leaves the list unchanged when the handler was never added, and
                // returns null once the last handler is removed. In both cases the null test in
                // RaiseOnEp_AfterControlReady still holds.
                this.afterControlReady = ((System.EventHandler)(System.Delegate.Remove(this.afterControlReady, value)));
            }
        }

        /// <summary>
        /// Same accessor pattern as Ep_AfterControlReady. Handlers receive the sender and EventArgs
        /// passed to RaiseOnEp_AfterDelSignatureEvent.
        /// </summary>
        public event System.EventHandler Ep_AfterDelSignatureEvent {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.afterDelSignatureEvent = ((System.EventHandler)(System.Delegate.Combine(this.afterDelSignatureEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.afterDelSignatureEvent = ((System.EventHandler)(System.Delegate.Remove(this.afterDelSignatureEvent, value)));
            }
        }

        /// <summary>
        /// Same accessor pattern as the other EventHandler events, backed by afterSignPDFEvent and
        /// fired by RaiseOnEp_AfterSignPDFEvent.
        /// </summary>
        public event System.EventHandler Ep_AfterSignPDFEvent {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.afterSignPDFEvent = ((System.EventHandler)(System.Delegate.Combine(this.afterSignPDFEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.afterSignPDFEvent = ((System.EventHandler)(System.Delegate.Remove(this.afterSignPDFEvent, value)));
            }
        }

        /// <summary>
        /// Handlers get a _IZJGGZYPDFPlugInCtrlEvents_Ep_AfterAddCommentEvent whose bstrVal field
        /// holds the string passed in when the event was raised.
        /// </summary>
        public event _IZJGGZYPDFPlugInCtrlEvents_Ep_AfterAddCommentEventHandler Ep_AfterAddCommentEvent {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.afterAddCommentEvent = ((_IZJGGZYPDFPlugInCtrlEvents_Ep_AfterAddCommentEventHandler)(System.Delegate.Combine(this.afterAddCommentEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.afterAddCommentEvent = ((_IZJGGZYPDFPlugInCtrlEvents_Ep_AfterAddCommentEventHandler)(System.Delegate.Remove(this.afterAddCommentEvent, value)));
            }
        }

        /// <summary>
        /// Mirrors Ep_AfterAddCommentEvent, with a
        /// _IZJGGZYPDFPlugInCtrlEvents_Ep_AfterDelCommentEvent payload.
        /// </summary>
        public event _IZJGGZYPDFPlugInCtrlEvents_Ep_AfterDelCommentEventHandler Ep_AfterDelCommentEvent {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.afterDelCommentEvent = ((_IZJGGZYPDFPlugInCtrlEvents_Ep_AfterDelCommentEventHandler)(System.Delegate.Combine(this.afterDelCommentEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.afterDelCommentEvent = ((_IZJGGZYPDFPlugInCtrlEvents_Ep_AfterDelCommentEventHandler)(System.Delegate.Remove(this.afterDelCommentEvent, value)));
            }
        }

        /// <summary>
        /// Backed by afterUpload and fired by RaiseOnEp_AfterUpload. Nothing in this class links it
        /// to Ep_Upload, so the control decides when it arrives.
        /// </summary>
        public event System.EventHandler Ep_AfterUpload {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.afterUpload = ((System.EventHandler)(System.Delegate.Combine(this.afterUpload, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.afterUpload = ((System.EventHandler)(System.Delegate.Remove(this.afterUpload, value)));
            }
        }

        /// <summary>
        /// Every public method below follows one pattern: a null check on ocx, then a direct call
        /// with the same arguments, returning the control's value untouched. The short result here
        /// comes straight from the interface call, and the wrapper neither checks nor maps it.
        /// </summary>
        public virtual short Ep_API_MergePDFSignature(string strPdfpath, string strSignatureData) {
            // ocx is null before the base has run AttachInterfaces, and also after a failed cast
            // there, because that failure is swallowed.
            if ((this.ocx == null)) {
                // The method name and MethodInvoke are passed so the exception reports which
                // member was called on a control that is not ready.
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ep_API_MergePDFSignature", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Any exception raised by the COM call itself is not caught here and reaches the
            // caller.
            return this.ocx.Ep_API_MergePDFSignature(strPdfpath, strSignatureData);
        }

        /// <summary>
        /// Both strings go to the control exactly as given. The wrapper applies no parsing or
        /// validation, so null or empty values reach the control unchanged.
        /// </summary>
        public virtual short Ep_AddCommentFromNote(string strNotesInfo, string strVal) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ep_AddCommentFromNote", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Ep_AddCommentFromNote(strNotesInfo, strVal);
        }

        /// <summary>
        /// The account, password, address, port and serial number are passed straight through. None
        /// of them is stored in any field of this class.
        /// </summary>
        public virtual string Ep_InitCloudStamp(string userAccount, string userPassword, string ip, string port, string certSN) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ep_InitCloudStamp", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Ep_InitCloudStamp(userAccount, userPassword, ip, port, certSN);
        }

        /// <summary>
        /// controlMode is a short, matching the interface signature. Values are not range-checked
        /// here.
        /// </summary>
        public virtual void Ep_SetMode(short controlMode) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ep_SetMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Ep_SetMode(controlMode);
        }

        /// <summary>
        /// bShow is an int rather than a bool because the interface signature takes an int. The
        /// wrapper forwards whatever number it gets.
        /// </summary>
        public virtual void Ep_ShowToolBarButton(short nIndex, int bShow) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ep_ShowToolBarButton", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Ep_ShowToolBarButton(nIndex, bShow);
        }

        public virtual void Ep_InitTimeStamp(string strUrl, string strUserName, string strPassword) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ep_InitTimeStamp", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Ep_InitTimeStamp(strUrl, strUserName, strPassword);
        }

        /// <summary>
        /// The int result of the upload call is returned as is.
        /// </summary>
        public virtual int Ep_Upload(string strUrl) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ep_Upload", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Ep_Upload(strUrl);
        }

        /// <summary>
        /// Parameterless getter that re-reads from the control on every call. Nothing is cached in
        /// the wrapper.
        /// </summary>
        public virtual string EP_GetMegSignatureData() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EP_GetMegSignatureData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.EP_GetMegSignatureData();
        }

        /// <summary>
        /// Like Ep_InitCloudStamp, this forwards credential strings without keeping any copy in the
        /// wrapper.
        /// </summary>
        public virtual int EP_SetESignAccountConfigInfo(string pAccount, string pPassword, string progectId, string progectSecret) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EP_SetESignAccountConfigInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.EP_SetESignAccountConfigInfo(pAccount, pPassword, progectId, progectSecret);
        }

        /// <summary>
        /// Both int arguments are forwarded without interpretation, and the control's int status
        /// comes back unchanged.
        /// </summary>
        public virtual int EP_DisplayToolBar(int lDisplayFlag, int buttonID) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EP_DisplayToolBar", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.EP_DisplayToolBar(lDisplayFlag, buttonID);
        }

        public virtual int EP_GotoBookmark(string bookmarkName) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EP_GotoBookmark", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.EP_GotoBookmark(bookmarkName);
        }

        public virtual int EP_SetLoginType(int loginOrder, string loginType) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EP_SetLoginType", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.EP_SetLoginType(loginOrder, loginType);
        }

        /// <summary>
        /// Returns whatever string the control produces. The wrapper does not parse it.
        /// </summary>
        public virtual string EP_GetPDFSignInfo() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EP_GetPDFSignInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.EP_GetPDFSignInfo();
        }

        public virtual int EP_SetHideKeywords(string hideKeywords) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EP_SetHideKeywords", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.EP_SetHideKeywords(hideKeywords);
        }

        public virtual int EP_SetSignImgVisiable(int lType, int lFlag) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EP_SetSignImgVisiable", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.EP_SetSignImgVisiable(lType, lFlag);
        }

        public virtual string EP_GetTextPos(string filePath, string text) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EP_GetTextPos", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.EP_GetTextPos(filePath, text);
        }

        /// <summary>
        /// Takes an int code and returns the control's text for it. The wrapper holds no table of
        /// its own.
        /// </summary>
        public virtual string EP_GetErrorMsg(int errorCode) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EP_GetErrorMsg", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.EP_GetErrorMsg(errorCode);
        }

        public virtual int EP_InitServer(string serverInfo) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EP_InitServer", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.EP_InitServer(serverInfo);
        }

        public virtual int EP_SetLoginInfo(string loginInfo) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EP_SetLoginInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.EP_SetLoginInfo(loginInfo);
        }

        /// <summary>
        /// Source path, destination path and parameter string are forwarded unchanged. The returned
        /// string comes directly from the control.
        /// </summary>
        public virtual string EP_EncryptFile(string srcFile, string dstFile, string encParam) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EP_EncryptFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.EP_EncryptFile(srcFile, dstFile, encParam);
        }

        public virtual int EP_AddBookmark(string bookmark) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EP_AddBookmark", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.EP_AddBookmark(bookmark);
        }

        public virtual int EP_DeleteBookmark(string bookmark) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EP_DeleteBookmark", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.EP_DeleteBookmark(bookmark);
        }

        /// <summary>
        /// The parameter names suggest Base64 text, but the wrapper does no encoding or decoding.
        /// Strings pass through in both directions exactly as given.
        /// </summary>
        public virtual string EP_EncryptData(string inDataB64, string encParam) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EP_EncryptData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.EP_EncryptData(inDataB64, encParam);
        }

        /// <summary>
        /// Same pass-through as EP_EncryptData: both strings go in unchanged, and the control's
        /// string result is returned.
        /// </summary>
        public virtual string EP_DecryptData(string digitalEnvelopeB64, string symKeyB64) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EP_DecryptData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.EP_DecryptData(digitalEnvelopeB64, symKeyB64);
        }

        /// <summary>
        /// jsonParam is forwarded as an opaque string. No JSON handling happens in this class.
        /// </summary>
        public virtual string EP_ServerForward(string jsonParam) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EP_ServerForward", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.EP_ServerForward(jsonParam);
        }

        public virtual string EP_GetCertInfo(string certB64, int type) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EP_GetCertInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.EP_GetCertInfo(certB64, type);
        }

        /// <summary>
        /// Like the other jsonParam methods, this sends the raw string to the control and returns
        /// its int result.
        /// </summary>
        public virtual int Ep_PrintFileEx(string jsonParam) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ep_PrintFileEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Ep_PrintFileEx(jsonParam);
        }

        public virtual string Ep_GetCAProviderList(string extInfo) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ep_GetCAProviderList", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Ep_GetCAProviderList(extInfo);
        }

        public virtual string Ep_InitCAPlugin(string jsonParam) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ep_InitCAPlugin", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Ep_InitCAPlugin(jsonParam);
        }

        public virtual string Ep_GetCertList(string jsonParam) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ep_GetCertList", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Ep_GetCertList(jsonParam);
        }

        public virtual int Ep_SignPDFByMobileShield(string signParams) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ep_SignPDFByMobileShield", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Ep_SignPDFByMobileShield(signParams);
        }

        public virtual string Ep_InitOpenApiServer(string jsonParam) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ep_InitOpenApiServer", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Ep_InitOpenApiServer(jsonParam);
        }

        /// <summary>
        /// filePath, password and destPath are passed as given. The int result is the control's
        /// own.
        /// </summary>
        public virtual int Ep_OpenFile(string filePath, string password, string destPath) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ep_OpenFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Ep_OpenFile(filePath, password, destPath);
        }

        /// <summary>
        /// The void methods from here on just check ocx and forward. A failure inside the control
        /// can only surface as an exception from the COM call.
        /// </summary>
        public virtual void Ep_CloseFile() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ep_CloseFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Ep_CloseFile();
        }

        /// <summary>
        /// Saves through the control. The wrapper does not track which file is open.
        /// </summary>
        public virtual void Ep_SaveFile() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ep_SaveFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Ep_SaveFile();
        }

        /// <summary>
        /// The target path is not checked here.
        /// </summary>
        public virtual void Ep_SaveAs(string filePath) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ep_SaveAs", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Ep_SaveAs(filePath);
        }

        public virtual string Ep_GetCurrentFilePath() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ep_GetCurrentFilePath", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Ep_GetCurrentFilePath();
        }

        public virtual void Ep_AddAboutLicense(string signLicense) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ep_AddAboutLicense", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Ep_AddAboutLicense(signLicense);
        }

        public virtual string Ep_GetVersion() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ep_GetVersion", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Ep_GetVersion();
        }

        public virtual int Ep_GetPageCount() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ep_GetPageCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Ep_GetPageCount();
        }

        public virtual int Ep_GetCurrentPageNo() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ep_GetCurrentPageNo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Ep_GetCurrentPageNo();
        }

        /// <summary>
        /// page_index is a short, so callers with an int page number must narrow it first. The
        /// wrapper adds no bounds check against Ep_GetPageCount.
        /// </summary>
        public virtual void Ep_GoToPage(short page_index) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ep_GoToPage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Ep_GoToPage(page_index);
        }

        /// <summary>
        /// The parameterless print call, alongside the jsonParam variant Ep_PrintFileEx. Both
        /// return the control's int unchanged.
        /// </summary>
        public virtual int Ep_PrintFile() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ep_PrintFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Ep_PrintFile();
        }

        public virtual void Ep_GoToNextPage() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ep_GoToNextPage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Ep_GoToNextPage();
        }

        public virtual void Ep_GoToPrevPage() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ep_GoToPrevPage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Ep_GoToPrevPage();
        }

        public virtual void Ep_GoToFirstPage() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ep_GoToFirstPage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Ep_GoToFirstPage();
        }

        public virtual void Ep_GoToLastPage() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ep_GoToLastPage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Ep_GoToLastPage();
        }

        /// <summary>
        /// The count is returned as a short because that is the interface's type.
        /// </summary>
        public virtual short Ep_GetSignatureCount() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ep_GetSignatureCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Ep_GetSignatureCount();
        }

        public virtual string Ep_GetSignatureData() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ep_GetSignatureData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Ep_GetSignatureData();
        }

        public virtual string Ep_GetSignatureInfo() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ep_GetSignatureInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Ep_GetSignatureInfo();
        }

        /// <summary>
        /// Five positional arguments forwarded in order. nSignatureIndex and nParam are shorts and
        /// nDeltaPos is an int, matching the interface.
        /// </summary>
        public virtual int Ep_AddSignatureFromKeyWord(string strText, short nSignatureIndex, string strUsbKeyPassword, short nParam, int nDeltaPos) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ep_AddSignatureFromKeyWord", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Ep_AddSignatureFromKeyWord(strText, nSignatureIndex, strUsbKeyPassword, nParam, nDeltaPos);
        }

        /// <summary>
        /// Page and coordinates are shorts and are forwarded without conversion or range checks.
        /// </summary>
        public virtual int Ep_AddSignatureFromKeyPosition(short nPage, short nXPos, short nYPos, short nSignatureIndex, string strUsbKeyPassword) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ep_AddSignatureFromKeyPosition", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Ep_AddSignatureFromKeyPosition(nPage, nXPos, nYPos, nSignatureIndex, strUsbKeyPassword);
        }

        /// <summary>
        /// A method, distinct from the Ep_AfterDelSignatureEvent event: it calls the control's
        /// member of the same name, while the event is fired only through
        /// RaiseOnEp_AfterDelSignatureEvent.
        /// </summary>
        public virtual void Ep_AfterDelSignature() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ep_AfterDelSignature", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Ep_AfterDelSignature();
        }

        /// <summary>
        /// Like Ep_AfterDelSignature, this calls into the control and does not raise
        /// Ep_AfterSignPDFEvent on the wrapper.
        /// </summary>
        public virtual void Ep_AfterSignPDF() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ep_AfterSignPDF", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Ep_AfterSignPDF();
        }

        public virtual void Ep_EnableDeleteSign(int bEnable) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ep_EnableDeleteSign", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Ep_EnableDeleteSign(bEnable);
        }

        /// <summary>
        /// The float and short arguments are forwarded in the same order. Note that nPageIndex is
        /// an int here but a short in Ep_AddWaterMark.
        /// </summary>
        public virtual int Ep_AddGenerateCode(int nPageIndex, string strWaterMarkContent, short nXPos, short nYPos, float alpha, float fZoom, short rotate) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ep_AddGenerateCode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Ep_AddGenerateCode(nPageIndex, strWaterMarkContent, nXPos, nYPos, alpha, fZoom, rotate);
        }

        /// <summary>
        /// left, bottom, picHeight and picWidth are floats, while alpha and rotate are shorts. All
        /// pass through unchanged.
        /// </summary>
        public virtual int Ep_AddWaterMark(short nPageIndex, string strWaterMarkContent, float left, float bottom, float picHeight, float picWidth, short alpha, short rotate) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ep_AddWaterMark", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Ep_AddWaterMark(nPageIndex, strWaterMarkContent, left, bottom, picHeight, picWidth, alpha, rotate);
        }

        /// <summary>
        /// Returns the control's short result for the added comment. The wrapper does not raise
        /// Ep_AfterAddCommentEvent itself.
        /// </summary>
        public virtual short Ep_AddComment(short nPageIndex, short nXPos, short nYPos, string strContent, string strAuthor) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ep_AddComment", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Ep_AddComment(nPageIndex, nXPos, nYPos, strContent, strAuthor);
        }

        public virtual string Ep_GetComment() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ep_GetComment", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Ep_GetComment();
        }

        public virtual short Ep_SaveComment() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ep_SaveComment", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Ep_SaveComment();
        }

        /// <summary>
        /// Calls the control's member of this name with bstrVal. It does not touch
        /// afterAddCommentEvent, which only RaiseOnEp_AfterAddCommentEvent invokes.
        /// </summary>
        public virtual void Ep_AfterAddComment(string bstrVal) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ep_AfterAddComment", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Ep_AfterAddComment(bstrVal);
        }

        /// <summary>
        /// Counterpart of Ep_AfterAddComment: it forwards bstrVal to the control and leaves
        /// afterDelCommentEvent alone.
        /// </summary>
        public virtual void Ep_AfterDelComment(string bstrVal) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ep_AfterDelComment", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Ep_AfterDelComment(bstrVal);
        }

        /// <summary>
        /// The signature string is forwarded as is, and the short result is returned unchanged.
        /// </summary>
        public virtual short Ep_AppendSignData(string strSignatureData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ep_AppendSignData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Ep_AppendSignData(strSignatureData);
        }

        /// <summary>
        /// Same shape as Ep_API_MergePDFSignature: a path and a data string in, a short out.
        /// </summary>
        public virtual short Ep_MergeServerSignature(string strPdfpath, string strSignatureData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ep_MergeServerSignature", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Ep_MergeServerSignature(strPdfpath, strSignatureData);
        }

        /// <summary>
        /// Override called by AxHost to hook up events. It uses ocx, so it depends on
        /// AttachInterfaces having set that field first. If ocx is null or the connection fails,
        /// the catch leaves no sink attached, and none of the public events ever fire.
        /// </summary>
        protected override void CreateSink() {
            try {
                // The multicaster gets this instance so the sink has a wrapper to hand the
                // control's callbacks to.
                this.eventMulticaster = new AxZJGGZYPDFPlugInCtrlEventMulticaster(this);
                // Subscribes the multicaster on the connection point for the
                // MelveRo._IZJGGZYPDFPlugInCtrlEvents interface. The resulting cookie is what
                // DetachSink later disconnects.
                this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(MelveRo._IZJGGZYPDFPlugInCtrlEvents));
            }
            catch (System.Exception ) {
            }
        }

        /// <summary>
        /// Counterpart of CreateSink. It stops the control from calling back into the multicaster.
        /// </summary>
        protected override void DetachSink() {
            try {
                // Throws if cookie was never set or the control is already gone. The empty catch
                // absorbs that, so teardown always continues.
                this.cookie.Disconnect();
            }
            catch (System.Exception ) {
            }
        }

        /// <summary>
        /// AxHost calls this once the underlying object exists. GetOcx returns that object, and the
        /// cast exposes the methods this wrapper forwards to.
        /// </summary>
        protected override void AttachInterfaces() {
            try {
                // If the object does not implement the interface, the cast throws, the catch
                // swallows it and ocx stays null. Every forwarding method then throws
                // InvalidActiveXStateException, and CreateSink attaches no sink.
                this.ocx = ((MelveRo.IZJGGZYPDFPlugInCtrl)(this.GetOcx()));
            }
            catch (System.Exception ) {
            }
        }
        
        /// <summary>
        /// Internal, so only code in this assembly can fire the event. Outside code can only
        /// subscribe through the public accessor.
        /// </summary>
        internal void RaiseOnEp_AfterControlReady(object sender, System.EventArgs e) {
            // Without subscribers the field is null, and the event is simply dropped.
            if ((this.afterControlReady != null)) {
                this.afterControlReady(sender, e);
            }
        }
        
        internal void RaiseOnEp_AfterDelSignatureEvent(object sender, System.EventArgs e) {
            if ((this.afterDelSignatureEvent != null)) {
                this.afterDelSignatureEvent(sender, e);
            }
        }
        
        internal void RaiseOnEp_AfterSignPDFEvent(object sender, System.EventArgs e) {
            if ((this.afterSignPDFEvent != null)) {
                this.afterSignPDFEvent(sender, e);
            }
        }
        
        /// <summary>
        /// The payload object is passed through as received, so handlers read the string from its
        /// bstrVal field.
        /// </summary>
        internal void RaiseOnEp_AfterAddCommentEvent(object sender, _IZJGGZYPDFPlugInCtrlEvents_Ep_AfterAddCommentEvent e) {
            if ((this.afterAddCommentEvent != null)) {
                this.afterAddCommentEvent(sender, e);
            }
        }
        
        internal void RaiseOnEp_AfterDelCommentEvent(object sender, _IZJGGZYPDFPlugInCtrlEvents_Ep_AfterDelCommentEvent e) {
            if ((this.afterDelCommentEvent != null)) {
                this.afterDelCommentEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Same null-guarded pattern as the other RaiseOn methods, for afterUpload.
        /// </summary>
        internal void RaiseOnEp_AfterUpload(object sender, System.EventArgs e) {
            if ((this.afterUpload != null)) {
                this.afterUpload(sender, e);
            }
        }
    }

    /// <summary>
    /// Payload for Ep_AfterAddCommentEvent. It does not derive from EventArgs and only carries one
    /// string.
    /// </summary>
    public class _IZJGGZYPDFPlugInCtrlEvents_Ep_AfterAddCommentEvent {

        /// <summary>
        /// Public mutable field, so any handler can read or overwrite the value that later handlers
        /// in the same invocation list see.
        /// </summary>
        public string bstrVal;
        
        /// <summary>
        /// Stores the string as given, including null.
        /// </summary>
        public _IZJGGZYPDFPlugInCtrlEvents_Ep_AfterAddCommentEvent(string bstrVal) {
            this.bstrVal = bstrVal;
        }
    }
    
    /// <summary>
    /// Payload for Ep_AfterDelCommentEvent, with the same single public string field as the
    /// add-comment payload.
    /// </summary>
    public class _IZJGGZYPDFPlugInCtrlEvents_Ep_AfterDelCommentEvent {

        public string bstrVal;
        
        public _IZJGGZYPDFPlugInCtrlEvents_Ep_AfterDelCommentEvent(string bstrVal) {
            this.bstrVal = bstrVal;
        }
    }
}

/*
 * Wraps the ActiveX control with the class id in the attributes below as a Windows Forms AxHost,
 * so managed code can call its methods and receive its three completion notifications as .NET
 * events. Calls flow from the public methods straight to the ocx interface, which AttachInterfaces
 * sets; until it is set, every public method throws InvalidActiveXStateException instead.
 * Notifications flow the other way: CreateSink connects an AxActiveX_SumatrapdfEventMulticaster to
 * the control's _DActiveX_SumatrapdfEvents connection point, and the multicaster calls the
 * wrapper's internal Raise methods. Those invoke the handlers stored in ie, ig and ih by the event
 * accessors, and DetachSink later disconnects through the stored cookie.
 */
namespace AxSybeLor {
    using SybeLor;
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Threading;
    using System.Windows.Forms;
    
    
    /// <summary>
    ///A wrapper class for the ActiveX control AxActiveX_Sumatrapdf
    ///</summary>
    [DesignTimeVisibleAttribute(true)]
    [AxHost.ClsidAttribute("{9ff53c16-609d-4727-803a-f5da20cfc3cf}")]
    public class AxActiveX_Sumatrapdf : AxHost {
        
        /// <summary>
        /// The control's dispatch interface, obtained in AttachInterfaces; it stays null if that
        /// cast fails, and every public method checks it before forwarding.
        /// </summary>
        private _DActiveX_Sumatrapdf ocx;
        
        /// <summary>
        /// Receives the control's outgoing notifications and forwards them to this wrapper; created
        /// in CreateSink and kept alive here for as long as the connection lasts.
        /// </summary>
        private AxActiveX_SumatrapdfEventMulticaster eventMulticaster;
        
        /// <summary>
        /// Connection to the control's event source, needed by DetachSink to disconnect; it is null
        /// if CreateSink failed before assigning it.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;
        
        /// <summary>
        /// Handler list behind DoSaveCompleteEvent, null while nothing is subscribed; ig and ih
        /// play the same part for DoSealCompleteEvent and DoRevokeCompleteEvent.
        /// </summary>
        private EventHandler ie;
        
        private EventHandler ig;
        
        private EventHandler ih;
        
        public AxActiveX_Sumatrapdf() : 
                base("9ff53c16-609d-4727-803a-f5da20cfc3cf") {
            // Registers AboutBox with AxHost, so a request for the control's about box is routed
            // through the ocx null check below.
            this.SetAboutBoxDelegate(new AboutBoxDelegate(AboutBox));
        }
        
        /// <summary>
        /// Both accessors update ie without a lock, using a compare-and-swap loop;
        /// DoSealCompleteEvent and DoRevokeCompleteEvent repeat the same pattern on ig and ih.
        /// </summary>
        public event EventHandler DoSaveCompleteEvent {
            add {
                EventHandler handler;
                EventHandler curHandler;
                handler = this.ie;
                do {
                    curHandler = handler;
                    // Delegates are immutable, so Combine builds a new list from the snapshot, or
                    // returns value alone when the snapshot is null.
                    EventHandler newHandler = ((EventHandler)(System.Delegate.Combine(curHandler, value)));
                    // The swap succeeds only if ie still holds the snapshot. For example, if two
                    // threads add A and B to an empty field at once, both combine with null; the
                    // first stores A, the second gets A back instead of null, loops, and stores A
                    // plus B.
                    handler = Interlocked.CompareExchange(ref this.ie, newHandler, curHandler);
                }
                while (((object)handler != (object)curHandler));
            }
            remove {
                EventHandler handler;
                EventHandler curHandler;
                handler = this.ie;
                do {
                    curHandler = handler;
                    // If value was never added, Remove returns the snapshot unchanged and the swap
                    // writes the same instance back, so the loop ends with no effect; removing the
                    // last handler leaves ie null.
                    EventHandler newHandler = ((EventHandler)(System.Delegate.Remove(curHandler, value)));
                    handler = Interlocked.CompareExchange(ref this.ie, newHandler, curHandler);
                }
                while (((object)handler != (object)curHandler));
            }
        }
        
        /// <summary>
        /// Same lock-free add and remove as DoSaveCompleteEvent, applied to ig.
        /// </summary>
        public event EventHandler DoSealCompleteEvent {
            add {
                EventHandler handler;
                EventHandler curHandler;
                handler = this.ig;
                do {
                    curHandler = handler;
                    EventHandler newHandler = ((EventHandler)(System.Delegate.Combine(curHandler, value)));
                    handler = Interlocked.CompareExchange(ref this.ig, newHandler, curHandler);
                }
                while (((object)handler != (object)curHandler));
            }
            remove {
                EventHandler handler;
                EventHandler curHandler;
                handler = this.ig;
                do {
                    curHandler = handler;
                    EventHandler newHandler = ((EventHandler)(System.Delegate.Remove(curHandler, value)));
                    handler = Interlocked.CompareExchange(ref this.ig, newHandler, curHandler);
                }
                while (((object)handler != (object)curHandler));
            }
        }
        
        /// <summary>
        /// Same lock-free add and remove as DoSaveCompleteEvent, applied to ih.
        /// </summary>
        public event EventHandler DoRevokeCompleteEvent {
            add {
                EventHandler handler;
                EventHandler curHandler;
                handler = this.ih;
                do {
                    curHandler = handler;
                    EventHandler newHandler = ((EventHandler)(System.Delegate.Combine(curHandler, value)));
                    handler = Interlocked.CompareExchange(ref this.ih, newHandler, curHandler);
                }
                while (((object)handler != (object)curHandler));
            }
            remove {
                EventHandler handler;
                EventHandler curHandler;
                handler = this.ih;
                do {
                    curHandler = handler;
                    EventHandler newHandler = ((EventHandler)(System.Delegate.Remove(curHandler, value)));
                    handler = Interlocked.CompareExchange(ref this.ih, newHandler, curHandler);
                }
                while (((object)handler != (object)curHandler));
            }
        }
        
        public virtual void AboutBox() {
            // The guard that opens every public method: with no ocx, the call fails with an
            // exception naming the method instead of a null reference.
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AboutBox();
        }
        
        /// <summary>
        /// Returns the control's int result unchanged; the wrapper neither checks nor translates
        /// it, as with the other int-returning methods.
        /// </summary>
        public virtual int OpenFile(string filename) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("OpenFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.OpenFile(filename);
        }
        
        public virtual int SearchTextForWhole(string word, int color) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SearchTextForWhole", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SearchTextForWhole(word, color);
        }
        
        public virtual int ClearWord(string word) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ClearWord", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ClearWord(word);
        }
        
        /// <summary>
        /// All five arguments, including the two byte values, reach the control unchanged; no range
        /// or value check happens here.
        /// </summary>
        public virtual int SearchText(string text, int color, byte whole, byte cur, int page) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SearchText", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SearchText(text, color, whole, cur, page);
        }
        
        /// <summary>
        /// DoSave, DoSeal and DoRevoke each have a matching completion event, raised only when the
        /// control calls back through the multicaster.
        /// </summary>
        public virtual int DoSave() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("DoSave", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.DoSave();
        }
        
        public virtual int DoSeal() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("DoSeal", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.DoSeal();
        }
        
        public virtual string GetFilePath() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetFilePath", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetFilePath();
        }
        
        public virtual int GetPageCount() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetPageCount", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetPageCount();
        }
        
        public virtual int GetCurrentPageNo() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetCurrentPageNo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetCurrentPageNo();
        }
        
        public virtual void GoToFirstPage() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GoToFirstPage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.GoToFirstPage();
        }
        
        public virtual void GoToLastPage() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GoToLastPage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.GoToLastPage();
        }
        
        /// <summary>
        /// The page number is forwarded as given, with no range check against GetPageCount in the
        /// wrapper.
        /// </summary>
        public virtual void GoToPage(int pageno) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GoToPage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.GoToPage(pageno);
        }
        
        /// <summary>
        /// The string is passed to the control as it stands; this wrapper neither checks nor stores
        /// it.
        /// </summary>
        public virtual void SetTsa(string url) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetTsa", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetTsa(url);
        }
        
        public virtual string GetSignature() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetSignature", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetSignature();
        }
        
        public virtual int HasSignature() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("HasSignature", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.HasSignature();
        }
        
        public virtual void ShowHideToolbarBtn(string config) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ShowHideToolbarBtn", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ShowHideToolbarBtn(config);
        }
        
        public virtual void ShowHideToolbar(int enable) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ShowHideToolbar", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ShowHideToolbar(enable);
        }
        
        public virtual void GotoNamedDestByToc(string name, int isFuzzy) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GotoNamedDestByToc", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.GotoNamedDestByToc(name, isFuzzy);
        }
        
        public virtual int SetSealMode(string sealmode) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetSealMode", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetSealMode(sealmode);
        }
        
        /// <summary>
        /// Both strings go to the control unchanged, and the int result is returned as is, the same
        /// as PostFileToRemote below.
        /// </summary>
        public virtual int OpenRemoteFile(string url, string filename) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("OpenRemoteFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.OpenRemoteFile(url, filename);
        }
        
        public virtual int PostFileToRemote(string url, string param) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("PostFileToRemote", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.PostFileToRemote(url, param);
        }
        
        public virtual string GetTempSignature() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetTempSignature", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetTempSignature();
        }
        
        public virtual int HasTempSignature() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("HasTempSignature", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.HasTempSignature();
        }
        
        public virtual int OpenFileDialog() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("OpenFileDialog", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.OpenFileDialog();
        }
        
        public virtual int SaveAsFileDialog() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SaveAsFileDialog", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SaveAsFileDialog();
        }
        
        public virtual int GetSignatureCount() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetSignatureCount", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetSignatureCount();
        }
        
        public virtual int GetTempSignatureCount() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetTempSignatureCount", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetTempSignatureCount();
        }
        
        public virtual string GetVerInfo() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetVerInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetVerInfo();
        }
        
        public virtual int PrintFile() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("PrintFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.PrintFile();
        }
        
        public virtual int CloseFile() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("CloseFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CloseFile();
        }
        
        /// <summary>
        /// Page and coordinates are passed through without conversion, so they must already be in
        /// whatever units the control expects.
        /// </summary>
        public virtual int DoPosSeal(int page, float x, float y) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("DoPosSeal", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.DoPosSeal(page, x, y);
        }
        
        /// <summary>
        /// The keyword and page number are forwarded together; nothing here checks either before
        /// the call.
        /// </summary>
        public virtual int DoKeywordSeal(string keyword, int pageNum) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("DoKeywordSeal", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.DoKeywordSeal(keyword, pageNum);
        }
        
        public virtual int DoRevoke() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("DoRevoke", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.DoRevoke();
        }
        
        public virtual int SaveAsFile(string savePath) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SaveAsFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SaveAsFile(savePath);
        }
        
        public virtual string GetStampStrs() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetStampStrs", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetStampStrs();
        }
        
        /// <summary>
        /// Uses ocx as the connection source, so it relies on AttachInterfaces having set ocx
        /// first.
        /// </summary>
        protected override void CreateSink() {
            // Create the sink object to handle events from the 
            // ActiveX control
            try {
                this.eventMulticaster = new AxActiveX_SumatrapdfEventMulticaster(this);
                // Hooks the multicaster to the control's _DActiveX_SumatrapdfEvents connection
                // point; any exception here is caught and discarded, so the wrapper keeps working
                // but none of the three events will fire.
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(_DActiveX_SumatrapdfEvents));
            }
            catch (Exception) {
            }
        }
        
        protected override void DetachSink() {
            try {
                // If CreateSink never set cookie, this call throws and the catch below discards
                // the exception, so detaching always returns normally.
                this.cookie.Disconnect();
            }
            catch (Exception ) {
            }
        }
        
        protected override void AttachInterfaces() {
            try {
                // A failed cast or GetOcx call is swallowed, leaving ocx as it was, null at first,
                // so later method calls throw InvalidActiveXStateException.
                this.ocx = ((_DActiveX_Sumatrapdf)(this.GetOcx()));
            }
            catch (Exception) {
            }
        }
        
        internal void RaiseOnDoSaveCompleteEvent(object sender, EventArgs e) {
            // With no subscribers the notification is dropped; otherwise every handler in the list
            // runs in subscription order with the sender and args passed in.
            if ((this.ie != null)) {
                this.ie(sender, e);
            }
        }
        
        /// <summary>
        /// Called only by the multicaster when the control reports that sealing finished; does
        /// nothing while ig is null.
        /// </summary>
        internal void RaiseOnDoSealCompleteEvent(object sender, EventArgs e) {
            if ((this.ig != null)) {
                this.ig(sender, e);
            }
        }
        
        /// <summary>
        /// Called only by the multicaster when the control reports that revoking finished; does
        /// nothing while ih is null.
        /// </summary>
        internal void RaiseOnDoRevokeCompleteEvent(object sender, EventArgs e) {
            if ((this.ih != null)) {
                this.ih(sender, e);
            }
        }
    }
    
    /// <summary>
    ///Handles event from default interface of AxActiveX_Sumatrapdf
    ///</summary>
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    public class AxActiveX_SumatrapdfEventMulticaster : _DActiveX_SumatrapdfEvents {
        
        /// <summary>
        /// Wrapper whose Raise methods each notification is forwarded to; set once in the
        /// constructor.
        /// </summary>
        private AxActiveX_Sumatrapdf parent;
        
        /// <summary>
        /// Created by CreateSink with the wrapper itself as parent, so notifications come back to
        /// the control instance that connected.
        /// </summary>
        public AxActiveX_SumatrapdfEventMulticaster(AxActiveX_Sumatrapdf parent) {
            this.parent = parent;
        }
        
        /// <summary>
        /// Called through the event interface when the control reports a finished save; it passes
        /// parent as sender, so subscribers see the wrapper control rather than the COM object.
        /// </summary>
        public virtual void DoSaveCompleteEvent() {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnDoSaveCompleteEvent(parent, e);
        }
        
        /// <summary>
        /// Same forwarding as DoSaveCompleteEvent, ending in RaiseOnDoSealCompleteEvent with a new
        /// EventArgs for each call.
        /// </summary>
        public virtual void DoSealCompleteEvent() {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnDoSealCompleteEvent(parent, e);
        }
        
        /// <summary>
        /// Same forwarding as DoSaveCompleteEvent, ending in RaiseOnDoRevokeCompleteEvent with a
        /// new EventArgs for each call.
        /// </summary>
        public virtual void DoRevokeCompleteEvent() {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnDoRevokeCompleteEvent(parent, e);
        }
    }
}

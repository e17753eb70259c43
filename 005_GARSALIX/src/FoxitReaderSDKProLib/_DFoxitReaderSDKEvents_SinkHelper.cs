/*
 * Receives calls through the _DFoxitReaderSDKEvents interface and passes each one on to a matching
 * public delegate field, so .NET code reacts to an event by assigning a handler to that field.
 * Every interface method follows one pattern: if its delegate field is non-null it is invoked with
 * the same arguments, otherwise the call returns having done nothing. The internal constructor
 * starts all fields at null, so a new helper ignores every call until handlers are assigned.
 * Methods with ref parameters let a handler write values back to the caller, since none of these
 * methods returns a value.
 */
namespace FoxitReaderSDKProLib {
using System.Runtime.InteropServices;

    
    /// <summary>
    /// FHidden marks the type as hidden in its type library, and ClassInterfaceType.None stops COM
    /// interop from generating a class interface, so COM reaches the object only through the
    /// interfaces it implements, here _DFoxitReaderSDKEvents.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _DFoxitReaderSDKEvents_SinkHelper : _DFoxitReaderSDKEvents {
        
        /// <summary>
        /// Each m_...Delegate field holds the handler for the interface method with the same stem.
        /// Assigning null detaches it, and because delegates are multicast, combining with +=
        /// attaches several handlers that run in order.
        /// </summary>
        public _DFoxitReaderSDKEvents_BeforeDrawEventHandler m_BeforeDrawDelegate;
        
        public _DFoxitReaderSDKEvents_AfterDrawEventHandler m_AfterDrawDelegate;
        
        public _DFoxitReaderSDKEvents_OnZoomChangeEventHandler m_OnZoomChangeDelegate;
        
        public _DFoxitReaderSDKEvents_OnPageChangeEventHandler m_OnPageChangeDelegate;
        
        public _DFoxitReaderSDKEvents_OnOpenPasswordEventHandler m_OnOpenPasswordDelegate;
        
        public _DFoxitReaderSDKEvents_OnSearchProgressEventHandler m_OnSearchProgressDelegate;
        
        public _DFoxitReaderSDKEvents_OnOpenDocumentEventHandler m_OnOpenDocumentDelegate;
        
        public _DFoxitReaderSDKEvents_CustomFileGetSizeEventHandler m_CustomFileGetSizeDelegate;
        
        public _DFoxitReaderSDKEvents_CustomFileGetBlockEventHandler m_CustomFileGetBlockDelegate;
        
        public _DFoxitReaderSDKEvents_OnContextMenuIndexEventHandler m_OnContextMenuIndexDelegate;
        
        public _DFoxitReaderSDKEvents_OnDocumentChangeEventHandler m_OnDocumentChangeDelegate;
        
        public _DFoxitReaderSDKEvents_OnClickEventHandler m_OnClickDelegate;
        
        public _DFoxitReaderSDKEvents_OnDbClickEventHandler m_OnDbClickDelegate;
        
        public _DFoxitReaderSDKEvents_OnRButtonClickEventHandler m_OnRButtonClickDelegate;
        
        public _DFoxitReaderSDKEvents_OnCloseDocumentEventHandler m_OnCloseDocumentDelegate;
        
        public _DFoxitReaderSDKEvents_OnOpenFileEventHandler m_OnOpenFileDelegate;
        
        public _DFoxitReaderSDKEvents_OnDownLoadFinishEventHandler m_OnDownLoadFinishDelegate;
        
        public _DFoxitReaderSDKEvents_FormFieldErrorEventHandler m_FormFieldErrorDelegate;
        
        public _DFoxitReaderSDKEvents_OnFilePathInvalidateEventHandler m_OnFilePathInvalidateDelegate;

        public _DFoxitReaderSDKEvents_OnShowSavePromptEventHandler m_OnShowSavePromptDelegate;

        public _DFoxitReaderSDKEvents_OnErrorOccurredEventHandler m_OnErrorOccurredDelegate;
        
        public _DFoxitReaderSDKEvents_OnUploadFinishEventHandler m_OnUploadFinishDelegate;
        
        public _DFoxitReaderSDKEvents_OnIsDirectSignEventHandler m_OnIsDirectSignDelegate;
        
        public _DFoxitReaderSDKEvents_OnIsShowPromptEventHandler m_OnIsShowPromptDelegate;
        
        public _DFoxitReaderSDKEvents_OnEStampAfterSignEventHandler m_OnEStampAfterSignDelegate;
        
        public _DFoxitReaderSDKEvents_OnEStampAfterDeleteSignEventHandler m_OnEStampAfterDeleteSignDelegate;
        
        public _DFoxitReaderSDKEvents_OnAfterUpLoadFileEventHandler m_OnAfterUpLoadFileDelegate;
        
        /// <summary>
        /// Set to 0 in the constructor and otherwise never read or changed by this class. Code that
        /// holds the helper can keep its own value here.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// The else branch that returns behaves the same as falling off the end. Any exception the
        /// handler throws is not caught here and reaches whoever called BeforeDraw.
        /// </summary>
        public void BeforeDraw(int a) {
            if ((this.m_BeforeDrawDelegate != null)) {
                this.m_BeforeDrawDelegate(a);
            }
            else {
                return;
            }
        }
        
        public void AfterDraw(int a) {
            if ((this.m_AfterDrawDelegate != null)) {
                this.m_AfterDrawDelegate(a);
            }
            else {
                return;
            }
        }
        
        /// <summary>
        /// Parameterless notification: nothing goes to the handler and nothing comes back, so its
        /// only effect is what the handler itself does.
        /// </summary>
        public void OnZoomChange() {
            if ((this.m_OnZoomChangeDelegate != null)) {
                this.m_OnZoomChangeDelegate();
            }
            else {
                return;
            }
        }
        
        public void OnPageChange() {
            if ((this.m_OnPageChangeDelegate != null)) {
                this.m_OnPageChangeDelegate();
            }
            else {
                return;
            }
        }
        
        /// <summary>
        /// a and b are passed to the handler by reference, so the values it assigns are what the
        /// caller sees afterwards. With no handler both come back exactly as passed in, so b stays
        /// false if it arrived false. With several handlers combined, each sees the values left by
        /// the one before, and the last write wins.
        /// </summary>
        public void OnOpenPassword(ref string a, ref bool b) {
            if ((this.m_OnOpenPasswordDelegate != null)) {
                this.m_OnOpenPasswordDelegate(ref a, ref b);
            }
            else {
                return;
            }
        }
        
        /// <summary>
        /// Both ints go to the handler by value, so it cannot report anything back through them.
        /// </summary>
        public void OnSearchProgress(int a, int b) {
            if ((this.m_OnSearchProgressDelegate != null)) {
                this.m_OnSearchProgressDelegate(a, b);
            }
            else {
                return;
            }
        }
        
        public void OnOpenDocument(string a) {
            if ((this.m_OnOpenDocumentDelegate != null)) {
                this.m_OnOpenDocumentDelegate(a);
            }
            else {
                return;
            }
        }
        
        /// <summary>
        /// a is the only output channel here. The handler is expected to assign it. If no handler
        /// is attached, the caller gets back whatever value it passed in.
        /// </summary>
        public void CustomFileGetSize(ref int a) {
            if ((this.m_CustomFileGetSizeDelegate != null)) {
                this.m_CustomFileGetSizeDelegate(ref a);
            }
            else {
                return;
            }
        }
        
        /// <summary>
        /// Unlike CustomFileGetSize, all three ints go by value, so any result the handler produces
        /// has to leave through some other route than these arguments.
        /// </summary>
        public void CustomFileGetBlock(int a, int b, int c) {
            if ((this.m_CustomFileGetBlockDelegate != null)) {
                this.m_CustomFileGetBlockDelegate(a, b, c);
            }
            else {
                return;
            }
        }
        
        /// <summary>
        /// The short is forwarded unchanged with no widening or range check.
        /// </summary>
        public void OnContextMenuIndex(short a) {
            if ((this.m_OnContextMenuIndexDelegate != null)) {
                this.m_OnContextMenuIndexDelegate(a);
            }
            else {
                return;
            }
        }
        
        public void OnDocumentChange() {
            if ((this.m_OnDocumentChangeDelegate != null)) {
                this.m_OnDocumentChangeDelegate();
            }
            else {
                return;
            }
        }
        
        /// <summary>
        /// OnClick, OnDbClick and OnRButtonClick share the (int, int, int) shape but each uses its
        /// own field. A handler attached to one receives none of the others.
        /// </summary>
        public void OnClick(int a, int b, int c) {
            if ((this.m_OnClickDelegate != null)) {
                this.m_OnClickDelegate(a, b, c);
            }
            else {
                return;
            }
        }
        
        public void OnDbClick(int a, int b, int c) {
            if ((this.m_OnDbClickDelegate != null)) {
                this.m_OnDbClickDelegate(a, b, c);
            }
            else {
                return;
            }
        }
        
        public void OnRButtonClick(int a, int b, int c) {
            if ((this.m_OnRButtonClickDelegate != null)) {
                this.m_OnRButtonClickDelegate(a, b, c);
            }
            else {
                return;
            }
        }
        
        /// <summary>
        /// Only the delegate is null-checked, never the arguments. A null string is forwarded to
        /// the handler as is.
        /// </summary>
        public void OnCloseDocument(string a) {
            if ((this.m_OnCloseDocumentDelegate != null)) {
                this.m_OnCloseDocumentDelegate(a);
            }
            else {
                return;
            }
        }
        
        public void OnOpenFile(short a) {
            if ((this.m_OnOpenFileDelegate != null)) {
                this.m_OnOpenFileDelegate(a);
            }
            else {
                return;
            }
        }
        
        /// <summary>
        /// Parameterless like OnZoomChange; if no handler is set, the call is simply dropped.
        /// </summary>
        public void OnDownLoadFinish() {
            if ((this.m_OnDownLoadFinishDelegate != null)) {
                this.m_OnDownLoadFinishDelegate();
            }
            else {
                return;
            }
        }
        
        /// <summary>
        /// The int is forwarded untouched. Any interpretation of it belongs to the handler.
        /// </summary>
        public void FormFieldError(int a) {
            if ((this.m_FormFieldErrorDelegate != null)) {
                this.m_FormFieldErrorDelegate(a);
            }
            else {
                return;
            }
        }
        
        public void OnFilePathInvalidate(string a) {
            if ((this.m_OnFilePathInvalidateDelegate != null)) {
                this.m_OnFilePathInvalidateDelegate(a);
            }
            else {
                return;
            }
        }

        /// <summary>
        /// Same write-back rule as OnOpenPassword: if the handler sets a to true and b to 1, the
        /// caller reads true and 1. With no handler, both keep their incoming values.
        /// </summary>
        public void OnShowSavePrompt(ref bool a, ref short b)
        {
            if ((this.m_OnShowSavePromptDelegate != null))
            {
                this.m_OnShowSavePromptDelegate(ref a, ref b);
            }
            else
            {
                return;
            }
        }

        /// <summary>
        /// The string is forwarded unchanged. As everywhere in this class, a throwing handler is
        /// not caught here.
        /// </summary>
        public void OnErrorOccurred(string a) {
            if ((this.m_OnErrorOccurredDelegate != null)) {
                this.m_OnErrorOccurredDelegate(a);
            }
            else {
                return;
            }
        }

        public void OnUploadFinish() {
            if ((this.m_OnUploadFinishDelegate != null)) {
                this.m_OnUploadFinishDelegate();
            }
            else {
                return;
            }
        }
        
        /// <summary>
        /// The handler answers by assigning a. With no handler attached, the caller's own prior
        /// value of a stands as the answer.
        /// </summary>
        public void OnIsDirectSign(ref bool a) {
            if ((this.m_OnIsDirectSignDelegate != null)) {
                this.m_OnIsDirectSignDelegate(ref a);
            }
            else {
                return;
            }
        }
        
        /// <summary>
        /// Same single ref bool pattern as OnIsDirectSign but with a separate field, so answering
        /// one does not answer the other.
        /// </summary>
        public void OnIsShowPrompt(ref bool a) {
            if ((this.m_OnIsShowPromptDelegate != null)) {
                this.m_OnIsShowPromptDelegate(ref a);
            }
            else {
                return;
            }
        }

        /// <summary>
        /// Notification only; the matching delete notification below uses its own field.
        /// </summary>
        public void OnEStampAfterSign() {
            if ((this.m_OnEStampAfterSignDelegate != null)) {
                this.m_OnEStampAfterSignDelegate();
            }
            else {
                return;
            }
        }
        
        public void OnEStampAfterDeleteSign() {
            if ((this.m_OnEStampAfterDeleteSignDelegate != null)) {
                this.m_OnEStampAfterDeleteSignDelegate();
            }
            else {
                return;
            }
        }
        
        /// <summary>
        /// The string is passed through by value. This is the last forwarding method and follows
        /// the same null-check-then-invoke pattern.
        /// </summary>
        public void OnAfterUpLoadFile(string a) {
            if ((this.m_OnAfterUpLoadFileDelegate != null)) {
                this.m_OnAfterUpLoadFileDelegate(a);
            }
            else {
                return;
            }
        }
        
        /// <summary>
        /// Internal, so only code in this assembly can create the helper. Every field is set
        /// explicitly to 0 or null, which matches the defaults C# already gives fields. These
        /// assignments therefore document the starting state rather than change it.
        /// </summary>
        internal _DFoxitReaderSDKEvents_SinkHelper() {
            // The cookie starts at 0 until the helper's holder stores another value.
            this.m_dwCookie = 0;
            this.m_BeforeDrawDelegate = null;
            this.m_AfterDrawDelegate = null;
            this.m_OnZoomChangeDelegate = null;
            this.m_OnPageChangeDelegate = null;
            this.m_OnOpenPasswordDelegate = null;
            this.m_OnSearchProgressDelegate = null;
            this.m_OnOpenDocumentDelegate = null;
            this.m_CustomFileGetSizeDelegate = null;
            this.m_CustomFileGetBlockDelegate = null;
            this.m_OnContextMenuIndexDelegate = null;
            this.m_OnDocumentChangeDelegate = null;
            this.m_OnClickDelegate = null;
            this.m_OnDbClickDelegate = null;
            this.m_OnRButtonClickDelegate = null;
            this.m_OnCloseDocumentDelegate = null;
            this.m_OnOpenFileDelegate = null;
            this.m_OnDownLoadFinishDelegate = null;
            this.m_FormFieldErrorDelegate = null;
            this.m_OnFilePathInvalidateDelegate = null;
            this.m_OnShowSavePromptDelegate = null;
            this.m_OnErrorOccurredDelegate = null;
            this.m_OnUploadFinishDelegate = null;
            this.m_OnIsDirectSignDelegate = null;
            this.m_OnIsShowPromptDelegate = null;
            this.m_OnEStampAfterSignDelegate = null;
            this.m_OnEStampAfterDeleteSignDelegate = null;
            this.m_OnAfterUpLoadFileDelegate = null;
        }
    }
}

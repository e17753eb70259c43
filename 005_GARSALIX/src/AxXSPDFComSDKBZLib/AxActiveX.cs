/*
 * Hosts a COM ActiveX control in Windows Forms by deriving from AxHost, so a form can place it and
 * call it through ordinary .NET members. AxHost creates the native control from the class
 * identifier passed to the base constructor, calls AttachInterfaces to store its dispatch
 * interface in ocx, and calls CreateSink to connect an event sink to the control's connection
 * point. Each public method and the PageCount property first checks ocx and throws
 * InvalidActiveXStateException while it is null. Otherwise it passes its arguments to the control
 * member of the same name and hands the result straight back, with no checks or conversions except
 * two float casts. Events live in one delegate field per event, changed by synchronized add and
 * remove accessors and invoked by the internal RaiseOn methods when a handler exists.
 */
namespace AxXSPDFComSDKBZLib
{
    
    
    /// <summary>
    ///AxActiveX 的包装程序类
    ///</summary>
    [global::System.ComponentModel.DesignTimeVisible(true)]
    [global::System.ComponentModel.DefaultEvent("AfterOpenFile")]
    [global::System.Windows.Forms.AxHost.ClsidAttribute("{358327d8-b2c5-402f-b1f5-dd89faa68b63}")]
    public class AxActiveX : global::System.Windows.Forms.AxHost
    {
        /// <summary>
        /// Holds the native control's dispatch interface, assigned only in AttachInterfaces by
        /// casting the object GetOcx returns. It is null before that point and stays null after a
        /// failed cast. Each forwarding member tests it before use, so a missing control turns
        /// every call into an InvalidActiveXStateException rather than a NullReferenceException
        /// deep inside interop.
        /// </summary>
        private global::XSPDFComSDKBZLib._DXSPDFComSDKBZ ocx;
        
        /// <summary>
        /// Sink created in CreateSink with a reference back to this control, then given to the
        /// connection point as the receiver of the control's event interface. Keeping it in a field
        /// keeps it reachable for as long as this control is.
        /// </summary>
        private AxActiveXEventMulticaster eventMulticaster;
        
        /// <summary>
        /// Handle to the event connection made in CreateSink, and the only thing DetachSink uses to
        /// undo it. It stays null if CreateSink never ran or the cookie constructor threw; the
        /// empty catch in DetachSink then absorbs the exception from calling Disconnect on null.
        /// </summary>
        private global::System.Windows.Forms.AxHost.ConnectionPointCookie cookie;
        
        /// <summary>
        /// Invocation list for AfterOpenFile, written only by that event's accessors and read by
        /// RaiseOnAfterOpenFile. Null means no subscribers, and the raise method skips the call in
        /// that case.
        /// </summary>
        private global::System.EventHandler afterOpenFileHandler;
        
        /// <summary>
        /// Backing list for AfterCloseFile. It starts null, grows through Delegate.Combine and
        /// shrinks through Delegate.Remove, and goes back to null once the last handler is removed.
        /// </summary>
        private global::System.EventHandler afterCloseFileHandler;
        
        /// <summary>
        /// Handlers for AfterControlReady. Like the other EventHandler fields, its handlers receive
        /// exactly the sender and EventArgs given to the raise method; no values are created here.
        /// </summary>
        private global::System.EventHandler afterControlReadyHandler;
        
        /// <summary>
        /// Subscribers to AfterUploadFile, kept as one combined delegate. Invoking it calls each
        /// handler in the order it was subscribed.
        /// </summary>
        private global::System.EventHandler afterUploadFileHandler;
        
        /// <summary>
        /// Combined handlers for AfterDelSignature. If one handler throws during a raise, the
        /// handlers after it are not called, because a multicast delegate stops at the first
        /// exception.
        /// </summary>
        private global::System.EventHandler afterDelSignatureHandler;

        /// <summary>
        /// Delegate list behind AfterSignPDF. It is replaced rather than changed in place on each
        /// add or remove, since Combine and Remove return a new delegate instance or null.
        /// </summary>
        private global::System.EventHandler afterSignPDFHandler;

        /// <summary>
        /// Handlers for AfterAutoChageView. The accessors and RaiseOnAfterAutoChageView all refer
        /// to it by this exact spelling.
        /// </summary>
        private global::System.EventHandler afterAutoChageViewHandler;

        /// <summary>
        /// Handlers for AfterAddComment have their own delegate type whose second argument is a
        /// _DXSPDFComSDKBZEvents_AfterAddCommentEvent object, so subscribers get that typed payload
        /// instead of plain EventArgs.
        /// </summary>
        private global::AxXSPDFComSDKBZLib._DXSPDFComSDKBZEvents_AfterAddCommentEventHandler afterAddCommentHandler;

        /// <summary>
        /// Typed handler list for AfterDeleteComment. The cast back to the specific delegate type
        /// in each accessor is needed because Delegate.Combine and Delegate.Remove are declared to
        /// return the base Delegate type.
        /// </summary>
        private global::AxXSPDFComSDKBZLib._DXSPDFComSDKBZEvents_AfterDeleteCommentEventHandler afterDeleteCommentHandler;

        /// <summary>
        /// Typed handler list for AfterUpdateCommentInfo. RaiseOnAfterUpdateCommentInfo passes its
        /// _DXSPDFComSDKBZEvents_AfterUpdateCommentInfoEvent argument to these handlers without
        /// changing it.
        /// </summary>
        private global::AxXSPDFComSDKBZLib._DXSPDFComSDKBZEvents_AfterUpdateCommentInfoEventHandler afterUpdateCommentInfoHandler;

        /// <summary>
        /// Handlers for AfterNormalSealBtnDown, the last of the eleven event fields. It follows the
        /// same rule as the others: null means no subscribers.
        /// </summary>
        private global::System.EventHandler afterNormalSealBtnDownHandler;

        /// <summary>
        ///AxActiveX 构造函数
        ///</summary>
        public AxActiveX() : 
                base("358327d8-b2c5-402f-b1f5-dd89faa68b63")
        {
            // Registers AboutBox as the method AxHost calls when the control's about box is
            // requested. AboutBox goes through the same ocx check as every other member, so asking
            // for the about box before the native control is attached throws
            // InvalidActiveXStateException. The base call above passes the class identifier AxHost
            // uses to create the native control.
            this.SetAboutBoxDelegate(new System.Windows.Forms.AxHost.AboutBoxDelegate(this.AboutBox));
        }

        /// <summary>
        /// DispId 278 binds this property to that dispatch member of the control. The Hidden
        /// serialization setting stops the Windows Forms designer from writing PageCount into
        /// generated form code, so the value is only read and set by code at run time.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(278)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int PageCount {
            // Reads the count from the control on every access. Nothing is cached, so the result
            // reflects the control's state at the moment of the call.
            get {
                // PropertyGet in the exception marks the failure as a read, so a handler can tell
                // it apart from a failed write or a failed method call.
                if ((this.ocx == null)) {
                    throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("PageCount", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PageCount;
            }
            // Assignment forwards the value unchanged. No range check is made, so zero, negative
            // or very large values reach the control as given.
            set {
                if ((this.ocx == null)) {
                    // Same not-attached rule as the getter, but tagged PropertySet so the
                    // exception describes a write.
                    throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("PageCount", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PageCount = value;
            }
        }

        /// <summary>
        ///将事件的事件侦听器添加到控件。
        ///</summary>
        public event global::System.EventHandler AfterOpenFile {
            // Synchronized makes the runtime lock this instance for the whole accessor. Two
            // threads subscribing at once therefore cannot both read the old list, and neither
            // combined handler is lost.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                // Delegate.Combine returns a new list with value appended. Combining a null field
                // with a handler gives that handler alone, a null value leaves the list as it was,
                // and subscribing the same handler twice makes it run twice per raise.
                this.afterOpenFileHandler = ((global::System.EventHandler)(global::System.Delegate.Combine(this.afterOpenFileHandler, value)));
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                // Delegate.Remove drops the last matching entry. After subscribing A, B, A the
                // list runs A, B, A, and removing A once leaves A, B. Removing a handler that is
                // not present changes nothing, and removing the only handler sets the field back
                // to null.
                this.afterOpenFileHandler = ((global::System.EventHandler)(global::System.Delegate.Remove(this.afterOpenFileHandler, value)));
            }
        }

        /// <summary>
        ///将事件的事件侦听器添加到控件。
        ///</summary>
        public event global::System.EventHandler AfterCloseFile {
            // The AfterCloseFile accessors lock the same object as every other accessor in this
            // class, so subscriptions to different events also wait for each other.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                // Appends the handler to the AfterCloseFile list; when RaiseOnAfterCloseFile
                // fires, handlers run in subscription order.
                this.afterCloseFileHandler = ((global::System.EventHandler)(global::System.Delegate.Combine(this.afterCloseFileHandler, value)));
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                // Removal matches on both target object and method. A lambda that looks the same
                // but is written in another place compiles to a different method and removes
                // nothing.
                this.afterCloseFileHandler = ((global::System.EventHandler)(global::System.Delegate.Remove(this.afterCloseFileHandler, value)));
            }
        }

        /// <summary>
        ///将事件的事件侦听器添加到控件。
        ///</summary>
        public event global::System.EventHandler AfterControlReady {
            // On an instance accessor, Synchronized locks this very object, the same lock external
            // code takes with lock(control). Holding that lock elsewhere therefore blocks
            // subscription here.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                // A handler added after the control has already raised AfterControlReady does not
                // get that raise replayed; only raises made after the handler is in the list reach
                // it.
                this.afterControlReadyHandler = ((global::System.EventHandler)(global::System.Delegate.Combine(this.afterControlReadyHandler, value)));
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                // Removing a handler while a raise is running does not affect that raise, because
                // the invocation list being called is immutable once read.
                this.afterControlReadyHandler = ((global::System.EventHandler)(global::System.Delegate.Remove(this.afterControlReadyHandler, value)));
            }
        }

        /// <summary>
        ///将事件的事件侦听器添加到控件。
        ///</summary>
        public event global::System.EventHandler AfterUploadFile {
            // Same instance lock as the other accessors, applied to the AfterUploadFile list.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                // The cast back to EventHandler succeeds because combining EventHandler values
                // produces an EventHandler.
                this.afterUploadFileHandler = ((global::System.EventHandler)(global::System.Delegate.Combine(this.afterUploadFileHandler, value)));
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                // If a handler was added twice, one removal leaves one copy still subscribed to
                // AfterUploadFile.
                this.afterUploadFileHandler = ((global::System.EventHandler)(global::System.Delegate.Remove(this.afterUploadFileHandler, value)));
            }
        }

        /// <summary>
        ///将事件的事件侦听器添加到控件。
        ///</summary>
        public event global::System.EventHandler AfterDelSignature {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                // Appends to AfterDelSignature. A handler added here runs on whatever thread calls
                // RaiseOnAfterDelSignature, because the raise invokes the delegate directly
                // without marshaling to another thread.
                this.afterDelSignatureHandler = ((global::System.EventHandler)(global::System.Delegate.Combine(this.afterDelSignatureHandler, value)));
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                // Drops one occurrence from AfterDelSignature, under the same lock as the add
                // accessor.
                this.afterDelSignatureHandler = ((global::System.EventHandler)(global::System.Delegate.Remove(this.afterDelSignatureHandler, value)));
            }
        }
        
        /// <summary>
        ///将事件的事件侦听器添加到控件。
        ///</summary>
        public event global::System.EventHandler AfterSignPDF {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                // Appends to AfterSignPDF. An exception thrown by a handler propagates out of
                // RaiseOnAfterSignPDF, which has no catch.
                this.afterSignPDFHandler = ((global::System.EventHandler)(global::System.Delegate.Combine(this.afterSignPDFHandler, value)));
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                // When the list empties the field becomes null, and that null is what makes
                // RaiseOnAfterSignPDF skip the call.
                this.afterSignPDFHandler = ((global::System.EventHandler)(global::System.Delegate.Remove(this.afterSignPDFHandler, value)));
            }
        }

        /// <summary>
        ///将事件的事件侦听器添加到控件。
        ///</summary>
        public event global::System.EventHandler AfterAutoChageView {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                // Appends to AfterAutoChageView. The public event name and its field keep the same
                // spelling.
                this.afterAutoChageViewHandler = ((global::System.EventHandler)(global::System.Delegate.Combine(this.afterAutoChageViewHandler, value)));
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                // Removes one AfterAutoChageView handler; the remaining subscribers keep their
                // original order.
                this.afterAutoChageViewHandler = ((global::System.EventHandler)(global::System.Delegate.Remove(this.afterAutoChageViewHandler, value)));
            }
        }

        /// <summary>
        ///将事件的事件侦听器添加到控件。
        ///</summary>
        public event global::AxXSPDFComSDKBZLib._DXSPDFComSDKBZEvents_AfterAddCommentEventHandler AfterAddComment {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                // Combines handlers of the typed AfterAddComment delegate. The cast is required
                // because Delegate.Combine is declared to return Delegate, and it succeeds because
                // both inputs have this delegate type.
                this.afterAddCommentHandler = ((global::AxXSPDFComSDKBZLib._DXSPDFComSDKBZEvents_AfterAddCommentEventHandler)(global::System.Delegate.Combine(this.afterAddCommentHandler, value)));
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                // Removes a typed AfterAddComment handler. A handler of a different delegate type
                // is rejected at compile time, so it cannot be passed here.
                this.afterAddCommentHandler = ((global::AxXSPDFComSDKBZLib._DXSPDFComSDKBZEvents_AfterAddCommentEventHandler)(global::System.Delegate.Remove(this.afterAddCommentHandler, value)));
            }
        }
        
        /// <summary>
        ///将事件的事件侦听器添加到控件。
        ///</summary>
        public event global::AxXSPDFComSDKBZLib._DXSPDFComSDKBZEvents_AfterDeleteCommentEventHandler AfterDeleteComment {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                // Appends to the AfterDeleteComment list. Subscribers receive exactly the typed
                // event object passed to RaiseOnAfterDeleteComment.
                this.afterDeleteCommentHandler = ((global::AxXSPDFComSDKBZLib._DXSPDFComSDKBZEvents_AfterDeleteCommentEventHandler)(global::System.Delegate.Combine(this.afterDeleteCommentHandler, value)));
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                // If the same handler is in AfterDeleteComment more than once, the most recently
                // added matching entry is the one removed.
                this.afterDeleteCommentHandler = ((global::AxXSPDFComSDKBZLib._DXSPDFComSDKBZEvents_AfterDeleteCommentEventHandler)(global::System.Delegate.Remove(this.afterDeleteCommentHandler, value)));
            }
        }
        
        /// <summary>
        ///将事件的事件侦听器添加到控件。
        ///</summary>
        public event global::AxXSPDFComSDKBZLib._DXSPDFComSDKBZEvents_AfterUpdateCommentInfoEventHandler AfterUpdateCommentInfo {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                // Appends a typed AfterUpdateCommentInfo handler under the instance lock.
                this.afterUpdateCommentInfoHandler = ((global::AxXSPDFComSDKBZLib._DXSPDFComSDKBZEvents_AfterUpdateCommentInfoEventHandler)(global::System.Delegate.Combine(this.afterUpdateCommentInfoHandler, value)));
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                // Reverses one earlier add of the same handler, under the same lock.
                this.afterUpdateCommentInfoHandler = ((global::AxXSPDFComSDKBZLib._DXSPDFComSDKBZEvents_AfterUpdateCommentInfoEventHandler)(global::System.Delegate.Remove(this.afterUpdateCommentInfoHandler, value)));
            }
        }
        
        /// <summary>
        ///将事件的事件侦听器添加到控件。
        ///</summary>
        public event global::System.EventHandler AfterNormalSealBtnDown {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                // Appends to AfterNormalSealBtnDown. As with every event here, a null value leaves
                // the list unchanged.
                this.afterNormalSealBtnDownHandler = ((global::System.EventHandler)(global::System.Delegate.Combine(this.afterNormalSealBtnDownHandler, value)));
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                // Removes one AfterNormalSealBtnDown handler; the field returns to null when none
                // remain.
                this.afterNormalSealBtnDownHandler = ((global::System.EventHandler)(global::System.Delegate.Remove(this.afterNormalSealBtnDownHandler, value)));
            }
        }
        
        /// <summary>
        /// Forwards all six arguments unchanged and returns the control's int result as is. The
        /// page bounds are short, so a page number above 32767 needs a cast, and (short)40000 wraps
        /// to -25536 in an unchecked context. nSignatureIndex is a float, so whole numbers up to
        /// 16777216 are passed exactly.
        /// </summary>
        public virtual int XS_API_AddSignatureMutiPageFromNormalType(short nStartPage, short nEndPage, float dbXAxisCoordinate, float dbYAxisCoordinate, float nSignatureIndex, string strUsbkeyPassword) {
            // This guard, repeated in every forwarding member, is the only check made. It throws
            // before any argument is used, so arguments are never validated in this class.
            if ((this.ocx == null)) {
                // The member name is a string literal. If the method is renamed without updating
                // the literal, the exception reports the old name. MethodInvoke marks the failure
                // as a method call.
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("XS_API_AddSignatureMutiPageFromNormalType", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // A failing HRESULT from the control comes out of this call as a COMException. A
            // normal result is returned without interpretation.
            return this.ocx.XS_API_AddSignatureMutiPageFromNormalType(nStartPage, nEndPage, dbXAxisCoordinate, dbYAxisCoordinate, nSignatureIndex, strUsbkeyPassword);
        }
        
        /// <summary>
        /// Passes lparam through and returns the control's int result. The value is neither checked
        /// nor masked here.
        /// </summary>
        public virtual int XS_API_InitFileSignature(int lparam) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("XS_API_InitFileSignature", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XS_API_InitFileSignature(lparam);
        }
        
        /// <summary>
        /// Forwards a search string, a signature index, a password and three numeric settings in
        /// this exact order. The short nParam and the two int offsets are positional, so swapping
        /// the offsets still compiles but sends different values.
        /// </summary>
        public virtual int XSFindTxtAndAddSignature(string strTxt, short nSignatureIndex, string strUsbkeyPassword, short nParam, int nDeltaPos, int nDeltaYPos) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("XSFindTxtAndAddSignature", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XSFindTxtAndAddSignature(strTxt, nSignatureIndex, strUsbkeyPassword, nParam, nDeltaPos, nDeltaYPos);
        }
        
        /// <summary>
        /// Returns a short where XSFindTxtAndAddSignature returns an int, because each member keeps
        /// the control's own return type. The watermark path is passed as a plain string; no file
        /// check is made here.
        /// </summary>
        public virtual short XSFindTxtAndAddWaterMark(string strFindTxt, string strWatermarkPath, short nParam, int nDeltaData, float fZoom, short nAngle) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("XSFindTxtAndAddWaterMark", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XSFindTxtAndAddWaterMark(strFindTxt, strWatermarkPath, nParam, nDeltaData, fZoom, nAngle);
        }
        
        /// <summary>
        /// The short transparency value reaches the control unchanged and nothing is returned, so
        /// the caller cannot tell from this call whether the value was accepted.
        /// </summary>
        public virtual void XSSetSignatureTransparency(short nTransparency) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("XSSetSignatureTransparency", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.XSSetSignatureTransparency(nTransparency);
        }
        
        /// <summary>
        /// Takes the same coordinates as XS_API_AddSignatureMutiPageFromNormalType, but with a
        /// short signature index, an extra bool and a short result. The two are separate calls on
        /// the control.
        /// </summary>
        public virtual short XS_API_AddSignatureFromNormalTypeEx(short nStartPageIndex, short nEndPageIndex, float dbXAxisCoordinate, float dbYAxisCoordinate, short nSignatureIndex, string strUsbkeyPassword, bool bDel) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("XS_API_AddSignatureFromNormalTypeEx", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XS_API_AddSignatureFromNormalTypeEx(nStartPageIndex, nEndPageIndex, dbXAxisCoordinate, dbYAxisCoordinate, nSignatureIndex, strUsbkeyPassword, bDel);
        }
        
        /// <summary>
        /// The page argument is a string rather than a number, so the caller must produce whatever
        /// format the control expects. The short result is returned unchanged.
        /// </summary>
        public virtual short XS_API_CaCheckSign(string aPageNo, short aSignType) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("XS_API_CaCheckSign", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XS_API_CaCheckSign(aPageNo, aSignType);
        }
        
        /// <summary>
        /// Takes the same arguments as XS_API_XSGetPagesSealCounts but returns a string. Each
        /// forwards to its own control member, and parsing the string is left to the caller.
        /// </summary>
        public virtual string XS_API_XSGetPagesSealCountsEx(string strPageIndex, short nFlag) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("XS_API_XSGetPagesSealCountsEx", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XS_API_XSGetPagesSealCountsEx(strPageIndex, nFlag);
        }
        
        /// <summary>
        /// Numeric counterpart of the Ex call above: identical parameters, with the int result
        /// passed straight back.
        /// </summary>
        public virtual int XS_API_XSGetPagesSealCounts(string strPageIndex, short nFlag) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("XS_API_XSGetPagesSealCounts", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XS_API_XSGetPagesSealCounts(strPageIndex, nFlag);
        }
        
        /// <summary>
        /// Takes no arguments and returns the control's string as is. The whole result comes back
        /// as one string in a single call.
        /// </summary>
        public virtual string XS_API_XSGetAllTxt() {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("XS_API_XSGetAllTxt", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XS_API_XSGetAllTxt();
        }
        
        /// <summary>
        /// Takes short positions, then transparency, zoom and angle in that order. Nothing is
        /// clamped, so values outside what the control accepts reach it unchanged.
        /// </summary>
        public virtual short XS_API_AddWaterMarkFromFile(short nStartPageIndex, short nEndPageIndex, string strWaterMarkFilePath, short nXPos, short nYPos, float fTransparency, float fZoom, short nAngle) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("XS_API_AddWaterMarkFromFile", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XS_API_AddWaterMarkFromFile(nStartPageIndex, nEndPageIndex, strWaterMarkFilePath, nXPos, nYPos, fTransparency, fZoom, nAngle);
        }
        
        /// <summary>
        /// The @ prefix lets the C# keyword string be used as a parameter name. fontcolor is a
        /// uint, so values above int.MaxValue, up to 4294967295, can be passed without a cast.
        /// </summary>
        public virtual short XS_API_AddWaterMark(short nStartPageIndex, short nEndPageIndex, string @string, float left, float bottom, short fontsize, uint fontcolor, short alpha, short rotate) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("XS_API_AddWaterMark", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XS_API_AddWaterMark(nStartPageIndex, nEndPageIndex, @string, left, bottom, fontsize, fontcolor, alpha, rotate);
        }
        
        /// <summary>
        /// Takes no arguments and returns nothing, so the call gives no sign of how many
        /// watermarks, if any, it affected.
        /// </summary>
        public virtual void XS_API_DelAllWaterMark() {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("XS_API_DelAllWaterMark", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.XS_API_DelAllWaterMark();
        }
        
        /// <summary>
        /// Forwards a numeric type and two strings. The wrapper neither stores nor validates the
        /// text or the address.
        /// </summary>
        public virtual void SetUrlParam(int nType, string bstrShowText, string bstrURL) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("SetUrlParam", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetUrlParam(nType, bstrShowText, bstrURL);
        }
        
        /// <summary>
        /// Passes an address string and an int flag, in that order, and returns nothing.
        /// </summary>
        public virtual void AddSignatureUrl(string bstrURL, int nFlag) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("AddSignatureUrl", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AddSignatureUrl(bstrURL, nFlag);
        }
        
        /// <summary>
        /// Takes a path, a password and a keyword, all as strings, and returns the control's string
        /// without parsing it.
        /// </summary>
        public virtual string XS_API_GetTxtPositon(string bstrPath, string bstrPwd, string bstrKeyword) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("XS_API_GetTxtPositon", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XS_API_GetTxtPositon(bstrPath, bstrPwd, bstrKeyword);
        }
        
        /// <summary>
        /// Integer page and coordinates with a short result. GoToPagePos further down takes float
        /// coordinates and returns nothing; the two call different control members.
        /// </summary>
        public virtual short XS_API_GoToPagePos(int nPageIndex, int nXPos, int nYPos) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("XS_API_GoToPagePos", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XS_API_GoToPagePos(nPageIndex, nXPos, nYPos);
        }
        
        /// <summary>
        /// Returns the control's string unchanged. It calls a different member from XSReadDocName.
        /// </summary>
        public virtual string XSReadRealDocName() {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("XSReadRealDocName", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XSReadRealDocName();
        }
        
        /// <summary>
        /// Forwards a type code, an address, a user name and a password, and returns the int
        /// result. None of the strings is stored in this class.
        /// </summary>
        public virtual int XS_API_SetTimeSource(int lType, string lpUrl, string lpUserName, string password) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("XS_API_SetTimeSource", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XS_API_SetTimeSource(lType, lpUrl, lpUserName, password);
        }
        
        /// <summary>
        /// Forwards the int setting and returns nothing, so the control's response must be observed
        /// some other way.
        /// </summary>
        public virtual void XS_API_ShowThumbnailsPageNumber(int showParam) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("XS_API_ShowThumbnailsPageNumber", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.XS_API_ShowThumbnailsPageNumber(showParam);
        }
        
        /// <summary>
        /// Path first, page number second. The int result is the only feedback, and the path is
        /// neither checked nor created here.
        /// </summary>
        public virtual int XS_API_XSGetPageBmp(string bPath, int lPageNum) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("XS_API_XSGetPageBmp", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XS_API_XSGetPageBmp(bPath, lPageNum);
        }

        /// <summary>
        /// Hands three strings to the control and returns nothing. Any state this sets is held by
        /// the control, not by this class.
        /// </summary>
        public virtual void XS_API_SetWebSignaturePram(string url, string sealid, string userid)
        {
            if ((this.ocx == null))
            {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("XS_API_SetWebSignaturePram", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.XS_API_SetWebSignaturePram(url, sealid, userid);
        }

        /// <summary>
        /// Takes no arguments. This class does not track whether XS_API_SetWebSignaturePram ran
        /// before it, so calls in either order go to the control as made.
        /// </summary>
        public virtual void XS_API_ReleaseWebSignaturePram()
        {
            if ((this.ocx == null))
            {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("XS_API_ReleaseWebSignaturePram", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.XS_API_ReleaseWebSignaturePram();
        }

        /// <summary>
        /// Forwards the user id string and returns the control's int result unchanged.
        /// </summary>
        public virtual int XS_API_SetUserId(string strUserId) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("XS_API_SetUserId", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XS_API_SetUserId(strUserId);
        }
        
        /// <summary>
        /// Takes no arguments and returns nothing. No event is raised by this method itself.
        /// </summary>
        public virtual void PrintFile() {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("PrintFile", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.PrintFile();
        }
        
        /// <summary>
        /// Returns the control's version string unchanged. GetSignActiveXVersion, GetCurVersion and
        /// FX_SignPDF_GetVersion are separate control calls with the same shape.
        /// </summary>
        public virtual string GetSDKVersion() {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("GetSDKVersion", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetSDKVersion();
        }
        
        /// <summary>
        /// Returns a string straight from the control. GetCurrentFilePath and
        /// FX_SignPDF_GetFilePath are distinct members with the same signature.
        /// </summary>
        public virtual string GetFilePath() {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("GetFilePath", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetFilePath();
        }
        
        /// <summary>
        /// A short mode goes in and a short result comes back. XSShowFullScreen has the same
        /// signature but calls a different control member.
        /// </summary>
        public virtual short ShowFullScreen(short nMode) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowFullScreen", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ShowFullScreen(nMode);
        }
        
        /// <summary>
        /// Page and position are shorts, followed by content and author strings; the short result
        /// is returned as is. XSAddComment has the same signature and forwards to its own member.
        /// Calling this does not invoke the AfterAddComment handlers directly.
        /// </summary>
        public virtual short AddComment(short nPageIndex, short nXPos, short nYPos, string strContent, string strAuthor) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("AddComment", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddComment(nPageIndex, nXPos, nYPos, strContent, strAuthor);
        }
        
        /// <summary>
        /// Forwards the int setting. XSSetDelParam has the same signature but calls a different
        /// control member.
        /// </summary>
        public virtual void SetDelParam(int nDelParam) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("SetDelParam", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetDelParam(nDelParam);
        }
        
        /// <summary>
        /// Takes text, page, position, size, then alpha and rotation, in that order. AddQRCode and
        /// FX_SignPDF_AddGenerateCode have exactly the same parameter list, so a call sent to the
        /// wrong one still compiles.
        /// </summary>
        public virtual int AddGenerateCode(string numStr, int nPageIndex, float left, float bottom, float picHeight, float picWidth, short alpha, short rotate) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("AddGenerateCode", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddGenerateCode(numStr, nPageIndex, left, bottom, picHeight, picWidth, alpha, rotate);
        }
        
        /// <summary>
        /// The seal type is passed as a float, and the bool result is solely the control's answer.
        /// </summary>
        public virtual bool AddSignatureFromSealType(short nPageIndex, float dbXAxisCoordinate, float dbYAxisCoordinate, float nSealType, string strUsbkeyPassword) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("AddSignatureFromSealType", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddSignatureFromSealType(nPageIndex, dbXAxisCoordinate, dbYAxisCoordinate, nSealType, strUsbkeyPassword);
        }
        
        /// <summary>
        /// Forwards the parameter string and returns the control's string. XSGetRealSignature has
        /// the same shape.
        /// </summary>
        public virtual string GetRealSignature(string strParam) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("GetRealSignature", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetRealSignature(strParam);
        }
        
        /// <summary>
        /// Takes no arguments. The bool comes from the control on every call and is not cached, so
        /// it can differ between calls.
        /// </summary>
        public virtual bool USBKeyReady() {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("USBKeyReady", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.USBKeyReady();
        }
        
        /// <summary>
        /// Forwards the int flag and returns the int result unchanged.
        /// </summary>
        public virtual int XSExpandAllAnnots(int nFlag) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("XSExpandAllAnnots", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XSExpandAllAnnots(nFlag);
        }
        
        /// <summary>
        /// Two shorts, mode first and flag second. Both are positional and the same type, so
        /// swapping them compiles.
        /// </summary>
        public virtual void XSSetDefaultMode(short nMode, short nFlag) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("XSSetDefaultMode", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.XSSetDefaultMode(nMode, nFlag);
        }
        
        /// <summary>
        /// Two strings in, a short out. The notes text is passed without any parsing here.
        /// </summary>
        public virtual short XSAddCommentsFromNotesInfo(string strNotesInfo, string strVal) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("XSAddCommentsFromNotesInfo", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XSAddCommentsFromNotesInfo(strNotesInfo, strVal);
        }
        
        /// <summary>
        /// Page number as int, flag as short. XSGetNotesInfo takes only the page number and calls a
        /// separate member.
        /// </summary>
        public virtual string XSGetNotesInfo2(int nPageNo, short nFlag) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("XSGetNotesInfo2", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XSGetNotesInfo2(nPageNo, nFlag);
        }
        
        /// <summary>
        /// Like XSAddCommentsFromNotesInfo, but with a short flag between the two strings. Because
        /// the argument order differs, the two calls are not interchangeable.
        /// </summary>
        public virtual short XSAddCommentsFromNotesInfo2(string strNotesInfo, short nFlag, string strVal) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("XSAddCommentsFromNotesInfo2", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XSAddCommentsFromNotesInfo2(strNotesInfo, nFlag, strVal);
        }
        
        /// <summary>
        /// Takes no arguments; this method passes no path or other target to the control.
        /// </summary>
        public virtual short SaveCommentsToFile() {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("SaveCommentsToFile", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SaveCommentsToFile();
        }
        
        /// <summary>
        /// Returns the control's state string as is; this class neither interprets nor keeps it.
        /// </summary>
        public virtual string XSGetPDFDocState() {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("XSGetPDFDocState", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XSGetPDFDocState();
        }
        
        /// <summary>
        /// Passes a state string to the control. Nothing checks that it came from XSGetPDFDocState,
        /// so any string reaches the control.
        /// </summary>
        public virtual short XSSetPDFDocState(string strState) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("XSSetPDFDocState", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XSSetPDFDocState(strState);
        }
        
        /// <summary>
        /// Forwards the short flag; there is no result.
        /// </summary>
        public virtual void XSSetAutoHideToolBar(short nFlag) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("XSSetAutoHideToolBar", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.XSSetAutoHideToolBar(nFlag);
        }
        
        /// <summary>
        /// Five int position values and a short result. XSGotoPageByNoteInfo takes only the first
        /// three and returns an int.
        /// </summary>
        public virtual short XSGotoPageByNoteInfo2(int nPageNo, int posX, int posY, int posDeltaX, int posDeltaY) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("XSGotoPageByNoteInfo2", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XSGotoPageByNoteInfo2(nPageNo, posX, posY, posDeltaX, posDeltaY);
        }
        
        /// <summary>
        /// Same shape as SetDelParam but calls a separate control member.
        /// </summary>
        public virtual void XSSetDelParam(int nDelParam) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("XSSetDelParam", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.XSSetDelParam(nDelParam);
        }
        
        /// <summary>
        /// Forwards the short parameter with no result.
        /// </summary>
        public virtual void XSSetEncodeParam(short nParam) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("XSSetEncodeParam", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.XSSetEncodeParam(nParam);
        }
        
        /// <summary>
        /// Short parameter, no result. SetDocumentMode also takes a short but calls a separate
        /// member.
        /// </summary>
        public virtual void XSSetPDFDocumentMode(short nParam) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("XSSetPDFDocumentMode", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.XSSetPDFDocumentMode(nParam);
        }
        
        /// <summary>
        /// The button identifier is a string and the show value a short. ShowToolBarButton takes a
        /// short index and a bool instead.
        /// </summary>
        public virtual void XSShowToolBarButtonByName(string bstrButtonID, short nShow) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("XSShowToolBarButtonByName", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.XSShowToolBarButtonByName(bstrButtonID, nShow);
        }
        
        /// <summary>
        /// int in, string out. XSReadAllSealInfoFromPDF has the same shape and calls a separate
        /// member.
        /// </summary>
        public virtual string XSReadAllXMLSealInfoFromPDF(int nParam) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("XSReadAllXMLSealInfoFromPDF", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XSReadAllXMLSealInfoFromPDF(nParam);
        }
        
        /// <summary>
        /// Page, start corner, end corner and a final short, all shorts in that order. Nothing
        /// checks that the start coordinates are smaller than the end ones.
        /// </summary>
        public virtual short XSLimitSealArea(short nPage, short nStartX, short nStartY, short nEndX, short nEndY, short nAll) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("XSLimitSealArea", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XSLimitSealArea(nPage, nStartX, nStartY, nEndX, nEndY, nAll);
        }
        
        /// <summary>
        /// Forwards the short flag; there is no result.
        /// </summary>
        public virtual void XSSetAStyleToolBar(short nFlag) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("XSSetAStyleToolBar", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.XSSetAStyleToolBar(nFlag);
        }
        
        /// <summary>
        /// Three int arguments and a short result. No relation between the two indexes is enforced
        /// here.
        /// </summary>
        public virtual short XSShowPrintPreview(int nIndex, int nIndex2, int nFlag) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("XSShowPrintPreview", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XSShowPrintPreview(nIndex, nIndex2, nFlag);
        }
        
        /// <summary>
        /// The limit is a float and the message a string. This class neither converts units nor
        /// shows the message.
        /// </summary>
        public virtual void XSSetFileSizeLimit(float lFileSize, string strMsg) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("XSSetFileSizeLimit", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.XSSetFileSizeLimit(lFileSize, strMsg);
        }

        /// <summary>
        /// Thirteen positional arguments: show flag, three colour components, transparency, start
        /// and step positions, angle, font name, font size and text. The colour parts are separate
        /// ints with no 0 to 255 clamp here, and strFontSize is an int despite its prefix.
        /// </summary>
        public virtual void XSAddWaterMarkInCtrl(short nShowWaterMark, int nRed, int nGreen, int nBlue, int nTranspanrency, int nStartXPos, int nStartYPos, int nDeltaXPos, int nDeltaYPos, int nAngle, string strFontName, int strFontSize, string strWaterMarkContent) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("XSAddWaterMarkInCtrl", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.XSAddWaterMarkInCtrl(nShowWaterMark, nRed, nGreen, nBlue, nTranspanrency, nStartXPos, nStartYPos, nDeltaXPos, nDeltaYPos, nAngle, strFontName, strFontSize, strWaterMarkContent);
        }
        
        /// <summary>
        /// Parameter string in, string out. Same shape as GetRealSignature, but a separate member.
        /// </summary>
        public virtual string XSGetRealSignature(string strParam) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("XSGetRealSignature", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XSGetRealSignature(strParam);
        }
        
        /// <summary>
        /// Adds a dialog flag, a signature mode and a parameter string to the arguments of
        /// SetShowSealDlgParam. The short result is returned unchanged.
        /// </summary>
        public virtual short SetShowSealDlgParamEx(string strSealPath, string strSealName, short nSealMode, short nShowDlg, short nSignatureMode, string strParam) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("SetShowSealDlgParamEx", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetShowSealDlgParamEx(strSealPath, strSealName, nSealMode, nShowDlg, nSignatureMode, strParam);
        }
        
        /// <summary>
        /// The zoom is given as a string. Zoom further down takes two shorts and returns a short.
        /// </summary>
        public virtual void ZoomLevel(string strZoomLevel) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("ZoomLevel", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ZoomLevel(strZoomLevel);
        }
        
        /// <summary>
        /// Forwards the int argument. Despite its field-like name, m_nPages is an ordinary
        /// parameter.
        /// </summary>
        public virtual void EnalbeSplitPrintFile(int m_nPages) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("EnalbeSplitPrintFile", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.EnalbeSplitPrintFile(m_nPages);
        }
        
        /// <summary>
        /// Eight positional arguments, four of them plain ints in a row, so their order must match
        /// what the control expects; mixing them up still compiles.
        /// </summary>
        public virtual short XSSetHandWriteParams(string strFindTxt, int nPageIndex, int lParam1, int lParam2, int lParam3, int lParam4, string strPwd, string strParam) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("XSSetHandWriteParams", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XSSetHandWriteParams(strFindTxt, nPageIndex, lParam1, lParam2, lParam3, lParam4, strPwd, strParam);
        }
        
        /// <summary>
        /// Hash string in, string out. The value is neither decoded nor checked here.
        /// </summary>
        public virtual string XSHashDigitalSignature(string bstrHashVal) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("XSHashDigitalSignature", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XSHashDigitalSignature(bstrHashVal);
        }
        
        /// <summary>
        /// Same shape as XSHashDigitalSignature, but a separate control member.
        /// </summary>
        public virtual string XSHashDigitalSignatureEx(string bstrHashVal) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("XSHashDigitalSignatureEx", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XSHashDigitalSignatureEx(bstrHashVal);
        }
        
        /// <summary>
        /// Directory path in, int out. The directory is neither created nor checked by this class.
        /// </summary>
        public virtual int SaveAsImg(string desDir) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("SaveAsImg", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SaveAsImg(desDir);
        }
        
        /// <summary>
        /// Forwards a string and returns the control's int result.
        /// </summary>
        public virtual int HWSecondScreen(string lpPwd) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("HWSecondScreen", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.HWSecondScreen(lpPwd);
        }
        
        /// <summary>
        /// Takes a path and returns the control's int result. This class does not open or read the
        /// file.
        /// </summary>
        public virtual int XSSocketSendFile(string file_path) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("XSSocketSendFile", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XSSocketSendFile(file_path);
        }
        
        /// <summary>
        /// String in, int out; the argument is passed exactly as given.
        /// </summary>
        public virtual int XSSendFileToAndroid(string lpPwd) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("XSSendFileToAndroid", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XSSendFileToAndroid(lpPwd);
        }
        
        /// <summary>
        /// Forwards one code string. AddAboutLicense, AddLicense and FX_SignPDF_AddAboutLicense
        /// also take one string each and call separate control members.
        /// </summary>
        public virtual void XS_API_AddAboutLicense(string strCode) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("XS_API_AddAboutLicense", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.XS_API_AddAboutLicense(strCode);
        }
        
        /// <summary>
        /// Index as int, string result. Nothing here checks the index against
        /// GetCurrentSignatureCount.
        /// </summary>
        public virtual string GetSignatureInfo(int nSignatureIndex) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("GetSignatureInfo", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetSignatureInfo(nSignatureIndex);
        }
        
        /// <summary>
        /// Forwards the bool; there is no result.
        /// </summary>
        public virtual void EnableSignaturePassword(bool bEnable) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("EnableSignaturePassword", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.EnableSignaturePassword(bEnable);
        }
        
        /// <summary>
        /// Takes no arguments and returns a string. GetFileData is the sibling call with the same
        /// shape.
        /// </summary>
        public virtual string GetFileDataEx() {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("GetFileDataEx", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetFileDataEx();
        }
        
        /// <summary>
        /// Forwards the bool. ShowBookmark has the same shape but calls a separate member.
        /// </summary>
        public virtual void ShowBookMarkTool(bool bEnable) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowBookMarkTool", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ShowBookMarkTool(bEnable);
        }
        
        /// <summary>
        /// Takes bookmark text, an all flag and an index. The bool result is the control's own
        /// answer.
        /// </summary>
        public virtual bool DeleteBookMark(string strBookMarkString, bool isAll, int nIndex) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("DeleteBookMark", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.DeleteBookMark(strBookMarkString, isAll, nIndex);
        }
        
        /// <summary>
        /// Old text, new text and an index; the bool result is passed back.
        /// </summary>
        public virtual bool RenameBookMark(string strBookMarkString, string strNewBookMarkString, int nIndex) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("RenameBookMark", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.RenameBookMark(strBookMarkString, strNewBookMarkString, nIndex);
        }
        
        /// <summary>
        /// Text to insert after, new text, a position int and an index int. The two ints are next
        /// to each other and the same type, so their order matters.
        /// </summary>
        public virtual bool InsertBookMark(string strBookMarkStringAfter, string strNewBookMarkString, int flPos, int nIndex) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("InsertBookMark", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.InsertBookMark(strBookMarkStringAfter, strNewBookMarkString, flPos, nIndex);
        }
        
        /// <summary>
        /// Returns an int straight from the control.
        /// </summary>
        public virtual int GetVScrollLocation() {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("GetVScrollLocation", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetVScrollLocation();
        }
        
        /// <summary>
        /// Takes no arguments and returns the control's string.
        /// </summary>
        public virtual string GetNoteInfo() {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("GetNoteInfo", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetNoteInfo();
        }
        
        /// <summary>
        /// Forwards the path; nothing is returned.
        /// </summary>
        public virtual void OpenFileForPrinterEx(string file_path) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("OpenFileForPrinterEx", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.OpenFileForPrinterEx(file_path);
        }
        
        /// <summary>
        /// Forwards the bool with no result.
        /// </summary>
        public virtual void ShowStatusProgressBar(bool bShow) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowStatusProgressBar", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ShowStatusProgressBar(bShow);
        }
        
        /// <summary>
        /// Pages are ints here, unlike the short page bounds of
        /// XS_API_AddSignatureMutiPageFromNormalType. The signature index is short and the result
        /// is a bool.
        /// </summary>
        public virtual bool AddSignatureFromFile(int nBeginPage, int nEndPage, float dbXAxisCoordinate, float dbYAxisCoordinate, short nSignatureIndex, string strUsbkeyPassword) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("AddSignatureFromFile", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddSignatureFromFile(nBeginPage, nEndPage, dbXAxisCoordinate, dbYAxisCoordinate, nSignatureIndex, strUsbkeyPassword);
        }
        
        /// <summary>
        /// Same as AddSignatureFromFile with a file name added first, so every later argument moves
        /// one place.
        /// </summary>
        public virtual bool AddSignatureFromFileEx(string strFileName, int nBeginPage, int nEndPage, float dbXAxisCoordinate, float dbYAxisCoordinate, short nSignatureIndex, string strUsbkeyPassword) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("AddSignatureFromFileEx", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddSignatureFromFileEx(strFileName, nBeginPage, nEndPage, dbXAxisCoordinate, dbYAxisCoordinate, nSignatureIndex, strUsbkeyPassword);
        }
        
        /// <summary>
        /// Takes one string holding the whole list; any splitting of it happens in the control.
        /// </summary>
        public virtual void InitSignKeys(string strUsbKeyNumList) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("InitSignKeys", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.InitSignKeys(strUsbKeyNumList);
        }
        
        /// <summary>
        /// Index first, then text; there is no result.
        /// </summary>
        public virtual void XS_ChangeTextMenuByIndex(int index, string mcontent) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("XS_ChangeTextMenuByIndex", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.XS_ChangeTextMenuByIndex(index, mcontent);
        }
        
        /// <summary>
        /// Takes no arguments and returns a short. Stop, Pause and Resume below have the same shape
        /// and are independent calls, so this class tracks no speaking state and does not block
        /// calls made out of order.
        /// </summary>
        public virtual short XSStartSpeaking() {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("XSStartSpeaking", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XSStartSpeaking();
        }
        
        /// <summary>
        /// Same shape as XSStartSpeaking; forwards to its own member.
        /// </summary>
        public virtual short XSStopSpeaking() {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("XSStopSpeaking", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XSStopSpeaking();
        }
        
        /// <summary>
        /// Same shape as XSStartSpeaking; the short result comes straight back.
        /// </summary>
        public virtual short XSPauseSpeaking() {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("XSPauseSpeaking", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XSPauseSpeaking();
        }
        
        /// <summary>
        /// Same shape as XSPauseSpeaking, with its own control member.
        /// </summary>
        public virtual short XSResumeSpeaking() {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("XSResumeSpeaking", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XSResumeSpeaking();
        }
        
        /// <summary>
        /// Takes a short mode. SetShowMode has the same shape and calls a separate member.
        /// </summary>
        public virtual void XSSetShowMode(short nShowMode) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("XSSetShowMode", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.XSSetShowMode(nShowMode);
        }
        
        /// <summary>
        /// Same shape as XS_API_XSGetAllTxt, but a separate member.
        /// </summary>
        public virtual string XSGetAllTxt() {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("XSGetAllTxt", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XSGetAllTxt();
        }
        
        /// <summary>
        /// The stream is typed object, so any value compiles here. It is handed to the control
        /// without any type check in this class.
        /// </summary>
        public virtual bool XSOpenFromStream(object fileStream) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("XSOpenFromStream", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XSOpenFromStream(fileStream);
        }
        
        /// <summary>
        /// Returns an object. The caller must cast or inspect it, since no conversion happens here.
        /// </summary>
        public virtual object XSSaveAsStream() {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("XSSaveAsStream", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XSSaveAsStream();
        }
        
        /// <summary>
        /// Short page bounds, float coordinates, a short index and a password, in the same order as
        /// XS_API_AddSignatureFromNormalTypeEx but without the trailing bool.
        /// </summary>
        public virtual short AddCustomizeSignatureFromNormalType(short nStartPageIndex, short nEndPageIndex, float dbXAxisCoordinate, float dbYAxisCoordinate, short nSignatureIndex, string strUsbkeyPassword) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("AddCustomizeSignatureFromNormalType", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddCustomizeSignatureFromNormalType(nStartPageIndex, nEndPageIndex, dbXAxisCoordinate, dbYAxisCoordinate, nSignatureIndex, strUsbkeyPassword);
        }
        
        /// <summary>
        /// Same shape as XS_API_XSGetPagesSealCountsEx, but a separate member.
        /// </summary>
        public virtual string XSGetPagesSealCountsEx(string strPageIndex, short nFlag) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("XSGetPagesSealCountsEx", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XSGetPagesSealCountsEx(strPageIndex, nFlag);
        }
        
        /// <summary>
        /// Same shape as XS_API_CaCheckSign, but a separate member.
        /// </summary>
        public virtual short CaCheckSign(string aPageNo, short aSignType) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("CaCheckSign", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CaCheckSign(aPageNo, aSignType);
        }
        
        /// <summary>
        /// Bookmark name in, short out. XSGotoBookMarkByBookMarkNameNoSensitive has the same shape.
        /// </summary>
        public virtual short XSGotoBookMarkByBookMarkName(string strBookMarkName) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("XSGotoBookMarkByBookMarkName", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XSGotoBookMarkByBookMarkName(strBookMarkName);
        }
        
        /// <summary>
        /// Same signature as ShowFullScreen, but a separate member.
        /// </summary>
        public virtual short XSShowFullScreen(short nMode) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("XSShowFullScreen", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XSShowFullScreen(nMode);
        }
        
        /// <summary>
        /// int index in, string out.
        /// </summary>
        public virtual string XSGetAllLinksName(int nIndex) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("XSGetAllLinksName", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XSGetAllLinksName(nIndex);
        }
        
        /// <summary>
        /// Separate member from XSGotoBookMarkByBookMarkName with the same signature.
        /// </summary>
        public virtual short XSGotoBookMarkByBookMarkNameNoSensitive(string strBookMarkName) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("XSGotoBookMarkByBookMarkNameNoSensitive", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XSGotoBookMarkByBookMarkNameNoSensitive(strBookMarkName);
        }
        
        /// <summary>
        /// Three ints in, an int out.
        /// </summary>
        public virtual int XSGotoPageByNoteInfo(int nPageNo, int posX, int posY) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("XSGotoPageByNoteInfo", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XSGotoPageByNoteInfo(nPageNo, posX, posY);
        }
        
        /// <summary>
        /// Takes only the page number; XSGetNotesInfo2 is the form with a flag.
        /// </summary>
        public virtual string XSGetNotesInfo(int nPageNo) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("XSGetNotesInfo", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XSGetNotesInfo(nPageNo);
        }
        
        /// <summary>
        /// Returns a short, while GetCurrentSignatureCount returns an int. A count above 32767 does
        /// not fit in this method's return type.
        /// </summary>
        public virtual short FX_SignPDF_GetCurrentSignatureCount() {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("FX_SignPDF_GetCurrentSignatureCount", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FX_SignPDF_GetCurrentSignatureCount();
        }
        
        /// <summary>
        /// Same shape as GetFilePath, but a separate member.
        /// </summary>
        public virtual string FX_SignPDF_GetFilePath() {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("FX_SignPDF_GetFilePath", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FX_SignPDF_GetFilePath();
        }
        
        /// <summary>
        /// Forwards the bool. InitLockFile has the same shape.
        /// </summary>
        public virtual void FX_SignPDF_EnableLockPDF(bool bIsLock) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("FX_SignPDF_EnableLockPDF", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.FX_SignPDF_EnableLockPDF(bIsLock);
        }
        
        /// <summary>
        /// Takes no arguments and returns nothing. VerifyAllSignature is the unprefixed
        /// counterpart.
        /// </summary>
        public virtual void FX_SignPDF_ValidAllSignature() {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("FX_SignPDF_ValidAllSignature", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.FX_SignPDF_ValidAllSignature();
        }
        
        /// <summary>
        /// Takes a panel name and returns nothing. ShowNavPanelByString takes the same kind of
        /// argument but returns a bool.
        /// </summary>
        public virtual void EnableNavigationPanel(string strName) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("EnableNavigationPanel", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.EnableNavigationPanel(strName);
        }
        
        /// <summary>
        /// Address, user name and password, in that order. InitTimeStampParameter has the same
        /// parameters.
        /// </summary>
        public virtual void FX_SignPDF_InitTimeStamp(string strURL, string strUserName, string strPassword) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("FX_SignPDF_InitTimeStamp", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.FX_SignPDF_InitTimeStamp(strURL, strUserName, strPassword);
        }
        
        /// <summary>
        /// short index, bool result. VerifySignatureState has the same shape, while
        /// XSVerifySignatureState uses int for both.
        /// </summary>
        public virtual bool FX_SignPDF_ValidSignatureState(short nSignatureIndex) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("FX_SignPDF_ValidSignatureState", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FX_SignPDF_ValidSignatureState(nSignatureIndex);
        }
        
        /// <summary>
        /// bool in, bool out. InitPrint has the same shape.
        /// </summary>
        public virtual bool FX_SignPDF_InitPrint(bool bEnablePrint) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("FX_SignPDF_InitPrint", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FX_SignPDF_InitPrint(bEnablePrint);
        }
        
        /// <summary>
        /// bool in, bool out. InitPrintSignature has the same shape.
        /// </summary>
        public virtual bool FX_SignPDF_InitPrintSignature(bool bEnablePrint) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("FX_SignPDF_InitPrintSignature", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FX_SignPDF_InitPrintSignature(bEnablePrint);
        }
        
        /// <summary>
        /// Returns the control's version string unchanged.
        /// </summary>
        public virtual string FX_SignPDF_GetVersion() {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("FX_SignPDF_GetVersion", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FX_SignPDF_GetVersion();
        }
        
        /// <summary>
        /// Forwards the bool. InitUsbKeyState has the same shape.
        /// </summary>
        public virtual void FX_SignPDF_InitUsbKeyState(bool bEnableUsbKey) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("FX_SignPDF_InitUsbKeyState", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.FX_SignPDF_InitUsbKeyState(bEnableUsbKey);
        }
        
        /// <summary>
        /// Takes no arguments and returns a string. The Pos and Size variants below have the same
        /// shape.
        /// </summary>
        public virtual string FX_SignPDF_GetSignatureMergeDataToRemoteServer() {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("FX_SignPDF_GetSignatureMergeDataToRemoteServer", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FX_SignPDF_GetSignatureMergeDataToRemoteServer();
        }
        
        /// <summary>
        /// Path in, bool out. The check is made by the control member, not by System.IO. FileExists
        /// has the same shape.
        /// </summary>
        public virtual bool FX_SignPDF_FileExist(string file_path) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("FX_SignPDF_FileExist", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FX_SignPDF_FileExist(file_path);
        }
        
        /// <summary>
        /// Same shape as the Data variant, but a separate member.
        /// </summary>
        public virtual string FX_SignPDF_GetSignatureMergePosToRemoteServer() {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("FX_SignPDF_GetSignatureMergePosToRemoteServer", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FX_SignPDF_GetSignatureMergePosToRemoteServer();
        }
        
        /// <summary>
        /// Same shape as the Pos variant, but a separate member.
        /// </summary>
        public virtual string FX_SignPDF_GetSignatureMergeSizeToRemoteServer() {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("FX_SignPDF_GetSignatureMergeSizeToRemoteServer", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FX_SignPDF_GetSignatureMergeSizeToRemoteServer();
        }
        
        /// <summary>
        /// Takes no arguments and returns the control's string.
        /// </summary>
        public virtual string GetCurrentSign2_MergeData() {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("GetCurrentSign2_MergeData", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetCurrentSign2_MergeData();
        }
        
        /// <summary>
        /// Forwards a path string; there is no result.
        /// </summary>
        public virtual void AddMergeSignatureData(string strMergeSavePath) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("AddMergeSignatureData", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AddMergeSignatureData(strMergeSavePath);
        }
        
        /// <summary>
        /// Takes no arguments and returns an int. Any data it works on must already be in the
        /// control, since nothing is passed here.
        /// </summary>
        public virtual int MergeSignature() {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("MergeSignature", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.MergeSignature();
        }
        
        /// <summary>
        /// Takes a base64 string and returns a bool. The string is neither decoded nor checked
        /// here.
        /// </summary>
        public virtual bool MergeClientSignature(string strBase64) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("MergeClientSignature", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.MergeClientSignature(strBase64);
        }
        
        /// <summary>
        /// Forwards the bool; EnableSignEncoder is the unprefixed counterpart.
        /// </summary>
        public virtual void FX_SignPDF_EnableSignEncoder(bool bEnable) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("FX_SignPDF_EnableSignEncoder", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.FX_SignPDF_EnableSignEncoder(bEnable);
        }
        
        /// <summary>
        /// Forwards the bool; EnableSignDoument is the unprefixed counterpart.
        /// </summary>
        public virtual void FX_SignPDF_EnableSignDoument(bool bEnable) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("FX_SignPDF_EnableSignDoument", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.FX_SignPDF_EnableSignDoument(bEnable);
        }
        
        /// <summary>
        /// Forwards the bool; EnableDeleteSign is the unprefixed counterpart.
        /// </summary>
        public virtual void FX_SignPDF_EnableDeleteSign(bool bEnable) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("FX_SignPDF_EnableDeleteSign", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.FX_SignPDF_EnableDeleteSign(bEnable);
        }
        
        /// <summary>
        /// Forwards the bool; there is no result.
        /// </summary>
        public virtual void InitRevokeKeyFlag(bool bEnable) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("InitRevokeKeyFlag", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.InitRevokeKeyFlag(bEnable);
        }
        
        /// <summary>
        /// Forwards the bool; there is no result.
        /// </summary>
        public virtual void InitEetrustKeyFlag(bool bEnable) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("InitEetrustKeyFlag", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.InitEetrustKeyFlag(bEnable);
        }
        
        /// <summary>
        /// Start index and count as ints. Nothing checks that start plus count stays within
        /// GetPageCounts: start 8 with count 5 on a 10-page document is forwarded as is.
        /// </summary>
        public virtual bool DeletePage(int nStart, int nCount) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("DeletePage", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.DeletePage(nStart, nCount);
        }
        
        /// <summary>
        /// Path of the pages to insert, then the index; the bool result is the control's.
        /// </summary>
        public virtual bool InsertPage(string strPath, int nStartIndex) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("InsertPage", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.InsertPage(strPath, nStartIndex);
        }
        
        /// <summary>
        /// Opens and searches in one call: path, password, search text and two match flags. The two
        /// bools are next to each other, so swapping the case and whole-word flags compiles without
        /// warning.
        /// </summary>
        public virtual bool OpenFileAndHighlightAllText(string file_path, string password, string searchstring, bool bMatchCase, bool bMatchWholeWord) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("OpenFileAndHighlightAllText", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.OpenFileAndHighlightAllText(file_path, password, searchstring, bMatchCase, bMatchWholeWord);
        }
        
        /// <summary>
        /// Takes no arguments and returns nothing.
        /// </summary>
        public virtual void FX_SignPDF_ShowAllSignatureInfo() {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("FX_SignPDF_ShowAllSignatureInfo", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.FX_SignPDF_ShowAllSignatureInfo();
        }
        
        /// <summary>
        /// Forwards the bool; there is no result.
        /// </summary>
        public virtual void ShowSignatureSeal(bool bShowSignatureSeal) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowSignatureSeal", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ShowSignatureSeal(bShowSignatureSeal);
        }
        
        /// <summary>
        /// Same parameter list as OpenFileAndHighlightAllText, but a separate control member.
        /// </summary>
        public virtual bool OpenFileAndHideAllText(string file_path, string password, string searchstring, bool bMatchCase, bool bMatchWholeWord) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("OpenFileAndHideAllText", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.OpenFileAndHideAllText(file_path, password, searchstring, bMatchCase, bMatchWholeWord);
        }
        
        /// <summary>
        /// Text, search text, height and width. Unlike AddQRCode, it takes no page or position.
        /// </summary>
        public virtual int AddQRCodeEx(string numStr, string strFindText, float picHeight, float picWidth) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("AddQRCodeEx", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddQRCodeEx(numStr, strFindText, picHeight, picWidth);
        }
        
        /// <summary>
        /// Forwards the string; there is no result.
        /// </summary>
        public virtual void SetProjectCspName(string strCspName) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("SetProjectCspName", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetProjectCspName(strCspName);
        }
        
        /// <summary>
        /// Takes no arguments and returns nothing. Per-signature results come from
        /// VerifySignatureState instead.
        /// </summary>
        public virtual void VerifyAllSignature() {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("VerifyAllSignature", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.VerifyAllSignature();
        }
        
        /// <summary>
        /// Takes no arguments and returns a string. GetFileDataEx has the same shape.
        /// </summary>
        public virtual string GetFileData() {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("GetFileData", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetFileData();
        }
        
        /// <summary>
        /// Server, user, password, port and path. The port is an int with no range check, so values
        /// outside 0 to 65535 reach the control unchanged. UploadCurFileToFTP has the same
        /// signature.
        /// </summary>
        public virtual bool UploadCurrentFile(string ftpName, string userName, string userPassword, int port, string filepath) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("UploadCurrentFile", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.UploadCurrentFile(ftpName, userName, userPassword, port, filepath);
        }
        
        /// <summary>
        /// Same parameters as FX_SignPDF_InitTimeStamp; returns nothing.
        /// </summary>
        public virtual void InitTimeStampParameter(string strURL, string strUserName, string strPassword) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("InitTimeStampParameter", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.InitTimeStampParameter(strURL, strUserName, strPassword);
        }
        
        /// <summary>
        /// Eight positional arguments, six of them strings, so misordering them still compiles. x
        /// and y are shorts.
        /// </summary>
        public virtual bool AddTimeStampSignature(string strUnit, string strSealName, string strUserName, string strDeletePassword, string strUSBKEYNO, string strPicPath, short x, short y) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("AddTimeStampSignature", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddTimeStampSignature(strUnit, strSealName, strUserName, strDeletePassword, strUSBKEYNO, strPicPath, x, y);
        }
        
        /// <summary>
        /// bool in, bool out.
        /// </summary>
        public virtual bool InitPrint(bool bEnablePrint) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("InitPrint", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.InitPrint(bEnablePrint);
        }
        
        /// <summary>
        /// bool in, bool out.
        /// </summary>
        public virtual bool InitPrintSignature(bool bEnablePrint) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("InitPrintSignature", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.InitPrintSignature(bEnablePrint);
        }
        
        /// <summary>
        /// Same kinds of values as UploadCurrentFile, but returns nothing. This class keeps none of
        /// them.
        /// </summary>
        public virtual void InitUpLoadFileParameter(string serverName, string userName, string password, int port, string fileName) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("InitUpLoadFileParameter", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.InitUpLoadFileParameter(serverName, userName, password, port, fileName);
        }
        
        /// <summary>
        /// Returns a string straight from the control.
        /// </summary>
        public virtual string GetSignActiveXVersion() {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("GetSignActiveXVersion", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetSignActiveXVersion();
        }
        
        /// <summary>
        /// Forwards the bool; there is no result.
        /// </summary>
        public virtual void InitUsbKeyState(bool bEnableUsbKey) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("InitUsbKeyState", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.InitUsbKeyState(bEnableUsbKey);
        }
        
        /// <summary>
        /// Same shape as FX_SignPDF_GetSignatureMergeDataToRemoteServer, but a separate member.
        /// </summary>
        public virtual string GetSignatureMergeDataToRemoteServer() {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("GetSignatureMergeDataToRemoteServer", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetSignatureMergeDataToRemoteServer();
        }
        
        /// <summary>
        /// Two paths, source first and destination second; nothing is returned.
        /// </summary>
        public virtual void ComparePDFFile(string strSorceFilePath, string strDestFilePath) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("ComparePDFFile", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ComparePDFFile(strSorceFilePath, strDestFilePath);
        }
        
        /// <summary>
        /// Same shape as FX_SignPDF_FileExist. The check is made by the control, not by System.IO.
        /// </summary>
        public virtual bool FileExists(string file_path) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("FileExists", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FileExists(file_path);
        }
        
        /// <summary>
        /// Same shape as FX_SignPDF_GetSignatureMergePosToRemoteServer, but a separate member.
        /// </summary>
        public virtual string GetSignatureMergePosToRemoteServer() {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("GetSignatureMergePosToRemoteServer", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetSignatureMergePosToRemoteServer();
        }
        
        /// <summary>
        /// Same shape as FX_SignPDF_GetSignatureMergeSizeToRemoteServer, but a separate member.
        /// </summary>
        public virtual string GetSignatureMergeSizeToRemoteServer() {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("GetSignatureMergeSizeToRemoteServer", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetSignatureMergeSizeToRemoteServer();
        }
        
        /// <summary>
        /// Takes no arguments and returns nothing.
        /// </summary>
        public virtual void DeleteAllWindowCertItems() {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("DeleteAllWindowCertItems", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DeleteAllWindowCertItems();
        }
        
        /// <summary>
        /// Path and password in, bool out.
        /// </summary>
        public virtual bool ImportPFXCertTOIE(string strPFXPath, string strPassword) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("ImportPFXCertTOIE", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ImportPFXCertTOIE(strPFXPath, strPassword);
        }
        
        /// <summary>
        /// Forwards the bool; there is no result.
        /// </summary>
        public virtual void EnableSignEncoder(bool bEnable) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("EnableSignEncoder", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.EnableSignEncoder(bEnable);
        }
        
        /// <summary>
        /// Forwards the bool; there is no result.
        /// </summary>
        public virtual void EnableSignDoument(bool bEnable) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("EnableSignDoument", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.EnableSignDoument(bEnable);
        }
        
        /// <summary>
        /// Forwards the bool; there is no result.
        /// </summary>
        public virtual void EnableDeleteSign(bool bEnable) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("EnableDeleteSign", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.EnableDeleteSign(bEnable);
        }
        
        /// <summary>
        /// Path and password in, bool out; neither is stored here.
        /// </summary>
        public virtual bool InitPFXFilePath(string strPFXFile, string strPassword) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("InitPFXFilePath", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.InitPFXFilePath(strPFXFile, strPassword);
        }
        
        /// <summary>
        /// Six arguments ending with an int type code. Unlike InitUpLoadFileParameter, it takes no
        /// port or password.
        /// </summary>
        public virtual void InitUpLoadFileParameterEx(string strServiceUrl, string strFilePath, string strFileID, string strUserId, string strUserName, int iUsingType) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("InitUpLoadFileParameterEx", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.InitUpLoadFileParameterEx(strServiceUrl, strFilePath, strFileID, strUserId, strUserName, iUsingType);
        }
        
        /// <summary>
        /// Returns a string straight from the control.
        /// </summary>
        public virtual string GetRemoteFileTempPath() {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("GetRemoteFileTempPath", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetRemoteFileTempPath();
        }
        
        /// <summary>
        /// Forwards the bool; there is no result.
        /// </summary>
        public virtual void InitUpLoadFlag(bool bIsTradingCenter) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("InitUpLoadFlag", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.InitUpLoadFlag(bIsTradingCenter);
        }
        
        /// <summary>
        /// Forwards the bool. The _OUT variant below has the same shape.
        /// </summary>
        public virtual void InitVerifyCertificateValid_IN(bool bIsValid) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("InitVerifyCertificateValid_IN", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.InitVerifyCertificateValid_IN(bIsValid);
        }
        
        /// <summary>
        /// Separate member from the _IN variant, with the same signature.
        /// </summary>
        public virtual void InitVerifyCertificateValid_OUT(bool bIsValid) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("InitVerifyCertificateValid_OUT", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.InitVerifyCertificateValid_OUT(bIsValid);
        }
        
        /// <summary>
        /// A bool, a text string and four floats, all positional. No range check is made on the
        /// floats.
        /// </summary>
        public virtual void InitPrintCopyState(bool bEnableFY, string strInfo, float gorRorC, float gorM, float borY, float k) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("InitPrintCopyState", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.InitPrintCopyState(bEnableFY, strInfo, gorRorC, gorM, borY, k);
        }
        
        /// <summary>
        /// Same parameter list as AddGenerateCode, but a separate member.
        /// </summary>
        public virtual int FX_SignPDF_AddGenerateCode(string numStr, int nPageIndex, float left, float bottom, float picHeight, float picWidth, short alpha, short rotate) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("FX_SignPDF_AddGenerateCode", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FX_SignPDF_AddGenerateCode(numStr, nPageIndex, left, bottom, picHeight, picWidth, alpha, rotate);
        }
        
        /// <summary>
        /// Takes no arguments. GoToFirstPage is the unprefixed counterpart.
        /// </summary>
        public virtual void FX_SignPDF_GoToFirstPage() {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("FX_SignPDF_GoToFirstPage", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.FX_SignPDF_GoToFirstPage();
        }
        
        /// <summary>
        /// Takes no arguments. GoToLastPage is the unprefixed counterpart.
        /// </summary>
        public virtual void FX_SignPDF_GoToLastPage() {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("FX_SignPDF_GoToLastPage", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.FX_SignPDF_GoToLastPage();
        }
        
        /// <summary>
        /// Bookmark string in, bool out.
        /// </summary>
        public virtual bool FX_SignPDF_GoToPageFromBookMark(string strBookMarkString) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("FX_SignPDF_GoToPageFromBookMark", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FX_SignPDF_GoToPageFromBookMark(strBookMarkString);
        }
        
        /// <summary>
        /// Seven bools followed by a short. The seven are positional and the same type, so putting
        /// them in the wrong order compiles. InitSignatureParameter takes the same seven bools
        /// without the short.
        /// </summary>
        public virtual void FX_SignPDF_SetSignatureParameter(bool bAutomaticsSignature, bool bDisplayTimestamp, bool bDisplayMessageBox, bool bAutoRotationSignature, bool bClickSignature, bool bDisplayEditSignatureButton, bool bDisplayRightDeleteButton, short iBmpPictureSize) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("FX_SignPDF_SetSignatureParameter", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.FX_SignPDF_SetSignatureParameter(bAutomaticsSignature, bDisplayTimestamp, bDisplayMessageBox, bAutoRotationSignature, bClickSignature, bDisplayEditSignatureButton, bDisplayRightDeleteButton, iBmpPictureSize);
        }
        
        /// <summary>
        /// Takes a path and returns a bool. This class does not open the file.
        /// </summary>
        public virtual bool SetLogFile(string filepath) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("SetLogFile", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetLogFile(filepath);
        }
        
        /// <summary>
        /// Forwards the bool; there is no result.
        /// </summary>
        public virtual void SetFacingCoverLeft(bool bLeft) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("SetFacingCoverLeft", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetFacingCoverLeft(bLeft);
        }
        
        /// <summary>
        /// Two int offsets passed as given; even zero for both is still forwarded.
        /// </summary>
        public virtual void ScrollView(int dx, int dy) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("ScrollView", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ScrollView(dx, dy);
        }
        
        /// <summary>
        /// Float page coordinates and no result. XS_API_GoToPagePos takes ints and returns a short.
        /// </summary>
        public virtual void GoToPagePos(int nPageIndex, float pageX, float pageY) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("GoToPagePos", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.GoToPagePos(nPageIndex, pageX, pageY);
        }
        
        /// <summary>
        /// bool in, bool out.
        /// </summary>
        public virtual bool EnableToolTip(bool bEnable) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("EnableToolTip", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.EnableToolTip(bEnable);
        }
        
        /// <summary>
        /// Seven arguments ending with the passive bool. The file password comes after the path,
        /// not next to the account password.
        /// </summary>
        public virtual bool OpenFtpFile(string ftpName, string userName, string userPassword, int port, string filepath, string filePassword, bool passive) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("OpenFtpFile", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.OpenFtpFile(ftpName, userName, userPassword, port, filepath, filePassword, passive);
        }
        
        /// <summary>
        /// Same signature as UploadCurrentFile, but a separate member.
        /// </summary>
        public virtual bool UploadCurFileToFTP(string ftpName, string userName, string userPassword, int port, string filepath) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("UploadCurFileToFTP", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.UploadCurFileToFTP(ftpName, userName, userPassword, port, filepath);
        }
        
        /// <summary>
        /// short in, bool out.
        /// </summary>
        public virtual bool SetPDFMeasureUnit(short nType) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("SetPDFMeasureUnit", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetPDFMeasureUnit(nType);
        }
        
        /// <summary>
        /// The window handle is passed as an int, so a caller holding an IntPtr must convert it
        /// first.
        /// </summary>
        public virtual void SetCurrentWnd(int hWnd) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("SetCurrentWnd", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetCurrentWnd(hWnd);
        }
        
        /// <summary>
        /// String in, bool out.
        /// </summary>
        public virtual bool SetUserPassword(string lpszNewValue) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("SetUserPassword", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetUserPassword(lpszNewValue);
        }
        
        /// <summary>
        /// int in, bool out; no bits are masked here.
        /// </summary>
        public virtual bool SetUserPermission(int dwPermission) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("SetUserPermission", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetUserPermission(dwPermission);
        }
        
        /// <summary>
        /// String in, bool out.
        /// </summary>
        public virtual bool SetOwnerPassword(string lpszNewValue) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("SetOwnerPassword", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetOwnerPassword(lpszNewValue);
        }
        
        /// <summary>
        /// Returns the int straight from the control; SetCurrentWnd takes the same type.
        /// </summary>
        public virtual int GetCurrentWnd() {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("GetCurrentWnd", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetCurrentWnd();
        }
        
        /// <summary>
        /// Returns an int straight from the control.
        /// </summary>
        public virtual int GetCtrlInstance() {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("GetCtrlInstance", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetCtrlInstance();
        }
        
        /// <summary>
        /// Returns a bool straight from the control.
        /// </summary>
        public virtual bool GetPanelStatus() {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("GetPanelStatus", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetPanelStatus();
        }
        
        /// <summary>
        /// Forwards a folder string. UnLockActiveX takes two strings instead.
        /// </summary>
        public virtual void UnLockActiveXEx(string lpFolderName) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("UnLockActiveXEx", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.UnLockActiveXEx(lpFolderName);
        }
        
        /// <summary>
        /// Panel name in, bool out.
        /// </summary>
        public virtual bool ShowNavPanelByString(string lpszPanelName) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowNavPanelByString", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ShowNavPanelByString(lpszPanelName);
        }
        
        /// <summary>
        /// The search text is typed object here, unlike FindFirst's string. No conversion is made.
        /// </summary>
        public virtual bool FindFirstEx(object search_string, bool bMatchCase, bool bMatchWholeWord) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("FindFirstEx", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FindFirstEx(search_string, bMatchCase, bMatchWholeWord);
        }
        
        /// <summary>
        /// Forwards a folder string; there is no result.
        /// </summary>
        public virtual void SetModulePath(string lpFolderName) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("SetModulePath", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetModulePath(lpFolderName);
        }
        
        /// <summary>
        /// Takes only a path, while the other upload calls also take server details.
        /// </summary>
        public virtual bool UploadCurFileToFTPEx(string filepath) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("UploadCurFileToFTPEx", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.UploadCurFileToFTPEx(filepath);
        }
        
        /// <summary>
        /// Same parameter list as AddGenerateCode, but a separate member.
        /// </summary>
        public virtual int AddQRCode(string numStr, int nPageIndex, float left, float bottom, float picHeight, float picWidth, short alpha, short rotate) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("AddQRCode", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddQRCode(numStr, nPageIndex, left, bottom, picHeight, picWidth, alpha, rotate);
        }
        
        /// <summary>
        /// Takes no arguments and returns nothing.
        /// </summary>
        public virtual void GoToFirstPage() {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("GoToFirstPage", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.GoToFirstPage();
        }
        
        /// <summary>
        /// Takes no arguments and returns nothing.
        /// </summary>
        public virtual void GoToLastPage() {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("GoToLastPage", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.GoToLastPage();
        }
        
        /// <summary>
        /// Bookmark string in, bool out.
        /// </summary>
        public virtual bool GoToPageFromBookMark(string strBookMarkString) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("GoToPageFromBookMark", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GoToPageFromBookMark(strBookMarkString);
        }
        
        /// <summary>
        /// Seven positional bools in the same order as the first seven of
        /// FX_SignPDF_SetSignatureParameter.
        /// </summary>
        public virtual void InitSignatureParameter(bool bAutomaticsSignature, bool bDisplayTimestamp, bool bDisplayMessageBox, bool bAutoRotationSignature, bool bClickSignature, bool bDisplayEditSignatureButton, bool bDisplayRightDeleteButton) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("InitSignatureParameter", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.InitSignatureParameter(bAutomaticsSignature, bDisplayTimestamp, bDisplayMessageBox, bAutoRotationSignature, bClickSignature, bDisplayEditSignatureButton, bDisplayRightDeleteButton);
        }
        
        /// <summary>
        /// Search text, a short index and a password; bool result.
        /// </summary>
        public virtual bool AddSignatureFromSearchType(string strFindText, short nSignatureIndex, string strUsbkeyPassword) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("AddSignatureFromSearchType", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddSignatureFromSearchType(strFindText, nSignatureIndex, strUsbkeyPassword);
        }
        
        /// <summary>
        /// Short page and float coordinates; bool result.
        /// </summary>
        public virtual bool AddSignatureFromHandWriteType(short nPageIndex, float dbXAxisCoordinate, float dbYAxisCoordinate) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("AddSignatureFromHandWriteType", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddSignatureFromHandWriteType(nPageIndex, dbXAxisCoordinate, dbYAxisCoordinate);
        }
        
        /// <summary>
        /// Base64 data and a target file name. The data is not decoded here, and the bool result is
        /// the control's. ConvertBase64ToPDF has the same arguments but returns an int.
        /// </summary>
        public virtual bool ConvertDataToFile(string strBaseCode64, string strFileName) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("ConvertDataToFile", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ConvertDataToFile(strBaseCode64, strFileName);
        }
        
        /// <summary>
        /// Returns a string straight from the control.
        /// </summary>
        public virtual string GetCurrentFilePath() {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("GetCurrentFilePath", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetCurrentFilePath();
        }
        
        /// <summary>
        /// Forwards the bool; there is no result.
        /// </summary>
        public virtual void InitLockFile(bool bIsLock) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("InitLockFile", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.InitLockFile(bIsLock);
        }
        
        /// <summary>
        /// Forwards the key string; there is no result.
        /// </summary>
        public virtual void AddAboutLicense(string license_key) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("AddAboutLicense", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AddAboutLicense(license_key);
        }
        
        /// <summary>
        /// Short type and password; bool result.
        /// </summary>
        public virtual bool AddSignatureFromDialog(short nSignatureType, string strUsbkeyPassword) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("AddSignatureFromDialog", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddSignatureFromDialog(nSignatureType, strUsbkeyPassword);
        }
        
        /// <summary>
        /// int page index in, string out; the index is not range-checked here.
        /// </summary>
        public virtual string GetPageText(int nPageIndex) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("GetPageText", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetPageText(nPageIndex);
        }
        
        /// <summary>
        /// Page, rectangle, image file, alpha and rotation. The file is not read here.
        /// </summary>
        public virtual bool AddImageObject(int nPageIndex, float left, float bottom, float width, float height, string bmpFileName, short alpha, short rotate) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("AddImageObject", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddImageObject(nPageIndex, left, bottom, width, height, bmpFileName, alpha, rotate);
        }
        
        /// <summary>
        /// Search text and a case flag; bool result.
        /// </summary>
        public virtual bool FindFormFieldsTextFirst(string searchstring, bool bMatchCase) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("FindFormFieldsTextFirst", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FindFormFieldsTextFirst(searchstring, bMatchCase);
        }
        
        /// <summary>
        /// Takes no arguments, so whatever it continues from is held by the control, not by this
        /// class.
        /// </summary>
        public virtual bool FindFormFieldsTextNext() {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("FindFormFieldsTextNext", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FindFormFieldsTextNext();
        }
        
        /// <summary>
        /// Destination string in, bool out.
        /// </summary>
        public virtual bool SubmitForm(string csDestination) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("SubmitForm", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SubmitForm(csDestination);
        }
        
        /// <summary>
        /// Buffer typed object, plus a size and a password. The size is not compared with the
        /// buffer here, so a mismatch reaches the control as given.
        /// </summary>
        public virtual bool OpenBuffer(object vBuffer, int size, string password) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("OpenBuffer", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.OpenBuffer(vBuffer, size, password);
        }
        
        /// <summary>
        /// File name in, bool out.
        /// </summary>
        public virtual bool ExportAnnotsToFDFFile(string fDFFileName) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("ExportAnnotsToFDFFile", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ExportAnnotsToFDFFile(fDFFileName);
        }
        
        /// <summary>
        /// File name in, bool out.
        /// </summary>
        public virtual bool ImportAnnotsFromFDFFile(string fDFFileName) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("ImportAnnotsFromFDFFile", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ImportAnnotsFromFDFFile(fDFFileName);
        }
        
        /// <summary>
        /// short page in, short count out.
        /// </summary>
        public virtual short CountHyperLinks(short nPageIndex) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("CountHyperLinks", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CountHyperLinks(nPageIndex);
        }
        
        /// <summary>
        /// Page index then link index, both shorts. Nothing checks the link index against
        /// CountHyperLinks.
        /// </summary>
        public virtual void HighlightHyperLink(short nPageIndex, short nLinkIndex) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("HighlightHyperLink", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.HighlightHyperLink(nPageIndex, nLinkIndex);
        }
        
        /// <summary>
        /// Returns a string straight from the control.
        /// </summary>
        public virtual string GetSelectedText() {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("GetSelectedText", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetSelectedText();
        }
        
        /// <summary>
        /// Takes no arguments and returns nothing.
        /// </summary>
        public virtual void ShowDocumentInfoDialog() {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowDocumentInfoDialog", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ShowDocumentInfoDialog();
        }
        
        /// <summary>
        /// Takes no arguments and returns nothing.
        /// </summary>
        public virtual void ShowDocJsDialog() {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowDocJsDialog", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ShowDocJsDialog();
        }
        
        /// <summary>
        /// Forwards one string; there is no result.
        /// </summary>
        public virtual void SetContextMenuString(string strVal) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("SetContextMenuString", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetContextMenuString(strVal);
        }
        
        /// <summary>
        /// Takes no arguments and returns nothing.
        /// </summary>
        public virtual void ShowJsConsoleDialog() {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowJsConsoleDialog", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ShowJsConsoleDialog();
        }
        
        /// <summary>
        /// Four floats in left, top, width, height order. Unlike Highlight, the last two are a
        /// size, not edge positions.
        /// </summary>
        public virtual void SetViewRect(float left, float top, float width, float height) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("SetViewRect", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetViewRect(left, top, width, height);
        }
        
        /// <summary>
        /// Forwards the bool; there is no result.
        /// </summary>
        public virtual void ShowAllPopup(bool bShow) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowAllPopup", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ShowAllPopup(bShow);
        }
        
        /// <summary>
        /// Takes a short identifier. SetCurrentLanguageByString takes a string instead.
        /// </summary>
        public virtual void SetCurrentLanguage(short languageID) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("SetCurrentLanguage", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetCurrentLanguage(languageID);
        }
        
        /// <summary>
        /// Returns an int straight from the control; no bits are decoded here.
        /// </summary>
        public virtual int GetDocPermissions() {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("GetDocPermissions", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetDocPermissions();
        }
        
        /// <summary>
        /// Returns an int straight from the control.
        /// </summary>
        public virtual int GetVisibleLeftTopPage() {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("GetVisibleLeftTopPage", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetVisibleLeftTopPage();
        }
        
        /// <summary>
        /// Forwards the bool; there is no result.
        /// </summary>
        public virtual void SetBDrawAnnot(bool bDrawAnnot) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("SetBDrawAnnot", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetBDrawAnnot(bDrawAnnot);
        }
        
        /// <summary>
        /// short page index in, bool out.
        /// </summary>
        public virtual bool IsDualPage(short pageIndex) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("IsDualPage", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.IsDualPage(pageIndex);
        }
        
        /// <summary>
        /// Takes a single short page, text, position, font size, a uint colour, text mode, alpha
        /// and rotation. XS_API_AddWaterMark instead takes a page range, has no text mode and
        /// returns a short.
        /// </summary>
        public virtual bool AddWaterMark(short page, string @string, float left, float bottom, short fontsize, uint fontcolor, short textmode, short alpha, short rotate) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("AddWaterMark", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddWaterMark(page, @string, left, bottom, fontsize, fontcolor, textmode, alpha, rotate);
        }
        
        /// <summary>
        /// Output file name and a page range string. The range format is whatever the control
        /// parses; nothing is parsed here.
        /// </summary>
        public virtual bool ExportPagesToPDF(string lpszPDFFileName, string lpszPageRangeString) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("ExportPagesToPDF", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ExportPagesToPDF(lpszPDFFileName, lpszPageRangeString);
        }
        
        /// <summary>
        /// Short page, pixel size, source rectangle as four floats in left, top, right, bottom
        /// order, and a pixel format code. The int result is the control's.
        /// </summary>
        public virtual int GetBitmap(short nPageIndex, int pixelWidth, int pixelHeight, float rectLeft, float rectTop, float rectRight, float rectBottom, int pixelFormat) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("GetBitmap", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetBitmap(nPageIndex, pixelWidth, pixelHeight, rectLeft, rectTop, rectRight, rectBottom, pixelFormat);
        }
        
        /// <summary>
        /// Takes a short page index and returns a float.
        /// </summary>
        public virtual float GetPageHeight(short nPageIndex) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("GetPageHeight", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The explicit float cast narrows the control's return value if its type is wider and
            // changes nothing if it is already a float. A height such as 842.25 comes through
            // exactly either way.
            return ((float)(this.ocx.GetPageHeight(nPageIndex)));
        }

        /// <summary>
        /// Same cast as GetPageHeight. XSGetPageWidth instead takes an int index and returns an
        /// int.
        /// </summary>
        public virtual float GetPageWidth(short nPageIndex) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("GetPageWidth", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ((float)(this.ocx.GetPageWidth(nPageIndex)));
        }
        
        /// <summary>
        /// Takes no arguments and returns nothing.
        /// </summary>
        public virtual void GoToNextPage() {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("GoToNextPage", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.GoToNextPage();
        }
        
        /// <summary>
        /// Takes no arguments and returns nothing.
        /// </summary>
        public virtual void GoToPrevPage() {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("GoToPrevPage", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.GoToPrevPage();
        }
        
        /// <summary>
        /// Forwards the key string; there is no result.
        /// </summary>
        public virtual void AddLicense(string license_key) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("AddLicense", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AddLicense(license_key);
        }
        
        /// <summary>
        /// Takes a file name string. SetCurrentLanguage takes a short instead.
        /// </summary>
        public virtual void SetCurrentLanguageByString(string fileName) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("SetCurrentLanguageByString", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetCurrentLanguageByString(fileName);
        }
        
        /// <summary>
        /// Forwards the bool; there is no result.
        /// </summary>
        public virtual void EnableHyperLink(bool bEnable) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("EnableHyperLink", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.EnableHyperLink(bEnable);
        }
        
        /// <summary>
        /// XSAddWaterMark's parameters plus a float zoom at the end.
        /// </summary>
        public virtual short XSAddWaterMark2(short nPageIndex, string strWaterMarkContent, short nXPos, short nYPos, float fTransparency, float fZoom) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("XSAddWaterMark2", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XSAddWaterMark2(nPageIndex, strWaterMarkContent, nXPos, nYPos, fTransparency, fZoom);
        }
        
        /// <summary>
        /// int result for a string of page indexes and a flag.
        /// </summary>
        public virtual int XSGetPagesSealCounts(string strPageIndex, short nFlag) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("XSGetPagesSealCounts", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XSGetPagesSealCounts(strPageIndex, nFlag);
        }
        
        /// <summary>
        /// XSAddWaterMark2's parameters plus a short angle at the end.
        /// </summary>
        public virtual short XSAddWaterMark3(short nPageIndex, string strWaterMarkContent, short nXPos, short nYPos, float fTransparency, float fZoom, short nAngle) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("XSAddWaterMark3", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XSAddWaterMark3(nPageIndex, strWaterMarkContent, nXPos, nYPos, fTransparency, fZoom, nAngle);
        }
        
        /// <summary>
        /// int in, int out. GetPageWidth takes a short and returns a float.
        /// </summary>
        public virtual int XSGetPageWidth(int nPageIndex) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("XSGetPageWidth", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XSGetPageWidth(nPageIndex);
        }
        
        /// <summary>
        /// int in, int out. GetPageHeight takes a short and returns a float.
        /// </summary>
        public virtual int XSGetPageHeight(int nPageIndex) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("XSGetPageHeight", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XSGetPageHeight(nPageIndex);
        }
        
        /// <summary>
        /// short index in, string out.
        /// </summary>
        public virtual string XSGetSealSize(short nIndex) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("XSGetSealSize", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XSGetSealSize(nIndex);
        }
        
        /// <summary>
        /// Index, width and height, all shorts and positional.
        /// </summary>
        public virtual void XSSetSealSize(short nSealIndex, short nSealWidth, short nSealHeight) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("XSSetSealSize", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.XSSetSealSize(nSealIndex, nSealWidth, nSealHeight);
        }
        
        /// <summary>
        /// Ten positional arguments mixing int, strings and shorts. strFindTxtIndex is a string,
        /// not a number.
        /// </summary>
        public virtual void XSSetSepcialSealParams(int nPageIndex, string strFindTxt, string strFindTxtIndex, string strSealType, short nPos, short nPosDeltaX, short nPosDeltaY, short nSealWidth, short nParam, string strParam) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("XSSetSepcialSealParams", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.XSSetSepcialSealParams(nPageIndex, strFindTxt, strFindTxtIndex, strSealType, nPos, nPosDeltaX, nPosDeltaY, nSealWidth, nParam, strParam);
        }
        
        /// <summary>
        /// Path, name and a short mode; short result.
        /// </summary>
        public virtual short SetShowSealDlgParam(string strSealPath, string strSealName, short nSealMode) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("SetShowSealDlgParam", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetShowSealDlgParam(strSealPath, strSealName, nSealMode);
        }
        
        /// <summary>
        /// Forwards the bool; there is no result.
        /// </summary>
        public virtual void ShowStatusBar(bool bShow) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowStatusBar", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ShowStatusBar(bShow);
        }
        
        /// <summary>
        /// Forwards the bool. ShowBookMarkTool is a separate member.
        /// </summary>
        public virtual void ShowBookmark(bool bShow) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowBookmark", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ShowBookmark(bShow);
        }
        
        /// <summary>
        /// int index and no result. XSGoToPage takes a short and returns a short.
        /// </summary>
        public virtual void GoToPage(int page_index) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("GoToPage", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.GoToPage(page_index);
        }
        
        /// <summary>
        /// The buffer is passed as an int and the size separately. Nothing here copies or pins
        /// memory.
        /// </summary>
        public virtual bool OpenMemFile(int pBuffer, int size, string password) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("OpenMemFile", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.OpenMemFile(pBuffer, size, password);
        }
        
        /// <summary>
        /// Direction bool in, bool out.
        /// </summary>
        public virtual bool FindNext(bool bSearchDown) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("FindNext", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FindNext(bSearchDown);
        }
        
        /// <summary>
        /// Returns a bool straight from the control.
        /// </summary>
        public virtual bool GoForwardStack() {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("GoForwardStack", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GoForwardStack();
        }
        
        /// <summary>
        /// Returns a bool straight from the control.
        /// </summary>
        public virtual bool GoBackwardStack() {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("GoBackwardStack", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GoBackwardStack();
        }
        
        /// <summary>
        /// Returns a bool straight from the control.
        /// </summary>
        public virtual bool ExistForwardStack() {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("ExistForwardStack", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ExistForwardStack();
        }
        
        /// <summary>
        /// Returns a bool straight from the control.
        /// </summary>
        public virtual bool ExistBackwardStack() {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("ExistBackwardStack", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ExistBackwardStack();
        }
        
        /// <summary>
        /// Takes no arguments and returns nothing.
        /// </summary>
        public virtual void PrintWithDialog() {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("PrintWithDialog", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.PrintWithDialog();
        }
        
        /// <summary>
        /// Forwards the bool; there is no result.
        /// </summary>
        public virtual void SetFileStreamOption(bool bFileStream) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("SetFileStreamOption", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetFileStreamOption(bFileStream);
        }
        
        /// <summary>
        /// Returns a short count straight from the control.
        /// </summary>
        public virtual short CountTools() {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("CountTools", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CountTools();
        }
        
        /// <summary>
        /// The index is not checked against CountTools before it is forwarded.
        /// </summary>
        public virtual string GetToolByIndex(short nIndex) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("GetToolByIndex", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetToolByIndex(nIndex);
        }
        
        /// <summary>
        /// int page, then four floats in left, top, right, bottom order; there is no result.
        /// </summary>
        public virtual void Highlight(int nPageIndex, float left, float top, float right, float bottom) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("Highlight", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Highlight(nPageIndex, left, top, right, bottom);
        }
        
        /// <summary>
        /// Takes no arguments and returns nothing.
        /// </summary>
        public virtual void RemoveAllHighlight() {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("RemoveAllHighlight", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RemoveAllHighlight();
        }
        
        /// <summary>
        /// File name in, bool out.
        /// </summary>
        public virtual bool ExportFormToFDFFile(string fDFFileName) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("ExportFormToFDFFile", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ExportFormToFDFFile(fDFFileName);
        }
        
        /// <summary>
        /// File name in, bool out.
        /// </summary>
        public virtual bool ImportFormFromFDFFile(string fDFFileName) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("ImportFormFromFDFFile", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ImportFormFromFDFFile(fDFFileName);
        }
        
        /// <summary>
        /// Takes no arguments and returns nothing. SaveAs takes a file name and returns a short.
        /// </summary>
        public virtual void Save() {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("Save", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Save();
        }
        
        /// <summary>
        /// Search text and two match flags; bool result. The two bools are positional.
        /// </summary>
        public virtual bool FindFirst(string search_string, bool bMatchCase, bool bMatchWholeWord) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("FindFirst", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FindFirst(search_string, bMatchCase, bMatchWholeWord);
        }
        
        /// <summary>
        /// Search text, two flags and an int page number; there is no result.
        /// </summary>
        public virtual void SearchAndHighlightAllTextOnPage(string searchstring, bool bMatchCase, bool bMatchWholeWord, int pageNo) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("SearchAndHighlightAllTextOnPage", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SearchAndHighlightAllTextOnPage(searchstring, bMatchCase, bMatchWholeWord, pageNo);
        }
        
        /// <summary>
        /// Forwards the bool; there is no result.
        /// </summary>
        public virtual void ShowTitleBar(bool bShow) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowTitleBar", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ShowTitleBar(bShow);
        }
        
        /// <summary>
        /// Takes only a password; no path is passed.
        /// </summary>
        public virtual bool OpenCustomFile(string password) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("OpenCustomFile", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.OpenCustomFile(password);
        }
        
        /// <summary>
        /// Forwards the bool; there is no result.
        /// </summary>
        public virtual void ShowFormFieldsMessageBar(bool bShow) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowFormFieldsMessageBar", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ShowFormFieldsMessageBar(bShow);
        }
        
        /// <summary>
        /// Three shorts and a base64 string; short result. The string is not decoded here.
        /// </summary>
        public virtual short XSServerSignature(short nPageIndex, short nStartPos, short nEndPos, string strPicBase64Code) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("XSServerSignature", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XSServerSignature(nPageIndex, nStartPos, nEndPos, strPicBase64Code);
        }
        
        /// <summary>
        /// Same signature as AddComment, but a separate control member.
        /// </summary>
        public virtual short XSAddComment(short nPageIndex, short nXPos, short nYPos, string strContent, string strAuthor) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("XSAddComment", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XSAddComment(nPageIndex, nXPos, nYPos, strContent, strAuthor);
        }
        
        /// <summary>
        /// The base watermark call: short page and position, float transparency.
        /// </summary>
        public virtual short XSAddWaterMark(short nPageIndex, string strWaterMarkContent, short nXPos, short nYPos, float fTransparency) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("XSAddWaterMark", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XSAddWaterMark(nPageIndex, strWaterMarkContent, nXPos, nYPos, fTransparency);
        }
        
        /// <summary>
        /// The show value is typed short, not bool, despite its name.
        /// </summary>
        public virtual void XSShowSignaturePane(short bShow) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("XSShowSignaturePane", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.XSShowSignaturePane(bShow);
        }
        
        /// <summary>
        /// Short page and position, content and float transparency; short result.
        /// </summary>
        public virtual short XSAddQRCode(short nPageIndex, string strQRCodeContent, short nXPos, short nYPos, float fTransparency) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("XSAddQRCode", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XSAddQRCode(nPageIndex, strQRCodeContent, nXPos, nYPos, fTransparency);
        }
        
        /// <summary>
        /// Forwards one string; there is no result.
        /// </summary>
        public virtual void DelSeal(string strSN) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("DelSeal", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DelSeal(strSN);
        }
        
        /// <summary>
        /// Returns a uint, the only method in this class with an unsigned result. The Ex, 2 and 3
        /// variants below return int.
        /// </summary>
        public virtual uint XSFindTxtAddSignature(string strTxt, short nSignatureIndex, string strUsbkeyPassword) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("XSFindTxtAddSignature", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XSFindTxtAddSignature(strTxt, nSignatureIndex, strUsbkeyPassword);
        }
        
        /// <summary>
        /// Adds a short nParam to XSFindTxtAddSignature's arguments and returns an int.
        /// </summary>
        public virtual int XSFindTxtAddSignatureEx(string strTxt, short nSignatureIndex, string strUsbkeyPassword, short nParam) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("XSFindTxtAddSignatureEx", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XSFindTxtAddSignatureEx(strTxt, nSignatureIndex, strUsbkeyPassword, nParam);
        }
        
        /// <summary>
        /// Adds an int nDeltaPos after nParam.
        /// </summary>
        public virtual int XSFindTxtAddSignature2(string strTxt, short nSignatureIndex, string strUsbkeyPassword, short nParam, int nDeltaPos) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("XSFindTxtAddSignature2", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XSFindTxtAddSignature2(strTxt, nSignatureIndex, strUsbkeyPassword, nParam, nDeltaPos);
        }
        
        /// <summary>
        /// Returns a string straight from the control; it is not decoded here.
        /// </summary>
        public virtual string XSConvertPDFToBase64() {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("XSConvertPDFToBase64", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XSConvertPDFToBase64();
        }
        
        /// <summary>
        /// Base64 data and file name; int result. ConvertDataToFile has the same arguments but
        /// returns a bool.
        /// </summary>
        public virtual int ConvertBase64ToPDF(string strBs64Data, string strFileName) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("ConvertBase64ToPDF", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ConvertBase64ToPDF(strBs64Data, strFileName);
        }
        
        /// <summary>
        /// Returns a string straight from the control.
        /// </summary>
        public virtual string XSReadUserName() {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("XSReadUserName", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XSReadUserName();
        }
        
        /// <summary>
        /// Same signature as XSFindTxtAddSignature2, but a separate member.
        /// </summary>
        public virtual int XSFindTxtAddSignature3(string strTxt, short nSignatureIndex, string strUsbkeyPassword, short nParam, int nDeltaPos) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("XSFindTxtAddSignature3", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XSFindTxtAddSignature3(strTxt, nSignatureIndex, strUsbkeyPassword, nParam, nDeltaPos);
        }
        
        /// <summary>
        /// String in, int out; this class keeps no copy.
        /// </summary>
        public virtual int XSVerifyUserPin(string strUserPin) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("XSVerifyUserPin", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XSVerifyUserPin(strUserPin);
        }
        
        /// <summary>
        /// Forwards the int; there is no result.
        /// </summary>
        public virtual void XSSetUI(int lValue) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("XSSetUI", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.XSSetUI(lValue);
        }
        
        /// <summary>
        /// Returns a string straight from the control.
        /// </summary>
        public virtual string XSReadAllSealInfo() {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("XSReadAllSealInfo", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XSReadAllSealInfo();
        }
        
        /// <summary>
        /// Returns an int straight from the control.
        /// </summary>
        public virtual int XSShowSealDlg() {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("XSShowSealDlg", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XSShowSealDlg();
        }
        
        /// <summary>
        /// Returns a string; XSReadRealDocName is a separate member.
        /// </summary>
        public virtual string XSReadDocName() {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("XSReadDocName", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XSReadDocName();
        }
        
        /// <summary>
        /// String in, short out.
        /// </summary>
        public virtual short XSPrintPDFNoUI(string strName) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("XSPrintPDFNoUI", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XSPrintPDFNoUI(strName);
        }
        
        /// <summary>
        /// A short flag, then a string; short result.
        /// </summary>
        public virtual short XSPrintFile2(short bFirst, string strName) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("XSPrintFile2", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XSPrintFile2(bFirst, strName);
        }
        
        /// <summary>
        /// short in, short out.
        /// </summary>
        public virtual short SetSignatureStyle(short nSignatureStyle) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("SetSignatureStyle", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetSignatureStyle(nSignatureStyle);
        }
        
        /// <summary>
        /// int in, string out.
        /// </summary>
        public virtual string XSReadAllSealInfoFromPDF(int nParam) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("XSReadAllSealInfoFromPDF", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XSReadAllSealInfoFromPDF(nParam);
        }
        
        /// <summary>
        /// Forwards the short; there is no result.
        /// </summary>
        public virtual void SetShowMode(short nMode) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("SetShowMode", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetShowMode(nMode);
        }
        
        /// <summary>
        /// Forwards the short; there is no result.
        /// </summary>
        public virtual void SetShowWaterMarkMode(short nMode) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("SetShowWaterMarkMode", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetShowWaterMarkMode(nMode);
        }
        
        /// <summary>
        /// Same shape as SetShowWaterMarkMode, but a separate member.
        /// </summary>
        public virtual void SetShowWaterMarkMode2(short nMode) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("SetShowWaterMarkMode2", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetShowWaterMarkMode2(nMode);
        }
        
        /// <summary>
        /// Two shorts in, short out. ZoomLevel takes a string instead.
        /// </summary>
        public virtual short Zoom(short nParam, short nParam2) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("Zoom", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Zoom(nParam, nParam2);
        }
        
        /// <summary>
        /// short in, short out.
        /// </summary>
        public virtual short Roate(short nParam) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("Roate", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Roate(nParam);
        }
        
        /// <summary>
        /// XSAddQRCode's parameters plus a float zoom at the end.
        /// </summary>
        public virtual short XSAddQRCode2(short nPageIndex, string strQRCodeContent, short nXPos, short nYPos, float fTransparency, float fZoom) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("XSAddQRCode2", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XSAddQRCode2(nPageIndex, strQRCodeContent, nXPos, nYPos, fTransparency, fZoom);
        }
        
        /// <summary>
        /// Returns an int straight from the control.
        /// </summary>
        public virtual int XSGetCurPageNo() {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("XSGetCurPageNo", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XSGetCurPageNo();
        }
        
        /// <summary>
        /// short in, short out. A page number above 32767 cannot be passed.
        /// </summary>
        public virtual short XSGoToPage(short nPage) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("XSGoToPage", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XSGoToPage(nPage);
        }
        
        /// <summary>
        /// Text plus two short flags; short result.
        /// </summary>
        public virtual short XSSearchTxt(string strContent, short bForward, short bModify) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("XSSearchTxt", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XSSearchTxt(strContent, bForward, bModify);
        }
        
        /// <summary>
        /// Takes no arguments and returns nothing.
        /// </summary>
        public virtual void XSReleaseSearchTxt() {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("XSReleaseSearchTxt", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.XSReleaseSearchTxt();
        }

        /// <summary>
        /// Also reached through the delegate registered in the constructor. Like every other
        /// member, it throws while ocx is null.
        /// </summary>
        public virtual void AboutBox() {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("AboutBox", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AboutBox();
        }
        
        /// <summary>
        /// Path and password in, bool out. XSOpenFile and XSOpenFileEx take the same arguments and
        /// return an int. This method does not invoke the AfterOpenFile handlers itself.
        /// </summary>
        public virtual bool OpenFile(string file_path, string password) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("OpenFile", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.OpenFile(file_path, password);
        }
        
        /// <summary>
        /// File name in, short out.
        /// </summary>
        public virtual short SaveAs(string strFileName) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("SaveAs", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SaveAs(strFileName);
        }
        
        /// <summary>
        /// Float signature index and bool result. AddSignatureFromNormalTypeEx is the short-index
        /// form.
        /// </summary>
        public virtual bool AddSignatureFromNormalType(short nPageIndex, float dbXAxisCoordinate, float dbYAxisCoordinate, float nSignatureIndex, string strUsbkeyPassword) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("AddSignatureFromNormalType", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddSignatureFromNormalType(nPageIndex, dbXAxisCoordinate, dbYAxisCoordinate, nSignatureIndex, strUsbkeyPassword);
        }
        
        /// <summary>
        /// short index in, bool out.
        /// </summary>
        public virtual bool VerifySignatureState(short nSignatureIndex) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("VerifySignatureState", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.VerifySignatureState(nSignatureIndex);
        }
        
        /// <summary>
        /// Short signature index; otherwise the same parameters as AddSignatureFromNormalType.
        /// </summary>
        public virtual bool AddSignatureFromNormalTypeEx(short nPageIndex, float dbXAxisCoordinate, float dbYAxisCoordinate, short nSignatureIndex, string strUsbkeyPassword) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("AddSignatureFromNormalTypeEx", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddSignatureFromNormalTypeEx(nPageIndex, dbXAxisCoordinate, dbYAxisCoordinate, nSignatureIndex, strUsbkeyPassword);
        }
        
        /// <summary>
        /// Takes no arguments. It does not invoke the AfterCloseFile handlers itself.
        /// </summary>
        public virtual void CloseFile() {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("CloseFile", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.CloseFile();
        }
        
        /// <summary>
        /// The only method here with double coordinates; the others use float.
        /// </summary>
        public virtual int XSAddSignatureFromNormalType(int lPageIndex, double xPos, double yPos, string keyPwd) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("XSAddSignatureFromNormalType", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XSAddSignatureFromNormalType(lPageIndex, xPos, yPos, keyPwd);
        }
        
        /// <summary>
        /// Same arguments as OpenFile, but an int result.
        /// </summary>
        public virtual int XSOpenFile(string file_path, string password) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("XSOpenFile", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XSOpenFile(file_path, password);
        }
        
        /// <summary>
        /// short in, short out.
        /// </summary>
        public virtual short ChangeSkin(short nIndex) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("ChangeSkin", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ChangeSkin(nIndex);
        }
        
        /// <summary>
        /// A method on the control, separate from the PageCount property. This class does not
        /// compare or combine the two values.
        /// </summary>
        public virtual int GetPageCounts() {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("GetPageCounts", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetPageCounts();
        }
        
        /// <summary>
        /// Forwards one code string; there is no result.
        /// </summary>
        public virtual void FX_SignPDF_AddAboutLicense(string strCode) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("FX_SignPDF_AddAboutLicense", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.FX_SignPDF_AddAboutLicense(strCode);
        }
        
        /// <summary>
        /// Two shorts in, short out.
        /// </summary>
        public virtual short GetPageSealCounts(short nPageIndex, short nFlag) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("GetPageSealCounts", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetPageSealCounts(nPageIndex, nFlag);
        }
        
        /// <summary>
        /// Two strings, identifier first and code second; there is no result.
        /// </summary>
        public virtual void UnLockActiveX(string lisence_id, string unlock_code) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("UnLockActiveX", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.UnLockActiveX(lisence_id, unlock_code);
        }
        
        /// <summary>
        /// Returns an int. FX_SignPDF_GetCurrentSignatureCount returns a short.
        /// </summary>
        public virtual int GetCurrentSignatureCount() {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("GetCurrentSignatureCount", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetCurrentSignatureCount();
        }
        
        /// <summary>
        /// Same arguments as XSOpenFile, but a separate member.
        /// </summary>
        public virtual int XSOpenFileEx(string file_path, string password) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("XSOpenFileEx", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XSOpenFileEx(file_path, password);
        }
        
        /// <summary>
        /// Takes no arguments and returns nothing.
        /// </summary>
        public virtual void XSCloseFileEx() {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("XSCloseFileEx", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.XSCloseFileEx();
        }
        
        /// <summary>
        /// int index in, int out.
        /// </summary>
        public virtual int XSVerifySignatureState(int lIndex) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("XSVerifySignatureState", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XSVerifySignatureState(lIndex);
        }
        
        /// <summary>
        /// Takes no arguments and returns an int.
        /// </summary>
        public virtual int XSPrintFile() {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("XSPrintFile", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XSPrintFile();
        }
        
        /// <summary>
        /// Short index and a bool. XSShowToolBarButtonByName takes a string identifier instead.
        /// </summary>
        public virtual void ShowToolBarButton(short nIndex, bool bShow) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowToolBarButton", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ShowToolBarButton(nIndex, bShow);
        }
        
        /// <summary>
        /// Returns a string straight from the control.
        /// </summary>
        public virtual string XSGetSignature() {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("XSGetSignature", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XSGetSignature();
        }
        
        /// <summary>
        /// Returns the control's version string unchanged.
        /// </summary>
        public virtual string GetCurVersion() {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("GetCurVersion", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetCurVersion();
        }
        
        /// <summary>
        /// Forwards the bool; there is no result.
        /// </summary>
        public virtual void ShowToolBar(bool bShow) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowToolBar", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ShowToolBar(bShow);
        }
        
        /// <summary>
        /// Forwards the short; there is no result.
        /// </summary>
        public virtual void SetDocumentMode(short type) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("SetDocumentMode", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetDocumentMode(type);
        }
        
        /// <summary>
        /// Forwards the author string; there is no result.
        /// </summary>
        public virtual void InitAuthorName(string csAuthor) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("InitAuthorName", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.InitAuthorName(csAuthor);
        }
        
        /// <summary>
        /// Forwards the short; there is no result.
        /// </summary>
        public virtual void InitSignature2(short nMode) {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("InitSignature2", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.InitSignature2(nMode);
        }
        
        /// <summary>
        /// Takes no arguments. GoToPrevPage is a separate member.
        /// </summary>
        public virtual void XSGotoPrevPage() {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("XSGotoPrevPage", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.XSGotoPrevPage();
        }
        
        /// <summary>
        /// Takes no arguments. GoToNextPage is a separate member.
        /// </summary>
        public virtual void XSGotoNextPage() {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("XSGotoNextPage", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.XSGotoNextPage();
        }
        
        /// <summary>
        /// Takes no arguments. GoToFirstPage is a separate member.
        /// </summary>
        public virtual void XSGotoFirstPage() {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("XSGotoFirstPage", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.XSGotoFirstPage();
        }
        
        /// <summary>
        /// Takes no arguments. GoToLastPage is a separate member.
        /// </summary>
        public virtual void XSGotoLastPage() {
            if ((this.ocx == null)) {
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("XSGotoLastPage", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.XSGotoLastPage();
        }
        
        /// <summary>
        /// AxHost override that connects the control's events to this wrapper. It passes ocx as the
        /// event source, so it depends on AttachInterfaces having already stored it.
        /// </summary>
        protected override void CreateSink() {
            try {
                // The sink is created before the cookie. If connecting then fails,
                // eventMulticaster is set while cookie keeps its previous value.
                this.eventMulticaster = new AxActiveXEventMulticaster(this);
                // ConnectionPointCookie finds the connection point for _DXSPDFComSDKBZEvents on
                // ocx and connects the sink to it. Any failure is swallowed by the empty catch,
                // which leaves events unconnected and reports nothing.
                this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(global::XSPDFComSDKBZLib._DXSPDFComSDKBZEvents));
            }
            catch (System.Exception ) {
            }
        }
        
        /// <summary>
        /// AxHost override that undoes the connection made in CreateSink.
        /// </summary>
        protected override void DetachSink() {
            try {
                // Disconnect stops the control's calls into the sink. If cookie is null, the
                // resulting exception is absorbed by the empty catch.
                this.cookie.Disconnect();
            }
            catch (System.Exception ) {
            }
        }
        
        /// <summary>
        /// AxHost override that AxHost calls once the native object exists.
        /// </summary>
        protected override void AttachInterfaces() {
            try {
                // Casts the object from GetOcx to the dispatch interface. If the cast throws, the
                // catch leaves ocx null, so every forwarding member throws
                // InvalidActiveXStateException and CreateSink gets a null source.
                this.ocx = ((global::XSPDFComSDKBZLib._DXSPDFComSDKBZ)(this.GetOcx()));
            }
            catch (System.Exception ) {
            }
        }
        
        /// <summary>
        /// Invokes the AfterOpenFile handlers with the given sender and arguments. It is internal,
        /// so only code in this assembly can call it, and it does nothing while no handler is
        /// subscribed.
        /// </summary>
        internal void RaiseOnAfterOpenFile(object sender, System.EventArgs e) {
            if ((this.afterOpenFileHandler != null)) {
                this.afterOpenFileHandler(sender, e);
            }
        }
        
        /// <summary>
        /// Passes sender and e through to the AfterCloseFile handlers unchanged; the sender need
        /// not be this control.
        /// </summary>
        internal void RaiseOnAfterCloseFile(object sender, System.EventArgs e) {
            if ((this.afterCloseFileHandler != null)) {
                this.afterCloseFileHandler(sender, e);
            }
        }
        
        /// <summary>
        /// Calls the AfterControlReady handlers in subscription order. A throwing handler stops the
        /// rest.
        /// </summary>
        internal void RaiseOnAfterControlReady(object sender, System.EventArgs e) {
            if ((this.afterControlReadyHandler != null)) {
                this.afterControlReadyHandler(sender, e);
            }
        }
        
        /// <summary>
        /// Invokes the AfterUploadFile handlers on the calling thread.
        /// </summary>
        internal void RaiseOnAfterUploadFile(object sender, System.EventArgs e) {
            if ((this.afterUploadFileHandler != null)) {
                this.afterUploadFileHandler(sender, e);
            }
        }
        
        /// <summary>
        /// Invokes the AfterDelSignature handlers; a null list means no call.
        /// </summary>
        internal void RaiseOnAfterDelSignature(object sender, System.EventArgs e) {
            if ((this.afterDelSignatureHandler != null)) {
                this.afterDelSignatureHandler(sender, e);
            }
        }
        
        /// <summary>
        /// Invokes the AfterSignPDF handlers. Exceptions propagate to the caller.
        /// </summary>
        internal void RaiseOnAfterSignPDF(object sender, System.EventArgs e) {
            if ((this.afterSignPDFHandler != null)) {
                this.afterSignPDFHandler(sender, e);
            }
        }
        
        /// <summary>
        /// Invokes the AfterAutoChageView handlers with the arguments given.
        /// </summary>
        internal void RaiseOnAfterAutoChageView(object sender, System.EventArgs e) {
            if ((this.afterAutoChageViewHandler != null)) {
                this.afterAutoChageViewHandler(sender, e);
            }
        }
        
        /// <summary>
        /// Passes the typed comment event object to each AfterAddComment handler unchanged.
        /// </summary>
        internal void RaiseOnAfterAddComment(object sender, global::AxXSPDFComSDKBZLib._DXSPDFComSDKBZEvents_AfterAddCommentEvent e) {
            if ((this.afterAddCommentHandler != null)) {
                this.afterAddCommentHandler(sender, e);
            }
        }
        
        /// <summary>
        /// Passes the typed delete event object to each AfterDeleteComment handler.
        /// </summary>
        internal void RaiseOnAfterDeleteComment(object sender, global::AxXSPDFComSDKBZLib._DXSPDFComSDKBZEvents_AfterDeleteCommentEvent e) {
            if ((this.afterDeleteCommentHandler != null)) {
                this.afterDeleteCommentHandler(sender, e);
            }
        }
        
        /// <summary>
        /// Passes the typed update event object to each AfterUpdateCommentInfo handler.
        /// </summary>
        internal void RaiseOnAfterUpdateCommentInfo(object sender, global::AxXSPDFComSDKBZLib._DXSPDFComSDKBZEvents_AfterUpdateCommentInfoEvent e) {
            if ((this.afterUpdateCommentInfoHandler != null)) {
                this.afterUpdateCommentInfoHandler(sender, e);
            }
        }
        
        /// <summary>
        /// Invokes the AfterNormalSealBtnDown handlers when any are subscribed.
        /// </summary>
        internal void RaiseOnAfterNormalSealBtnDown(object sender, System.EventArgs e) {
            if ((this.afterNormalSealBtnDownHandler != null)) {
                this.afterNormalSealBtnDownHandler(sender, e);
            }
        }
    }
}

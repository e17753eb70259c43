/*
 * Hosts a COM ActiveX control, identified by one class id, as a Windows Forms control so a form
 * can call the control's methods and handle its events. AxHost creates the COM object from the id
 * given to the base constructor and then calls AttachInterfaces, which casts the object to
 * _DXSPDFComSDKEp and keeps it in ocx. Each property and method below tests that field, throws
 * InvalidActiveXStateException while it is null, and otherwise forwards its arguments unchanged
 * and hands back the control's result. CreateSink then connects an AxActiveXEventMulticaster to
 * the control's _DXSPDFComSDKEpEvents connection point and keeps the cookie, which DetachSink
 * later uses to disconnect. Each public event keeps its subscribers in a private delegate field,
 * and a matching internal RaiseOn method invokes that field when it is not null. No member keeps
 * document state of its own, so any order the control needs between calls is left to the control
 * and its callers.
 */
namespace AxXSPDFComSDKEpLib
{
    using System;
    using System.Runtime.InteropServices;
    using System.ComponentModel;
    using System.Drawing.Design;
    using System.Windows.Forms;
    using System.Reflection;
    using XSPDFComSDKEpLib;

    /// <summary>
    ///Interop Class for AxActiveX
    ///</summary>
    [System.ComponentModel.DesignTimeVisible(true)]
    [System.ComponentModel.DefaultEvent("AfterOpenFile")]
    [System.Windows.Forms.AxHost.ClsidAttribute("{358327d8-b2c5-402f-b1f5-dd89faa68bff}")]
    public class AxActiveX : System.Windows.Forms.AxHost
    {
        /// <summary>
        /// The control's dispatch interface. AttachInterfaces is the one place that assigns it, so
        /// it stays null before that call and also stays null if the cast there throws. Every
        /// wrapper uses this single field to decide whether a call may go to the control.
        /// </summary>
        private XSPDFComSDKEpLib._DXSPDFComSDKEp ocx;
        /// <summary>
        /// Sink object created in CreateSink and handed to the connection point; this field keeps a
        /// reference to it for as long as the host holds one.
        /// </summary>
        private AxActiveXEventMulticaster eventMulticaster;
        /// <summary>
        /// Connection made by subscribing the sink to the control's event interface; DetachSink
        /// calls Disconnect on it. If CreateSink failed, the field is still null when DetachSink
        /// runs, and the resulting exception is absorbed by DetachSink's catch.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;
        /// <summary>
        /// Subscriber lists follow, one per public event, each null while nothing is subscribed.
        /// The add and remove accessors rebuild them with Delegate.Combine and Delegate.Remove, and
        /// the RaiseOn methods read them.
        /// </summary>
        private System.EventHandler afterOpenFileEvent;
        private System.EventHandler afterCloseFileEvent;
        private System.EventHandler afterControlReadyEvent;
        private System.EventHandler afterUploadFileEvent;
        private System.EventHandler afterDelSignatureEvent;
        private System.EventHandler afterSignPDFEvent;
        private System.EventHandler afterAutoChageViewEvent;
        private System.EventHandler afterNormalSealBtnDownEvent;
        /// <summary>
        /// Kept apart from afterDelSignatureEvent, so a handler subscribed to AfterDelSignature is
        /// not called when Ep_AfterDelSignature is raised, and the reverse holds as well.
        /// </summary>
        private System.EventHandler epAfterDelSignatureEvent;
        /// <summary>
        /// Separate from afterSignPDFEvent in the same way; the two lists never share handlers
        /// unless a caller subscribes the same method to both events.
        /// </summary>
        private System.EventHandler epAfterSignPDFEvent;
        /// <summary>
        /// Unlike the EventHandler fields above, this one holds the interop library's own handler
        /// type, so its subscribers receive a _DXSPDFComSDKEpEvents_Ep_AfterAddCommentEvent object,
        /// as RaiseOnEp_AfterAddComment shows.
        /// </summary>
        private _DXSPDFComSDKEpEvents_Ep_AfterAddCommentEventHandler epAfterAddCommentEvent;
        /// <summary>
        /// Event-specific handler type again; RaiseOnEp_AfterDelComment passes its subscribers a
        /// _DXSPDFComSDKEpEvents_Ep_AfterDelCommentEvent rather than a plain EventArgs.
        /// </summary>
        private _DXSPDFComSDKEpEvents_Ep_AfterDelCommentEventHandler epAfterDelCommentEvent;
        /// <summary>
        /// A separate list from afterControlReadyEvent, so the two ready events are subscribed to
        /// independently.
        /// </summary>
        private System.EventHandler epAfterControlReadyEvent;
        private System.EventHandler epAfterUploadEvent;
        /// <summary>
        /// Typed list whose raise method passes a _DXSPDFComSDKEpEvents_AfterHyperlinkClickedEvent
        /// argument; it is distinct from the Ep_ hyperlink list that follows.
        /// </summary>
        private _DXSPDFComSDKEpEvents_AfterHyperlinkClickedEventHandler afterHyperlinkClickedEvent;
        private _DXSPDFComSDKEpEvents_Ep_AfterHyperlinkClickedEventHandler epAfterHyperlinkClickedEvent;
        /// <summary>
        /// The three comment lists from here on each have their own handler and argument types:
        /// add, delete and update-info are not interchangeable at compile time.
        /// </summary>
        private _DXSPDFComSDKEpEvents_AfterAddCommentEventHandler afterAddCommentEvent;
        private _DXSPDFComSDKEpEvents_AfterDeleteCommentEventHandler afterDeleteCommentEvent;
        private _DXSPDFComSDKEpEvents_AfterUpdateCommentInfoEventHandler afterUpdateCommentInfoEvent;
        
        /// <summary>
        /// Gives AxHost the class id as a string so it can create the COM object. The value matches
        /// the ClsidAttribute on the class, and the two must stay equal. AxHost's constructor
        /// requires a single-threaded apartment, so this host has to be built on an STA thread such
        /// as the UI thread.
        /// </summary>
        public AxActiveX() : 
                base("358327d8-b2c5-402f-b1f5-dd89faa68bff")
        {
            // Registers AboutBox as the method AxHost runs when asked to show the about box, for
            // example from a designer verb. If ocx is still null at that moment, AboutBox throws
            // InvalidActiveXStateException.
            this.SetAboutBoxDelegate(new AboutBoxDelegate(this.AboutBox));
        }

        /// <summary>
        ///PageCount Property
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(278)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual System.Int32 PageCount
        {
            // DispId 278 identifies the property on the control's dispatch interface. The Hidden
            // serialization setting stops the forms designer from writing a PageCount assignment
            // into the form's initialization code.
            get
            {
                // A read before AttachInterfaces has set ocx, or after its cast failed, throws
                // InvalidActiveXStateException tagged PropertyGet instead of a
                // NullReferenceException.
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PageCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Nothing is cached, so each read goes to the control and returns its Int32
                // exactly as given.
                return this.ocx.PageCount;
            }
            set
            {
                // Same guard for writes, but tagged PropertySet, so the exception tells a failed
                // set apart from a failed get.
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PageCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // The value goes straight to the control; any clamping or rejection of a
                // particular count happens there, not in this setter.
                this.ocx.PageCount = value;
            }
        }
        
        /// <summary>
        ///The AfterOpenFile event.
        ///</summary>
        public event System.EventHandler AfterOpenFile
        {
            // Synchronized makes the accessor lock on this instance. As a result, adds and removes
            // on any event of this control run one at a time, and no update is lost between
            // reading the field and writing the combined list back.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                // Delegate.Combine with a null field returns value itself, so the first subscriber
                // becomes the whole list. Adding the same handler twice puts it in the list twice,
                // and it then runs twice per raise.
                this.afterOpenFileEvent = ((System.EventHandler)(System.Delegate.Combine(this.afterOpenFileEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                // Delegate.Remove drops the last occurrence of value, and a value that was never
                // added leaves the list unchanged. Removing the only subscriber sets the field
                // back to null, which RaiseOnAfterOpenFile treats as no subscribers.
                this.afterOpenFileEvent = ((System.EventHandler)(System.Delegate.Remove(this.afterOpenFileEvent, value)));
            }
        }

        /// <summary>
        ///The AfterCloseFile event.
        ///</summary>
        public event System.EventHandler AfterCloseFile
        {
            // Every accessor in this class locks on the same instance, so an add on this event
            // also waits for a remove on any other event.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                // Example: adding handler A and then B gives the list A,B. RaiseOnAfterCloseFile
                // then calls A before B, passing both the same sender and EventArgs.
                this.afterCloseFileEvent = ((System.EventHandler)(System.Delegate.Combine(this.afterCloseFileEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                // Removing B from A,B leaves A, and removing A as well sets the field to null.
                this.afterCloseFileEvent = ((System.EventHandler)(System.Delegate.Remove(this.afterCloseFileEvent, value)));
            }
        }

        /// <summary>
        ///The AfterControlReady event.
        ///</summary>
        public event System.EventHandler AfterControlReady
        {
            // No record of past raises is kept, so a handler added after the control has already
            // signalled readiness gets no replay of that event.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                // The cast back to EventHandler is needed because Delegate.Combine is declared to
                // return the base Delegate type.
                this.afterControlReadyEvent = ((System.EventHandler)(System.Delegate.Combine(this.afterControlReadyEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.afterControlReadyEvent = ((System.EventHandler)(System.Delegate.Remove(this.afterControlReadyEvent, value)));
            }
        }

        /// <summary>
        ///The AfterUploadFile event.
        ///</summary>
        public event System.EventHandler AfterUploadFile
        {
            // This event and Ep_AfterUpload use separate lists, so subscribing to one does not
            // subscribe to the other.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                // Combine builds a new invocation list and the field is replaced. A raise already
                // running keeps the list it read, so a handler added during that raise first runs
                // on the next one.
                this.afterUploadFileEvent = ((System.EventHandler)(System.Delegate.Combine(this.afterUploadFileEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                // Likewise, a handler removed while a raise is in progress can still be called by
                // that raise, because the running invocation holds the old list.
                this.afterUploadFileEvent = ((System.EventHandler)(System.Delegate.Remove(this.afterUploadFileEvent, value)));
            }
        }

        /// <summary>
        ///The AfterDelSignature event.
        ///</summary>
        public event System.EventHandler AfterDelSignature
        {
            // Plain EventArgs again, so handlers learn nothing from the argument beyond what the
            // sender offers; this list is separate from Ep_AfterDelSignature.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                // Combining a null value leaves the field as it was, so subscribing null has no
                // effect.
                this.afterDelSignatureEvent = ((System.EventHandler)(System.Delegate.Combine(this.afterDelSignatureEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                // Removing null also returns the list unchanged.
                this.afterDelSignatureEvent = ((System.EventHandler)(System.Delegate.Remove(this.afterDelSignatureEvent, value)));
            }
        }

        /// <summary>
        ///The AfterSignPDF event.
        ///</summary>
        public event System.EventHandler AfterSignPDF
        {
            // Handlers of this event run synchronously inside RaiseOnAfterSignPDF, on whatever
            // thread calls that method, and the raise does not return until every handler has
            // finished.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                // The order of += calls fixes the order in which handlers run, because Combine
                // appends value to the end of the list.
                this.afterSignPDFEvent = ((System.EventHandler)(System.Delegate.Combine(this.afterSignPDFEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.afterSignPDFEvent = ((System.EventHandler)(System.Delegate.Remove(this.afterSignPDFEvent, value)));
            }
        }

        /// <summary>
        ///The AfterAutoChageView event.
        ///</summary>
        public event System.EventHandler AfterAutoChageView
        {
            // The event name is spelled AfterAutoChageView, and both += code and designer wiring
            // must use that spelling.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                // Combine on a null field returns the handler itself, so a single subscriber is
                // stored with no list wrapper around it.
                this.afterAutoChageViewEvent = ((System.EventHandler)(System.Delegate.Combine(this.afterAutoChageViewEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.afterAutoChageViewEvent = ((System.EventHandler)(System.Delegate.Remove(this.afterAutoChageViewEvent, value)));
            }
        }

        /// <summary>
        ///The AfterNormalSealBtnDown event.
        ///</summary>
        public event System.EventHandler AfterNormalSealBtnDown
        {
            // Same instance lock as the other accessors; a subscriber added here is not visible to
            // a raise of a different event, since each event has its own field.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.afterNormalSealBtnDownEvent = ((System.EventHandler)(System.Delegate.Combine(this.afterNormalSealBtnDownEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                // Removing with a different delegate instance that targets the same method and
                // object still matches, because delegate equality compares target and method.
                this.afterNormalSealBtnDownEvent = ((System.EventHandler)(System.Delegate.Remove(this.afterNormalSealBtnDownEvent, value)));
            }
        }

        /// <summary>
        ///The Ep_AfterDelSignature event.
        ///</summary>
        public event System.EventHandler Ep_AfterDelSignature
        {
            // Separate from AfterDelSignature; the raise methods for the two are distinct, so each
            // event reaches only its own subscribers.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                // First add stores the handler directly; later adds append to it, and duplicates
                // are kept.
                this.epAfterDelSignatureEvent = ((System.EventHandler)(System.Delegate.Combine(this.epAfterDelSignatureEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.epAfterDelSignatureEvent = ((System.EventHandler)(System.Delegate.Remove(this.epAfterDelSignatureEvent, value)));
            }
        }

        /// <summary>
        ///The Ep_AfterSignPDF event.
        ///</summary>
        public event System.EventHandler Ep_AfterSignPDF
        {
            // A handler that throws stops the remaining handlers of this event, and the exception
            // surfaces in the caller of RaiseOnEp_AfterSignPDF.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.epAfterSignPDFEvent = ((System.EventHandler)(System.Delegate.Combine(this.epAfterSignPDFEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                // Once the last handler is removed the field is null again, and
                // RaiseOnEp_AfterSignPDF skips the invocation.
                this.epAfterSignPDFEvent = ((System.EventHandler)(System.Delegate.Remove(this.epAfterSignPDFEvent, value)));
            }
        }

        /// <summary>
        ///The Ep_AfterAddComment event.
        ///</summary>
        public event _DXSPDFComSDKEpEvents_Ep_AfterAddCommentEventHandler Ep_AfterAddComment
        {
            // The handler type is _DXSPDFComSDKEpEvents_Ep_AfterAddCommentEventHandler, so only
            // methods matching that delegate can subscribe, and the compiler checks this at the +=
            // site.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                // The cast restores the specific handler type after Delegate.Combine returns a
                // plain Delegate.
                this.epAfterAddCommentEvent = ((_DXSPDFComSDKEpEvents_Ep_AfterAddCommentEventHandler)(System.Delegate.Combine(this.epAfterAddCommentEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.epAfterAddCommentEvent = ((_DXSPDFComSDKEpEvents_Ep_AfterAddCommentEventHandler)(System.Delegate.Remove(this.epAfterAddCommentEvent, value)));
            }
        }

        /// <summary>
        ///The Ep_AfterDelComment event.
        ///</summary>
        public event _DXSPDFComSDKEpEvents_Ep_AfterDelCommentEventHandler Ep_AfterDelComment
        {
            // Typed the same way as Ep_AfterAddComment but with its own delete handler type, so a
            // single method cannot serve both unless it fits both delegate signatures.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.epAfterDelCommentEvent = ((_DXSPDFComSDKEpEvents_Ep_AfterDelCommentEventHandler)(System.Delegate.Combine(this.epAfterDelCommentEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                // Delegate.Remove matches by target and method, so passing a freshly created
                // delegate for the same method still removes the subscription.
                this.epAfterDelCommentEvent = ((_DXSPDFComSDKEpEvents_Ep_AfterDelCommentEventHandler)(System.Delegate.Remove(this.epAfterDelCommentEvent, value)));
            }
        }

        /// <summary>
        ///The Ep_AfterControlReady event.
        ///</summary>
        public event System.EventHandler Ep_AfterControlReady
        {
            // Not linked to AfterControlReady; handlers on this event see only raises made through
            // RaiseOnEp_AfterControlReady.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                // Adding stores or appends the handler; the list is rebuilt, never changed in
                // place.
                this.epAfterControlReadyEvent = ((System.EventHandler)(System.Delegate.Combine(this.epAfterControlReadyEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.epAfterControlReadyEvent = ((System.EventHandler)(System.Delegate.Remove(this.epAfterControlReadyEvent, value)));
            }
        }

        /// <summary>
        ///The Ep_AfterUpload event.
        ///</summary>
        public event System.EventHandler Ep_AfterUpload
        {
            // Plain EventHandler list kept apart from afterUploadFileEvent.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.epAfterUploadEvent = ((System.EventHandler)(System.Delegate.Combine(this.epAfterUploadEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                // If value is absent the field keeps its current list, so an unmatched -= does not
                // throw.
                this.epAfterUploadEvent = ((System.EventHandler)(System.Delegate.Remove(this.epAfterUploadEvent, value)));
            }
        }

        /// <summary>
        ///The AfterHyperlinkClicked event.
        ///</summary>
        public event _DXSPDFComSDKEpEvents_AfterHyperlinkClickedEventHandler AfterHyperlinkClicked
        {
            // Handlers receive a _DXSPDFComSDKEpEvents_AfterHyperlinkClickedEvent argument; its
            // contents come from whoever calls the raise method and are not filled in here.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                // Combine with the typed cast keeps the field's declared handler type.
                this.afterHyperlinkClickedEvent = ((_DXSPDFComSDKEpEvents_AfterHyperlinkClickedEventHandler)(System.Delegate.Combine(this.afterHyperlinkClickedEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.afterHyperlinkClickedEvent = ((_DXSPDFComSDKEpEvents_AfterHyperlinkClickedEventHandler)(System.Delegate.Remove(this.afterHyperlinkClickedEvent, value)));
            }
        }

        /// <summary>
        ///The Ep_AfterHyperlinkClicked event.
        ///</summary>
        public event _DXSPDFComSDKEpEvents_Ep_AfterHyperlinkClickedEventHandler Ep_AfterHyperlinkClicked
        {
            // Distinct from AfterHyperlinkClicked in both handler type and list, so subscribers
            // pick one of the two.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.epAfterHyperlinkClickedEvent = ((_DXSPDFComSDKEpEvents_Ep_AfterHyperlinkClickedEventHandler)(System.Delegate.Combine(this.epAfterHyperlinkClickedEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                // Removal leaves the field null when the last handler goes, which the raise method
                // checks before invoking.
                this.epAfterHyperlinkClickedEvent = ((_DXSPDFComSDKEpEvents_Ep_AfterHyperlinkClickedEventHandler)(System.Delegate.Remove(this.epAfterHyperlinkClickedEvent, value)));
            }
        }

        /// <summary>
        ///The AfterAddComment event.
        ///</summary>
        public event _DXSPDFComSDKEpEvents_AfterAddCommentEventHandler AfterAddComment
        {
            // Handler type _DXSPDFComSDKEpEvents_AfterAddCommentEventHandler differs from the Ep_
            // variant's, so code moving between the two events must change its handler signatures.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                // Each add produces a new delegate instance in the field; any copy a caller took
                // earlier keeps its old list.
                this.afterAddCommentEvent = ((_DXSPDFComSDKEpEvents_AfterAddCommentEventHandler)(System.Delegate.Combine(this.afterAddCommentEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.afterAddCommentEvent = ((_DXSPDFComSDKEpEvents_AfterAddCommentEventHandler)(System.Delegate.Remove(this.afterAddCommentEvent, value)));
            }
        }

        /// <summary>
        ///The AfterDeleteComment event.
        ///</summary>
        public event _DXSPDFComSDKEpEvents_AfterDeleteCommentEventHandler AfterDeleteComment
        {
            // The delete-comment list has its own handler type and is not shared with
            // Ep_AfterDelComment.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.afterDeleteCommentEvent = ((_DXSPDFComSDKEpEvents_AfterDeleteCommentEventHandler)(System.Delegate.Combine(this.afterDeleteCommentEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                // An unmatched remove leaves the list as it was.
                this.afterDeleteCommentEvent = ((_DXSPDFComSDKEpEvents_AfterDeleteCommentEventHandler)(System.Delegate.Remove(this.afterDeleteCommentEvent, value)));
            }
        }

        /// <summary>
        ///The AfterUpdateCommentInfo event.
        ///</summary>
        public event _DXSPDFComSDKEpEvents_AfterUpdateCommentInfoEventHandler AfterUpdateCommentInfo
        {
            // The update-info event carries a _DXSPDFComSDKEpEvents_AfterUpdateCommentInfoEvent
            // argument passed through from the raise call.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                // Appends the handler under the instance lock shared by all accessors in this
                // class.
                this.afterUpdateCommentInfoEvent = ((_DXSPDFComSDKEpEvents_AfterUpdateCommentInfoEventHandler)(System.Delegate.Combine(this.afterUpdateCommentInfoEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.afterUpdateCommentInfoEvent = ((_DXSPDFComSDKEpEvents_AfterUpdateCommentInfoEventHandler)(System.Delegate.Remove(this.afterUpdateCommentInfoEvent, value)));
            }
        }

        /// <summary>
        ///XS_API_GetSealInfo Method
        ///</summary>
        public virtual string XS_API_GetSealInfo(System.Int16 nMode)
        {
            // nMode is an Int16, so a C# int has to be cast. For example, (short)5 passes as 5,
            // while an unchecked cast of 70000 wraps to 4464. The string comes back as the control
            // produced it; nothing here parses it or checks it for null.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XS_API_GetSealInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XS_API_GetSealInfo(nMode);
        }

        /// <summary>
        ///XS_API_GetAllBookMark Method
        ///</summary>
        public virtual string XS_API_GetAllBookMark()
        {
            // Takes no input and returns the control's string unparsed. The wrapper neither caches
            // the result nor checks it for null or empty, so callers must handle both.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XS_API_GetAllBookMark", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XS_API_GetAllBookMark();
        }

        /// <summary>
        ///Ep_VerifySignatureState Method
        ///</summary>
        public virtual System.Int32 Ep_VerifySignatureState(System.Int32 lIndex)
        {
            // lIndex is forwarded without a range test against Ep_GetSignatureCount, so an index
            // past the end reaches the control unchanged. What the Int32 result means is decided
            // by the control.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ep_VerifySignatureState", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Ep_VerifySignatureState(lIndex);
        }

        /// <summary>
        ///Ep_IsOpenHyperlinkClicked Method
        ///</summary>
        public virtual System.Int16 Ep_IsOpenHyperlinkClicked(System.Int16 nShow)
        {
            // Has the same signature as XS_API_IsOpenHyperlinkClicked, but the two forward to
            // different interface members and this wrapper does not link them. The Int16 argument
            // and result pass through untouched.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ep_IsOpenHyperlinkClicked", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Ep_IsOpenHyperlinkClicked(nShow);
        }

        /// <summary>
        ///XS_API_IsOpenHyperlinkClicked Method
        ///</summary>
        public virtual System.Int16 XS_API_IsOpenHyperlinkClicked(System.Int16 nShow)
        {
            // Calls the control's own XS_API_IsOpenHyperlinkClicked, so editing
            // Ep_IsOpenHyperlinkClicked leaves this wrapper unaffected. nShow and the Int16 result
            // pass without conversion.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XS_API_IsOpenHyperlinkClicked", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XS_API_IsOpenHyperlinkClicked(nShow);
        }

        /// <summary>
        ///Ep_GetSignatureInfo Method
        ///</summary>
        public virtual string Ep_GetSignatureInfo()
        {
            // Takes no index, unlike GetSignatureInfo, which takes an Int32 signature index. Each
            // forwards to its own interface member, and the string is returned unparsed.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ep_GetSignatureInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Ep_GetSignatureInfo();
        }

        /// <summary>
        ///Ep_AddSignatureFromKeyWord Method
        ///</summary>
        public virtual System.Int32 Ep_AddSignatureFromKeyWord(string strText, System.Int16 nSignatureIndex, string strUsbkeyPassword, System.Int16 nParam, System.Int32 nDeltaPos)
        {
            // The five arguments go to the control in declaration order. Swapping nSignatureIndex
            // and nParam still compiles because both are Int16, so call sites must keep the order.
            // The password string is passed as given; the wrapper neither stores nor clears it.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ep_AddSignatureFromKeyWord", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Ep_AddSignatureFromKeyWord(strText, nSignatureIndex, strUsbkeyPassword, nParam, nDeltaPos);
        }

        /// <summary>
        ///Ep_AddSignatureFromKeyPosition Method
        ///</summary>
        public virtual System.Int32 Ep_AddSignatureFromKeyPosition(System.Int16 nPage, System.Int16 nXPos, System.Int16 nYPos, System.Int16 nSignatureIndex, string strUsbkeyPassword)
        {
            // nPage, nXPos, nYPos and nSignatureIndex are all Int16, so the compiler cannot catch
            // a swapped pair. A coordinate above 32767 cannot be expressed without wrapping; for
            // example, an unchecked (short)40000 becomes -25536.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ep_AddSignatureFromKeyPosition", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Ep_AddSignatureFromKeyPosition(nPage, nXPos, nYPos, nSignatureIndex, strUsbkeyPassword);
        }

        /// <summary>
        ///Ep_EnableDeleteSign Method
        ///</summary>
        public virtual void Ep_EnableDeleteSign(System.Int32 bEnable)
        {
            // Despite its b prefix the flag is an Int32, not a bool, so a C# bool does not convert
            // implicitly and callers pass an integer. FX_SignPDF_EnableDeleteSign and
            // EnableDeleteSign take bool and forward to other interface members.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ep_EnableDeleteSign", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Ep_EnableDeleteSign(bEnable);
        }

        /// <summary>
        ///Ep_AddGenerateCode Method
        ///</summary>
        public virtual System.Int32 Ep_AddGenerateCode(System.Int32 nPageIndex, string strWaterMarkContent, System.Int16 nXPos, System.Int16 nYPos, float alpha, float fZoom, System.Int16 rotate)
        {
            // Mixes widths: the page index is Int32, the positions and rotate are Int16, and alpha
            // and fZoom are float. A double literal such as 0.5 needs an f suffix or a cast. The
            // Int32 result is returned unchanged.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ep_AddGenerateCode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Ep_AddGenerateCode(nPageIndex, strWaterMarkContent, nXPos, nYPos, alpha, fZoom, rotate);
        }

        /// <summary>
        ///Ep_AddWaterMark Method
        ///</summary>
        public virtual System.Int16 Ep_AddWaterMark(System.Int16 nPageIndex, string strWaterMarkContent, System.Int16 nXPos, System.Int16 nYPos, float fTransparency, float fZoom, System.Int16 nAngle)
        {
            // Same argument list as XSAddWaterMark3. Here nPageIndex is Int16, whereas
            // Ep_AddGenerateCode takes an Int32 page, so pages past 32767 cannot be addressed
            // through this call. The Int16 result is the control's.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ep_AddWaterMark", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Ep_AddWaterMark(nPageIndex, strWaterMarkContent, nXPos, nYPos, fTransparency, fZoom, nAngle);
        }

        /// <summary>
        ///Ep_AddComment Method
        ///</summary>
        public virtual System.Int16 Ep_AddComment(System.Int16 nPageIndex, System.Int16 nXPos, System.Int16 nYPos, string strContent, string strAuthor)
        {
            // Same parameters as AddComment and XSAddComment, but each of the three forwards to a
            // different interface member. Nothing in this method raises Ep_AfterAddComment or
            // AfterAddComment.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ep_AddComment", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Ep_AddComment(nPageIndex, nXPos, nYPos, strContent, strAuthor);
        }

        /// <summary>
        ///Ep_GetComment Method
        ///</summary>
        public virtual string Ep_GetComment()
        {
            // Returns the control's string without parsing or a null check. Ep_SaveComment is a
            // separate call, and this host keeps nothing between the two.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ep_GetComment", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Ep_GetComment();
        }

        /// <summary>
        ///Ep_SaveComment Method
        ///</summary>
        public virtual System.Int16 Ep_SaveComment()
        {
            // Takes no path, so where or how the comments are written is decided inside the
            // control; the Int16 result is returned as is.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ep_SaveComment", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Ep_SaveComment();
        }

        /// <summary>
        ///Ep_AppendSignData Method
        ///</summary>
        public virtual System.Int16 Ep_AppendSignData(string strSignatureData)
        {
            // The signature data string is handed over untouched: no encoding, trimming or length
            // check happens here, so an empty or null string reaches the control as given.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ep_AppendSignData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Ep_AppendSignData(strSignatureData);
        }

        /// <summary>
        ///Ep_MergeServerSignature Method
        ///</summary>
        public virtual System.Int16 Ep_MergeServerSignature(string strPdfpath, string strSignatureData)
        {
            // Same two-string shape as Ep_API_MergePDFSignature but a different interface member.
            // The path is not checked for existence here; FileExists and FX_SignPDF_FileExist are
            // separate calls a caller can make first.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ep_MergeServerSignature", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Ep_MergeServerSignature(strPdfpath, strSignatureData);
        }

        /// <summary>
        ///Ep_API_MergePDFSignature Method
        ///</summary>
        public virtual System.Int16 Ep_API_MergePDFSignature(string strPdfpath, string strSignatureData)
        {
            // Path and data are forwarded in that order. Both are strings, so reversing them
            // compiles, and any failure would arise inside the control.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ep_API_MergePDFSignature", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Ep_API_MergePDFSignature(strPdfpath, strSignatureData);
        }

        /// <summary>
        ///Ep_AddCommentFromNote Method
        ///</summary>
        public virtual System.Int16 Ep_AddCommentFromNote(string strNotesInfo, string strVal)
        {
            // Matches XSAddCommentsFromNotesInfo in parameters and return type, but each calls its
            // own interface member. The arguments pass unchanged and the Int16 result comes
            // straight back.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ep_AddCommentFromNote", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Ep_AddCommentFromNote(strNotesInfo, strVal);
        }

        /// <summary>
        ///Ep_InitCloudStamp Method
        ///</summary>
        public virtual void Ep_InitCloudStamp(string url, string sealid, string userid)
        {
            // Same three strings as XS_API_SetWebSignaturePram. Nothing is kept on this host, and
            // the url is not parsed or validated here, so a malformed value reaches the control as
            // given.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ep_InitCloudStamp", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Ep_InitCloudStamp(url, sealid, userid);
        }

        /// <summary>
        ///Ep_SetMode Method
        ///</summary>
        public virtual void Ep_SetMode(System.Int16 controlMode)
        {
            // Returns nothing, so this method gives no way to see whether the control accepted the
            // mode. Only an exception from the guard or the interop call surfaces here.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ep_SetMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Ep_SetMode(controlMode);
        }

        /// <summary>
        ///Ep_ShowToolBarButton Method
        ///</summary>
        public virtual void Ep_ShowToolBarButton(System.Int16 nIndex, System.Int32 bShow)
        {
            // Takes an Int16 index and an Int32 flag, whereas ShowToolBarButton takes an Int16 and
            // a bool. Overload resolution never mixes them, because the names differ, so each call
            // site binds to exactly one interface member.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ep_ShowToolBarButton", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Ep_ShowToolBarButton(nIndex, bShow);
        }

        /// <summary>
        ///Ep_InitTimeStamp Method
        ///</summary>
        public virtual void Ep_InitTimeStamp(string strURL, string strUserName, string strPassword)
        {
            // Same three-string shape as FX_SignPDF_InitTimeStamp and InitTimeStampParameter, each
            // going to its own interface member. The password travels as a plain string.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ep_InitTimeStamp", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Ep_InitTimeStamp(strURL, strUserName, strPassword);
        }

        /// <summary>
        ///Ep_Upload Method
        ///</summary>
        public virtual bool Ep_Upload(string strURL)
        {
            // Returns the control's bool. This host does not raise Ep_AfterUpload or
            // AfterUploadFile from here, so any end-of-upload notification has to come from
            // outside this method.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ep_Upload", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Ep_Upload(strURL);
        }

        /// <summary>
        ///XS_API_SetSignatureByHandWriting Method
        ///</summary>
        public virtual void XS_API_SetSignatureByHandWriting(string param, System.Int16 nStatus)
        {
            // The string parameter is literally named param; it goes through untouched together
            // with nStatus, and the call returns nothing to check.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XS_API_SetSignatureByHandWriting", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.XS_API_SetSignatureByHandWriting(param, nStatus);
        }

        /// <summary>
        ///XS_API_GetHandWritingImage Method
        ///</summary>
        public virtual string XS_API_GetHandWritingImage(System.Int16 nImgWidth, System.Int16 nImgHeight)
        {
            // Width and height are Int16, which caps sizes at 32767, and a zero or negative size
            // is not rejected here. The image comes back as a string and is returned without
            // decoding.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XS_API_GetHandWritingImage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XS_API_GetHandWritingImage(nImgWidth, nImgHeight);
        }

        /// <summary>
        ///XS_API_GetPageRotation Method
        ///</summary>
        public virtual System.Int32 XS_API_GetPageRotation(System.Int32 nPage)
        {
            // The page number is an Int32 and is not compared against PageCount or Ep_GetPageCount
            // here. The Int32 result is returned without any mapping.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XS_API_GetPageRotation", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XS_API_GetPageRotation(nPage);
        }

        /// <summary>
        ///XS_API_SetSealData Method
        ///</summary>
        public virtual System.Int32 XS_API_SetSealData(string sealdata, System.Int32 nType)
        {
            // The seal data and its type code go through unchanged; the wrapper neither decodes
            // sealdata nor restricts nType to any set of values.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XS_API_SetSealData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XS_API_SetSealData(sealdata, nType);
        }

        /// <summary>
        ///XS_API_SetAdditionalSealdata Method
        ///</summary>
        public virtual System.Int32 XS_API_SetAdditionalSealdata(string sealdata)
        {
            // Single-string counterpart of XS_API_SetSealData, without the type code. The Int32
            // result is returned as is.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XS_API_SetAdditionalSealdata", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XS_API_SetAdditionalSealdata(sealdata);
        }

        /// <summary>
        ///Ep_GotoBookMark Method
        ///</summary>
        public virtual System.Int16 Ep_GotoBookMark(string strBookMarkName)
        {
            // One of several bookmark-jump wrappers, alongside GoToBookMarkByBookMarkName,
            // XSGotoBookMarkByBookMarkName, XSGotoBookMarkByBookMarkNameNoSensitive,
            // GoToPageFromBookMark and FX_SignPDF_GoToPageFromBookMark. Each forwards to a
            // different interface member, and they share no code.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ep_GotoBookMark", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Ep_GotoBookMark(strBookMarkName);
        }

        /// <summary>
        ///GetAllTxt Method
        ///</summary>
        public virtual string GetAllTxt()
        {
            // Same shape as XSGetAllTxt and XS_API_XSGetAllTxt, each on its own interface member.
            // None caches text, so every call asks the control again, which for a large document
            // can mean a large string each time.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetAllTxt", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetAllTxt();
        }

        /// <summary>
        ///GetPDFDocState Method
        ///</summary>
        public virtual string GetPDFDocState()
        {
            // The returned string is not held by this host, so a round trip with SetPDFDocState
            // means the caller keeps the string and passes it back.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetPDFDocState", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetPDFDocState();
        }

        /// <summary>
        ///SetPDFDocState Method
        ///</summary>
        public virtual System.Int16 SetPDFDocState(string strState)
        {
            // The state string goes over untouched, an empty string gets no special treatment
            // here, and the Int16 result is the control's.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetPDFDocState", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetPDFDocState(strState);
        }

        /// <summary>
        ///AddWaterMarkInCtrl Method
        ///</summary>
        public virtual void AddWaterMarkInCtrl(System.Int16 nShowWaterMark, System.Int32 nRed, System.Int32 nGreen, System.Int32 nBlue, System.Int32 nTranspanrency, System.Int32 nStartXPos, System.Int32 nStartYPos, System.Int32 nDeltaXPos, System.Int32 nDeltaYPos, System.Int32 nAngle, string strFontName, System.Int32 strFontSize, string strWaterMarkContent)
        {
            // Thirteen arguments are forwarded by position, and ten of them are Int32, so
            // transposing two, say nStartXPos and nDeltaXPos, compiles silently. No range check on
            // nRed, nGreen or nBlue happens here, and strFontSize is an Int32 despite its str
            // prefix. XSAddWaterMarkInCtrl has the identical list.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddWaterMarkInCtrl", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AddWaterMarkInCtrl(nShowWaterMark, nRed, nGreen, nBlue, nTranspanrency, nStartXPos, nStartYPos, nDeltaXPos, nDeltaYPos, nAngle, strFontName, strFontSize, strWaterMarkContent);
        }

        /// <summary>
        ///GotoPageByNoteInfo2 Method
        ///</summary>
        public virtual System.Int16 GotoPageByNoteInfo2(System.Int32 nPageNo, System.Int32 posX, System.Int32 posY, System.Int32 posDeltaX, System.Int32 posDeltaY)
        {
            // Same five Int32 parameters as XSGotoPageByNoteInfo2. XSGotoPageByNoteInfo takes only
            // the first three and returns Int32 instead of Int16.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GotoPageByNoteInfo2", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GotoPageByNoteInfo2(nPageNo, posX, posY, posDeltaX, posDeltaY);
        }

        /// <summary>
        ///GetCurrentPageIndex Method
        ///</summary>
        public virtual System.Int16 GetCurrentPageIndex()
        {
            // Returns Int16, while GetCurPageNo, Ep_GetCurrentPageNo and XSGetCurPageNo return
            // Int32. Whether these values count from zero or one is the control's choice; nothing
            // here converts.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetCurrentPageIndex", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetCurrentPageIndex();
        }

        /// <summary>
        ///SetSignProgressbarUI Method
        ///</summary>
        public virtual System.Int16 SetSignProgressbarUI(System.Int16 nMode)
        {
            // nMode is forwarded unchanged and the Int16 result is returned as is;
            // SetVerifyStatusUI has the same shape but reaches another member.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetSignProgressbarUI", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetSignProgressbarUI(nMode);
        }

        /// <summary>
        ///SetVerifyStatusUI Method
        ///</summary>
        public virtual System.Int16 SetVerifyStatusUI(System.Int16 nMode)
        {
            // No local field records the chosen mode, so a caller that needs it later must keep
            // its own copy.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetVerifyStatusUI", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetVerifyStatusUI(nMode);
        }

        /// <summary>
        ///XS_API_AddSignatureMutiPageFromNormalType Method
        ///</summary>
        public virtual System.Int32 XS_API_AddSignatureMutiPageFromNormalType(System.Int16 nStartPage, System.Int16 nEndPage, float dbXAxisCoordinate, float dbYAxisCoordinate, System.Single nSignatureIndex, string strUsbkeyPassword)
        {
            // The signature index is declared as System.Single, so an int argument converts
            // implicitly, for example 2 becomes 2.0f. nStartPage and nEndPage are not ordered or
            // checked here, so a start above the end reaches the control unchanged.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XS_API_AddSignatureMutiPageFromNormalType", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XS_API_AddSignatureMutiPageFromNormalType(nStartPage, nEndPage, dbXAxisCoordinate, dbYAxisCoordinate, nSignatureIndex, strUsbkeyPassword);
        }

        /// <summary>
        ///XS_API_InitFileSignature Method
        ///</summary>
        public virtual System.Int32 XS_API_InitFileSignature(System.Int32 lparam)
        {
            // The single Int32 named lparam passes through, and the Int32 result is not
            // interpreted by this wrapper.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XS_API_InitFileSignature", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XS_API_InitFileSignature(lparam);
        }

        /// <summary>
        ///XS_API_CloseInternetFile Method
        ///</summary>
        public virtual System.Int32 XS_API_CloseInternetFile()
        {
            // Unlike CloseFile, Ep_CloseFile and XSCloseFileEx, this one returns an Int32. It does
            // not raise AfterCloseFile; that event fires only through RaiseOnAfterCloseFile.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XS_API_CloseInternetFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XS_API_CloseInternetFile();
        }

        /// <summary>
        ///ReadSealInfoBase64 Method
        ///</summary>
        public virtual string ReadSealInfoBase64()
        {
            // Returns the control's string without Base64-decoding it. A caller who wants bytes
            // can use Convert.FromBase64String, which throws FormatException if the text is not
            // valid Base64.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ReadSealInfoBase64", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ReadSealInfoBase64();
        }

        /// <summary>
        ///SetUI Method
        ///</summary>
        public virtual void SetUI(System.Int32 value)
        {
            // Same shape as XSSetUI, whose parameter is lValue, but the two call different
            // interface members. The parameter named value here is an ordinary argument, not a
            // property setter's implicit value.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetUI", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetUI(value);
        }

        /// <summary>
        ///AddSignatureFromMouseType Method
        ///</summary>
        public virtual bool AddSignatureFromMouseType(System.Int16 nPageStart, System.Int16 nPageEnd, System.Int16 nSigntureIndex, System.Int16 dbXAxisCoordinate, System.Int16 dbYAxisCoordinate, string strUsbkeyPassword)
        {
            // The coordinate parameters carry db prefixes but are Int16, so fractional positions
            // cannot be passed. A float position must be cast, which truncates toward zero; for
            // example, 120.7f becomes 120.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddSignatureFromMouseType", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddSignatureFromMouseType(nPageStart, nPageEnd, nSigntureIndex, dbXAxisCoordinate, dbYAxisCoordinate, strUsbkeyPassword);
        }

        /// <summary>
        ///ShowSealDlgEx Method
        ///</summary>
        public virtual System.Int32 ShowSealDlgEx(System.Int32 mode)
        {
            // XSShowSealDlg takes no mode; both return the control's Int32. This call returns when
            // the interop call does, whether or not the control keeps a dialog open.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowSealDlgEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ShowSealDlgEx(mode);
        }

        /// <summary>
        ///XS_API_TurnPageTo Method
        ///</summary>
        public virtual void XS_API_TurnPageTo(System.Int32 mode)
        {
            // Its single Int32 is named mode. GoToPage, Ep_GoToPage and XSGoToPage are the
            // wrappers that take a page index. Nothing is returned.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XS_API_TurnPageTo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.XS_API_TurnPageTo(mode);
        }

        /// <summary>
        ///XS_API_ShowReaderModeButton Method
        ///</summary>
        public virtual void XS_API_ShowReaderModeButton(System.Int32 mode)
        {
            // Returns nothing, so there is no value to confirm the change; mode passes through
            // unchecked.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XS_API_ShowReaderModeButton", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.XS_API_ShowReaderModeButton(mode);
        }

        /// <summary>
        ///XS_API_SetWebSignaturePramEx Method
        ///</summary>
        public virtual void XS_API_SetWebSignaturePramEx(string url, string sealid, string userid, string defaultSeal, string prm)
        {
            // Adds defaultSeal and prm to the url, sealid and userid of
            // XS_API_SetWebSignaturePram. All five are strings in a fixed order, so mixing them up
            // compiles. XS_API_ReleaseWebSignaturePram is a separate call with no arguments.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XS_API_SetWebSignaturePramEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.XS_API_SetWebSignaturePramEx(url, sealid, userid, defaultSeal, prm);
        }

        /// <summary>
        ///GoToBookMarkByBookMarkName Method
        ///</summary>
        public virtual System.Int16 GoToBookMarkByBookMarkName(string strBookMarkNme)
        {
            // The parameter is spelled strBookMarkNme, and callers using named arguments must
            // spell it the same way or the call will not compile.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GoToBookMarkByBookMarkName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GoToBookMarkByBookMarkName(strBookMarkNme);
        }

        /// <summary>
        ///GetCurPageNo Method
        ///</summary>
        public virtual System.Int32 GetCurPageNo()
        {
            // Returns Int32, whereas GetCurrentPageIndex returns Int16, so storing this result in
            // a short needs an explicit cast that wraps above 32767.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetCurPageNo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetCurPageNo();
        }

        /// <summary>
        ///XS_API_SetLayeoutDesignMode Method
        ///</summary>
        public virtual void XS_API_SetLayeoutDesignMode(string strMode)
        {
            // The mode is passed as a string here rather than a number, and callers using named
            // arguments write strMode.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XS_API_SetLayeoutDesignMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.XS_API_SetLayeoutDesignMode(strMode);
        }

        /// <summary>
        ///XS_API_AddSignatureFromNormalTypeByPfx Method
        ///</summary>
        public virtual System.Int32 XS_API_AddSignatureFromNormalTypeByPfx(string param)
        {
            // Everything goes in one string named param. The wrapper does not build or parse it,
            // so its format is a matter between caller and control. InitPFXFilePath is a separate
            // wrapper that takes a path and a password.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XS_API_AddSignatureFromNormalTypeByPfx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XS_API_AddSignatureFromNormalTypeByPfx(param);
        }

        /// <summary>
        ///Ep_OpenFile Method
        ///</summary>
        public virtual bool Ep_OpenFile(string filepath, string password, string destPath)
        {
            // Takes three strings in the order path, password, destination. OpenFile takes two,
            // and XSOpenFile and XSOpenFileEx return Int32 instead of bool. AfterOpenFile is not
            // raised from here; it fires only through RaiseOnAfterOpenFile.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ep_OpenFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Ep_OpenFile(filepath, password, destPath);
        }

        /// <summary>
        ///Ep_CloseFile Method
        ///</summary>
        public virtual void Ep_CloseFile()
        {
            // Returns nothing. No field in this class tracks whether a file is open, so calling it
            // twice, or before any open, still reaches the control each time.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ep_CloseFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Ep_CloseFile();
        }

        /// <summary>
        ///Ep_SaveFile Method
        ///</summary>
        public virtual void Ep_SaveFile()
        {
            // Takes no path, so the target is whatever the control currently holds; Ep_SaveAs is
            // the variant with an explicit path.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ep_SaveFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Ep_SaveFile();
        }

        /// <summary>
        ///Ep_SaveAs Method
        ///</summary>
        public virtual void Ep_SaveAs(string filepath)
        {
            // The path is neither checked nor created here; a missing folder or invalid name is
            // left for the control to deal with.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ep_SaveAs", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Ep_SaveAs(filepath);
        }

        /// <summary>
        ///Ep_GetCurrentFilePath Method
        ///</summary>
        public virtual string Ep_GetCurrentFilePath()
        {
            // Same shape as GetCurrentFilePath, GetFilePath and FX_SignPDF_GetFilePath, each on
            // its own interface member. The string is returned without normalization.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ep_GetCurrentFilePath", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Ep_GetCurrentFilePath();
        }

        /// <summary>
        ///Ep_AddAboutLicense Method
        ///</summary>
        public virtual void Ep_AddAboutLicense(string signLicense)
        {
            // The license text goes through unchanged and is not kept on this host. Related
            // wrappers are AddAboutLicense, XS_API_AddAboutLicense, FX_SignPDF_AddAboutLicense and
            // AddLicense, each reaching a different member.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ep_AddAboutLicense", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Ep_AddAboutLicense(signLicense);
        }

        /// <summary>
        ///Ep_GetVersion Method
        ///</summary>
        public virtual string Ep_GetVersion()
        {
            // Returns the version string unparsed. Version.Parse on it throws if the text is not
            // in dotted numeric form, so callers comparing versions should use TryParse.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ep_GetVersion", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Ep_GetVersion();
        }

        /// <summary>
        ///Ep_GetPageCount Method
        ///</summary>
        public virtual System.Int32 Ep_GetPageCount()
        {
            // A method, unlike the PageCount property; both return Int32, but the property goes
            // through DispId 278 while this calls Ep_GetPageCount, and nothing here ties the two
            // together. GetPageCounts is a third such call.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ep_GetPageCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Ep_GetPageCount();
        }

        /// <summary>
        ///Ep_GetCurrentPageNo Method
        ///</summary>
        public virtual System.Int32 Ep_GetCurrentPageNo()
        {
            // The Int32 result is returned as is; nothing here converts between zero-based and
            // one-based numbering.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ep_GetCurrentPageNo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Ep_GetCurrentPageNo();
        }

        /// <summary>
        ///Ep_GoToPage Method
        ///</summary>
        public virtual void Ep_GoToPage(System.Int16 page_index)
        {
            // Takes an Int16 index, whereas GoToPage takes an Int32, so page numbers above 32767
            // can only go through the Int32 variant. No bound check against the page count is done
            // here.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ep_GoToPage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Ep_GoToPage(page_index);
        }

        /// <summary>
        ///Ep_PrintFile Method
        ///</summary>
        public virtual System.Int32 Ep_PrintFile()
        {
            // Returns Int32, while PrintFile returns nothing; any printer choice or dialog belongs
            // to the control, and this call blocks until the interop call returns.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ep_PrintFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Ep_PrintFile();
        }

        /// <summary>
        ///Ep_GoToNextPage Method
        ///</summary>
        public virtual void Ep_GoToNextPage()
        {
            // This host does not know the current page, so the call goes to the control even on
            // the last page, and the control decides what happens.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ep_GoToNextPage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Ep_GoToNextPage();
        }

        /// <summary>
        ///Ep_GoToPrevPage Method
        ///</summary>
        public virtual void Ep_GoToPrevPage()
        {
            // Likewise forwarded on the first page; no page tracking exists on this side to stop
            // it.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ep_GoToPrevPage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Ep_GoToPrevPage();
        }

        /// <summary>
        ///Ep_GoToFirstPage Method
        ///</summary>
        public virtual void Ep_GoToFirstPage()
        {
            // One of four first-page wrappers, along with GoToFirstPage, XSGotoFirstPage and
            // FX_SignPDF_GoToFirstPage, each going to its own interface member.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ep_GoToFirstPage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Ep_GoToFirstPage();
        }

        /// <summary>
        ///Ep_GoToLastPage Method
        ///</summary>
        public virtual void Ep_GoToLastPage()
        {
            // Last-page counterpart of Ep_GoToFirstPage; it returns nothing, so a caller confirms
            // the move with a page-number query such as Ep_GetCurrentPageNo.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ep_GoToLastPage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Ep_GoToLastPage();
        }

        /// <summary>
        ///Ep_GetSignatureCount Method
        ///</summary>
        public virtual System.Int16 Ep_GetSignatureCount()
        {
            // Returns an Int16 count, while GetCurrentSignatureCount returns Int32. Looping over
            // indices from this count and passing them to Ep_VerifySignatureState needs no cast,
            // because Int16 widens to Int32 implicitly.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ep_GetSignatureCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Ep_GetSignatureCount();
        }

        /// <summary>
        ///Ep_GetSignatureData Method
        ///</summary>
        public virtual string Ep_GetSignatureData()
        {
            // Returns the signature data string unparsed and uncached, so two calls can return
            // different text if the control's state changed in between.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ep_GetSignatureData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Ep_GetSignatureData();
        }

        /// <summary>
        ///Ep_GetHashSignatureData Method
        ///</summary>
        public virtual string Ep_GetHashSignatureData(string hashData)
        {
            // hashData is passed as text. Turning a byte hash into that text, as hex, Base64 or
            // otherwise, is the caller's job, because the wrapper does no conversion.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ep_GetHashSignatureData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Ep_GetHashSignatureData(hashData);
        }

        /// <summary>
        ///XSFindTxtAndAddSignature Method
        ///</summary>
        public virtual System.Int32 XSFindTxtAndAddSignature(string strTxt, System.Int16 nSignatureIndex, string strUsbkeyPassword, System.Int16 nParam, System.Int32 nDeltaPos, System.Int32 nDeltaYPos)
        {
            // Extends the arguments of XSFindTxtAddSignature2 with nDeltaYPos. The two Int32
            // offsets sit side by side, so swapping them compiles. Any text search happens inside
            // the control; nothing is searched here.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XSFindTxtAndAddSignature", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XSFindTxtAndAddSignature(strTxt, nSignatureIndex, strUsbkeyPassword, nParam, nDeltaPos, nDeltaYPos);
        }

        /// <summary>
        ///XSFindTxtAndAddWaterMark Method
        ///</summary>
        public virtual System.Int16 XSFindTxtAndAddWaterMark(string strFindTxt, string strWatermarkPath, System.Int16 nParam, System.Int32 nDeltaData, float fZoom, System.Int16 nAngle)
        {
            // The watermark path is a plain string and is not checked for existence. fZoom is
            // single precision, so a double must be cast, and nDeltaData is an Int32 while nParam
            // and nAngle are Int16.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XSFindTxtAndAddWaterMark", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XSFindTxtAndAddWaterMark(strFindTxt, strWatermarkPath, nParam, nDeltaData, fZoom, nAngle);
        }

        /// <summary>
        ///XSSetSignatureTransparency Method
        ///</summary>
        public virtual void XSSetSignatureTransparency(System.Int16 nTransparency)
        {
            // Transparency is an Int16 with no range check here; whatever scale the control uses,
            // out-of-range values reach it unchanged.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XSSetSignatureTransparency", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.XSSetSignatureTransparency(nTransparency);
        }

        /// <summary>
        ///XS_API_AddSignatureFromNormalTypeEx Method
        ///</summary>
        public virtual System.Int16 XS_API_AddSignatureFromNormalTypeEx(System.Int16 nStartPageIndex, System.Int16 nEndPageIndex, float dbXAxisCoordinate, float dbYAxisCoordinate, System.Int16 nSignatureIndex, string strUsbkeyPassword, bool bDel)
        {
            // Seven positional arguments ending in the bool bDel. It returns Int16, unlike
            // AddSignatureFromNormalTypeEx, which takes a single page index and returns bool.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XS_API_AddSignatureFromNormalTypeEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XS_API_AddSignatureFromNormalTypeEx(nStartPageIndex, nEndPageIndex, dbXAxisCoordinate, dbYAxisCoordinate, nSignatureIndex, strUsbkeyPassword, bDel);
        }

        /// <summary>
        ///XS_API_CaCheckSign Method
        ///</summary>
        public virtual System.Int16 XS_API_CaCheckSign(string aPageNo, System.Int16 aSignType)
        {
            // The page is passed as a string, not a number, so a numeric page must be formatted by
            // the caller, for example 3.ToString(). CaCheckSign has the same signature on another
            // interface member.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XS_API_CaCheckSign", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XS_API_CaCheckSign(aPageNo, aSignType);
        }

        /// <summary>
        ///XS_API_XSGetPagesSealCountsEx Method
        ///</summary>
        public virtual string XS_API_XSGetPagesSealCountsEx(string strPageIndex, System.Int16 nFlag)
        {
            // Returns a string where XS_API_XSGetPagesSealCounts returns an Int32 for the same
            // arguments; callers who need numbers must parse the string themselves.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XS_API_XSGetPagesSealCountsEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XS_API_XSGetPagesSealCountsEx(strPageIndex, nFlag);
        }

        /// <summary>
        ///XS_API_XSGetPagesSealCounts Method
        ///</summary>
        public virtual System.Int32 XS_API_XSGetPagesSealCounts(string strPageIndex, System.Int16 nFlag)
        {
            // The page selection travels as a string, and nothing here parses or validates its
            // content before the control sees it.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XS_API_XSGetPagesSealCounts", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XS_API_XSGetPagesSealCounts(strPageIndex, nFlag);
        }

        /// <summary>
        ///XS_API_XSGetAllTxt Method
        ///</summary>
        public virtual string XS_API_XSGetAllTxt()
        {
            // Text getter with the same shape as GetAllTxt and XSGetAllTxt but its own interface
            // member; the result is returned unparsed and uncached.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XS_API_XSGetAllTxt", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XS_API_XSGetAllTxt();
        }

        /// <summary>
        ///XS_API_AddWaterMarkFromFile Method
        ///</summary>
        public virtual System.Int16 XS_API_AddWaterMarkFromFile(System.Int16 nStartPageIndex, System.Int16 nEndPageIndex, string strWaterMarkFilePath, System.Int16 nXPos, System.Int16 nYPos, float fTransparency, float fZoom, System.Int16 nAngle)
        {
            // Eight arguments: a page range, a file path, Int16 position and angle, and two
            // floats. Neither the order of the range nor the existence of the file is checked
            // before the call.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XS_API_AddWaterMarkFromFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XS_API_AddWaterMarkFromFile(nStartPageIndex, nEndPageIndex, strWaterMarkFilePath, nXPos, nYPos, fTransparency, fZoom, nAngle);
        }

        /// <summary>
        ///XS_API_AddWaterMark Method
        ///</summary>
        public virtual System.Int16 XS_API_AddWaterMark(System.Int16 nStartPageIndex, System.Int16 nEndPageIndex, string @string, float left, float bottom, System.Int16 fontsize, uint fontcolor, System.Int16 alpha, System.Int16 rotate)
        {
            // The text parameter is named string, so it is written @string to get past the
            // keyword, and named-argument callers write @string: too. fontcolor is a uint, so a
            // constant such as 0xFF0000 fits without a cast, whereas a negative int does not
            // convert implicitly.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XS_API_AddWaterMark", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XS_API_AddWaterMark(nStartPageIndex, nEndPageIndex, @string, left, bottom, fontsize, fontcolor, alpha, rotate);
        }

        /// <summary>
        ///XS_API_DelAllWaterMark Method
        ///</summary>
        public virtual void XS_API_DelAllWaterMark()
        {
            // No page range or filter is passed; whatever the control removes, it does so in this
            // single call that returns nothing.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XS_API_DelAllWaterMark", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.XS_API_DelAllWaterMark();
        }

        /// <summary>
        ///SetUrlParam Method
        ///</summary>
        public virtual void SetUrlParam(System.Int32 nType, string bstrShowText, string bstrURL)
        {
            // The bstr prefixes name COM string parameters, which are ordinary .NET strings at
            // this level. Neither the URL nor the display text is validated, and nType is
            // forwarded as is.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetUrlParam", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetUrlParam(nType, bstrShowText, bstrURL);
        }

        /// <summary>
        ///AddSignatureUrl Method
        ///</summary>
        public virtual void AddSignatureUrl(string bstrURL, System.Int32 nFlag)
        {
            // The URL and Int32 flag pass unchanged, and the call returns nothing, so success is
            // not visible through this method.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddSignatureUrl", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AddSignatureUrl(bstrURL, nFlag);
        }

        /// <summary>
        ///XS_API_GetTxtPositon Method
        ///</summary>
        public virtual string XS_API_GetTxtPositon(string bstrPath, string bstrPwd, string bstrKeyword)
        {
            // Takes a path and password of its own alongside the keyword, so it does not depend on
            // any file opened through this host. The result string is returned unparsed.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XS_API_GetTxtPositon", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XS_API_GetTxtPositon(bstrPath, bstrPwd, bstrKeyword);
        }

        /// <summary>
        ///XS_API_GoToPagePos Method
        ///</summary>
        public virtual System.Int16 XS_API_GoToPagePos(System.Int32 nPageIndex, System.Int32 nXPos, System.Int32 nYPos)
        {
            // Takes integer positions and returns an Int16, whereas GoToPagePos takes float
            // coordinates and returns nothing; the two are not interchangeable at call sites.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XS_API_GoToPagePos", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XS_API_GoToPagePos(nPageIndex, nXPos, nYPos);
        }

        /// <summary>
        ///XSReadRealDocName Method
        ///</summary>
        public virtual string XSReadRealDocName()
        {
            // Distinct from XSReadDocName, which calls another interface member; both return the
            // control's string without any path handling.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XSReadRealDocName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XSReadRealDocName();
        }

        /// <summary>
        ///XS_API_SetTimeSource Method
        ///</summary>
        public virtual System.Int32 XS_API_SetTimeSource(System.Int32 lType, string lpUrl, string lpUserName, string password)
        {
            // lType comes first, then the URL, user name and password, all forwarded in that
            // order. The Int32 result is returned as is.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XS_API_SetTimeSource", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XS_API_SetTimeSource(lType, lpUrl, lpUserName, password);
        }

        /// <summary>
        ///XS_API_ShowThumbnailsPageNumber Method
        ///</summary>
        public virtual void XS_API_ShowThumbnailsPageNumber(System.Int32 showParam)
        {
            // showParam is an Int32 passed without interpretation; the call returns nothing.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XS_API_ShowThumbnailsPageNumber", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.XS_API_ShowThumbnailsPageNumber(showParam);
        }

        /// <summary>
        ///XS_API_XSGetPageBmp Method
        ///</summary>
        public virtual System.Int32 XS_API_XSGetPageBmp(string bPath, System.Int32 lPageNum)
        {
            // The path comes first and the page second, unlike GetBitmap, which takes the page
            // first. The Int32 result is returned as is, and the path is not checked here.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XS_API_XSGetPageBmp", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XS_API_XSGetPageBmp(bPath, lPageNum);
        }

        /// <summary>
        ///XS_API_SetWebSignaturePram Method
        ///</summary>
        public virtual void XS_API_SetWebSignaturePram(string url, string sealid, string userid)
        {
            // Three strings in the order url, sealid, userid. XS_API_SetWebSignaturePramEx adds
            // two more, and XS_API_ReleaseWebSignaturePram takes none; this host stores none of
            // them.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XS_API_SetWebSignaturePram", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.XS_API_SetWebSignaturePram(url, sealid, userid);
        }

        /// <summary>
        ///XS_API_ReleaseWebSignaturePram Method
        ///</summary>
        public virtual void XS_API_ReleaseWebSignaturePram()
        {
            // Takes no arguments. Because nothing is kept on this side, the wrapper does not know
            // whether XS_API_SetWebSignaturePram was ever called.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XS_API_ReleaseWebSignaturePram", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.XS_API_ReleaseWebSignaturePram();
        }

        /// <summary>
        ///XS_API_SetUserId Method
        ///</summary>
        public virtual System.Int32 XS_API_SetUserId(string strUserId)
        {
            // The user id string passes unchanged and the Int32 result is returned without
            // interpretation.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XS_API_SetUserId", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XS_API_SetUserId(strUserId);
        }

        /// <summary>
        ///PrintFile Method
        ///</summary>
        public virtual void PrintFile()
        {
            // Returns nothing, unlike Ep_PrintFile and XSPrintFile, which return Int32, so this
            // variant gives callers no result to check.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrintFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.PrintFile();
        }

        /// <summary>
        ///GetSDKVersion Method
        ///</summary>
        public virtual string GetSDKVersion()
        {
            // Another version getter, beside Ep_GetVersion, FX_SignPDF_GetVersion,
            // GetSignActiveXVersion and GetCurVersion, each reaching a different member; the
            // strings are not compared here.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetSDKVersion", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetSDKVersion();
        }

        /// <summary>
        ///GetFilePath Method
        ///</summary>
        public virtual string GetFilePath()
        {
            // Returns the control's path string as is, with no Path.GetFullPath or similar
            // normalization applied.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetFilePath", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetFilePath();
        }

        /// <summary>
        ///ShowFullScreen Method
        ///</summary>
        public virtual System.Int16 ShowFullScreen(System.Int16 nMode)
        {
            // Same shape as XSShowFullScreen: an Int16 mode in and an Int16 result out, on a
            // different interface member.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowFullScreen", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ShowFullScreen(nMode);
        }

        /// <summary>
        ///AddComment Method
        ///</summary>
        public virtual System.Int16 AddComment(System.Int16 nPageIndex, System.Int16 nXPos, System.Int16 nYPos, string strContent, string strAuthor)
        {
            // Same parameters as Ep_AddComment and XSAddComment. The page and coordinates are
            // Int16, so values above 32767 wrap if cast unchecked, for example 33000 becomes
            // -32536.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddComment", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddComment(nPageIndex, nXPos, nYPos, strContent, strAuthor);
        }

        /// <summary>
        ///SetDelParam Method
        ///</summary>
        public virtual void SetDelParam(System.Int32 nDelParam)
        {
            // Same shape as XSSetDelParam but a different member; the Int32 is forwarded without
            // interpretation.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetDelParam", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetDelParam(nDelParam);
        }

        /// <summary>
        ///AddGenerateCode Method
        ///</summary>
        public virtual System.Int32 AddGenerateCode(string numStr, System.Int32 nPageIndex, float left, float bottom, float picHeight, float picWidth, System.Int16 alpha, System.Int16 rotate)
        {
            // Height comes before width here, the reverse of GetBitmap's pixelWidth then
            // pixelHeight, and both are float, so swapping them compiles. AddQRCode and
            // FX_SignPDF_AddGenerateCode take the same list.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddGenerateCode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddGenerateCode(numStr, nPageIndex, left, bottom, picHeight, picWidth, alpha, rotate);
        }

        /// <summary>
        ///AddSignatureFromSealType Method
        ///</summary>
        public virtual bool AddSignatureFromSealType(System.Int16 nPageIndex, float dbXAxisCoordinate, float dbYAxisCoordinate, float nSealType, string strUsbkeyPassword)
        {
            // The seal type is declared float, so an int converts implicitly and fractional values
            // are not rejected here.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddSignatureFromSealType", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddSignatureFromSealType(nPageIndex, dbXAxisCoordinate, dbYAxisCoordinate, nSealType, strUsbkeyPassword);
        }

        /// <summary>
        ///GetRealSignature Method
        ///</summary>
        public virtual string GetRealSignature(string strParam)
        {
            // Same shape as XSGetRealSignature but a different interface member; strParam and the
            // result string pass without change.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetRealSignature", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetRealSignature(strParam);
        }

        /// <summary>
        ///USBKeyReady Method
        ///</summary>
        public virtual bool USBKeyReady()
        {
            // Returns the control's bool directly. Nothing polls or caches it, so each call asks
            // again, and a result can go stale as soon as it is read.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("USBKeyReady", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.USBKeyReady();
        }

        /// <summary>
        ///XSExpandAllAnnots Method
        ///</summary>
        public virtual System.Int32 XSExpandAllAnnots(System.Int32 nFlag)
        {
            // nFlag is an Int32 forwarded as is, and the Int32 result is not interpreted.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XSExpandAllAnnots", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XSExpandAllAnnots(nFlag);
        }

        /// <summary>
        ///XSSetDefaultMode Method
        ///</summary>
        public virtual void XSSetDefaultMode(System.Int16 nMode, System.Int16 nFlag)
        {
            // Both arguments are Int16 and sit side by side, so their order matters and cannot be
            // checked by the compiler.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XSSetDefaultMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.XSSetDefaultMode(nMode, nFlag);
        }

        /// <summary>
        ///XSAddCommentsFromNotesInfo Method
        ///</summary>
        public virtual System.Int16 XSAddCommentsFromNotesInfo(string strNotesInfo, string strVal)
        {
            // Same parameters as Ep_AddCommentFromNote but its own interface member;
            // XSAddCommentsFromNotesInfo2 adds an Int16 flag between the two strings.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XSAddCommentsFromNotesInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XSAddCommentsFromNotesInfo(strNotesInfo, strVal);
        }

        /// <summary>
        ///XSGetNotesInfo2 Method
        ///</summary>
        public virtual string XSGetNotesInfo2(System.Int32 nPageNo, System.Int16 nFlag)
        {
            // Takes an Int16 flag besides the Int32 page number, which XSGetNotesInfo does not;
            // the string is returned unparsed.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XSGetNotesInfo2", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XSGetNotesInfo2(nPageNo, nFlag);
        }

        /// <summary>
        ///XSAddCommentsFromNotesInfo2 Method
        ///</summary>
        public virtual System.Int16 XSAddCommentsFromNotesInfo2(string strNotesInfo, System.Int16 nFlag, string strVal)
        {
            // The flag sits between the two strings, unlike XSAddCommentsFromNotesInfo, so porting
            // a call between them means inserting it in the middle, not appending it.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XSAddCommentsFromNotesInfo2", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XSAddCommentsFromNotesInfo2(strNotesInfo, nFlag, strVal);
        }

        /// <summary>
        ///SaveCommentsToFile Method
        ///</summary>
        public virtual System.Int16 SaveCommentsToFile()
        {
            // Takes no path and returns the control's Int16; the destination is whatever the
            // control holds.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SaveCommentsToFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SaveCommentsToFile();
        }

        /// <summary>
        ///XSGetPDFDocState Method
        ///</summary>
        public virtual string XSGetPDFDocState()
        {
            // Same shape as GetPDFDocState but reaching XSGetPDFDocState on the interface; the two
            // are not guaranteed to share state through this host.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XSGetPDFDocState", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XSGetPDFDocState();
        }

        /// <summary>
        ///XSSetPDFDocState Method
        ///</summary>
        public virtual System.Int16 XSSetPDFDocState(string strState)
        {
            // Counterpart of XSGetPDFDocState; the string goes over untouched and the Int16 result
            // is returned as is.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XSSetPDFDocState", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XSSetPDFDocState(strState);
        }

        /// <summary>
        ///XSSetAutoHideToolBar Method
        ///</summary>
        public virtual void XSSetAutoHideToolBar(System.Int16 nFlag)
        {
            // The flag is an Int16, not a bool, so callers pass a number; the call returns
            // nothing.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XSSetAutoHideToolBar", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.XSSetAutoHideToolBar(nFlag);
        }

        /// <summary>
        ///XSGotoPageByNoteInfo2 Method
        ///</summary>
        public virtual System.Int16 XSGotoPageByNoteInfo2(System.Int32 nPageNo, System.Int32 posX, System.Int32 posY, System.Int32 posDeltaX, System.Int32 posDeltaY)
        {
            // Same five Int32 parameters as GotoPageByNoteInfo2, on a different member; the deltas
            // sit after the base position, so argument order is significant.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XSGotoPageByNoteInfo2", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XSGotoPageByNoteInfo2(nPageNo, posX, posY, posDeltaX, posDeltaY);
        }

        /// <summary>
        ///XSSetDelParam Method
        ///</summary>
        public virtual void XSSetDelParam(System.Int32 nDelParam)
        {
            // Int32 parameter forwarded without a range check; SetDelParam is the equivalent on
            // another interface member.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XSSetDelParam", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.XSSetDelParam(nDelParam);
        }

        /// <summary>
        ///XSSetEncodeParam Method
        ///</summary>
        public virtual void XSSetEncodeParam(System.Int16 nParam)
        {
            // Passes an Int16 unchanged and returns nothing, so the effective setting cannot be
            // read back through this wrapper.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XSSetEncodeParam", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.XSSetEncodeParam(nParam);
        }

        /// <summary>
        ///XSSetPDFDocumentMode Method
        ///</summary>
        public virtual void XSSetPDFDocumentMode(System.Int16 nParam)
        {
            // Takes an Int16, as SetDocumentMode does, but calls XSSetPDFDocumentMode; the two are
            // kept separate here.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XSSetPDFDocumentMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.XSSetPDFDocumentMode(nParam);
        }

        /// <summary>
        ///XSShowToolBarButtonByName Method
        ///</summary>
        public virtual void XSShowToolBarButtonByName(string bstrButtonID, System.Int16 nShow)
        {
            // Addresses a button by string id, where ShowToolBarButton and Ep_ShowToolBarButton
            // use an Int16 index. The visibility flag here is an Int16, not a bool.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XSShowToolBarButtonByName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.XSShowToolBarButtonByName(bstrButtonID, nShow);
        }

        /// <summary>
        ///XSReadAllXMLSealInfoFromPDF Method
        ///</summary>
        public virtual string XSReadAllXMLSealInfoFromPDF(System.Int32 nParam)
        {
            // Returns the control's text without XML parsing, so malformed text would fail in the
            // caller's parser, not here. XSReadAllSealInfoFromPDF takes the same Int32 and calls
            // another member.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XSReadAllXMLSealInfoFromPDF", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XSReadAllXMLSealInfoFromPDF(nParam);
        }

        /// <summary>
        ///XSLimitSealArea Method
        ///</summary>
        public virtual System.Int16 XSLimitSealArea(System.Int16 nPage, System.Int16 nStartX, System.Int16 nStartY, System.Int16 nEndX, System.Int16 nEndY, System.Int16 nAll)
        {
            // Six Int16 values. The start and end corners are not normalized, so an nStartX
            // greater than nEndX reaches the control unchanged.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XSLimitSealArea", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XSLimitSealArea(nPage, nStartX, nStartY, nEndX, nEndY, nAll);
        }

        /// <summary>
        ///XSSetAStyleToolBar Method
        ///</summary>
        public virtual void XSSetAStyleToolBar(System.Int16 nFlag)
        {
            // An Int16 flag, forwarded as is; nothing is returned.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XSSetAStyleToolBar", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.XSSetAStyleToolBar(nFlag);
        }

        /// <summary>
        ///XSShowPrintPreview Method
        ///</summary>
        public virtual System.Int16 XSShowPrintPreview(System.Int32 nIndex, System.Int32 nIndex2, System.Int32 nFlag)
        {
            // Three Int32 values forwarded in order; nIndex and nIndex2 are adjacent and share a
            // type, so swapping them compiles.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XSShowPrintPreview", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XSShowPrintPreview(nIndex, nIndex2, nFlag);
        }

        /// <summary>
        ///XSSetFileSizeLimit Method
        ///</summary>
        public virtual void XSSetFileSizeLimit(float lFileSize, string strMsg)
        {
            // The size is a float despite its l prefix, so large values lose precision; for
            // example, 16777217 is stored as 16777216. strMsg passes through as given.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XSSetFileSizeLimit", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.XSSetFileSizeLimit(lFileSize, strMsg);
        }

        /// <summary>
        ///XSAddWaterMarkInCtrl Method
        ///</summary>
        public virtual void XSAddWaterMarkInCtrl(System.Int16 nShowWaterMark, System.Int32 nRed, System.Int32 nGreen, System.Int32 nBlue, System.Int32 nTranspanrency, System.Int32 nStartXPos, System.Int32 nStartYPos, System.Int32 nDeltaXPos, System.Int32 nDeltaYPos, System.Int32 nAngle, string strFontName, System.Int32 strFontSize, string strWaterMarkContent)
        {
            // Identical parameter list to AddWaterMarkInCtrl but a different interface member; the
            // same positional pitfalls apply to its ten Int32 arguments.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XSAddWaterMarkInCtrl", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.XSAddWaterMarkInCtrl(nShowWaterMark, nRed, nGreen, nBlue, nTranspanrency, nStartXPos, nStartYPos, nDeltaXPos, nDeltaYPos, nAngle, strFontName, strFontSize, strWaterMarkContent);
        }

        /// <summary>
        ///XSGetRealSignature Method
        ///</summary>
        public virtual string XSGetRealSignature(string strParam)
        {
            // Same shape as GetRealSignature; strParam goes through unchanged and the result
            // string is not examined.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XSGetRealSignature", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XSGetRealSignature(strParam);
        }

        /// <summary>
        ///SetShowSealDlgParamEx Method
        ///</summary>
        public virtual System.Int16 SetShowSealDlgParamEx(string strSealPath, string strSealName, System.Int16 nSealMode, System.Int16 nShowDlg, System.Int16 nSignatureMode, string strParam)
        {
            // Extends SetShowSealDlgParam with nShowDlg, nSignatureMode and strParam. The three
            // Int16 values are adjacent, so call sites must keep their order.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetShowSealDlgParamEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetShowSealDlgParamEx(strSealPath, strSealName, nSealMode, nShowDlg, nSignatureMode, strParam);
        }

        /// <summary>
        ///ZoomLevel Method
        ///</summary>
        public virtual void ZoomLevel(string strZoomLevel)
        {
            // The zoom is given as text. When building it from a number, culture matters:
            // 1.5.ToString() gives "1,5" under a German culture, so formatting with
            // CultureInfo.InvariantCulture keeps the text stable.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ZoomLevel", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ZoomLevel(strZoomLevel);
        }

        /// <summary>
        ///EnalbeSplitPrintFile Method
        ///</summary>
        public virtual void EnalbeSplitPrintFile(System.Int32 m_nPages)
        {
            // The method name EnalbeSplitPrintFile and the parameter m_nPages are used exactly as
            // spelled; the Int32 is forwarded unchecked.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EnalbeSplitPrintFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.EnalbeSplitPrintFile(m_nPages);
        }

        /// <summary>
        ///XSSetHandWriteParams Method
        ///</summary>
        public virtual System.Int16 XSSetHandWriteParams(string strFindTxt, System.Int32 nPageIndex, System.Int32 lParam1, System.Int32 lParam2, System.Int32 lParam3, System.Int32 lParam4, string strPwd, string strParam)
        {
            // Four Int32 values named lParam1 to lParam4 sit between a page index and two strings,
            // so their meaning is set purely by position. The password is passed as plain text.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XSSetHandWriteParams", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XSSetHandWriteParams(strFindTxt, nPageIndex, lParam1, lParam2, lParam3, lParam4, strPwd, strParam);
        }

        /// <summary>
        ///XSHashDigitalSignature Method
        ///</summary>
        public virtual string XSHashDigitalSignature(string bstrHashVal)
        {
            // The hash value travels as a string; XSHashDigitalSignatureEx has the same shape on
            // another member, and neither converts the input.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XSHashDigitalSignature", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XSHashDigitalSignature(bstrHashVal);
        }

        /// <summary>
        ///XSHashDigitalSignatureEx Method
        ///</summary>
        public virtual string XSHashDigitalSignatureEx(string bstrHashVal)
        {
            // Ex variant of XSHashDigitalSignature; the input and output strings are passed
            // through without encoding changes.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XSHashDigitalSignatureEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XSHashDigitalSignatureEx(bstrHashVal);
        }

        /// <summary>
        ///SaveAsImg Method
        ///</summary>
        public virtual System.Int32 SaveAsImg(string desDir)
        {
            // Takes a directory, not a file name. The folder is neither checked nor created here,
            // and the Int32 result is returned as is.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SaveAsImg", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SaveAsImg(desDir);
        }

        /// <summary>
        ///HWSecondScreen Method
        ///</summary>
        public virtual System.Int32 HWSecondScreen(string lpPwd)
        {
            // The only argument is a password string named lpPwd; the Int32 result is returned
            // uninterpreted.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("HWSecondScreen", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.HWSecondScreen(lpPwd);
        }

        /// <summary>
        ///XSSocketSendFile Method
        ///</summary>
        public virtual System.Int32 XSSocketSendFile(string file_path)
        {
            // The file path is forwarded without an existence check, and the Int32 result is
            // returned as is.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XSSocketSendFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XSSocketSendFile(file_path);
        }

        /// <summary>
        ///XSSendFileToAndroid Method
        ///</summary>
        public virtual System.Int32 XSSendFileToAndroid(string lpPwd)
        {
            // Despite the method name, its sole argument is a password named lpPwd, not a file
            // path; the Int32 result is not interpreted.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XSSendFileToAndroid", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XSSendFileToAndroid(lpPwd);
        }

        /// <summary>
        ///XS_API_AddAboutLicense Method
        ///</summary>
        public virtual void XS_API_AddAboutLicense(string strCode)
        {
            // The license code passes unchanged; this is one of five license wrappers in the
            // class, each calling its own member.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XS_API_AddAboutLicense", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.XS_API_AddAboutLicense(strCode);
        }

        /// <summary>
        ///GetSignatureInfo Method
        ///</summary>
        public virtual string GetSignatureInfo(System.Int32 nSignatureIndex)
        {
            // Takes an Int32 signature index, unlike Ep_GetSignatureInfo. The index is not checked
            // against any signature count here.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetSignatureInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetSignatureInfo(nSignatureIndex);
        }

        /// <summary>
        ///EnableSignaturePassword Method
        ///</summary>
        public virtual void EnableSignaturePassword(bool bEnable)
        {
            // A bool flag, forwarded as is; the call returns nothing.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EnableSignaturePassword", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.EnableSignaturePassword(bEnable);
        }

        /// <summary>
        ///GetFileDataEx Method
        ///</summary>
        public virtual string GetFileDataEx()
        {
            // Ex variant of GetFileData; both return the control's string without decoding, and a
            // large document can mean a large string.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetFileDataEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetFileDataEx();
        }

        /// <summary>
        ///ShowBookMarkTool Method
        ///</summary>
        public virtual void ShowBookMarkTool(bool bEnable)
        {
            // ShowBookmark also takes a bool but calls another member; this wrapper does not keep
            // track of which one was used last.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowBookMarkTool", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ShowBookMarkTool(bEnable);
        }

        /// <summary>
        ///DeleteBookMark Method
        ///</summary>
        public virtual bool DeleteBookMark(string strBookMarkString, bool isAll, System.Int32 nIndex)
        {
            // Takes a name, an all flag and an index together. The wrapper does not decide which
            // of them wins; it passes all three.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DeleteBookMark", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.DeleteBookMark(strBookMarkString, isAll, nIndex);
        }

        /// <summary>
        ///RenameBookMark Method
        ///</summary>
        public virtual bool RenameBookMark(string strBookMarkString, string strNewBookMarkString, System.Int32 nIndex)
        {
            // Old name, new name and index are forwarded in that order. The two strings are
            // adjacent, so swapping them compiles.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RenameBookMark", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.RenameBookMark(strBookMarkString, strNewBookMarkString, nIndex);
        }

        /// <summary>
        ///InsertBookMark Method
        ///</summary>
        public virtual bool InsertBookMark(string strBookMarkStringAfter, string strNewBookMarkString, System.Int32 flPos, System.Int32 nIndex)
        {
            // flPos is an Int32 despite its fl prefix. The two strings come first, so the
            // reference bookmark and the new name must not be swapped.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("InsertBookMark", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.InsertBookMark(strBookMarkStringAfter, strNewBookMarkString, flPos, nIndex);
        }

        /// <summary>
        ///GetVScrollLocation Method
        ///</summary>
        public virtual System.Int32 GetVScrollLocation()
        {
            // Returns the control's Int32 without conversion to any unit.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetVScrollLocation", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetVScrollLocation();
        }

        /// <summary>
        ///GetNoteInfo Method
        ///</summary>
        public virtual string GetNoteInfo()
        {
            // Returns the note information string unparsed; it is independent of XSGetNotesInfo
            // and XSGetNotesInfo2 at this level.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetNoteInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetNoteInfo();
        }

        /// <summary>
        ///OpenFileForPrinterEx Method
        ///</summary>
        public virtual void OpenFileForPrinterEx(string file_path)
        {
            // The file path is forwarded unchecked, and nothing is returned to confirm the open.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("OpenFileForPrinterEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.OpenFileForPrinterEx(file_path);
        }

        /// <summary>
        ///ShowStatusProgressBar Method
        ///</summary>
        public virtual void ShowStatusProgressBar(bool bShow)
        {
            // Independent of ShowStatusBar; each bool goes to its own member.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowStatusProgressBar", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ShowStatusProgressBar(bShow);
        }

        /// <summary>
        ///AddSignatureFromFile Method
        ///</summary>
        public virtual bool AddSignatureFromFile(System.Int32 nBeginPage, System.Int32 nEndPage, float dbXAxisCoordinate, float dbYAxisCoordinate, System.Int16 nSignatureIndex, string strUsbkeyPassword)
        {
            // The page range is Int32 here, while the coordinates are float and the index Int16;
            // the range is not ordered or bounded here.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddSignatureFromFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddSignatureFromFile(nBeginPage, nEndPage, dbXAxisCoordinate, dbYAxisCoordinate, nSignatureIndex, strUsbkeyPassword);
        }

        /// <summary>
        ///AddSignatureFromFileEx Method
        ///</summary>
        public virtual bool AddSignatureFromFileEx(string strFileName, System.Int32 nBeginPage, System.Int32 nEndPage, float dbXAxisCoordinate, float dbYAxisCoordinate, System.Int16 nSignatureIndex, string strUsbkeyPassword)
        {
            // Same as AddSignatureFromFile with strFileName added in front, so converting a call
            // means adding the name first, not last.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddSignatureFromFileEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddSignatureFromFileEx(strFileName, nBeginPage, nEndPage, dbXAxisCoordinate, dbYAxisCoordinate, nSignatureIndex, strUsbkeyPassword);
        }

        /// <summary>
        ///InitSignKeys Method
        ///</summary>
        public virtual void InitSignKeys(string strUsbKeyNumList)
        {
            // A list travels as one string. Nothing here splits or joins it, so the separator is
            // whatever the control expects.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("InitSignKeys", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.InitSignKeys(strUsbKeyNumList);
        }

        /// <summary>
        ///XS_ChangeTextMenuByIndex Method
        ///</summary>
        public virtual void XS_ChangeTextMenuByIndex(System.Int32 index, string mcontent)
        {
            // The Int32 index comes before the string content, and neither is validated here.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XS_ChangeTextMenuByIndex", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.XS_ChangeTextMenuByIndex(index, mcontent);
        }

        /// <summary>
        ///XSStartSpeaking Method
        ///</summary>
        public virtual System.Int16 XSStartSpeaking()
        {
            // Starts an operation whose stop, pause and resume calls are separate wrappers; this
            // host records no speaking state between them.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XSStartSpeaking", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XSStartSpeaking();
        }

        /// <summary>
        ///XSStopSpeaking Method
        ///</summary>
        public virtual System.Int16 XSStopSpeaking()
        {
            // Forwarded whether or not XSStartSpeaking was called, since no state is kept here;
            // the Int16 result reports what the control decides.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XSStopSpeaking", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XSStopSpeaking();
        }

        /// <summary>
        ///XSPauseSpeaking Method
        ///</summary>
        public virtual System.Int16 XSPauseSpeaking()
        {
            // No paused flag exists on this side, so repeated calls each reach the control.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XSPauseSpeaking", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XSPauseSpeaking();
        }

        /// <summary>
        ///XSResumeSpeaking Method
        ///</summary>
        public virtual System.Int16 XSResumeSpeaking()
        {
            // Resume is forwarded regardless of any earlier pause; the Int16 result is returned as
            // is.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XSResumeSpeaking", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XSResumeSpeaking();
        }

        /// <summary>
        ///XSSetShowMode Method
        ///</summary>
        public virtual void XSSetShowMode(System.Int16 nShowMode)
        {
            // An Int16 mode, like SetShowMode, but on another member; nothing is returned.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XSSetShowMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.XSSetShowMode(nShowMode);
        }

        /// <summary>
        ///XSGetAllTxt Method
        ///</summary>
        public virtual string XSGetAllTxt()
        {
            // Same shape as GetAllTxt and XS_API_XSGetAllTxt; the text is fetched anew on each
            // call.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XSGetAllTxt", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XSGetAllTxt();
        }

        /// <summary>
        ///XSOpenFromStream Method
        ///</summary>
        public virtual bool XSOpenFromStream(object fileStream)
        {
            // Typed as object, so any value compiles, including a .NET Stream. Whether the object
            // is acceptable is settled at run time by the interop layer and the control, not here.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XSOpenFromStream", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XSOpenFromStream(fileStream);
        }

        /// <summary>
        ///XSSaveAsStream Method
        ///</summary>
        public virtual object XSSaveAsStream()
        {
            // Returns an object, so callers must cast or test its runtime type before use; an
            // invalid cast throws InvalidCastException on the caller's side.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XSSaveAsStream", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XSSaveAsStream();
        }

        /// <summary>
        ///AddCustomizeSignatureFromNormalType Method
        ///</summary>
        public virtual System.Int16 AddCustomizeSignatureFromNormalType(System.Int16 nStartPageIndex, System.Int16 nEndPageIndex, float dbXAxisCoordinate, float dbYAxisCoordinate, System.Int16 nSignatureIndex, string strUsbkeyPassword)
        {
            // Same parameter list as XS_API_AddSignatureFromNormalTypeEx without the trailing
            // bool, and an Int16 result.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddCustomizeSignatureFromNormalType", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddCustomizeSignatureFromNormalType(nStartPageIndex, nEndPageIndex, dbXAxisCoordinate, dbYAxisCoordinate, nSignatureIndex, strUsbkeyPassword);
        }

        /// <summary>
        ///XSGetPagesSealCountsEx Method
        ///</summary>
        public virtual string XSGetPagesSealCountsEx(string strPageIndex, System.Int16 nFlag)
        {
            // String-returning variant of XSGetPagesSealCounts; both take the page selection as a
            // string plus an Int16 flag.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XSGetPagesSealCountsEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XSGetPagesSealCountsEx(strPageIndex, nFlag);
        }

        /// <summary>
        ///CaCheckSign Method
        ///</summary>
        public virtual System.Int16 CaCheckSign(string aPageNo, System.Int16 aSignType)
        {
            // Same signature as XS_API_CaCheckSign; the page is a string and the sign type an
            // Int16, both passed as given.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CaCheckSign", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CaCheckSign(aPageNo, aSignType);
        }

        /// <summary>
        ///XSGotoBookMarkByBookMarkName Method
        ///</summary>
        public virtual System.Int16 XSGotoBookMarkByBookMarkName(string strBookMarkName)
        {
            // Case handling is not visible here; XSGotoBookMarkByBookMarkNameNoSensitive is the
            // separate member for a name-insensitive match, according to its name.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XSGotoBookMarkByBookMarkName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XSGotoBookMarkByBookMarkName(strBookMarkName);
        }

        /// <summary>
        ///XSShowFullScreen Method
        ///</summary>
        public virtual System.Int16 XSShowFullScreen(System.Int16 nMode)
        {
            // Same shape as ShowFullScreen: an Int16 mode in and an Int16 result out.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XSShowFullScreen", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XSShowFullScreen(nMode);
        }

        /// <summary>
        ///XSGetAllLinksName Method
        ///</summary>
        public virtual string XSGetAllLinksName(System.Int32 nIndex)
        {
            // Takes an Int32 index and returns a string; the index is not checked against any link
            // count, such as CountHyperLinks.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XSGetAllLinksName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XSGetAllLinksName(nIndex);
        }

        /// <summary>
        ///XSGotoBookMarkByBookMarkNameNoSensitive Method
        ///</summary>
        public virtual System.Int16 XSGotoBookMarkByBookMarkNameNoSensitive(string strBookMarkName)
        {
            // Forwards the bookmark name unchanged; any case folding happens in the control, not
            // here.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XSGotoBookMarkByBookMarkNameNoSensitive", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XSGotoBookMarkByBookMarkNameNoSensitive(strBookMarkName);
        }

        /// <summary>
        ///XSGotoPageByNoteInfo Method
        ///</summary>
        public virtual System.Int32 XSGotoPageByNoteInfo(System.Int32 nPageNo, System.Int32 posX, System.Int32 posY)
        {
            // Takes three Int32 values and returns an Int32, whereas the 2 variants take two more
            // deltas and return Int16.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XSGotoPageByNoteInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XSGotoPageByNoteInfo(nPageNo, posX, posY);
        }

        /// <summary>
        ///XSGetNotesInfo Method
        ///</summary>
        public virtual string XSGetNotesInfo(System.Int32 nPageNo)
        {
            // Takes only the page number; XSGetNotesInfo2 adds an Int16 flag.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XSGetNotesInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XSGetNotesInfo(nPageNo);
        }

        /// <summary>
        ///FX_SignPDF_GetCurrentSignatureCount Method
        ///</summary>
        public virtual System.Int16 FX_SignPDF_GetCurrentSignatureCount()
        {
            // Returns an Int16 count, matching Ep_GetSignatureCount's type, unlike
            // GetCurrentSignatureCount's Int32.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FX_SignPDF_GetCurrentSignatureCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FX_SignPDF_GetCurrentSignatureCount();
        }

        /// <summary>
        ///FX_SignPDF_GetFilePath Method
        ///</summary>
        public virtual string FX_SignPDF_GetFilePath()
        {
            // One of four file-path getters in this class; the string is returned as is.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FX_SignPDF_GetFilePath", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FX_SignPDF_GetFilePath();
        }

        /// <summary>
        ///FX_SignPDF_EnableLockPDF Method
        ///</summary>
        public virtual void FX_SignPDF_EnableLockPDF(bool bIsLock)
        {
            // A bool lock flag; InitLockFile takes the same type but calls another member.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FX_SignPDF_EnableLockPDF", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.FX_SignPDF_EnableLockPDF(bIsLock);
        }

        /// <summary>
        ///FX_SignPDF_ValidAllSignature Method
        ///</summary>
        public virtual void FX_SignPDF_ValidAllSignature()
        {
            // Returns nothing, so verification results are not available through this call;
            // VerifyAllSignature has the same shape on another member.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FX_SignPDF_ValidAllSignature", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.FX_SignPDF_ValidAllSignature();
        }

        /// <summary>
        ///EnableNavigationPanel Method
        ///</summary>
        public virtual void EnableNavigationPanel(string strName)
        {
            // Takes a panel name and returns nothing, unlike ShowNavPanelByString, which returns a
            // bool.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EnableNavigationPanel", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.EnableNavigationPanel(strName);
        }

        /// <summary>
        ///FX_SignPDF_InitTimeStamp Method
        ///</summary>
        public virtual void FX_SignPDF_InitTimeStamp(string strURL, string strUserName, string strPassword)
        {
            // Same three strings as Ep_InitTimeStamp and InitTimeStampParameter, stored nowhere on
            // this host.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FX_SignPDF_InitTimeStamp", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.FX_SignPDF_InitTimeStamp(strURL, strUserName, strPassword);
        }

        /// <summary>
        ///FX_SignPDF_ValidSignatureState Method
        ///</summary>
        public virtual bool FX_SignPDF_ValidSignatureState(System.Int16 nSignatureIndex)
        {
            // Takes an Int16 index and returns bool. VerifySignatureState has the same signature,
            // while Ep_VerifySignatureState and XSVerifySignatureState take and return Int32.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FX_SignPDF_ValidSignatureState", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FX_SignPDF_ValidSignatureState(nSignatureIndex);
        }

        /// <summary>
        ///FX_SignPDF_InitPrint Method
        ///</summary>
        public virtual bool FX_SignPDF_InitPrint(bool bEnablePrint)
        {
            // The bool argument and bool result pass straight through; InitPrint has the same
            // signature on another member.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FX_SignPDF_InitPrint", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FX_SignPDF_InitPrint(bEnablePrint);
        }

        /// <summary>
        ///FX_SignPDF_InitPrintSignature Method
        ///</summary>
        public virtual bool FX_SignPDF_InitPrintSignature(bool bEnablePrint)
        {
            // Separate from FX_SignPDF_InitPrint; each flag goes to its own member and neither
            // call affects the other here.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FX_SignPDF_InitPrintSignature", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FX_SignPDF_InitPrintSignature(bEnablePrint);
        }

        /// <summary>
        ///FX_SignPDF_GetVersion Method
        ///</summary>
        public virtual string FX_SignPDF_GetVersion()
        {
            // Another version string, returned unparsed.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FX_SignPDF_GetVersion", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FX_SignPDF_GetVersion();
        }

        /// <summary>
        ///FX_SignPDF_InitUsbKeyState Method
        ///</summary>
        public virtual void FX_SignPDF_InitUsbKeyState(bool bEnableUsbKey)
        {
            // A bool forwarded as is; InitUsbKeyState is the equivalent on another member.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FX_SignPDF_InitUsbKeyState", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.FX_SignPDF_InitUsbKeyState(bEnableUsbKey);
        }

        /// <summary>
        ///FX_SignPDF_GetSignatureMergeDataToRemoteServer Method
        ///</summary>
        public virtual string FX_SignPDF_GetSignatureMergeDataToRemoteServer()
        {
            // One of three getters (data, position, size) with the same shape; each call is
            // independent, so a caller combining them should read all three without changing the
            // document in between.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FX_SignPDF_GetSignatureMergeDataToRemoteServer", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FX_SignPDF_GetSignatureMergeDataToRemoteServer();
        }

        /// <summary>
        ///FX_SignPDF_FileExist Method
        ///</summary>
        public virtual bool FX_SignPDF_FileExist(string file_path)
        {
            // The existence check goes through the control, not System.IO.File.Exists, so the
            // answer reflects what the control can see.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FX_SignPDF_FileExist", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FX_SignPDF_FileExist(file_path);
        }

        /// <summary>
        ///FX_SignPDF_GetSignatureMergePosToRemoteServer Method
        ///</summary>
        public virtual string FX_SignPDF_GetSignatureMergePosToRemoteServer()
        {
            // Position counterpart of the data and size getters; the string is returned unparsed.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FX_SignPDF_GetSignatureMergePosToRemoteServer", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FX_SignPDF_GetSignatureMergePosToRemoteServer();
        }

        /// <summary>
        ///FX_SignPDF_GetSignatureMergeSizeToRemoteServer Method
        ///</summary>
        public virtual string FX_SignPDF_GetSignatureMergeSizeToRemoteServer()
        {
            // Size counterpart; returned as the control's string.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FX_SignPDF_GetSignatureMergeSizeToRemoteServer", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FX_SignPDF_GetSignatureMergeSizeToRemoteServer();
        }

        /// <summary>
        ///GetCurrentSign2_MergeData Method
        ///</summary>
        public virtual string GetCurrentSign2_MergeData(string strSavePath)
        {
            // The save path goes in and a string comes out; the path is not created or checked
            // here.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetCurrentSign2_MergeData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetCurrentSign2_MergeData(strSavePath);
        }

        /// <summary>
        ///AddMergeSignatureData Method
        ///</summary>
        public virtual void AddMergeSignatureData(string strMergeSavePath)
        {
            // Takes a path and returns nothing. This host stores nothing between
            // AddMergeSignatureData and MergeSignature, so any link between them lives in the
            // control.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddMergeSignatureData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AddMergeSignatureData(strMergeSavePath);
        }

        /// <summary>
        ///MergeSignature Method
        ///</summary>
        public virtual System.Int32 MergeSignature()
        {
            // Takes no arguments and returns the control's Int32. What gets merged depends
            // entirely on the control's state.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MergeSignature", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.MergeSignature();
        }

        /// <summary>
        ///MergeClientSignature Method
        ///</summary>
        public virtual bool MergeClientSignature(string strBase64)
        {
            // The Base64 text is not decoded or validated here; the bool result is the control's
            // answer.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MergeClientSignature", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.MergeClientSignature(strBase64);
        }

        /// <summary>
        ///FX_SignPDF_EnableSignEncoder Method
        ///</summary>
        public virtual void FX_SignPDF_EnableSignEncoder(bool bEnable)
        {
            // A bool flag; EnableSignEncoder is the counterpart on another member.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FX_SignPDF_EnableSignEncoder", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.FX_SignPDF_EnableSignEncoder(bEnable);
        }

        /// <summary>
        ///FX_SignPDF_EnableSignDoument Method
        ///</summary>
        public virtual void FX_SignPDF_EnableSignDoument(bool bEnable)
        {
            // The method name ends in Doument and is used as spelled; the bool is forwarded
            // unchanged.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FX_SignPDF_EnableSignDoument", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.FX_SignPDF_EnableSignDoument(bEnable);
        }

        /// <summary>
        ///FX_SignPDF_EnableDeleteSign Method
        ///</summary>
        public virtual void FX_SignPDF_EnableDeleteSign(bool bEnable)
        {
            // Takes a bool, unlike Ep_EnableDeleteSign's Int32; each reaches its own member.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FX_SignPDF_EnableDeleteSign", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.FX_SignPDF_EnableDeleteSign(bEnable);
        }

        /// <summary>
        ///InitRevokeKeyFlag Method
        ///</summary>
        public virtual void InitRevokeKeyFlag(bool bEnable)
        {
            // A bool forwarded as is; the call returns nothing.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("InitRevokeKeyFlag", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.InitRevokeKeyFlag(bEnable);
        }

        /// <summary>
        ///InitEetrustKeyFlag Method
        ///</summary>
        public virtual void InitEetrustKeyFlag(bool bEnable)
        {
            // A bool flag passed straight through with no result.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("InitEetrustKeyFlag", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.InitEetrustKeyFlag(bEnable);
        }

        /// <summary>
        ///DeletePage Method
        ///</summary>
        public virtual bool DeletePage(System.Int32 nStart, System.Int32 nCount)
        {
            // The second argument is named nCount. Neither value is checked against the page count
            // here, so a zero or negative count reaches the control unchanged.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DeletePage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.DeletePage(nStart, nCount);
        }

        /// <summary>
        ///InsertPage Method
        ///</summary>
        public virtual bool InsertPage(string strPath, System.Int32 nStartIndex)
        {
            // The path comes before the index; the file is not checked and the index is not
            // bounded here.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("InsertPage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.InsertPage(strPath, nStartIndex);
        }

        /// <summary>
        ///OpenFileAndHighlightAllText Method
        ///</summary>
        public virtual bool OpenFileAndHighlightAllText(string file_path, string password, string searchstring, bool bMatchCase, bool bMatchWholeWord)
        {
            // Two bools sit side by side at the end, so bMatchCase and bMatchWholeWord can be
            // swapped without a compile error; named arguments keep them straight.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("OpenFileAndHighlightAllText", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.OpenFileAndHighlightAllText(file_path, password, searchstring, bMatchCase, bMatchWholeWord);
        }

        /// <summary>
        ///FX_SignPDF_ShowAllSignatureInfo Method
        ///</summary>
        public virtual void FX_SignPDF_ShowAllSignatureInfo()
        {
            // Takes no arguments and returns nothing, so any information is shown by the control
            // rather than returned.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FX_SignPDF_ShowAllSignatureInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.FX_SignPDF_ShowAllSignatureInfo();
        }

        /// <summary>
        ///ShowSignatureSeal Method
        ///</summary>
        public virtual void ShowSignatureSeal(bool bShowSignatureSeal)
        {
            // A bool forwarded as is, with no return value.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowSignatureSeal", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ShowSignatureSeal(bShowSignatureSeal);
        }

        /// <summary>
        ///OpenFileAndHideAllText Method
        ///</summary>
        public virtual bool OpenFileAndHideAllText(string file_path, string password, string searchstring, bool bMatchCase, bool bMatchWholeWord)
        {
            // Same parameters as OpenFileAndHighlightAllText but another member; the same pair of
            // adjacent bools applies.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("OpenFileAndHideAllText", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.OpenFileAndHideAllText(file_path, password, searchstring, bMatchCase, bMatchWholeWord);
        }

        /// <summary>
        ///AddQRCodeEx Method
        ///</summary>
        public virtual System.Int32 AddQRCodeEx(string numStr, string strFindText, float picHeight, float picWidth)
        {
            // Height precedes width, as in AddGenerateCode, and both are float; the search text is
            // forwarded unchanged.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddQRCodeEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddQRCodeEx(numStr, strFindText, picHeight, picWidth);
        }

        /// <summary>
        ///SetProjectCspName Method
        ///</summary>
        public virtual void SetProjectCspName(string strCspName)
        {
            // The name string passes unchanged and is not kept here.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetProjectCspName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetProjectCspName(strCspName);
        }

        /// <summary>
        ///VerifyAllSignature Method
        ///</summary>
        public virtual void VerifyAllSignature()
        {
            // Returns nothing; results, if any, are not passed back through this method.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VerifyAllSignature", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.VerifyAllSignature();
        }

        /// <summary>
        ///GetFileData Method
        ///</summary>
        public virtual string GetFileData()
        {
            // Returns the control's string unparsed; GetFileDataEx is the variant on another
            // member.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetFileData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetFileData();
        }

        /// <summary>
        ///UploadCurrentFile Method
        ///</summary>
        public virtual bool UploadCurrentFile(string ftpName, string userName, string userPassword, System.Int32 port, string filepath)
        {
            // The port is an Int32 with no check against the TCP range 0 to 65535. The credentials
            // are plain strings forwarded in order.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UploadCurrentFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.UploadCurrentFile(ftpName, userName, userPassword, port, filepath);
        }

        /// <summary>
        ///InitTimeStampParameter Method
        ///</summary>
        public virtual void InitTimeStampParameter(string strURL, string strUserName, string strPassword)
        {
            // Same three-string shape as Ep_InitTimeStamp and FX_SignPDF_InitTimeStamp, each going
            // to its own member.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("InitTimeStampParameter", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.InitTimeStampParameter(strURL, strUserName, strPassword);
        }

        /// <summary>
        ///AddTimeStampSignature Method
        ///</summary>
        public virtual bool AddTimeStampSignature(string strUnit, string strSealName, string strUserName, string strDeletePassword, string strUSBKEYNO, string strPicPath, System.Int16 x, System.Int16 y)
        {
            // Six strings in a fixed order, then two Int16 positions. Any two of the strings can
            // be swapped without a compile error, so named arguments help here.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddTimeStampSignature", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddTimeStampSignature(strUnit, strSealName, strUserName, strDeletePassword, strUSBKEYNO, strPicPath, x, y);
        }

        /// <summary>
        ///InitPrint Method
        ///</summary>
        public virtual bool InitPrint(bool bEnablePrint)
        {
            // A bool in and a bool out, both passed straight through.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("InitPrint", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.InitPrint(bEnablePrint);
        }

        /// <summary>
        ///InitPrintSignature Method
        ///</summary>
        public virtual bool InitPrintSignature(bool bEnablePrint)
        {
            // Separate from InitPrint; each flag reaches its own interface member.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("InitPrintSignature", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.InitPrintSignature(bEnablePrint);
        }

        /// <summary>
        ///InitUpLoadFileParameter Method
        ///</summary>
        public virtual void InitUpLoadFileParameter(string serverName, string userName, string password, System.Int32 port, string fileName)
        {
            // The server details and credentials are forwarded in order; the port is an Int32 and
            // is not range-checked.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("InitUpLoadFileParameter", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.InitUpLoadFileParameter(serverName, userName, password, port, fileName);
        }

        /// <summary>
        ///GetSignActiveXVersion Method
        ///</summary>
        public virtual string GetSignActiveXVersion()
        {
            // Returns the control's version string unparsed.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetSignActiveXVersion", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetSignActiveXVersion();
        }

        /// <summary>
        ///InitUsbKeyState Method
        ///</summary>
        public virtual void InitUsbKeyState(bool bEnableUsbKey)
        {
            // A bool forwarded unchanged; FX_SignPDF_InitUsbKeyState is the twin on another
            // member.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("InitUsbKeyState", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.InitUsbKeyState(bEnableUsbKey);
        }

        /// <summary>
        ///GetSignatureMergeDataToRemoteServer Method
        ///</summary>
        public virtual string GetSignatureMergeDataToRemoteServer()
        {
            // Data getter paired by name with the position and size getters below; each reads
            // independently from the control.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetSignatureMergeDataToRemoteServer", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetSignatureMergeDataToRemoteServer();
        }

        /// <summary>
        ///ComparePDFFile Method
        ///</summary>
        public virtual void ComparePDFFile(string strSorceFilePath, string strDestFilePath)
        {
            // The first parameter is spelled strSorceFilePath, which named-argument callers must
            // match. Neither path is checked here.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ComparePDFFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ComparePDFFile(strSorceFilePath, strDestFilePath);
        }

        /// <summary>
        ///FileExists Method
        ///</summary>
        public virtual bool FileExists(string file_path)
        {
            // Asks the control, not the .NET file system API, whether the path exists.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FileExists", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FileExists(file_path);
        }

        /// <summary>
        ///GetSignatureMergePosToRemoteServer Method
        ///</summary>
        public virtual string GetSignatureMergePosToRemoteServer()
        {
            // Position getter; string returned as is.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetSignatureMergePosToRemoteServer", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetSignatureMergePosToRemoteServer();
        }

        /// <summary>
        ///GetSignatureMergeSizeToRemoteServer Method
        ///</summary>
        public virtual string GetSignatureMergeSizeToRemoteServer()
        {
            // Size getter; string returned as is.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetSignatureMergeSizeToRemoteServer", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetSignatureMergeSizeToRemoteServer();
        }

        /// <summary>
        ///DeleteAllWindowCertItems Method
        ///</summary>
        public virtual void DeleteAllWindowCertItems()
        {
            // Takes no arguments and returns nothing, so the wrapper gives no count or
            // confirmation of what was removed.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DeleteAllWindowCertItems", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DeleteAllWindowCertItems();
        }

        /// <summary>
        ///ImportPFXCertTOIE Method
        ///</summary>
        public virtual bool ImportPFXCertTOIE(string strPFXPath, string strPassword)
        {
            // Path and password are forwarded in order, and the bool result is the control's.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ImportPFXCertTOIE", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ImportPFXCertTOIE(strPFXPath, strPassword);
        }

        /// <summary>
        ///EnableSignEncoder Method
        ///</summary>
        public virtual void EnableSignEncoder(bool bEnable)
        {
            // Bool flag forwarded; FX_SignPDF_EnableSignEncoder calls a different member.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EnableSignEncoder", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.EnableSignEncoder(bEnable);
        }

        /// <summary>
        ///EnableSignDoument Method
        ///</summary>
        public virtual void EnableSignDoument(bool bEnable)
        {
            // Name spelled EnableSignDoument, as declared on the interface; the bool passes
            // unchanged.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EnableSignDoument", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.EnableSignDoument(bEnable);
        }

        /// <summary>
        ///EnableDeleteSign Method
        ///</summary>
        public virtual void EnableDeleteSign(bool bEnable)
        {
            // Bool variant of the delete-sign switch; Ep_EnableDeleteSign takes an Int32 instead.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EnableDeleteSign", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.EnableDeleteSign(bEnable);
        }

        /// <summary>
        ///InitPFXFilePath Method
        ///</summary>
        public virtual bool InitPFXFilePath(string strPFXFile, string strPassword)
        {
            // The file path and password pass as strings, and the bool result is the control's;
            // the file is not opened here.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("InitPFXFilePath", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.InitPFXFilePath(strPFXFile, strPassword);
        }

        /// <summary>
        ///InitUpLoadFileParameterEx Method
        ///</summary>
        public virtual void InitUpLoadFileParameterEx(string strServiceUrl, string strFilePath, string strFileID, string strUserId, string strUserName, System.Int32 iUsingType)
        {
            // Five strings and an Int32 in fixed order. Four of the strings are adjacent, so
            // swapping any two compiles silently.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("InitUpLoadFileParameterEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.InitUpLoadFileParameterEx(strServiceUrl, strFilePath, strFileID, strUserId, strUserName, iUsingType);
        }

        /// <summary>
        ///GetRemoteFileTempPath Method
        ///</summary>
        public virtual string GetRemoteFileTempPath()
        {
            // Returns the control's path string without checking that it exists.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetRemoteFileTempPath", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetRemoteFileTempPath();
        }

        /// <summary>
        ///InitUpLoadFlag Method
        ///</summary>
        public virtual void InitUpLoadFlag(bool bIsTradingCenter)
        {
            // A bool named bIsTradingCenter is forwarded as is; nothing is returned.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("InitUpLoadFlag", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.InitUpLoadFlag(bIsTradingCenter);
        }

        /// <summary>
        ///InitVerifyCertificateValid_IN Method
        ///</summary>
        public virtual void InitVerifyCertificateValid_IN(bool bIsValid)
        {
            // A bool passed unchanged; _OUT is the separate member with the same shape.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("InitVerifyCertificateValid_IN", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.InitVerifyCertificateValid_IN(bIsValid);
        }

        /// <summary>
        ///InitVerifyCertificateValid_OUT Method
        ///</summary>
        public virtual void InitVerifyCertificateValid_OUT(bool bIsValid)
        {
            // Counterpart of InitVerifyCertificateValid_IN, with the same bool shape on a
            // different member.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("InitVerifyCertificateValid_OUT", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.InitVerifyCertificateValid_OUT(bIsValid);
        }

        /// <summary>
        ///InitPrintCopyState Method
        ///</summary>
        public virtual void InitPrintCopyState(bool bEnableFY, string strInfo, float gorRorC, float gorM, float borY, float k)
        {
            // Four floats follow a bool and a string in fixed order, so swapping two compiles; no
            // range check is applied to any of them.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("InitPrintCopyState", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.InitPrintCopyState(bEnableFY, strInfo, gorRorC, gorM, borY, k);
        }

        /// <summary>
        ///FX_SignPDF_AddGenerateCode Method
        ///</summary>
        public virtual System.Int32 FX_SignPDF_AddGenerateCode(string numStr, System.Int32 nPageIndex, float left, float bottom, float picHeight, float picWidth, System.Int16 alpha, System.Int16 rotate)
        {
            // Same list as AddGenerateCode and AddQRCode, on a third interface member.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FX_SignPDF_AddGenerateCode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FX_SignPDF_AddGenerateCode(numStr, nPageIndex, left, bottom, picHeight, picWidth, alpha, rotate);
        }

        /// <summary>
        ///FX_SignPDF_GoToFirstPage Method
        ///</summary>
        public virtual void FX_SignPDF_GoToFirstPage()
        {
            // One of the first-page wrappers; it returns nothing.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FX_SignPDF_GoToFirstPage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.FX_SignPDF_GoToFirstPage();
        }

        /// <summary>
        ///FX_SignPDF_GoToLastPage Method
        ///</summary>
        public virtual void FX_SignPDF_GoToLastPage()
        {
            // Last-page wrapper on its own member; it returns nothing.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FX_SignPDF_GoToLastPage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.FX_SignPDF_GoToLastPage();
        }

        /// <summary>
        ///FX_SignPDF_GoToPageFromBookMark Method
        ///</summary>
        public virtual bool FX_SignPDF_GoToPageFromBookMark(string strBookMarkString)
        {
            // The bookmark string goes in and a bool comes back; no bookmark lookup happens here.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FX_SignPDF_GoToPageFromBookMark", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FX_SignPDF_GoToPageFromBookMark(strBookMarkString);
        }

        /// <summary>
        ///FX_SignPDF_SetSignatureParameter Method
        ///</summary>
        public virtual void FX_SignPDF_SetSignatureParameter(bool bAutomaticsSignature, bool bDisplayTimestamp, bool bDisplayMessageBox, bool bAutoRotationSignature, bool bClickSignature, bool bDisplayEditSignatureButton, bool bDisplayRightDeleteButton, System.Int16 iBmpPictureSize)
        {
            // Seven bools and an Int16 in a fixed order, so swapping any two flags compiles; named
            // arguments keep the call readable. InitSignatureParameter takes the first seven
            // without iBmpPictureSize.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FX_SignPDF_SetSignatureParameter", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.FX_SignPDF_SetSignatureParameter(bAutomaticsSignature, bDisplayTimestamp, bDisplayMessageBox, bAutoRotationSignature, bClickSignature, bDisplayEditSignatureButton, bDisplayRightDeleteButton, iBmpPictureSize);
        }

        /// <summary>
        ///SetLogFile Method
        ///</summary>
        public virtual bool SetLogFile(string filepath)
        {
            // The log path passes unchanged and the bool result is the control's; the file is not
            // created here.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetLogFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetLogFile(filepath);
        }

        /// <summary>
        ///SetFacingCoverLeft Method
        ///</summary>
        public virtual void SetFacingCoverLeft(bool bLeft)
        {
            // A bool forwarded as is, with no return value.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetFacingCoverLeft", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetFacingCoverLeft(bLeft);
        }

        /// <summary>
        ///ScrollView Method
        ///</summary>
        public virtual void ScrollView(System.Int32 dx, System.Int32 dy)
        {
            // The Int32 values are named dx and dy and passed unchanged; the call returns nothing.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ScrollView", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ScrollView(dx, dy);
        }

        /// <summary>
        ///GoToPagePos Method
        ///</summary>
        public virtual void GoToPagePos(System.Int32 nPageIndex, float pageX, float pageY)
        {
            // Takes float coordinates and returns nothing, unlike XS_API_GoToPagePos's Int32
            // coordinates and Int16 result.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GoToPagePos", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.GoToPagePos(nPageIndex, pageX, pageY);
        }

        /// <summary>
        ///EnableToolTip Method
        ///</summary>
        public virtual bool EnableToolTip(bool bEnable)
        {
            // The bool goes in and the control's bool comes out; nothing is cached.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EnableToolTip", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.EnableToolTip(bEnable);
        }

        /// <summary>
        ///OpenFtpFile Method
        ///</summary>
        public virtual bool OpenFtpFile(string ftpName, string userName, string userPassword, System.Int32 port, string filepath, string filePassword, bool passive)
        {
            // Seven arguments, the last a bool named passive. The port is an Int32 with no range
            // check, and the two passwords are adjacent to other strings, so order matters.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("OpenFtpFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.OpenFtpFile(ftpName, userName, userPassword, port, filepath, filePassword, passive);
        }

        /// <summary>
        ///UploadCurFileToFTP Method
        ///</summary>
        public virtual bool UploadCurFileToFTP(string ftpName, string userName, string userPassword, System.Int32 port, string filepath)
        {
            // Same first five parameters as OpenFtpFile; the credentials are forwarded unchanged
            // and nothing is kept here.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UploadCurFileToFTP", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.UploadCurFileToFTP(ftpName, userName, userPassword, port, filepath);
        }

        /// <summary>
        ///SetPDFMeasureUnit Method
        ///</summary>
        public virtual bool SetPDFMeasureUnit(System.Int16 nType)
        {
            // An Int16 unit code forwarded as is; the bool result is the control's.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetPDFMeasureUnit", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetPDFMeasureUnit(nType);
        }

        /// <summary>
        ///SetCurrentWnd Method
        ///</summary>
        public virtual void SetCurrentWnd(System.Int32 hWnd)
        {
            // A window handle travels as an Int32. Control.Handle is an IntPtr, so it must be
            // converted with ToInt32, which throws OverflowException in a 64-bit process if the
            // value does not fit.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetCurrentWnd", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetCurrentWnd(hWnd);
        }

        /// <summary>
        ///SetUserPassword Method
        ///</summary>
        public virtual bool SetUserPassword(string lpszNewValue)
        {
            // The password passes as a plain string, and the bool result is returned unchanged.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetUserPassword", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetUserPassword(lpszNewValue);
        }

        /// <summary>
        ///SetUserPermission Method
        ///</summary>
        public virtual bool SetUserPermission(System.Int32 dwPermission)
        {
            // The permission value is an Int32, so a value with the top bit set needs an unchecked
            // cast; for example, 0x80000000 becomes -2147483648.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetUserPermission", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetUserPermission(dwPermission);
        }

        /// <summary>
        ///SetOwnerPassword Method
        ///</summary>
        public virtual bool SetOwnerPassword(string lpszNewValue)
        {
            // Owner password string forwarded unchanged; the bool result is the control's.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetOwnerPassword", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetOwnerPassword(lpszNewValue);
        }

        /// <summary>
        ///GetCurrentWnd Method
        ///</summary>
        public virtual System.Int32 GetCurrentWnd()
        {
            // Returns an Int32; wrapping it as new IntPtr(value) gives an IntPtr for use with
            // Windows Forms APIs.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetCurrentWnd", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetCurrentWnd();
        }

        /// <summary>
        ///GetCtrlInstance Method
        ///</summary>
        public virtual System.Int32 GetCtrlInstance()
        {
            // Returns the control's Int32 without interpretation.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetCtrlInstance", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetCtrlInstance();
        }

        /// <summary>
        ///GetPanelStatus Method
        ///</summary>
        public virtual bool GetPanelStatus()
        {
            // The bool comes straight from the control, uncached.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetPanelStatus", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetPanelStatus();
        }

        /// <summary>
        ///UnLockActiveXEx Method
        ///</summary>
        public virtual void UnLockActiveXEx(string lpFolderName)
        {
            // Its single string is named lpFolderName and passes unchanged.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UnLockActiveXEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.UnLockActiveXEx(lpFolderName);
        }

        /// <summary>
        ///ShowNavPanelByString Method
        ///</summary>
        public virtual bool ShowNavPanelByString(string lpszPanelName)
        {
            // Takes a panel name and returns bool, unlike EnableNavigationPanel, which returns
            // nothing.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowNavPanelByString", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ShowNavPanelByString(lpszPanelName);
        }

        /// <summary>
        ///FindFirstEx Method
        ///</summary>
        public virtual bool FindFirstEx(object search_string, bool bMatchCase, bool bMatchWholeWord)
        {
            // The search text is typed object here, unlike FindFirst's string, so any value
            // compiles and an unsuitable one fails only at run time.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FindFirstEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FindFirstEx(search_string, bMatchCase, bMatchWholeWord);
        }

        /// <summary>
        ///SetModulePath Method
        ///</summary>
        public virtual void SetModulePath(string lpFolderName)
        {
            // The folder string is forwarded unchanged and not checked.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetModulePath", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetModulePath(lpFolderName);
        }

        /// <summary>
        ///UploadCurFileToFTPEx Method
        ///</summary>
        public virtual bool UploadCurFileToFTPEx(string filepath)
        {
            // Only the file path is passed; the server details taken by UploadCurFileToFTP are not
            // part of this call.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UploadCurFileToFTPEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.UploadCurFileToFTPEx(filepath);
        }

        /// <summary>
        ///AddQRCode Method
        ///</summary>
        public virtual System.Int32 AddQRCode(string numStr, System.Int32 nPageIndex, float left, float bottom, float picHeight, float picWidth, System.Int16 alpha, System.Int16 rotate)
        {
            // Same list as AddGenerateCode, with height before width; the numStr text is forwarded
            // unchanged.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddQRCode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddQRCode(numStr, nPageIndex, left, bottom, picHeight, picWidth, alpha, rotate);
        }

        /// <summary>
        ///GoToFirstPage Method
        ///</summary>
        public virtual void GoToFirstPage()
        {
            // No page tracking is done here; it returns nothing.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GoToFirstPage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.GoToFirstPage();
        }

        /// <summary>
        ///GoToLastPage Method
        ///</summary>
        public virtual void GoToLastPage()
        {
            // Returns nothing; the current page can be read back through one of the page-number
            // getters.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GoToLastPage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.GoToLastPage();
        }

        /// <summary>
        ///GoToPageFromBookMark Method
        ///</summary>
        public virtual bool GoToPageFromBookMark(string strBookMarkString)
        {
            // The bookmark string passes unchanged and the bool comes back as is.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GoToPageFromBookMark", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GoToPageFromBookMark(strBookMarkString);
        }

        /// <summary>
        ///InitSignatureParameter Method
        ///</summary>
        public virtual void InitSignatureParameter(bool bAutomaticsSignature, bool bDisplayTimestamp, bool bDisplayMessageBox, bool bAutoRotationSignature, bool bClickSignature, bool bDisplayEditSignatureButton, bool bDisplayRightDeleteButton)
        {
            // Seven adjacent bools in a fixed order; FX_SignPDF_SetSignatureParameter takes the
            // same seven plus an Int16.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("InitSignatureParameter", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.InitSignatureParameter(bAutomaticsSignature, bDisplayTimestamp, bDisplayMessageBox, bAutoRotationSignature, bClickSignature, bDisplayEditSignatureButton, bDisplayRightDeleteButton);
        }

        /// <summary>
        ///AddSignatureFromSearchType Method
        ///</summary>
        public virtual bool AddSignatureFromSearchType(string strFindText, System.Int16 nSignatureIndex, string strUsbkeyPassword)
        {
            // The search text, index and password pass through in order; no search is performed
            // here.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddSignatureFromSearchType", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddSignatureFromSearchType(strFindText, nSignatureIndex, strUsbkeyPassword);
        }

        /// <summary>
        ///AddSignatureFromHandWriteType Method
        ///</summary>
        public virtual bool AddSignatureFromHandWriteType(System.Int16 nPageIndex, float dbXAxisCoordinate, float dbYAxisCoordinate)
        {
            // Takes only a page and two float coordinates, with no password or index, unlike the
            // other AddSignatureFrom wrappers.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddSignatureFromHandWriteType", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddSignatureFromHandWriteType(nPageIndex, dbXAxisCoordinate, dbYAxisCoordinate);
        }

        /// <summary>
        ///ConvertDataToFile Method
        ///</summary>
        public virtual bool ConvertDataToFile(string strBaseCode64, string strFileName)
        {
            // Takes Base64 text and a file name and returns bool; ConvertBase64ToPDF has a similar
            // shape but returns Int32.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ConvertDataToFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ConvertDataToFile(strBaseCode64, strFileName);
        }

        /// <summary>
        ///GetCurrentFilePath Method
        ///</summary>
        public virtual string GetCurrentFilePath()
        {
            // Returns the path string as is; compare Ep_GetCurrentFilePath on another member.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetCurrentFilePath", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetCurrentFilePath();
        }

        /// <summary>
        ///InitLockFile Method
        ///</summary>
        public virtual void InitLockFile(bool bIsLock)
        {
            // A bool forwarded unchanged; FX_SignPDF_EnableLockPDF has the same type.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("InitLockFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.InitLockFile(bIsLock);
        }

        /// <summary>
        ///AddAboutLicense Method
        ///</summary>
        public virtual void AddAboutLicense(string license_key)
        {
            // The key string passes unchanged and is not stored here.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddAboutLicense", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AddAboutLicense(license_key);
        }

        /// <summary>
        ///AddSignatureFromDialog Method
        ///</summary>
        public virtual bool AddSignatureFromDialog(System.Int16 nSignatureType, string strUsbkeyPassword)
        {
            // The Int16 type and the password are forwarded, and the bool result is the control's.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddSignatureFromDialog", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddSignatureFromDialog(nSignatureType, strUsbkeyPassword);
        }

        /// <summary>
        ///GetPageText Method
        ///</summary>
        public virtual string GetPageText(System.Int32 nPageIndex)
        {
            // The page index is an Int32 and is not bounded here; the text is returned unparsed.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetPageText", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetPageText(nPageIndex);
        }

        /// <summary>
        ///AddImageObject Method
        ///</summary>
        public virtual bool AddImageObject(System.Int32 nPageIndex, float left, float bottom, float width, float height, string bmpFileName, System.Int16 alpha, System.Int16 rotate)
        {
            // Width precedes height here, the opposite of AddGenerateCode, and both are float, so
            // copying argument lists between the two needs care. The bitmap path is not checked.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddImageObject", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddImageObject(nPageIndex, left, bottom, width, height, bmpFileName, alpha, rotate);
        }

        /// <summary>
        ///FindFormFieldsTextFirst Method
        ///</summary>
        public virtual bool FindFormFieldsTextFirst(string searchstring, bool bMatchCase)
        {
            // Starts a form-field search; FindFormFieldsTextNext continues it, and no search state
            // is kept on this host.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FindFormFieldsTextFirst", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FindFormFieldsTextFirst(searchstring, bMatchCase);
        }

        /// <summary>
        ///FindFormFieldsTextNext Method
        ///</summary>
        public virtual bool FindFormFieldsTextNext()
        {
            // Takes no arguments, so it relies on whatever search the control last started.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FindFormFieldsTextNext", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FindFormFieldsTextNext();
        }

        /// <summary>
        ///SubmitForm Method
        ///</summary>
        public virtual bool SubmitForm(string csDestination)
        {
            // The destination string passes unchanged, and the bool result is returned as is.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SubmitForm", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SubmitForm(csDestination);
        }

        /// <summary>
        ///OpenBuffer Method
        ///</summary>
        public virtual bool OpenBuffer(object vBuffer, System.Int32 size, string password)
        {
            // The size is passed separately from vBuffer and is not checked against it, so a
            // 1000-byte array with a size of 2000 reaches the control as given.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("OpenBuffer", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.OpenBuffer(vBuffer, size, password);
        }

        /// <summary>
        ///ExportAnnotsToFDFFile Method
        ///</summary>
        public virtual bool ExportAnnotsToFDFFile(string fDFFileName)
        {
            // The file name is forwarded unchanged; ImportAnnotsFromFDFFile is the matching import
            // call.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ExportAnnotsToFDFFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ExportAnnotsToFDFFile(fDFFileName);
        }

        /// <summary>
        ///ImportAnnotsFromFDFFile Method
        ///</summary>
        public virtual bool ImportAnnotsFromFDFFile(string fDFFileName)
        {
            // The path is not checked here, and the bool result is the control's.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ImportAnnotsFromFDFFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ImportAnnotsFromFDFFile(fDFFileName);
        }

        /// <summary>
        ///CountHyperLinks Method
        ///</summary>
        public virtual System.Int16 CountHyperLinks(System.Int16 nPageIndex)
        {
            // Takes and returns Int16; HighlightHyperLink accepts link indices without checking
            // them against this count.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CountHyperLinks", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CountHyperLinks(nPageIndex);
        }

        /// <summary>
        ///HighlightHyperLink Method
        ///</summary>
        public virtual void HighlightHyperLink(System.Int16 nPageIndex, System.Int16 nLinkIndex)
        {
            // Two adjacent Int16 values, page and link, whose order the compiler cannot check.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("HighlightHyperLink", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.HighlightHyperLink(nPageIndex, nLinkIndex);
        }

        /// <summary>
        ///GetSelectedText Method
        ///</summary>
        public virtual string GetSelectedText()
        {
            // Returns the control's string as is, with no null or empty check.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetSelectedText", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetSelectedText();
        }

        /// <summary>
        ///ShowDocumentInfoDialog Method
        ///</summary>
        public virtual void ShowDocumentInfoDialog()
        {
            // Takes no arguments and returns nothing; any dialog belongs to the control.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowDocumentInfoDialog", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ShowDocumentInfoDialog();
        }

        /// <summary>
        ///ShowDocJsDialog Method
        ///</summary>
        public virtual void ShowDocJsDialog()
        {
            // Same shape as ShowDocumentInfoDialog but a different member.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowDocJsDialog", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ShowDocJsDialog();
        }

        /// <summary>
        ///SetContextMenuString Method
        ///</summary>
        public virtual void SetContextMenuString(string strVal)
        {
            // The string passes unchanged; no parsing of its content is done here.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetContextMenuString", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetContextMenuString(strVal);
        }

        /// <summary>
        ///ShowJsConsoleDialog Method
        ///</summary>
        public virtual void ShowJsConsoleDialog()
        {
            // Takes no arguments and returns nothing.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowJsConsoleDialog", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ShowJsConsoleDialog();
        }

        /// <summary>
        ///SetViewRect Method
        ///</summary>
        public virtual void SetViewRect(float left, float top, float width, float height)
        {
            // Takes width and height, not right and bottom, unlike Highlight, so converting a
            // rectangle between the two needs right = left + width.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetViewRect", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetViewRect(left, top, width, height);
        }

        /// <summary>
        ///ShowAllPopup Method
        ///</summary>
        public virtual void ShowAllPopup(bool bShow)
        {
            // A bool forwarded unchanged.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowAllPopup", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ShowAllPopup(bShow);
        }

        /// <summary>
        ///SetCurrentLanguage Method
        ///</summary>
        public virtual void SetCurrentLanguage(System.Int16 languageID)
        {
            // The language is an Int16 code, whereas SetCurrentLanguageByString takes a file name.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetCurrentLanguage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetCurrentLanguage(languageID);
        }

        /// <summary>
        ///GetDocPermissions Method
        ///</summary>
        public virtual System.Int32 GetDocPermissions()
        {
            // Returns the control's Int32 unchanged; any bit testing on it is left to the caller.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetDocPermissions", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetDocPermissions();
        }

        /// <summary>
        ///GetVisibleLeftTopPage Method
        ///</summary>
        public virtual System.Int32 GetVisibleLeftTopPage()
        {
            // Returns an Int32 page value without conversion.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetVisibleLeftTopPage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetVisibleLeftTopPage();
        }

        /// <summary>
        ///SetBDrawAnnot Method
        ///</summary>
        public virtual void SetBDrawAnnot(bool bDrawAnnot)
        {
            // A bool forwarded as is.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetBDrawAnnot", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetBDrawAnnot(bDrawAnnot);
        }

        /// <summary>
        ///IsDualPage Method
        ///</summary>
        public virtual bool IsDualPage(System.Int16 pageIndex)
        {
            // The page index is an Int16, and the bool result comes straight back.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IsDualPage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.IsDualPage(pageIndex);
        }

        /// <summary>
        ///AddWaterMark Method
        ///</summary>
        public virtual bool AddWaterMark(System.Int16 page, string @string, float left, float bottom, System.Int16 fontsize, uint fontcolor, System.Int16 textmode, System.Int16 alpha, System.Int16 rotate)
        {
            // Single-page variant with an extra Int16 textmode. XS_API_AddWaterMark takes a page
            // range instead. The same @string and uint fontcolor rules apply.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddWaterMark", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddWaterMark(page, @string, left, bottom, fontsize, fontcolor, textmode, alpha, rotate);
        }

        /// <summary>
        ///ExportPagesToPDF Method
        ///</summary>
        public virtual bool ExportPagesToPDF(string lpszPDFFileName, string lpszPageRangeString)
        {
            // The page range is a string, so its syntax is set by the control; nothing here parses
            // it.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ExportPagesToPDF", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ExportPagesToPDF(lpszPDFFileName, lpszPageRangeString);
        }

        /// <summary>
        ///GetBitmap Method
        ///</summary>
        public virtual System.Int32 GetBitmap(System.Int16 nPageIndex, System.Int32 pixelWidth, System.Int32 pixelHeight, float rectLeft, float rectTop, float rectRight, float rectBottom, System.Int32 pixelFormat)
        {
            // The rectangle is given as left, top, right, bottom floats after the pixel size. The
            // Int32 result is returned as is, and pixelFormat is not checked.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetBitmap", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetBitmap(nPageIndex, pixelWidth, pixelHeight, rectLeft, rectTop, rectRight, rectBottom, pixelFormat);
        }

        /// <summary>
        ///GetPageHeight Method
        ///</summary>
        public virtual float GetPageHeight(System.Int16 nPageIndex)
        {
            // The interop result is cast to float before it is returned; XSGetPageHeight returns
            // an Int32 and takes an Int32 index instead.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetPageHeight", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ((float)(this.ocx.GetPageHeight(nPageIndex)));
        }

        /// <summary>
        ///GetPageWidth Method
        ///</summary>
        public virtual float GetPageWidth(System.Int16 nPageIndex)
        {
            // Same cast to float as GetPageHeight; the Int16 index limits pages to 32767.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetPageWidth", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ((float)(this.ocx.GetPageWidth(nPageIndex)));
        }

        /// <summary>
        ///GoToNextPage Method
        ///</summary>
        public virtual void GoToNextPage()
        {
            // Forwarded even on the last page; nothing here knows the page count.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GoToNextPage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.GoToNextPage();
        }

        /// <summary>
        ///GoToPrevPage Method
        ///</summary>
        public virtual void GoToPrevPage()
        {
            // Forwarded even on the first page.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GoToPrevPage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.GoToPrevPage();
        }

        /// <summary>
        ///AddLicense Method
        ///</summary>
        public virtual void AddLicense(string license_key)
        {
            // The key string passes unchanged and is not stored.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddLicense", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AddLicense(license_key);
        }

        /// <summary>
        ///SetCurrentLanguageByString Method
        ///</summary>
        public virtual void SetCurrentLanguageByString(string fileName)
        {
            // The parameter is named fileName; it is forwarded unchanged without a file check.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetCurrentLanguageByString", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetCurrentLanguageByString(fileName);
        }

        /// <summary>
        ///EnableHyperLink Method
        ///</summary>
        public virtual void EnableHyperLink(bool bEnable)
        {
            // A bool forwarded as is.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EnableHyperLink", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.EnableHyperLink(bEnable);
        }

        /// <summary>
        ///XSAddWaterMark2 Method
        ///</summary>
        public virtual System.Int16 XSAddWaterMark2(System.Int16 nPageIndex, string strWaterMarkContent, System.Int16 nXPos, System.Int16 nYPos, float fTransparency, float fZoom)
        {
            // Like XSAddWaterMark3 without nAngle; the Int16 result is the control's.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XSAddWaterMark2", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XSAddWaterMark2(nPageIndex, strWaterMarkContent, nXPos, nYPos, fTransparency, fZoom);
        }

        /// <summary>
        ///XSGetPagesSealCounts Method
        ///</summary>
        public virtual System.Int32 XSGetPagesSealCounts(string strPageIndex, System.Int16 nFlag)
        {
            // Int32 variant; XSGetPagesSealCountsEx returns a string for the same inputs.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XSGetPagesSealCounts", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XSGetPagesSealCounts(strPageIndex, nFlag);
        }

        /// <summary>
        ///XSAddWaterMark3 Method
        ///</summary>
        public virtual System.Int16 XSAddWaterMark3(System.Int16 nPageIndex, string strWaterMarkContent, System.Int16 nXPos, System.Int16 nYPos, float fTransparency, float fZoom, System.Int16 nAngle)
        {
            // Same list as Ep_AddWaterMark, forwarded to its own member.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XSAddWaterMark3", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XSAddWaterMark3(nPageIndex, strWaterMarkContent, nXPos, nYPos, fTransparency, fZoom, nAngle);
        }

        /// <summary>
        ///XSGetPageWidth Method
        ///</summary>
        public virtual System.Int32 XSGetPageWidth(System.Int32 nPageIndex)
        {
            // Takes and returns Int32, while GetPageWidth takes Int16 and returns float; mixing
            // the two gives values of different types.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XSGetPageWidth", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XSGetPageWidth(nPageIndex);
        }

        /// <summary>
        ///XSGetPageHeight Method
        ///</summary>
        public virtual System.Int32 XSGetPageHeight(System.Int32 nPageIndex)
        {
            // Int32 height; compare GetPageHeight's float.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XSGetPageHeight", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XSGetPageHeight(nPageIndex);
        }

        /// <summary>
        ///XSGetSealSize Method
        ///</summary>
        public virtual string XSGetSealSize(System.Int16 nIndex)
        {
            // Returns the size as a string, so a caller needing numbers must parse it.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XSGetSealSize", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XSGetSealSize(nIndex);
        }

        /// <summary>
        ///XSSetSealSize Method
        ///</summary>
        public virtual void XSSetSealSize(System.Int16 nSealIndex, System.Int16 nSealWidth, System.Int16 nSealHeight)
        {
            // Three adjacent Int16 values; width and height follow the index and can be swapped
            // without a compile error.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XSSetSealSize", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.XSSetSealSize(nSealIndex, nSealWidth, nSealHeight);
        }

        /// <summary>
        ///XSSetSepcialSealParams Method
        ///</summary>
        public virtual void XSSetSepcialSealParams(System.Int32 nPageIndex, string strFindTxt, string strFindTxtIndex, string strSealType, System.Int16 nPos, System.Int16 nPosDeltaX, System.Int16 nPosDeltaY, System.Int16 nSealWidth, System.Int16 nParam, string strParam)
        {
            // The method name is spelled XSSetSepcialSealParams. Ten arguments mix strings and
            // Int16 values, with several of the same type in a row, so positional mistakes
            // compile.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XSSetSepcialSealParams", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.XSSetSepcialSealParams(nPageIndex, strFindTxt, strFindTxtIndex, strSealType, nPos, nPosDeltaX, nPosDeltaY, nSealWidth, nParam, strParam);
        }

        /// <summary>
        ///SetShowSealDlgParam Method
        ///</summary>
        public virtual System.Int16 SetShowSealDlgParam(string strSealPath, string strSealName, System.Int16 nSealMode)
        {
            // Three arguments; SetShowSealDlgParamEx adds three more on another member.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetShowSealDlgParam", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetShowSealDlgParam(strSealPath, strSealName, nSealMode);
        }

        /// <summary>
        ///ShowStatusBar Method
        ///</summary>
        public virtual void ShowStatusBar(bool bShow)
        {
            // A bool forwarded as is.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowStatusBar", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ShowStatusBar(bShow);
        }

        /// <summary>
        ///ShowBookmark Method
        ///</summary>
        public virtual void ShowBookmark(bool bShow)
        {
            // Separate from ShowBookMarkTool; this bool reaches its own member.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowBookmark", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ShowBookmark(bShow);
        }

        /// <summary>
        ///GoToPage Method
        ///</summary>
        public virtual void GoToPage(System.Int32 page_index)
        {
            // Int32 page index, wider than Ep_GoToPage's Int16; not bounded here.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GoToPage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.GoToPage(page_index);
        }

        /// <summary>
        ///OpenMemFile Method
        ///</summary>
        public virtual bool OpenMemFile(System.Int32 pBuffer, System.Int32 size, string password)
        {
            // The buffer is passed as an Int32. An IntPtr from Marshal.AllocHGlobal must go
            // through ToInt32, which throws OverflowException when the address does not fit. The
            // memory is neither pinned nor copied here.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("OpenMemFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.OpenMemFile(pBuffer, size, password);
        }

        /// <summary>
        ///FindNext Method
        ///</summary>
        public virtual bool FindNext(bool bSearchDown)
        {
            // Continues a search started with FindFirst or FindFirstEx; this host keeps no search
            // state, so the control decides what "next" refers to.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FindNext", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FindNext(bSearchDown);
        }

        /// <summary>
        ///GoForwardStack Method
        ///</summary>
        public virtual bool GoForwardStack()
        {
            // The bool result comes straight back; ExistForwardStack can be called first to ask
            // the control whether there is anything to go to.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GoForwardStack", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GoForwardStack();
        }

        /// <summary>
        ///GoBackwardStack Method
        ///</summary>
        public virtual bool GoBackwardStack()
        {
            // Backward counterpart; the bool result is returned as is.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GoBackwardStack", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GoBackwardStack();
        }

        /// <summary>
        ///ExistForwardStack Method
        ///</summary>
        public virtual bool ExistForwardStack()
        {
            // A query only, with no navigation; the answer can change after any other call.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ExistForwardStack", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ExistForwardStack();
        }

        /// <summary>
        ///ExistBackwardStack Method
        ///</summary>
        public virtual bool ExistBackwardStack()
        {
            // Backward query; returns the control's bool without caching.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ExistBackwardStack", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ExistBackwardStack();
        }

        /// <summary>
        ///PrintWithDialog Method
        ///</summary>
        public virtual void PrintWithDialog()
        {
            // Takes no arguments and returns nothing; the dialog outcome is not reported here.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrintWithDialog", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.PrintWithDialog();
        }

        /// <summary>
        ///SetFileStreamOption Method
        ///</summary>
        public virtual void SetFileStreamOption(bool bFileStream)
        {
            // A bool forwarded unchanged.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetFileStreamOption", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetFileStreamOption(bFileStream);
        }

        /// <summary>
        ///CountTools Method
        ///</summary>
        public virtual System.Int16 CountTools()
        {
            // Returns an Int16 count; GetToolByIndex accepts an index without checking it against
            // this count.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CountTools", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CountTools();
        }

        /// <summary>
        ///GetToolByIndex Method
        ///</summary>
        public virtual string GetToolByIndex(System.Int16 nIndex)
        {
            // The index is an Int16, and the name string is returned as is.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetToolByIndex", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetToolByIndex(nIndex);
        }

        /// <summary>
        ///Highlight Method
        ///</summary>
        public virtual void Highlight(System.Int32 nPageIndex, float left, float top, float right, float bottom)
        {
            // Takes left, top, right, bottom after the page index, unlike SetViewRect's width and
            // height; the values are not validated here.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Highlight", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Highlight(nPageIndex, left, top, right, bottom);
        }

        /// <summary>
        ///RemoveAllHighlight Method
        ///</summary>
        public virtual void RemoveAllHighlight()
        {
            // Takes no arguments; it clears whatever the control holds, including highlights from
            // SearchAndHighlightAllTextOnPage.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RemoveAllHighlight", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RemoveAllHighlight();
        }

        /// <summary>
        ///ExportFormToFDFFile Method
        ///</summary>
        public virtual bool ExportFormToFDFFile(string fDFFileName)
        {
            // The file name is forwarded unchanged; ImportFormFromFDFFile is the matching call.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ExportFormToFDFFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ExportFormToFDFFile(fDFFileName);
        }

        /// <summary>
        ///ImportFormFromFDFFile Method
        ///</summary>
        public virtual bool ImportFormFromFDFFile(string fDFFileName)
        {
            // The path is not checked here; the bool result is the control's.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ImportFormFromFDFFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ImportFormFromFDFFile(fDFFileName);
        }

        /// <summary>
        ///Save Method
        ///</summary>
        public virtual void Save()
        {
            // Takes no path, unlike SaveAs; it returns nothing.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Save", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Save();
        }

        /// <summary>
        ///FindFirst Method
        ///</summary>
        public virtual bool FindFirst(string search_string, bool bMatchCase, bool bMatchWholeWord)
        {
            // Takes a string search text, unlike FindFirstEx's object. The two bools are adjacent
            // and can be swapped without a compile error.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FindFirst", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FindFirst(search_string, bMatchCase, bMatchWholeWord);
        }

        /// <summary>
        ///SearchAndHighlightAllTextOnPage Method
        ///</summary>
        public virtual void SearchAndHighlightAllTextOnPage(string searchstring, bool bMatchCase, bool bMatchWholeWord, System.Int32 pageNo)
        {
            // The page number is the last argument here, after the two bools, unlike most page
            // calls in this class.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SearchAndHighlightAllTextOnPage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SearchAndHighlightAllTextOnPage(searchstring, bMatchCase, bMatchWholeWord, pageNo);
        }

        /// <summary>
        ///ShowTitleBar Method
        ///</summary>
        public virtual void ShowTitleBar(bool bShow)
        {
            // A bool forwarded as is.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowTitleBar", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ShowTitleBar(bShow);
        }

        /// <summary>
        ///OpenCustomFile Method
        ///</summary>
        public virtual bool OpenCustomFile(string password)
        {
            // Takes only a password, with no path; the file choice is left to the control.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("OpenCustomFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.OpenCustomFile(password);
        }

        /// <summary>
        ///ShowFormFieldsMessageBar Method
        ///</summary>
        public virtual void ShowFormFieldsMessageBar(bool bShow)
        {
            // A bool forwarded unchanged.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowFormFieldsMessageBar", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ShowFormFieldsMessageBar(bShow);
        }

        /// <summary>
        ///XSServerSignature Method
        ///</summary>
        public virtual System.Int16 XSServerSignature(System.Int16 nPageIndex, System.Int16 nStartPos, System.Int16 nEndPos, string strPicBase64Code)
        {
            // The picture is passed as Base64 text that is not decoded here; the three Int16
            // values come first.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XSServerSignature", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XSServerSignature(nPageIndex, nStartPos, nEndPos, strPicBase64Code);
        }

        /// <summary>
        ///XSAddComment Method
        ///</summary>
        public virtual System.Int16 XSAddComment(System.Int16 nPageIndex, System.Int16 nXPos, System.Int16 nYPos, string strContent, string strAuthor)
        {
            // Same parameters as AddComment and Ep_AddComment, on a third interface member.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XSAddComment", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XSAddComment(nPageIndex, nXPos, nYPos, strContent, strAuthor);
        }

        /// <summary>
        ///XSAddWaterMark Method
        ///</summary>
        public virtual System.Int16 XSAddWaterMark(System.Int16 nPageIndex, string strWaterMarkContent, System.Int16 nXPos, System.Int16 nYPos, float fTransparency)
        {
            // Five arguments; XSAddWaterMark2 adds fZoom and XSAddWaterMark3 adds nAngle as well.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XSAddWaterMark", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XSAddWaterMark(nPageIndex, strWaterMarkContent, nXPos, nYPos, fTransparency);
        }

        /// <summary>
        ///XSShowSignaturePane Method
        ///</summary>
        public virtual void XSShowSignaturePane(System.Int16 bShow)
        {
            // The show flag is an Int16 named bShow, not a bool, so a C# bool must be converted.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XSShowSignaturePane", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.XSShowSignaturePane(bShow);
        }

        /// <summary>
        ///XSAddQRCode Method
        ///</summary>
        public virtual System.Int16 XSAddQRCode(System.Int16 nPageIndex, string strQRCodeContent, System.Int16 nXPos, System.Int16 nYPos, float fTransparency)
        {
            // Same shape as XSAddWaterMark, with QR content instead of watermark text;
            // XSAddQRCode2 adds fZoom.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XSAddQRCode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XSAddQRCode(nPageIndex, strQRCodeContent, nXPos, nYPos, fTransparency);
        }

        /// <summary>
        ///DelSeal Method
        ///</summary>
        public virtual void DelSeal(string strSN)
        {
            // The identifier string is forwarded unchanged, and nothing is returned.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DelSeal", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DelSeal(strSN);
        }

        /// <summary>
        ///XSFindTxtAddSignature Method
        ///</summary>
        public virtual uint XSFindTxtAddSignature(string strTxt, System.Int16 nSignatureIndex, string strUsbkeyPassword)
        {
            // Returns a uint, unlike the Int32 results of XSFindTxtAddSignatureEx and others.
            // Storing it in an int needs a cast; for example, 4294967295 becomes -1 under an
            // unchecked cast.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XSFindTxtAddSignature", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XSFindTxtAddSignature(strTxt, nSignatureIndex, strUsbkeyPassword);
        }

        /// <summary>
        ///XSFindTxtAddSignatureEx Method
        ///</summary>
        public virtual System.Int32 XSFindTxtAddSignatureEx(string strTxt, System.Int16 nSignatureIndex, string strUsbkeyPassword, System.Int16 nParam)
        {
            // Adds an Int16 nParam to XSFindTxtAddSignature and returns Int32 instead of uint.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XSFindTxtAddSignatureEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XSFindTxtAddSignatureEx(strTxt, nSignatureIndex, strUsbkeyPassword, nParam);
        }

        /// <summary>
        ///XSFindTxtAddSignature2 Method
        ///</summary>
        public virtual System.Int32 XSFindTxtAddSignature2(string strTxt, System.Int16 nSignatureIndex, string strUsbkeyPassword, System.Int16 nParam, System.Int32 nDeltaPos)
        {
            // Adds an Int32 nDeltaPos; XSFindTxtAddSignature3 has the identical signature on
            // another member.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XSFindTxtAddSignature2", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XSFindTxtAddSignature2(strTxt, nSignatureIndex, strUsbkeyPassword, nParam, nDeltaPos);
        }

        /// <summary>
        ///XSConvertPDFToBase64 Method
        ///</summary>
        public virtual string XSConvertPDFToBase64()
        {
            // Returns the document as Base64 text; Convert.FromBase64String turns it into bytes
            // and throws FormatException on invalid input.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XSConvertPDFToBase64", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XSConvertPDFToBase64();
        }

        /// <summary>
        ///ConvertBase64ToPDF Method
        ///</summary>
        public virtual System.Int32 ConvertBase64ToPDF(string strBs64Data, string strFileName)
        {
            // Takes Base64 text and a file name and returns Int32; neither is validated here.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ConvertBase64ToPDF", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ConvertBase64ToPDF(strBs64Data, strFileName);
        }
        
        /// <summary>
        ///XSReadUserName Method
        ///</summary>
        public virtual string XSReadUserName()
        {
            // Returns the control's string as is.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XSReadUserName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XSReadUserName();
        }
        
        /// <summary>
        ///XSFindTxtAddSignature3 Method
        ///</summary>
        public virtual System.Int32 XSFindTxtAddSignature3(string strTxt, System.Int16 nSignatureIndex, string strUsbkeyPassword, System.Int16 nParam, System.Int32 nDeltaPos)
        {
            // Same signature as XSFindTxtAddSignature2, forwarded to a different member.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XSFindTxtAddSignature3", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XSFindTxtAddSignature3(strTxt, nSignatureIndex, strUsbkeyPassword, nParam, nDeltaPos);
        }
        
        /// <summary>
        ///XSVerifyUserPin Method
        ///</summary>
        public virtual System.Int32 XSVerifyUserPin(string strUserPin)
        {
            // The PIN travels as a plain string; the Int32 result is not interpreted here.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XSVerifyUserPin", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XSVerifyUserPin(strUserPin);
        }

        /// <summary>
        ///XSSetUI Method
        ///</summary>
        public virtual void XSSetUI(System.Int32 lValue)
        {
            // Same shape as SetUI on another member; the Int32 is forwarded as is.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XSSetUI", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.XSSetUI(lValue);
        }

        /// <summary>
        ///XSReadAllSealInfo Method
        ///</summary>
        public virtual string XSReadAllSealInfo()
        {
            // Takes no argument, unlike XSReadAllSealInfoFromPDF; the string is returned unparsed.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XSReadAllSealInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XSReadAllSealInfo();
        }

        /// <summary>
        ///XSShowSealDlg Method
        ///</summary>
        public virtual System.Int32 XSShowSealDlg()
        {
            // Takes no mode, unlike ShowSealDlgEx; it returns the control's Int32.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XSShowSealDlg", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XSShowSealDlg();
        }

        /// <summary>
        ///XSReadDocName Method
        ///</summary>
        public virtual string XSReadDocName()
        {
            // Separate from XSReadRealDocName; the string is returned as is.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XSReadDocName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XSReadDocName();
        }

        /// <summary>
        ///XSPrintPDFNoUI Method
        ///</summary>
        public virtual System.Int16 XSPrintPDFNoUI(string strName)
        {
            // The string named strName passes unchanged; the Int16 result is the control's.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XSPrintPDFNoUI", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XSPrintPDFNoUI(strName);
        }

        /// <summary>
        ///XSPrintFile2 Method
        ///</summary>
        public virtual System.Int16 XSPrintFile2(System.Int16 bFirst, string strName)
        {
            // The first argument is an Int16 named bFirst, not a bool; the string follows.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XSPrintFile2", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XSPrintFile2(bFirst, strName);
        }

        /// <summary>
        ///SetSignatureStyle Method
        ///</summary>
        public virtual System.Int16 SetSignatureStyle(System.Int16 nSignatureStyle)
        {
            // An Int16 style in, an Int16 result out.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetSignatureStyle", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetSignatureStyle(nSignatureStyle);
        }

        /// <summary>
        ///XSReadAllSealInfoFromPDF Method
        ///</summary>
        public virtual string XSReadAllSealInfoFromPDF(System.Int32 nParam)
        {
            // Same shape as XSReadAllXMLSealInfoFromPDF but another member.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XSReadAllSealInfoFromPDF", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XSReadAllSealInfoFromPDF(nParam);
        }

        /// <summary>
        ///SetShowMode Method
        ///</summary>
        public virtual void SetShowMode(System.Int16 nMode)
        {
            // Same shape as XSSetShowMode on another member.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetShowMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetShowMode(nMode);
        }

        /// <summary>
        ///SetShowWaterMarkMode Method
        ///</summary>
        public virtual void SetShowWaterMarkMode(System.Int16 nMode)
        {
            // An Int16 forwarded as is; SetShowWaterMarkMode2 is separate.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetShowWaterMarkMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetShowWaterMarkMode(nMode);
        }

        /// <summary>
        ///SetShowWaterMarkMode2 Method
        ///</summary>
        public virtual void SetShowWaterMarkMode2(System.Int16 nMode)
        {
            // Shares the signature of SetShowWaterMarkMode but reaches its own member.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetShowWaterMarkMode2", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetShowWaterMarkMode2(nMode);
        }

        /// <summary>
        ///Zoom Method
        ///</summary>
        public virtual System.Int16 Zoom(System.Int16 nParam, System.Int16 nParam2)
        {
            // Two Int16 values in and an Int16 out. The zoom is numeric here, whereas ZoomLevel
            // takes text.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Zoom", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Zoom(nParam, nParam2);
        }

        /// <summary>
        ///Roate Method
        ///</summary>
        public virtual System.Int16 Roate(System.Int16 nParam)
        {
            // The method name Roate is used as spelled; the Int16 passes unchanged.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Roate", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Roate(nParam);
        }

        /// <summary>
        ///XSAddQRCode2 Method
        ///</summary>
        public virtual System.Int16 XSAddQRCode2(System.Int16 nPageIndex, string strQRCodeContent, System.Int16 nXPos, System.Int16 nYPos, float fTransparency, float fZoom)
        {
            // Adds fZoom to XSAddQRCode; a double must be cast to float.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XSAddQRCode2", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XSAddQRCode2(nPageIndex, strQRCodeContent, nXPos, nYPos, fTransparency, fZoom);
        }

        /// <summary>
        ///XSGetCurPageNo Method
        ///</summary>
        public virtual System.Int32 XSGetCurPageNo()
        {
            // Returns Int32, like GetCurPageNo, but through its own member.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XSGetCurPageNo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XSGetCurPageNo();
        }

        /// <summary>
        ///XSGoToPage Method
        ///</summary>
        public virtual System.Int16 XSGoToPage(System.Int16 nPage)
        {
            // Takes and returns Int16, so pages above 32767 cannot be addressed through this call.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XSGoToPage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XSGoToPage(nPage);
        }

        /// <summary>
        ///XSSearchTxt Method
        ///</summary>
        public virtual System.Int16 XSSearchTxt(string strContent, System.Int16 bForward, System.Int16 bModify)
        {
            // The direction and modify flags are Int16 values named with b prefixes, so bools must
            // be converted. XSReleaseSearchTxt is the separate release call.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XSSearchTxt", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XSSearchTxt(strContent, bForward, bModify);
        }

        /// <summary>
        ///XSReleaseSearchTxt Method
        ///</summary>
        public virtual void XSReleaseSearchTxt()
        {
            // Takes no arguments; since no search state lives on this host, it is forwarded
            // whether or not XSSearchTxt was called.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XSReleaseSearchTxt", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.XSReleaseSearchTxt();
        }

        /// <summary>
        ///AboutBox Method
        ///</summary>
        public virtual void AboutBox()
        {
            // Reached through the delegate set in the constructor as well as by direct calls; it
            // throws InvalidActiveXStateException if the control is not yet attached.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AboutBox", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AboutBox();
        }

        /// <summary>
        ///OpenFile Method
        ///</summary>
        public virtual bool OpenFile(string file_path, string password)
        {
            // Two strings, path and password, with a bool result; Ep_OpenFile adds a destination
            // path.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("OpenFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.OpenFile(file_path, password);
        }

        /// <summary>
        ///SaveAs Method
        ///</summary>
        public virtual void SaveAs(string strFileName)
        {
            // The file name passes unchanged; Save is the variant without a path.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SaveAs", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SaveAs(strFileName);
        }

        /// <summary>
        ///AddSignatureFromNormalType Method
        ///</summary>
        public virtual bool AddSignatureFromNormalType(System.Int16 nPageIndex, float dbXAxisCoordinate, float dbYAxisCoordinate, float nSignatureIndex, string strUsbkeyPassword)
        {
            // The signature index is declared float, so an int converts implicitly; the page is
            // Int16.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddSignatureFromNormalType", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddSignatureFromNormalType(nPageIndex, dbXAxisCoordinate, dbYAxisCoordinate, nSignatureIndex, strUsbkeyPassword);
        }

        /// <summary>
        ///VerifySignatureState Method
        ///</summary>
        public virtual bool VerifySignatureState(System.Int16 nSignatureIndex)
        {
            // Same signature as FX_SignPDF_ValidSignatureState; the index is not bounded here.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VerifySignatureState", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.VerifySignatureState(nSignatureIndex);
        }

        /// <summary>
        ///AddSignatureFromNormalTypeEx Method
        ///</summary>
        public virtual bool AddSignatureFromNormalTypeEx(System.Int16 nPageIndex, float dbXAxisCoordinate, float dbYAxisCoordinate, System.Int16 nSignatureIndex, string strUsbkeyPassword)
        {
            // Like AddSignatureFromNormalType but with an Int16 signature index instead of a
            // float.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddSignatureFromNormalTypeEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddSignatureFromNormalTypeEx(nPageIndex, dbXAxisCoordinate, dbYAxisCoordinate, nSignatureIndex, strUsbkeyPassword);
        }

        /// <summary>
        ///CloseFile Method
        ///</summary>
        public virtual void CloseFile()
        {
            // Returns nothing; AfterCloseFile is not raised from here.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CloseFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.CloseFile();
        }

        /// <summary>
        ///XSAddSignatureFromNormalType Method
        ///</summary>
        public virtual System.Int32 XSAddSignatureFromNormalType(System.Int32 lPageIndex, double xPos, double yPos, string keyPwd)
        {
            // Coordinates are double here, unlike the float coordinates of the other
            // AddSignatureFromNormalType wrappers, and the page is an Int32.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XSAddSignatureFromNormalType", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XSAddSignatureFromNormalType(lPageIndex, xPos, yPos, keyPwd);
        }

        /// <summary>
        ///XSOpenFile Method
        ///</summary>
        public virtual System.Int32 XSOpenFile(string file_path, string password)
        {
            // Returns an Int32 instead of OpenFile's bool, so success must be judged by the value
            // the control reports.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XSOpenFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XSOpenFile(file_path, password);
        }

        /// <summary>
        ///ChangeSkin Method
        ///</summary>
        public virtual System.Int16 ChangeSkin(System.Int16 nIndex)
        {
            // An Int16 index in and an Int16 result out.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ChangeSkin", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ChangeSkin(nIndex);
        }

        /// <summary>
        ///GetPageCounts Method
        ///</summary>
        public virtual System.Int32 GetPageCounts()
        {
            // Another page-count getter, separate from PageCount and Ep_GetPageCount.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetPageCounts", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetPageCounts();
        }

        /// <summary>
        ///FX_SignPDF_AddAboutLicense Method
        ///</summary>
        public virtual void FX_SignPDF_AddAboutLicense(string strCode)
        {
            // The code string is forwarded unchanged.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FX_SignPDF_AddAboutLicense", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.FX_SignPDF_AddAboutLicense(strCode);
        }

        /// <summary>
        ///GetPageSealCounts Method
        ///</summary>
        public virtual System.Int16 GetPageSealCounts(System.Int16 nPageIndex, System.Int16 nFlag)
        {
            // Two Int16 values in and an Int16 out; compare the string-based XSGetPagesSealCounts.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetPageSealCounts", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetPageSealCounts(nPageIndex, nFlag);
        }

        /// <summary>
        ///UnLockActiveX Method
        ///</summary>
        public virtual void UnLockActiveX(string lisence_id, string unlock_code)
        {
            // The first parameter is spelled lisence_id, and named-argument callers must match it;
            // both strings pass unchanged.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UnLockActiveX", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.UnLockActiveX(lisence_id, unlock_code);
        }

        /// <summary>
        ///GetCurrentSignatureCount Method
        ///</summary>
        public virtual System.Int32 GetCurrentSignatureCount()
        {
            // Returns Int32, wider than the Int16 counts of Ep_GetSignatureCount and
            // FX_SignPDF_GetCurrentSignatureCount.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetCurrentSignatureCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetCurrentSignatureCount();
        }

        /// <summary>
        ///XSOpenFileEx Method
        ///</summary>
        public virtual System.Int32 XSOpenFileEx(string file_path, string password)
        {
            // Same parameters as XSOpenFile but another member; both return Int32.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XSOpenFileEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XSOpenFileEx(file_path, password);
        }

        /// <summary>
        ///XSCloseFileEx Method
        ///</summary>
        public virtual void XSCloseFileEx()
        {
            // Returns nothing, like CloseFile, but on its own member.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XSCloseFileEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.XSCloseFileEx();
        }

        /// <summary>
        ///XSVerifySignatureState Method
        ///</summary>
        public virtual System.Int32 XSVerifySignatureState(System.Int32 lIndex)
        {
            // Takes and returns Int32, like Ep_VerifySignatureState, on a separate member.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XSVerifySignatureState", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XSVerifySignatureState(lIndex);
        }

        /// <summary>
        ///XSPrintFile Method
        ///</summary>
        public virtual System.Int32 XSPrintFile()
        {
            // Returns an Int32, unlike PrintFile; the value is returned as is.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XSPrintFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XSPrintFile();
        }

        /// <summary>
        ///ShowToolBarButton Method
        ///</summary>
        public virtual void ShowToolBarButton(System.Int16 nIndex, bool bShow)
        {
            // Takes a bool flag, unlike Ep_ShowToolBarButton's Int32.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowToolBarButton", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ShowToolBarButton(nIndex, bShow);
        }

        /// <summary>
        ///XSGetSignature Method
        ///</summary>
        public virtual string XSGetSignature()
        {
            // Returns the control's string unparsed.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XSGetSignature", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XSGetSignature();
        }

        /// <summary>
        ///GetCurVersion Method
        ///</summary>
        public virtual string GetCurVersion()
        {
            // One more version getter; its string is not compared with the others here.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetCurVersion", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetCurVersion();
        }

        /// <summary>
        ///ShowToolBar Method
        ///</summary>
        public virtual void ShowToolBar(bool bShow)
        {
            // A bool forwarded as is.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowToolBar", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ShowToolBar(bShow);
        }

        /// <summary>
        ///SetDocumentMode Method
        ///</summary>
        public virtual void SetDocumentMode(System.Int16 type)
        {
            // The Int16 is named type; XSSetPDFDocumentMode has the same shape on another member.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetDocumentMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetDocumentMode(type);
        }

        /// <summary>
        ///InitAuthorName Method
        ///</summary>
        public virtual void InitAuthorName(string csAuthor)
        {
            // The author string passes unchanged and is not kept here.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("InitAuthorName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.InitAuthorName(csAuthor);
        }

        /// <summary>
        ///InitSignature2 Method
        ///</summary>
        public virtual void InitSignature2(System.Int16 nMode)
        {
            // An Int16 mode forwarded as is; nothing is returned.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("InitSignature2", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.InitSignature2(nMode);
        }

        /// <summary>
        ///XSGotoPrevPage Method
        ///</summary>
        public virtual void XSGotoPrevPage()
        {
            // One of three previous-page wrappers in this class; it is forwarded regardless of the
            // current page.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XSGotoPrevPage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.XSGotoPrevPage();
        }

        /// <summary>
        ///XSGotoNextPage Method
        ///</summary>
        public virtual void XSGotoNextPage()
        {
            // Next-page wrapper on its own member; no bound check here.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XSGotoNextPage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.XSGotoNextPage();
        }

        /// <summary>
        ///XSGotoFirstPage Method
        ///</summary>
        public virtual void XSGotoFirstPage()
        {
            // First-page wrapper; it returns nothing.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XSGotoFirstPage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.XSGotoFirstPage();
        }

        /// <summary>
        ///XSGotoLastPage Method
        ///</summary>
        public virtual void XSGotoLastPage()
        {
            // Last-page wrapper; it returns nothing.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XSGotoLastPage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.XSGotoLastPage();
        }

        /// <summary>
        /// AxHost calls this override when it is ready to hook up the control's events, after
        /// AttachInterfaces has had its chance to set ocx.
        /// </summary>
        protected override void CreateSink()
        {
            // Create the Event Binder for this control
            try
            {
                // The sink object has to exist before the connection point can be told to call it,
                // so it is created first.
                this.eventMulticaster = new AxActiveXEventMulticaster(this);
                // The cookie subscribes the sink to the _DXSPDFComSDKEpEvents interface of the
                // object in ocx. Any exception, including one caused by a null ocx, is swallowed
                // by the empty catch, leaving cookie unset, and no events then arrive through it.
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(_DXSPDFComSDKEpEvents));
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// AxHost calls this override when the control is being released, so the subscription made
        /// in CreateSink can be undone.
        /// </summary>
        protected override void DetachSink()
        {
            // The empty catch absorbs every exception, including the NullReferenceException raised
            // when CreateSink never set a cookie, so teardown continues.
            try
            {
                // Disconnect tells the control to stop calling the sink registered in CreateSink.
                this.cookie.Disconnect();
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// AxHost calls this after creating the COM object, so the wrappers above have an interface
        /// to call.
        /// </summary>
        protected override void AttachInterfaces()
        {
            // If the object does not support _DXSPDFComSDKEp, the cast throws and the empty catch
            // leaves ocx null. From then on every wrapper throws InvalidActiveXStateException
            // instead.
            try
            {
                // GetOcx returns the underlying COM object, and the cast makes it callable through
                // the interop interface.
                this.ocx = ((XSPDFComSDKEpLib._DXSPDFComSDKEp)(this.GetOcx()));
            }
            catch (System.Exception)
            {
            }
        }

        #region eventMulticaster.Support events

        /// <summary>
        /// Internal, so only code in this assembly can raise AfterOpenFile. With no subscribers the
        /// field is null and nothing happens. Otherwise handlers run in subscription order on the
        /// calling thread, and an exception from one stops the rest and reaches the caller.
        /// </summary>
        internal void RaiseOnAfterOpenFile(object sender, System.EventArgs e)
        {
            if (this.afterOpenFileEvent != null)
            {
                this.afterOpenFileEvent(sender, e);
            }
        }

        /// <summary>
        /// sender and e are passed on exactly as received, so handlers see whatever sender the
        /// caller supplied, not necessarily this control.
        /// </summary>
        internal void RaiseOnAfterCloseFile(object sender, System.EventArgs e)
        {
            if (this.afterCloseFileEvent != null)
            {
                this.afterCloseFileEvent(sender, e);
            }
        }

        /// <summary>
        /// Raises AfterControlReady only; Ep_AfterControlReady has its own raise method and list.
        /// </summary>
        internal void RaiseOnAfterControlReady(object sender, System.EventArgs e)
        {
            if (this.afterControlReadyEvent != null)
            {
                this.afterControlReadyEvent(sender, e);
            }
        }

        /// <summary>
        /// The null test skips the call when there are no subscribers, so raising with an empty
        /// list is a no-op.
        /// </summary>
        internal void RaiseOnAfterUploadFile(object sender, System.EventArgs e)
        {
            if (this.afterUploadFileEvent != null)
            {
                this.afterUploadFileEvent(sender, e);
            }
        }

        /// <summary>
        /// Only AfterDelSignature subscribers run; Ep_AfterDelSignature subscribers are reached
        /// through RaiseOnEp_AfterDelSignature.
        /// </summary>
        internal void RaiseOnAfterDelSignature(object sender, System.EventArgs e)
        {
            if (this.afterDelSignatureEvent != null)
            {
                this.afterDelSignatureEvent(sender, e);
            }
        }

        /// <summary>
        /// Runs synchronously, so a slow handler delays whoever called this method.
        /// </summary>
        internal void RaiseOnAfterSignPDF(object sender, System.EventArgs e)
        {
            if (this.afterSignPDFEvent != null)
            {
                this.afterSignPDFEvent(sender, e);
            }
        }

        /// <summary>
        /// Raises the event spelled AfterAutoChageView with a plain EventArgs.
        /// </summary>
        internal void RaiseOnAfterAutoChageView(object sender, System.EventArgs e)
        {
            if (this.afterAutoChageViewEvent != null)
            {
                this.afterAutoChageViewEvent(sender, e);
            }
        }

        /// <summary>
        /// The null check guards the invocation; an empty subscriber list means nothing runs.
        /// </summary>
        internal void RaiseOnAfterNormalSealBtnDown(object sender, System.EventArgs e)
        {
            if (this.afterNormalSealBtnDownEvent != null)
            {
                this.afterNormalSealBtnDownEvent(sender, e);
            }
        }

        /// <summary>
        /// Separate from RaiseOnAfterDelSignature, so raising one does not reach the other's
        /// handlers.
        /// </summary>
        internal void RaiseOnEp_AfterDelSignature(object sender, System.EventArgs e)
        {
            if (this.epAfterDelSignatureEvent != null)
            {
                this.epAfterDelSignatureEvent(sender, e);
            }
        }

        /// <summary>
        /// Handlers run in the order they subscribed, each receiving the same e.
        /// </summary>
        internal void RaiseOnEp_AfterSignPDF(object sender, System.EventArgs e)
        {
            if (this.epAfterSignPDFEvent != null)
            {
                this.epAfterSignPDFEvent(sender, e);
            }
        }

        /// <summary>
        /// The argument is the event-specific _DXSPDFComSDKEpEvents_Ep_AfterAddCommentEvent, passed
        /// unchanged to every handler, so a change one handler makes to it is visible to the
        /// handlers after it.
        /// </summary>
        internal void RaiseOnEp_AfterAddComment(object sender, _DXSPDFComSDKEpEvents_Ep_AfterAddCommentEvent e)
        {
            if (this.epAfterAddCommentEvent != null)
            {
                this.epAfterAddCommentEvent(sender, e);
            }
        }

        /// <summary>
        /// Passes the delete-comment argument object to each handler in turn; no copy is made
        /// between handlers.
        /// </summary>
        internal void RaiseOnEp_AfterDelComment(object sender, _DXSPDFComSDKEpEvents_Ep_AfterDelCommentEvent e)
        {
            if (this.epAfterDelCommentEvent != null)
            {
                this.epAfterDelCommentEvent(sender, e);
            }
        }

        /// <summary>
        /// Raises only Ep_AfterControlReady subscribers.
        /// </summary>
        internal void RaiseOnEp_AfterControlReady(object sender, System.EventArgs e)
        {
            if (this.epAfterControlReadyEvent != null)
            {
                this.epAfterControlReadyEvent(sender, e);
            }
        }

        /// <summary>
        /// Raises Ep_AfterUpload; AfterUploadFile uses RaiseOnAfterUploadFile instead.
        /// </summary>
        internal void RaiseOnEp_AfterUpload(object sender, System.EventArgs e)
        {
            if (this.epAfterUploadEvent != null)
            {
                this.epAfterUploadEvent(sender, e);
            }
        }

        /// <summary>
        /// The hyperlink argument object is shared by all handlers, in subscription order.
        /// </summary>
        internal void RaiseOnAfterHyperlinkClicked(object sender, _DXSPDFComSDKEpEvents_AfterHyperlinkClickedEvent e)
        {
            if (this.afterHyperlinkClickedEvent != null)
            {
                this.afterHyperlinkClickedEvent(sender, e);
            }
        }

        /// <summary>
        /// The Ep_ hyperlink variant, with its own argument type and list.
        /// </summary>
        internal void RaiseOnEp_AfterHyperlinkClicked(object sender, _DXSPDFComSDKEpEvents_Ep_AfterHyperlinkClickedEvent e)
        {
            if (this.epAfterHyperlinkClickedEvent != null)
            {
                this.epAfterHyperlinkClickedEvent(sender, e);
            }
        }

        /// <summary>
        /// Raises AfterAddComment; Ep_AfterAddComment is separate.
        /// </summary>
        internal void RaiseOnAfterAddComment(object sender, _DXSPDFComSDKEpEvents_AfterAddCommentEvent e)
        {
            if (this.afterAddCommentEvent != null)
            {
                this.afterAddCommentEvent(sender, e);
            }
        }

        /// <summary>
        /// Delete-comment raise; skipped when the list is null.
        /// </summary>
        internal void RaiseOnAfterDeleteComment(object sender, _DXSPDFComSDKEpEvents_AfterDeleteCommentEvent e)
        {
            if (this.afterDeleteCommentEvent != null)
            {
                this.afterDeleteCommentEvent(sender, e);
            }
        }

        /// <summary>
        /// The update-info argument goes unchanged to each subscriber; an exception in one handler
        /// stops the remaining ones.
        /// </summary>
        internal void RaiseOnAfterUpdateCommentInfo(object sender, _DXSPDFComSDKEpEvents_AfterUpdateCommentInfoEvent e)
        {
            if (this.afterUpdateCommentInfoEvent != null)
            {
                this.afterUpdateCommentInfoEvent(sender, e);
            }
        }
        #endregion
    }
}

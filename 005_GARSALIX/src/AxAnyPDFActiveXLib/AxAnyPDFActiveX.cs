/*
 * Hosts a COM ActiveX control inside Windows Forms through AxHost and exposes the control's
 * dispatch interface as ordinary .NET methods and events. AxHost drives the lifetime:
 * AttachInterfaces stores the control's interface in ocx, CreateSink registers an
 * AxAnyPDFActiveXEventMulticaster on the _DAnyPDFActiveXEvents connection point and keeps the
 * returned cookie, and DetachSink later disconnects through that cookie. Every public method
 * throws AxHost.InvalidActiveXStateException while ocx is null and otherwise passes its arguments
 * straight to the same-named member of ocx, returning its result unchanged. Notifications travel
 * the other way: the internal RaiseOnEvent_* methods are the entry points through which a sink in
 * this assembly fires the twelve public events.
 */
using AnyPDFActiveXLib;
using System;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;
namespace AxAnyPDFActiveXLib
{
    /// <summary>
    /// ClsidAttribute tells AxHost which COM class this wrapper stands for, and it carries the same
    /// CLSID string the constructor hands to the base class. DesignTimeVisible(true) lets the
    /// Windows Forms designer offer the control.
    /// </summary>
    [AxHost.ClsidAttribute("{3bcb99fc-44e6-407a-ace8-9e20bfaa1a0f}"), DesignTimeVisible(true)]
    public class AxAnyPDFActiveX : AxHost
    {
        /// <summary>
        /// Typed dispatch interface of the hosted control. It is null until AttachInterfaces
        /// succeeds. Because AttachInterfaces swallows every exception, a failed GetOcx or cast
        /// leaves it null. Each forwarder then throws InvalidActiveXStateException instead of a
        /// NullReferenceException.
        /// </summary>
        private _DAnyPDFActiveX ocx;
        /// <summary>
        /// Sink object that CreateSink builds with a back reference to this wrapper. Keeping it in
        /// a field keeps the sink reachable from the wrapper for as long as the connection exists.
        /// </summary>
        private AxAnyPDFActiveXEventMulticaster eventMulticaster;
        /// <summary>
        /// Handle returned when the sink was advised on the connection point. DetachSink needs it
        /// to disconnect. It stays null if CreateSink never ran or failed before the assignment.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;
        /// <summary>
        /// Custom accessors maintain the private delegate field Event_SignFinishEvent without a
        /// lock. RaiseOnEvent_SignFinish invokes whatever list that field holds at the time.
        /// </summary>
        public event _DAnyPDFActiveXEvents_Event_SignFinishEventHandler Event_SignFinish
        {
            // Lock-free add loop. It reads the current list, builds a new list with the handler
            // appended, and stores it only if the field still holds the list it started from.
            // Example: the field holds A while two threads add B and C. One CompareExchange stores
            // A+B. The other gets A+B back, sees it differs from its comparand A, and retries,
            // storing A+B+C.
            add
            {
                _DAnyPDFActiveXEvents_Event_SignFinishEventHandler handler = this.Event_SignFinishEvent;
                _DAnyPDFActiveXEvents_Event_SignFinishEventHandler comparand;
                do
                {
                    comparand = handler;
                    // Delegate.Combine returns value alone when comparand is null, which covers
                    // the first subscriber. It returns comparand unchanged when value is null, so
                    // adding a null handler is a no-op.
                    _DAnyPDFActiveXEvents_Event_SignFinishEventHandler value2 = (_DAnyPDFActiveXEvents_Event_SignFinishEventHandler) Delegate.Combine(comparand, value);
                    // CompareExchange writes value2 only if the field still equals comparand, and
                    // it always returns what the field held before the call. The loop exits
                    // exactly when that returned value is the comparand, meaning no other thread
                    // changed the list in between.
                    handler = Interlocked.CompareExchange<_DAnyPDFActiveXEvents_Event_SignFinishEventHandler>(ref this.Event_SignFinishEvent, value2, comparand);
                }
                while ((object) handler != (object) comparand);
            }
            // Mirror of the add loop. The only difference is that Delegate.Remove builds the new
            // list, and the same compare-and-retry step guards the write.
            remove
            {
                _DAnyPDFActiveXEvents_Event_SignFinishEventHandler handler = this.Event_SignFinishEvent;
                _DAnyPDFActiveXEvents_Event_SignFinishEventHandler comparand;
                do
                {
                    comparand = handler;
                    // Delegate.Remove drops the last occurrence of value from the invocation list.
                    // It returns the list unchanged if value is not present, and it returns null
                    // when the last handler is removed. A handler added twice therefore needs two
                    // removals.
                    _DAnyPDFActiveXEvents_Event_SignFinishEventHandler value2 = (_DAnyPDFActiveXEvents_Event_SignFinishEventHandler) Delegate.Remove(comparand, value);
                    handler = Interlocked.CompareExchange<_DAnyPDFActiveXEvents_Event_SignFinishEventHandler>(ref this.Event_SignFinishEvent, value2, comparand);
                }
                while ((object) handler != (object) comparand);
            }
        }

        /// <summary>
        /// Backing invocation list for Event_SignFinish. Null means no subscribers, and
        /// RaiseOnEvent_SignFinish then does nothing.
        /// </summary>
        private _DAnyPDFActiveXEvents_Event_SignFinishEventHandler Event_SignFinishEvent;
        /// <summary>
        /// The add and remove accessors for Event_SignDelete apply the same compare-and-swap retry
        /// as Event_SignFinish to Event_SignDeleteEvent. Subscribers are called from
        /// RaiseOnEvent_SignDelete.
        /// </summary>
        public event _DAnyPDFActiveXEvents_Event_SignDeleteEventHandler Event_SignDelete
        {
            add
            {
                _DAnyPDFActiveXEvents_Event_SignDeleteEventHandler handler = this.Event_SignDeleteEvent;
                _DAnyPDFActiveXEvents_Event_SignDeleteEventHandler comparand;
                do
                {
                    comparand = handler;
                    // An empty list plus a new handler yields that handler alone, so the first
                    // subscription stores value directly.
                    _DAnyPDFActiveXEvents_Event_SignDeleteEventHandler value2 = (_DAnyPDFActiveXEvents_Event_SignDeleteEventHandler) Delegate.Combine(comparand, value);
                    handler = Interlocked.CompareExchange<_DAnyPDFActiveXEvents_Event_SignDeleteEventHandler>(ref this.Event_SignDeleteEvent, value2, comparand);
                }
                while ((object) handler != (object) comparand);
            }
            remove
            {
                _DAnyPDFActiveXEvents_Event_SignDeleteEventHandler handler = this.Event_SignDeleteEvent;
                _DAnyPDFActiveXEvents_Event_SignDeleteEventHandler comparand;
                do
                {
                    comparand = handler;
                    // Removing a handler that was never added produces the same list, so the
                    // CompareExchange succeeds without changing anything.
                    _DAnyPDFActiveXEvents_Event_SignDeleteEventHandler value2 = (_DAnyPDFActiveXEvents_Event_SignDeleteEventHandler) Delegate.Remove(comparand, value);
                    handler = Interlocked.CompareExchange<_DAnyPDFActiveXEvents_Event_SignDeleteEventHandler>(ref this.Event_SignDeleteEvent, value2, comparand);
                }
                while ((object) handler != (object) comparand);
            }
        }

        /// <summary>
        /// Backing list for Event_SignDelete. It is written only through the accessors above and
        /// read by RaiseOnEvent_SignDelete.
        /// </summary>
        private _DAnyPDFActiveXEvents_Event_SignDeleteEventHandler Event_SignDeleteEvent;
        /// <summary>
        /// Event_PictureFinish uses its own backing field, so subscribing to it never contends with
        /// the other events' retry loops.
        /// </summary>
        public event _DAnyPDFActiveXEvents_Event_PictureFinishEventHandler Event_PictureFinish
        {
            add
            {
                _DAnyPDFActiveXEvents_Event_PictureFinishEventHandler handler = this.Event_PictureFinishEvent;
                _DAnyPDFActiveXEvents_Event_PictureFinishEventHandler comparand;
                do
                {
                    comparand = handler;
                    _DAnyPDFActiveXEvents_Event_PictureFinishEventHandler value2 = (_DAnyPDFActiveXEvents_Event_PictureFinishEventHandler) Delegate.Combine(comparand, value);
                    // If another thread has replaced Event_PictureFinishEvent since it was read,
                    // the returned handler differs from comparand and the loop recombines against
                    // that newer list.
                    handler = Interlocked.CompareExchange<_DAnyPDFActiveXEvents_Event_PictureFinishEventHandler>(ref this.Event_PictureFinishEvent, value2, comparand);
                }
                while ((object) handler != (object) comparand);
            }
            remove
            {
                _DAnyPDFActiveXEvents_Event_PictureFinishEventHandler handler = this.Event_PictureFinishEvent;
                _DAnyPDFActiveXEvents_Event_PictureFinishEventHandler comparand;
                do
                {
                    comparand = handler;
                    _DAnyPDFActiveXEvents_Event_PictureFinishEventHandler value2 = (_DAnyPDFActiveXEvents_Event_PictureFinishEventHandler) Delegate.Remove(comparand, value);
                    handler = Interlocked.CompareExchange<_DAnyPDFActiveXEvents_Event_PictureFinishEventHandler>(ref this.Event_PictureFinishEvent, value2, comparand);
                }
                while ((object) handler != (object) comparand);
            }
        }

        /// <summary>
        /// Backing list for Event_PictureFinish. A null value here is the normal no-subscriber
        /// state.
        /// </summary>
        private _DAnyPDFActiveXEvents_Event_PictureFinishEventHandler Event_PictureFinishEvent;
        /// <summary>
        /// Event_OpenFile follows the same lock-free subscription scheme. Its handlers run when
        /// RaiseOnEvent_OpenFile is called with the sender and event object supplied by the caller.
        /// </summary>
        public event _DAnyPDFActiveXEvents_Event_OpenFileEventHandler Event_OpenFile
        {
            add
            {
                _DAnyPDFActiveXEvents_Event_OpenFileEventHandler handler = this.Event_OpenFileEvent;
                _DAnyPDFActiveXEvents_Event_OpenFileEventHandler comparand;
                do
                {
                    comparand = handler;
                    _DAnyPDFActiveXEvents_Event_OpenFileEventHandler value2 = (_DAnyPDFActiveXEvents_Event_OpenFileEventHandler) Delegate.Combine(comparand, value);
                    // The generic CompareExchange overload keeps the field strongly typed as the
                    // OpenFile handler type, so no cast is needed on the returned value.
                    handler = Interlocked.CompareExchange<_DAnyPDFActiveXEvents_Event_OpenFileEventHandler>(ref this.Event_OpenFileEvent, value2, comparand);
                }
                while ((object) handler != (object) comparand);
            }
            remove
            {
                _DAnyPDFActiveXEvents_Event_OpenFileEventHandler handler = this.Event_OpenFileEvent;
                _DAnyPDFActiveXEvents_Event_OpenFileEventHandler comparand;
                do
                {
                    comparand = handler;
                    _DAnyPDFActiveXEvents_Event_OpenFileEventHandler value2 = (_DAnyPDFActiveXEvents_Event_OpenFileEventHandler) Delegate.Remove(comparand, value);
                    handler = Interlocked.CompareExchange<_DAnyPDFActiveXEvents_Event_OpenFileEventHandler>(ref this.Event_OpenFileEvent, value2, comparand);
                }
                while ((object) handler != (object) comparand);
            }
        }

        /// <summary>
        /// Backing list for Event_OpenFile.
        /// </summary>
        private _DAnyPDFActiveXEvents_Event_OpenFileEventHandler Event_OpenFileEvent;
        /// <summary>
        /// Event_CloseFile is delivered separately from the CloseFile method's int result. Handlers
        /// see it only when RaiseOnEvent_CloseFile runs.
        /// </summary>
        public event _DAnyPDFActiveXEvents_Event_CloseFileEventHandler Event_CloseFile
        {
            add
            {
                _DAnyPDFActiveXEvents_Event_CloseFileEventHandler handler = this.Event_CloseFileEvent;
                _DAnyPDFActiveXEvents_Event_CloseFileEventHandler comparand;
                do
                {
                    comparand = handler;
                    _DAnyPDFActiveXEvents_Event_CloseFileEventHandler value2 = (_DAnyPDFActiveXEvents_Event_CloseFileEventHandler) Delegate.Combine(comparand, value);
                    handler = Interlocked.CompareExchange<_DAnyPDFActiveXEvents_Event_CloseFileEventHandler>(ref this.Event_CloseFileEvent, value2, comparand);
                }
                while ((object) handler != (object) comparand);
            }
            remove
            {
                _DAnyPDFActiveXEvents_Event_CloseFileEventHandler handler = this.Event_CloseFileEvent;
                _DAnyPDFActiveXEvents_Event_CloseFileEventHandler comparand;
                do
                {
                    comparand = handler;
                    // When the last CloseFile handler is removed, Delegate.Remove returns null and
                    // the field returns to its unsubscribed state.
                    _DAnyPDFActiveXEvents_Event_CloseFileEventHandler value2 = (_DAnyPDFActiveXEvents_Event_CloseFileEventHandler) Delegate.Remove(comparand, value);
                    handler = Interlocked.CompareExchange<_DAnyPDFActiveXEvents_Event_CloseFileEventHandler>(ref this.Event_CloseFileEvent, value2, comparand);
                }
                while ((object) handler != (object) comparand);
            }
        }

        /// <summary>
        /// Backing list for Event_CloseFile.
        /// </summary>
        private _DAnyPDFActiveXEvents_Event_CloseFileEventHandler Event_CloseFileEvent;
        /// <summary>
        /// Event_ChangeFile is a lock-free multicast event like the others. Handler order follows
        /// subscription order, because Combine appends.
        /// </summary>
        public event _DAnyPDFActiveXEvents_Event_ChangeFileEventHandler Event_ChangeFile
        {
            add
            {
                _DAnyPDFActiveXEvents_Event_ChangeFileEventHandler handler = this.Event_ChangeFileEvent;
                _DAnyPDFActiveXEvents_Event_ChangeFileEventHandler comparand;
                do
                {
                    comparand = handler;
                    _DAnyPDFActiveXEvents_Event_ChangeFileEventHandler value2 = (_DAnyPDFActiveXEvents_Event_ChangeFileEventHandler) Delegate.Combine(comparand, value);
                    handler = Interlocked.CompareExchange<_DAnyPDFActiveXEvents_Event_ChangeFileEventHandler>(ref this.Event_ChangeFileEvent, value2, comparand);
                }
                while ((object) handler != (object) comparand);
            }
            remove
            {
                _DAnyPDFActiveXEvents_Event_ChangeFileEventHandler handler = this.Event_ChangeFileEvent;
                _DAnyPDFActiveXEvents_Event_ChangeFileEventHandler comparand;
                do
                {
                    comparand = handler;
                    _DAnyPDFActiveXEvents_Event_ChangeFileEventHandler value2 = (_DAnyPDFActiveXEvents_Event_ChangeFileEventHandler) Delegate.Remove(comparand, value);
                    handler = Interlocked.CompareExchange<_DAnyPDFActiveXEvents_Event_ChangeFileEventHandler>(ref this.Event_ChangeFileEvent, value2, comparand);
                }
                while ((object) handler != (object) comparand);
            }
        }

        /// <summary>
        /// Backing list for Event_ChangeFile.
        /// </summary>
        private _DAnyPDFActiveXEvents_Event_ChangeFileEventHandler Event_ChangeFileEvent;
        /// <summary>
        /// Event_AddAnnot notifications reach subscribers through RaiseOnEvent_AddAnnot. The
        /// AddAnnot method itself only returns an int.
        /// </summary>
        public event _DAnyPDFActiveXEvents_Event_AddAnnotEventHandler Event_AddAnnot
        {
            add
            {
                _DAnyPDFActiveXEvents_Event_AddAnnotEventHandler handler = this.Event_AddAnnotEvent;
                _DAnyPDFActiveXEvents_Event_AddAnnotEventHandler comparand;
                do
                {
                    comparand = handler;
                    _DAnyPDFActiveXEvents_Event_AddAnnotEventHandler value2 = (_DAnyPDFActiveXEvents_Event_AddAnnotEventHandler) Delegate.Combine(comparand, value);
                    handler = Interlocked.CompareExchange<_DAnyPDFActiveXEvents_Event_AddAnnotEventHandler>(ref this.Event_AddAnnotEvent, value2, comparand);
                }
                while ((object) handler != (object) comparand);
            }
            remove
            {
                _DAnyPDFActiveXEvents_Event_AddAnnotEventHandler handler = this.Event_AddAnnotEvent;
                _DAnyPDFActiveXEvents_Event_AddAnnotEventHandler comparand;
                do
                {
                    comparand = handler;
                    _DAnyPDFActiveXEvents_Event_AddAnnotEventHandler value2 = (_DAnyPDFActiveXEvents_Event_AddAnnotEventHandler) Delegate.Remove(comparand, value);
                    handler = Interlocked.CompareExchange<_DAnyPDFActiveXEvents_Event_AddAnnotEventHandler>(ref this.Event_AddAnnotEvent, value2, comparand);
                }
                while ((object) handler != (object) comparand);
            }
        }

        /// <summary>
        /// Backing list for Event_AddAnnot.
        /// </summary>
        private _DAnyPDFActiveXEvents_Event_AddAnnotEventHandler Event_AddAnnotEvent;
        /// <summary>
        /// Event_SelectAnnot keeps the same retry-until-unchanged subscription loop on
        /// Event_SelectAnnotEvent.
        /// </summary>
        public event _DAnyPDFActiveXEvents_Event_SelectAnnotEventHandler Event_SelectAnnot
        {
            add
            {
                _DAnyPDFActiveXEvents_Event_SelectAnnotEventHandler handler = this.Event_SelectAnnotEvent;
                _DAnyPDFActiveXEvents_Event_SelectAnnotEventHandler comparand;
                do
                {
                    comparand = handler;
                    _DAnyPDFActiveXEvents_Event_SelectAnnotEventHandler value2 = (_DAnyPDFActiveXEvents_Event_SelectAnnotEventHandler) Delegate.Combine(comparand, value);
                    handler = Interlocked.CompareExchange<_DAnyPDFActiveXEvents_Event_SelectAnnotEventHandler>(ref this.Event_SelectAnnotEvent, value2, comparand);
                }
                while ((object) handler != (object) comparand);
            }
            remove
            {
                _DAnyPDFActiveXEvents_Event_SelectAnnotEventHandler handler = this.Event_SelectAnnotEvent;
                _DAnyPDFActiveXEvents_Event_SelectAnnotEventHandler comparand;
                do
                {
                    comparand = handler;
                    _DAnyPDFActiveXEvents_Event_SelectAnnotEventHandler value2 = (_DAnyPDFActiveXEvents_Event_SelectAnnotEventHandler) Delegate.Remove(comparand, value);
                    handler = Interlocked.CompareExchange<_DAnyPDFActiveXEvents_Event_SelectAnnotEventHandler>(ref this.Event_SelectAnnotEvent, value2, comparand);
                }
                while ((object) handler != (object) comparand);
            }
        }

        /// <summary>
        /// Backing list for Event_SelectAnnot.
        /// </summary>
        private _DAnyPDFActiveXEvents_Event_SelectAnnotEventHandler Event_SelectAnnotEvent;
        /// <summary>
        /// Event_DeleteAnnot gets the same lock-free accessor pair, and RaiseOnEvent_DeleteAnnot
        /// invokes its handlers.
        /// </summary>
        public event _DAnyPDFActiveXEvents_Event_DeleteAnnotEventHandler Event_DeleteAnnot
        {
            add
            {
                _DAnyPDFActiveXEvents_Event_DeleteAnnotEventHandler handler = this.Event_DeleteAnnotEvent;
                _DAnyPDFActiveXEvents_Event_DeleteAnnotEventHandler comparand;
                do
                {
                    comparand = handler;
                    _DAnyPDFActiveXEvents_Event_DeleteAnnotEventHandler value2 = (_DAnyPDFActiveXEvents_Event_DeleteAnnotEventHandler) Delegate.Combine(comparand, value);
                    handler = Interlocked.CompareExchange<_DAnyPDFActiveXEvents_Event_DeleteAnnotEventHandler>(ref this.Event_DeleteAnnotEvent, value2, comparand);
                }
                while ((object) handler != (object) comparand);
            }
            remove
            {
                _DAnyPDFActiveXEvents_Event_DeleteAnnotEventHandler handler = this.Event_DeleteAnnotEvent;
                _DAnyPDFActiveXEvents_Event_DeleteAnnotEventHandler comparand;
                do
                {
                    comparand = handler;
                    _DAnyPDFActiveXEvents_Event_DeleteAnnotEventHandler value2 = (_DAnyPDFActiveXEvents_Event_DeleteAnnotEventHandler) Delegate.Remove(comparand, value);
                    handler = Interlocked.CompareExchange<_DAnyPDFActiveXEvents_Event_DeleteAnnotEventHandler>(ref this.Event_DeleteAnnotEvent, value2, comparand);
                }
                while ((object) handler != (object) comparand);
            }
        }

        /// <summary>
        /// Backing list for Event_DeleteAnnot.
        /// </summary>
        private _DAnyPDFActiveXEvents_Event_DeleteAnnotEventHandler Event_DeleteAnnotEvent;
        /// <summary>
        /// Event_IntoAnnot uses its own field, Event_IntoAnnotEvent, updated by compare-and-swap.
        /// </summary>
        public event _DAnyPDFActiveXEvents_Event_IntoAnnotEventHandler Event_IntoAnnot
        {
            add
            {
                _DAnyPDFActiveXEvents_Event_IntoAnnotEventHandler handler = this.Event_IntoAnnotEvent;
                _DAnyPDFActiveXEvents_Event_IntoAnnotEventHandler comparand;
                do
                {
                    comparand = handler;
                    _DAnyPDFActiveXEvents_Event_IntoAnnotEventHandler value2 = (_DAnyPDFActiveXEvents_Event_IntoAnnotEventHandler) Delegate.Combine(comparand, value);
                    handler = Interlocked.CompareExchange<_DAnyPDFActiveXEvents_Event_IntoAnnotEventHandler>(ref this.Event_IntoAnnotEvent, value2, comparand);
                }
                while ((object) handler != (object) comparand);
            }
            remove
            {
                _DAnyPDFActiveXEvents_Event_IntoAnnotEventHandler handler = this.Event_IntoAnnotEvent;
                _DAnyPDFActiveXEvents_Event_IntoAnnotEventHandler comparand;
                do
                {
                    comparand = handler;
                    _DAnyPDFActiveXEvents_Event_IntoAnnotEventHandler value2 = (_DAnyPDFActiveXEvents_Event_IntoAnnotEventHandler) Delegate.Remove(comparand, value);
                    handler = Interlocked.CompareExchange<_DAnyPDFActiveXEvents_Event_IntoAnnotEventHandler>(ref this.Event_IntoAnnotEvent, value2, comparand);
                }
                while ((object) handler != (object) comparand);
            }
        }

        /// <summary>
        /// Backing list for Event_IntoAnnot.
        /// </summary>
        private _DAnyPDFActiveXEvents_Event_IntoAnnotEventHandler Event_IntoAnnotEvent;
        /// <summary>
        /// Event_OutOfAnnot uses an identical accessor pattern over Event_OutOfAnnotEvent.
        /// Subscribing to it and to Event_IntoAnnot are independent operations.
        /// </summary>
        public event _DAnyPDFActiveXEvents_Event_OutOfAnnotEventHandler Event_OutOfAnnot
        {
            add
            {
                _DAnyPDFActiveXEvents_Event_OutOfAnnotEventHandler handler = this.Event_OutOfAnnotEvent;
                _DAnyPDFActiveXEvents_Event_OutOfAnnotEventHandler comparand;
                do
                {
                    comparand = handler;
                    _DAnyPDFActiveXEvents_Event_OutOfAnnotEventHandler value2 = (_DAnyPDFActiveXEvents_Event_OutOfAnnotEventHandler) Delegate.Combine(comparand, value);
                    handler = Interlocked.CompareExchange<_DAnyPDFActiveXEvents_Event_OutOfAnnotEventHandler>(ref this.Event_OutOfAnnotEvent, value2, comparand);
                }
                while ((object) handler != (object) comparand);
            }
            remove
            {
                _DAnyPDFActiveXEvents_Event_OutOfAnnotEventHandler handler = this.Event_OutOfAnnotEvent;
                _DAnyPDFActiveXEvents_Event_OutOfAnnotEventHandler comparand;
                do
                {
                    comparand = handler;
                    _DAnyPDFActiveXEvents_Event_OutOfAnnotEventHandler value2 = (_DAnyPDFActiveXEvents_Event_OutOfAnnotEventHandler) Delegate.Remove(comparand, value);
                    handler = Interlocked.CompareExchange<_DAnyPDFActiveXEvents_Event_OutOfAnnotEventHandler>(ref this.Event_OutOfAnnotEvent, value2, comparand);
                }
                while ((object) handler != (object) comparand);
            }
        }

        /// <summary>
        /// Backing list for Event_OutOfAnnot.
        /// </summary>
        private _DAnyPDFActiveXEvents_Event_OutOfAnnotEventHandler Event_OutOfAnnotEvent;
        /// <summary>
        /// Event_ChangeAnnot is the last of the twelve events. It is invoked from
        /// RaiseOnEvent_ChangeAnnot.
        /// </summary>
        public event _DAnyPDFActiveXEvents_Event_ChangeAnnotEventHandler Event_ChangeAnnot
        {
            add
            {
                _DAnyPDFActiveXEvents_Event_ChangeAnnotEventHandler handler = this.Event_ChangeAnnotEvent;
                _DAnyPDFActiveXEvents_Event_ChangeAnnotEventHandler comparand;
                do
                {
                    comparand = handler;
                    _DAnyPDFActiveXEvents_Event_ChangeAnnotEventHandler value2 = (_DAnyPDFActiveXEvents_Event_ChangeAnnotEventHandler) Delegate.Combine(comparand, value);
                    handler = Interlocked.CompareExchange<_DAnyPDFActiveXEvents_Event_ChangeAnnotEventHandler>(ref this.Event_ChangeAnnotEvent, value2, comparand);
                }
                while ((object) handler != (object) comparand);
            }
            remove
            {
                _DAnyPDFActiveXEvents_Event_ChangeAnnotEventHandler handler = this.Event_ChangeAnnotEvent;
                _DAnyPDFActiveXEvents_Event_ChangeAnnotEventHandler comparand;
                do
                {
                    comparand = handler;
                    _DAnyPDFActiveXEvents_Event_ChangeAnnotEventHandler value2 = (_DAnyPDFActiveXEvents_Event_ChangeAnnotEventHandler) Delegate.Remove(comparand, value);
                    handler = Interlocked.CompareExchange<_DAnyPDFActiveXEvents_Event_ChangeAnnotEventHandler>(ref this.Event_ChangeAnnotEvent, value2, comparand);
                }
                while ((object) handler != (object) comparand);
            }
        }

        /// <summary>
        /// Backing list for Event_ChangeAnnot.
        /// </summary>
        private _DAnyPDFActiveXEvents_Event_ChangeAnnotEventHandler Event_ChangeAnnotEvent;

        /// <summary>
        /// Passes the CLSID string to AxHost, which uses it to create the COM object later. Nothing
        /// here touches ocx, so it remains null until AxHost calls AttachInterfaces.
        /// </summary>
        public AxAnyPDFActiveX() : base("3bcb99fc-44e6-407a-ace8-9e20bfaa1a0f")
        {
            // Routes AxHost's About-box request to Test. That request therefore throws
            // InvalidActiveXStateException if the control has not been attached yet.
            this.SetAboutBoxDelegate(new AboutBoxDelegate(this.Test));
        }

        /// <summary>
        /// Forwards the type code and both strings untouched and returns the control's int result.
        /// This wrapper interprets none of them.
        /// </summary>
        public virtual int AddAnnot(int type, string content, string extend)
        {
            // Checks the cached ocx field and does not call GetOcx again. A call made before
            // AttachInterfaces has stored the interface fails at this guard.
            if (this.ocx == null)
            {
                // The exception names the member and marks the failure as a method invocation.
                // Callers can catch AxHost.InvalidActiveXStateException to detect an unattached
                // control.
                throw new AxHost.InvalidActiveXStateException("AddAnnot", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Any COM failure inside the control surfaces here as an interop exception rather than
            // as a return value.
            return this.ocx.AddAnnot(type, content, extend);
        }

        /// <summary>
        /// pageRange and position cross as raw strings. Any parsing or format checking of them
        /// happens inside the control, and its int result comes back as is.
        /// </summary>
        public virtual int AddBatchSign(int type, string pageRange, string position, string extend)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AddBatchSign", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddBatchSign(type, pageRange, position, extend);
        }

        /// <summary>
        /// Same argument shape as AddAnnot but routed to the control's AddBeforeSign. The int
        /// return is not interpreted here.
        /// </summary>
        public virtual int AddBeforeSign(int type, string content, string extend)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AddBeforeSign", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddBeforeSign(type, content, extend);
        }

        /// <summary>
        /// page and pos are plain ints with no bounds check in this wrapper. An out-of-range page
        /// is reported, if at all, only through the control's return value or a COM exception.
        /// </summary>
        public virtual int AddBookMark(int page, int pos, string name, string extend)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AddBookMark", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddBookMark(page, pos, name, extend);
        }

        /// <summary>
        /// Six arguments are forwarded in declaration order. The wrapper keeps no record of
        /// toolbarId or buttonId, so it does not check their uniqueness.
        /// </summary>
        public virtual int AddCustomButton(int toolbarId, int pos, string buttonName, int buttonId, int buttonIconId, string extend)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AddCustomButton", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddCustomButton(toolbarId, pos, buttonName, buttonId, buttonIconId, extend);
        }

        /// <summary>
        /// Nothing about the new toolbar is cached here. A later SetCustomToolbarShow with the same
        /// toolbarId depends entirely on the control's own bookkeeping.
        /// </summary>
        public virtual int AddCustomToolbar(string toolbarName, int toolbarId, string extend)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AddCustomToolbar", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddCustomToolbar(toolbarName, toolbarId, extend);
        }

        /// <summary>
        /// beginPage and endPage pass through without any check that beginPage is not greater than
        /// endPage. The control receives them exactly as given.
        /// </summary>
        public virtual int AddKeyWordSign(int beginPage, int endPage, string keyWord, string extend)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AddKeyWordSign", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddKeyWordSign(beginPage, endPage, keyWord, extend);
        }

        /// <summary>
        /// All five int options and extend reach the control unchanged. The wrapper neither
        /// combines nor validates them.
        /// </summary>
        public virtual int AddMultiSign(int pageType, int posType, int overlap, int position, int split, string extend)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AddMultiSign", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddMultiSign(pageType, posType, overlap, position, split, extend);
        }

        /// <summary>
        /// Forwards the page number and position string and returns the control's int result.
        /// </summary>
        public virtual int AddNormalSign(int page, string position, string extend)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AddNormalSign", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddNormalSign(page, position, extend);
        }

        /// <summary>
        /// The parameter order is content, page, alhpa, rotate, extend. The two numeric styling
        /// values are forwarded without clamping.
        /// </summary>
        public virtual int AddTextWaterMark(string content, int page, int alhpa, int rotate, string extend)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AddTextWaterMark", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddTextWaterMark(content, page, alhpa, rotate, extend);
        }

        /// <summary>
        /// The type and index pair selects the item on the control's side. The wrapper passes both
        /// through.
        /// </summary>
        public virtual int CallDocToolbarItem(int type, int index, string extend)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CallDocToolbarItem", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CallDocToolbarItem(type, index, extend);
        }

        /// <summary>
        /// Toolbox counterpart of CallDocToolbarItem with the same type, index and extend shape.
        /// </summary>
        public virtual int CallToolboxItem(int type, int index, string extend)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CallToolboxItem", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CallToolboxItem(type, index, extend);
        }

        /// <summary>
        /// Forwards item as given. Any Event_CloseFile notification arrives separately through the
        /// sink and RaiseOnEvent_CloseFile, not as part of this return value.
        /// </summary>
        public virtual int CloseFile(int item)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CloseFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CloseFile(item);
        }

        /// <summary>
        /// The type code selects the operation inside the control. The returned string is handed
        /// back with no decoding in this wrapper.
        /// </summary>
        public virtual string CrytoData(int type, string data, string extend)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CrytoData", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CrytoData(type, data, extend);
        }

        /// <summary>
        /// annotGuid is forwarded as an ordinary string and is not parsed as a Guid here, so any
        /// text reaches the control.
        /// </summary>
        public virtual int DeleteAnnot(string annotGuid, string extend)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("DeleteAnnot", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.DeleteAnnot(annotGuid, extend);
        }

        /// <summary>
        /// Deletes by name. How duplicate or unknown names are handled is decided inside the
        /// control.
        /// </summary>
        public virtual int DeleteBookMark(string name, string extend)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("DeleteBookMark", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.DeleteBookMark(name, extend);
        }

        /// <summary>
        /// AxHost calls this when it tears down the event connection. It undoes what CreateSink set
        /// up.
        /// </summary>
        protected override void DetachSink()
        {
            // The catch discards every exception. A null cookie, left when CreateSink never ran or
            // failed, throws on Disconnect and is silently ignored, so teardown continues.
            try
            {
                // Disconnecting ends the connection-point advise, after which the control no
                // longer calls into eventMulticaster.
                this.cookie.Disconnect();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Takes only extend and returns the control's int status.
        /// </summary>
        public virtual int FlushPrintConfigure(string extend)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("FlushPrintConfigure", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FlushPrintConfigure(extend);
        }

        /// <summary>
        /// fuzzy is forwarded as an int code, unchanged.
        /// </summary>
        public virtual int FuzzyCustomSign(int fuzzy, string extend)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("FuzzyCustomSign", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FuzzyCustomSign(fuzzy, extend);
        }

        /// <summary>
        /// AxHost calls this once the underlying COM object exists. This is the only place ocx is
        /// assigned, and every forwarder depends on it.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                // GetOcx returns the raw control object, and the cast fails if that object does
                // not implement _DAnyPDFActiveX. Either failure is swallowed below and leaves ocx
                // null.
                this.ocx = (_DAnyPDFActiveX) this.GetOcx();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Connects the event sink. It reads this.ocx, so it relies on AttachInterfaces having
        /// stored the interface first.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                // The multicaster receives this wrapper so that it can reach the internal
                // RaiseOnEvent_* methods.
                this.eventMulticaster = new AxAnyPDFActiveXEventMulticaster(this);
                // Advises eventMulticaster on the control's _DAnyPDFActiveXEvents connection
                // point. If ocx is null or the control lacks that connection point, the
                // constructor throws, cookie stays unset and no events are ever raised.
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(_DAnyPDFActiveXEvents));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The type selects which information to return. The string result is returned as is.
        /// </summary>
        public virtual string GetAddSignInfo(int type, string extend)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetAddSignInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetAddSignInfo(type, extend);
        }

        /// <summary>
        /// Takes only extend and returns the control's string.
        /// </summary>
        public virtual string GetAllAnnotInfo(string extend)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetAllAnnotInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetAllAnnotInfo(extend);
        }

        /// <summary>
        /// String-returning query with the same extend-only shape as GetAllAnnotInfo.
        /// </summary>
        public virtual string GetAllSignInfo(string extend)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetAllSignInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetAllSignInfo(extend);
        }

        /// <summary>
        /// Reads the id from the control each time. The wrapper keeps no copy, even of a value set
        /// through SetCurrentDocID.
        /// </summary>
        public virtual string GetCurrentDocID()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetCurrentDocID", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetCurrentDocID();
        }

        /// <summary>
        /// Returns an int, not a bool. Callers must compare it against whatever codes the control
        /// uses.
        /// </summary>
        public virtual int GetDocIsModify(string extend)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetDocIsModify", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetDocIsModify(extend);
        }

        /// <summary>
        /// Takes no arguments. The count comes straight from the control on every call.
        /// </summary>
        public virtual int GetEmptyRequiredFormCount()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetEmptyRequiredFormCount", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetEmptyRequiredFormCount();
        }

        /// <summary>
        /// No arguments. The string result is passed back without any decoding here.
        /// </summary>
        public virtual string GetFileBase64()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetFileBase64", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetFileBase64();
        }

        /// <summary>
        /// algType is forwarded as an int code. The returned string is not parsed or checked here.
        /// </summary>
        public virtual string GetFileHash(int algType, string extend)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetFileHash", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetFileHash(algType, extend);
        }

        /// <summary>
        /// Forwards the form and item names with the type code and returns the control's string.
        /// </summary>
        public virtual string GetFormInfo(int type, string formName, string itemName)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetFormInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetFormInfo(type, formName, itemName);
        }

        /// <summary>
        /// Queried fresh on each call. Nothing here caches the page set through SetReadPage.
        /// </summary>
        public virtual int GetReadPage()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetReadPage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetReadPage();
        }

        /// <summary>
        /// Returns the control's current zoom value on every call. There is no local state.
        /// </summary>
        public virtual int GetReadZoom()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetReadZoom", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetReadZoom();
        }

        /// <summary>
        /// Both type codes and extend go through unchanged.
        /// </summary>
        public virtual int GetSignCount(int type, int signType, string extend)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetSignCount", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetSignCount(type, signType, extend);
        }

        /// <summary>
        /// Takes the same customFieldsName and customFieldsID pair that SetCustomFields accepts,
        /// and forwards both as given.
        /// </summary>
        public virtual int GetFieldsSignCount(string customFieldsName, string customFieldsID, string extend)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetFieldsSignCount", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetFieldsSignCount(customFieldsName, customFieldsID, extend);
        }

        /// <summary>
        /// extend-only query returning the control's string.
        /// </summary>
        public virtual string GetDeleteSignInfo(string extend)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetDeleteSignInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetDeleteSignInfo(extend);
        }

        /// <summary>
        /// The count is obtained from the control on each call. With no document loaded, the result
        /// is whatever the control reports.
        /// </summary>
        public virtual int GetPageCount()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetPageCount", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetPageCount();
        }

        /// <summary>
        /// Reads back data the control holds. It is the query side of SetSignAppendData.
        /// </summary>
        public virtual string GetSignAppendData(string extend)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetSignAppendData", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetSignAppendData(extend);
        }

        /// <summary>
        /// iType is forwarded unchanged. The string result is returned as the control produced it.
        /// </summary>
        public virtual string GetSignImage(int iType, string extend)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetSignImage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetSignImage(iType, extend);
        }

        /// <summary>
        /// No arguments. The control's string is returned without any conversion here.
        /// </summary>
        public virtual string GetImageBase64()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetImageBase64", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetImageBase64();
        }

        /// <summary>
        /// Takes only extend and returns whatever string the control supplies.
        /// </summary>
        public virtual string GetWebResponse(string extend)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetWebResponse", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetWebResponse(extend);
        }

        /// <summary>
        /// Forwards the annotation identifier string and extend, then returns the int status.
        /// </summary>
        public virtual int GotoAnnot(string annotGuid, string extend)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GotoAnnot", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GotoAnnot(annotGuid, extend);
        }

        /// <summary>
        /// Navigates by name. An unknown name is handled entirely by the control.
        /// </summary>
        public virtual int GotoBookMark(string name, string extend)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GotoBookMark", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GotoBookMark(name, extend);
        }

        /// <summary>
        /// No arguments. The string comes directly from the control.
        /// </summary>
        public virtual string GetKeyID()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetKeyID", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetKeyID();
        }

        /// <summary>
        /// The XML text in xMLInfo is not parsed here, so malformed content reaches the control
        /// unchanged.
        /// </summary>
        public virtual int InsertBeforeSign(string xMLInfo, string extend)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("InsertBeforeSign", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.InsertBeforeSign(xMLInfo, extend);
        }

        /// <summary>
        /// filePathXML is forwarded as a plain string. Any path handling happens inside the
        /// control.
        /// </summary>
        public virtual int MergeFile(string filePathXML, string extend)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("MergeFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.MergeFile(filePathXML, extend);
        }

        /// <summary>
        /// The password travels as an ordinary managed string alongside content. This wrapper
        /// neither stores nor clears it.
        /// </summary>
        public virtual int OpenFile(int type, string content, string password, string extend)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("OpenFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.OpenFile(type, content, password, extend);
        }

        /// <summary>
        /// Forwards the type code and extend, and returns the control's int result.
        /// </summary>
        public virtual int PositionSign(int type, string extend)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("PositionSign", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.PositionSign(type, extend);
        }

        /// <summary>
        /// Takes only extend. The int return is passed through.
        /// </summary>
        public virtual int PrintConfigured(string extend)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("PrintConfigured", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.PrintConfigured(extend);
        }

        /// <summary>
        /// printPage is a string and printCount an int. Both reach the control exactly as supplied,
        /// without range checks.
        /// </summary>
        public virtual int PrintFile(int type, string printPage, int printCount, string printName, string extend)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("PrintFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.PrintFile(type, printPage, printCount, printName, extend);
        }

        /// <summary>
        /// Forwards the type code and content string. Whether content is a path or data is decided
        /// by the control.
        /// </summary>
        public virtual int SaveFile(int type, string content, string extend)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SaveFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SaveFile(type, content, extend);
        }

        /// <summary>
        /// Three strings are forwarded in order: form name, item name, content.
        /// </summary>
        public virtual int SubmitForm(string formName, string itemName, string content)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SubmitForm", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SubmitForm(formName, itemName, content);
        }

        /// <summary>
        /// Takes a single XML string and forwards it unparsed.
        /// </summary>
        public virtual int SubmitFormByXml(string xmlContent)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SubmitFormByXml", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SubmitFormByXml(xmlContent);
        }

        /// <summary>
        /// One of only two forwarders that return nothing, the other being Test. The caller gets no
        /// status, and failures show up only as exceptions.
        /// </summary>
        public virtual void SetFormMode(int mode)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetFormMode", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetFormMode(mode);
        }

        /// <summary>
        /// No arguments. It returns the control's own string, not this assembly's version.
        /// </summary>
        public virtual string GetOCXVersion()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetOCXVersion", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetOCXVersion();
        }

        /// <summary>
        /// Takes one string and returns the control's int result.
        /// </summary>
        public virtual int MergePDFEx(string xMLPDFPath)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("MergePDFEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.MergePDFEx(xMLPDFPath);
        }

        /// <summary>
        /// hashXml is forwarded untouched, and the resulting string is returned as is.
        /// </summary>
        public virtual string GetP7FromHash(string hashXml, string extend)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetP7FromHash", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetP7FromHash(hashXml, extend);
        }

        /// <summary>
        /// extend-only query returning a string.
        /// </summary>
        public virtual string GetMultiP7Xml(string extend)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetMultiP7Xml", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetMultiP7Xml(extend);
        }

        /// <summary>
        /// signInfo is forwarded as given. Its format is checked, if at all, by the control.
        /// </summary>
        public virtual int MergeSign(string signInfo, string extend)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("MergeSign", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.MergeSign(signInfo, extend);
        }

        /// <summary>
        /// The type code chooses the scroll behaviour inside the control. The int result is passed
        /// back.
        /// </summary>
        public virtual int ScrollView(int type, string extend)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ScrollView", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ScrollView(type, extend);
        }

        /// <summary>
        /// Returns a string rather than a count. The page range is forwarded without checking its
        /// order.
        /// </summary>
        public virtual string SearchWord(int beginPage, int endPage, string word, string extend)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SearchWord", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SearchWord(beginPage, endPage, word, extend);
        }

        /// <summary>
        /// Passes the author string through. Nothing is remembered on this side.
        /// </summary>
        public virtual int SetAnnotAuthor(string author)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetAnnotAuthor", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetAnnotAuthor(author);
        }

        /// <summary>
        /// Forwards the XML string and extend unchanged.
        /// </summary>
        public virtual int SetAnnotDataXML(string annotDataXML, string extend)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetAnnotDataXML", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetAnnotDataXML(annotDataXML, extend);
        }

        /// <summary>
        /// permission is an int code passed straight to the control.
        /// </summary>
        public virtual int SetAnnotPermission(int permission)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetAnnotPermission", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetAnnotPermission(permission);
        }

        /// <summary>
        /// isShow is an int, not a bool. The caller supplies the integer codes the control expects,
        /// and nothing here maps true or false.
        /// </summary>
        public virtual int SetAnnotTipWndShow(int isShow, string extend)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetAnnotTipWndShow", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetAnnotTipWndShow(isShow, extend);
        }

        /// <summary>
        /// Forwards r, g and b separately with no clamping. Values outside a colour channel's range
        /// reach the control unchanged.
        /// </summary>
        public virtual int SetBackColor(int r, int g, int b)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetBackColor", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetBackColor(r, g, b);
        }

        /// <summary>
        /// Forwards the role name and extend and returns the int status.
        /// </summary>
        public virtual int SetBeforeSignRoleName(string roleName, string extend)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetBeforeSignRoleName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetBeforeSignRoleName(roleName, extend);
        }

        /// <summary>
        /// Integer visibility flag with the same shape as SetAnnotTipWndShow.
        /// </summary>
        public virtual int SetBeforeSignShow(int isShow, string extend)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetBeforeSignShow", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetBeforeSignShow(isShow, extend);
        }

        /// <summary>
        /// Same three-component form as SetBackColor, with no range checks.
        /// </summary>
        public virtual int SetBorderColor(int r, int g, int b)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetBorderColor", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetBorderColor(r, g, b);
        }

        /// <summary>
        /// Forwards a single int type code.
        /// </summary>
        public virtual int SetCoorType(int type)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetCoorType", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetCoorType(type);
        }

        /// <summary>
        /// Hands the id to the control. GetCurrentDocID reads it back from the control, not from
        /// this wrapper.
        /// </summary>
        public virtual int SetCurrentDocID(string iD)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetCurrentDocID", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetCurrentDocID(iD);
        }

        /// <summary>
        /// Both the button id and the show flag are plain ints forwarded unchanged.
        /// </summary>
        public virtual int SetCustomButtonShow(int buttonId, int show)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetCustomButtonShow", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetCustomButtonShow(buttonId, show);
        }

        /// <summary>
        /// Forwards the name and ID pair that GetFieldsSignCount later takes, with extend.
        /// </summary>
        public virtual int SetCustomFields(string customFieldsName, string customFieldsID, string extend)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetCustomFields", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetCustomFields(customFieldsName, customFieldsID, extend);
        }

        /// <summary>
        /// Forwards toolbarId and the int flag. No check is made that the toolbar was added
        /// earlier.
        /// </summary>
        public virtual int SetCustomToolbarShow(int toolbarId, int isShow)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetCustomToolbarShow", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetCustomToolbarShow(toolbarId, isShow);
        }

        /// <summary>
        /// A single int flag passed through.
        /// </summary>
        public virtual int SetDeleteSignShow(int isShow)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetDeleteSignShow", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetDeleteSignShow(isShow);
        }

        /// <summary>
        /// Forwards one int type code.
        /// </summary>
        public virtual int SetDimension(int type)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetDimension", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetDimension(type);
        }

        /// <summary>
        /// Passes the new name string through unchanged.
        /// </summary>
        public virtual int SetDocName(string newDocName)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetDocName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetDocName(newDocName);
        }

        /// <summary>
        /// Three separate int flags are forwarded in the order print, copy, edit.
        /// </summary>
        public virtual int SetDocProtectType(int print, int copy, int edit)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetDocProtectType", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetDocProtectType(print, copy, edit);
        }

        /// <summary>
        /// The type selects the button, and isShow is an int flag. Both are forwarded together with
        /// extend.
        /// </summary>
        public virtual int SetDocToolbarButtonShow(int type, int isShow, string extend)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetDocToolbarButtonShow", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetDocToolbarButtonShow(type, isShow, extend);
        }

        /// <summary>
        /// Single int flag for the whole document toolbar.
        /// </summary>
        public virtual int SetDocToolbarShow(int isShow)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetDocToolbarShow", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetDocToolbarShow(isShow);
        }

        /// <summary>
        /// Pairs a form name with an int visibility value. Both are forwarded unchanged.
        /// </summary>
        public virtual int SetFormVisible(string formName, int visible)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetFormVisible", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetFormVisible(formName, visible);
        }

        /// <summary>
        /// x and y are forwarded as given. This wrapper applies no unit conversion.
        /// </summary>
        public virtual int SetKeyWordOffset(int x, int y)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetKeyWordOffset", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetKeyWordOffset(x, y);
        }

        /// <summary>
        /// An int language code passes straight through.
        /// </summary>
        public virtual int SetLanguage(int language)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetLanguage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetLanguage(language);
        }

        /// <summary>
        /// The license string, parameter named licens, is forwarded unchanged and not kept here.
        /// </summary>
        public virtual int SetLicense(string licens)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetLicense", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetLicense(licens);
        }

        /// <summary>
        /// Forwards the XML string and extend. This is the setter paired with GetMultiP7Xml-style
        /// queries on the control side.
        /// </summary>
        public virtual int SetMultiHashXml(string multiHashXml, string extend)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetMultiHashXml", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetMultiHashXml(multiHashXml, extend);
        }

        /// <summary>
        /// An int flag forwarded as is.
        /// </summary>
        public virtual int SetOpenVerify(int isVerify)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetOpenVerify", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetOpenVerify(isVerify);
        }

        /// <summary>
        /// No check against GetPageCount is made here, so an out-of-range pageNo reaches the
        /// control.
        /// </summary>
        public virtual int SetReadPage(int pageNo)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetReadPage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetReadPage(pageNo);
        }

        /// <summary>
        /// The rotation value is forwarded without any normalisation.
        /// </summary>
        public virtual int SetReadRotate(int newRotate)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetReadRotate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetReadRotate(newRotate);
        }

        /// <summary>
        /// The zoom value is forwarded as given. GetReadZoom later reads the control's value,
        /// whatever it accepted.
        /// </summary>
        public virtual int SetReadZoom(int newZoom)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetReadZoom", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetReadZoom(newZoom);
        }

        /// <summary>
        /// The region string is forwarded unparsed together with extend.
        /// </summary>
        public virtual int SetRegionGuard(string region, string extend)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetRegionGuard", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetRegionGuard(region, extend);
        }

        /// <summary>
        /// Single int visibility flag.
        /// </summary>
        public virtual int SetSidebarShow(int isShow)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetSidebarShow", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetSidebarShow(isShow);
        }

        /// <summary>
        /// Four arguments go through in order: type, content, append, extend.
        /// </summary>
        public virtual int SetSignCert(int type, string content, string append, string extend)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetSignCert", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetSignCert(type, content, append, extend);
        }

        /// <summary>
        /// The type code tells the control how to read content. This wrapper does not inspect it.
        /// </summary>
        public virtual int SetSignImage(int type, string content, string extend)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetSignImage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetSignImage(type, content, extend);
        }

        /// <summary>
        /// An int flag passed through.
        /// </summary>
        public virtual int SetSignMiddlePoint(int isMiddle)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetSignMiddlePoint", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetSignMiddlePoint(isMiddle);
        }

        /// <summary>
        /// Five arguments are forwarded in order. fontInfo is an opaque string here.
        /// </summary>
        public virtual int SetSignSubjoin(int type, string userData, int toward, string fontInfo, string extend)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetSignSubjoin", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetSignSubjoin(type, userData, toward, fontInfo, extend);
        }

        /// <summary>
        /// Forwards one int code.
        /// </summary>
        public virtual int SetSignType(int signType)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetSignType", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetSignType(signType);
        }

        /// <summary>
        /// width and height pass through without any positive-value check.
        /// </summary>
        public virtual int SetSignWidthHeight(int width, int height)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetSignWidthHeight", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetSignWidthHeight(width, height);
        }

        /// <summary>
        /// The setter counterpart of GetSignAppendData. The data string is forwarded unchanged.
        /// </summary>
        public virtual int SetSignAppendData(string appendData, string extend)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetSignAppendData", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetSignAppendData(appendData, extend);
        }

        /// <summary>
        /// Forwards an int style code and extend.
        /// </summary>
        public virtual int SetSignStyle(int style, string extend)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetSignStyle", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetSignStyle(style, extend);
        }

        /// <summary>
        /// Same shape as SetSignStyle but routed to the control's print setting.
        /// </summary>
        public virtual int SetPrintStyle(int style, string extend)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetPrintStyle", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetPrintStyle(style, extend);
        }

        /// <summary>
        /// Single int flag for the tab close button.
        /// </summary>
        public virtual int SetTabCloseButton(int isShow)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetTabCloseButton", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetTabCloseButton(isShow);
        }

        /// <summary>
        /// Single int flag for tab visibility.
        /// </summary>
        public virtual int SetTabShow(int isShow)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetTabShow", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetTabShow(isShow);
        }

        /// <summary>
        /// Three-component colour call like SetBackColor, again without clamping.
        /// </summary>
        public virtual int SetTextColor(int r, int g, int b)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetTextColor", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetTextColor(r, g, b);
        }

        /// <summary>
        /// The type and index pair identifies the button, and isShow is an int flag. All are
        /// forwarded with extend.
        /// </summary>
        public virtual int SetToolboxButtonShow(int type, int index, int isShow, string extend)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetToolboxButtonShow", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetToolboxButtonShow(type, index, isShow, extend);
        }

        /// <summary>
        /// Single int flag for the toolbox as a whole.
        /// </summary>
        public virtual int SetToolboxShow(int isShow)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetToolboxShow", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetToolboxShow(isShow);
        }

        /// <summary>
        /// Forwards the type code and extend. The control's int result is returned without
        /// interpretation.
        /// </summary>
        public virtual int VerifySign(int type, string extend)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("VerifySign", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.VerifySign(type, extend);
        }

        /// <summary>
        /// Also the target of the About-box delegate set in the constructor. It returns nothing, so
        /// it can only fail by throwing.
        /// </summary>
        public virtual void Test()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Test", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Test();
        }

        /// <summary>
        /// Entry point for firing Event_SignFinish. When no handler is subscribed, nothing happens.
        /// Handlers run synchronously on the calling thread, and an exception from one stops the
        /// remaining handlers and propagates to the caller.
        /// </summary>
        internal void RaiseOnEvent_SignFinish(object sender, _DAnyPDFActiveXEvents_Event_SignFinishEvent e)
        {
            if (this.Event_SignFinishEvent != null)
            {
                this.Event_SignFinishEvent(sender, e);
            }
        }

        /// <summary>
        /// Invokes the Event_SignDelete list with the sender and event object exactly as the caller
        /// passed them.
        /// </summary>
        internal void RaiseOnEvent_SignDelete(object sender, _DAnyPDFActiveXEvents_Event_SignDeleteEvent e)
        {
            if (this.Event_SignDeleteEvent != null)
            {
                this.Event_SignDeleteEvent(sender, e);
            }
        }

        /// <summary>
        /// Fires Event_PictureFinish only when at least one handler is subscribed.
        /// </summary>
        internal void RaiseOnEvent_PictureFinish(object sender, _DAnyPDFActiveXEvents_Event_PictureFinishEvent e)
        {
            if (this.Event_PictureFinishEvent != null)
            {
                this.Event_PictureFinishEvent(sender, e);
            }
        }

        /// <summary>
        /// Fires Event_OpenFile. The event object is passed through unchanged, so handlers read the
        /// control's data from it directly.
        /// </summary>
        internal void RaiseOnEvent_OpenFile(object sender, _DAnyPDFActiveXEvents_Event_OpenFileEvent e)
        {
            if (this.Event_OpenFileEvent != null)
            {
                this.Event_OpenFileEvent(sender, e);
            }
        }

        /// <summary>
        /// Fires Event_CloseFile. A null list, meaning no subscribers, skips the call.
        /// </summary>
        internal void RaiseOnEvent_CloseFile(object sender, _DAnyPDFActiveXEvents_Event_CloseFileEvent e)
        {
            if (this.Event_CloseFileEvent != null)
            {
                this.Event_CloseFileEvent(sender, e);
            }
        }

        /// <summary>
        /// Fires Event_ChangeFile on the caller's thread.
        /// </summary>
        internal void RaiseOnEvent_ChangeFile(object sender, _DAnyPDFActiveXEvents_Event_ChangeFileEvent e)
        {
            if (this.Event_ChangeFileEvent != null)
            {
                this.Event_ChangeFileEvent(sender, e);
            }
        }

        /// <summary>
        /// Fires Event_AddAnnot. Handlers run in subscription order.
        /// </summary>
        internal void RaiseOnEvent_AddAnnot(object sender, _DAnyPDFActiveXEvents_Event_AddAnnotEvent e)
        {
            if (this.Event_AddAnnotEvent != null)
            {
                this.Event_AddAnnotEvent(sender, e);
            }
        }

        /// <summary>
        /// Fires Event_SelectAnnot if anyone is listening.
        /// </summary>
        internal void RaiseOnEvent_SelectAnnot(object sender, _DAnyPDFActiveXEvents_Event_SelectAnnotEvent e)
        {
            if (this.Event_SelectAnnotEvent != null)
            {
                this.Event_SelectAnnotEvent(sender, e);
            }
        }

        /// <summary>
        /// Fires Event_DeleteAnnot with the supplied sender and event object.
        /// </summary>
        internal void RaiseOnEvent_DeleteAnnot(object sender, _DAnyPDFActiveXEvents_Event_DeleteAnnotEvent e)
        {
            if (this.Event_DeleteAnnotEvent != null)
            {
                this.Event_DeleteAnnotEvent(sender, e);
            }
        }

        /// <summary>
        /// Fires Event_IntoAnnot. It is independent of RaiseOnEvent_OutOfAnnot, and each uses its
        /// own list.
        /// </summary>
        internal void RaiseOnEvent_IntoAnnot(object sender, _DAnyPDFActiveXEvents_Event_IntoAnnotEvent e)
        {
            if (this.Event_IntoAnnotEvent != null)
            {
                this.Event_IntoAnnotEvent(sender, e);
            }
        }

        /// <summary>
        /// Fires Event_OutOfAnnot when handlers exist.
        /// </summary>
        internal void RaiseOnEvent_OutOfAnnot(object sender, _DAnyPDFActiveXEvents_Event_OutOfAnnotEvent e)
        {
            if (this.Event_OutOfAnnotEvent != null)
            {
                this.Event_OutOfAnnotEvent(sender, e);
            }
        }

        /// <summary>
        /// Fires Event_ChangeAnnot, the last of the twelve forwarding entry points. As with the
        /// others, an exception from a handler goes back to whoever called this method.
        /// </summary>
        internal void RaiseOnEvent_ChangeAnnot(object sender, _DAnyPDFActiveXEvents_Event_ChangeAnnotEvent e)
        {
            if (this.Event_ChangeAnnotEvent != null)
            {
                this.Event_ChangeAnnotEvent(sender, e);
            }
        }
    }
}

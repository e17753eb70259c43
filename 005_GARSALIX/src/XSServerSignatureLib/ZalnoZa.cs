/*
 * Connects .NET event handlers to COM objects that raise events through connection points, for
 * three COM event interfaces. Each event provider casts the object it is given to
 * IConnectionPointContainer. Its Init looks up the connection point for one fixed interface id and
 * starts an empty list of sink helpers. For the plug-in control events, each add method advises a
 * new sink helper that holds only that one handler, and each remove method unadvises the first
 * helper holding an equal handler, releasing the connection point when the last one goes. Add and
 * remove share the list and the connection point under a lock on the provider.
 */
#pragma warning disable 1591

namespace XSServerSignatureLib
{
    /// <summary>
    /// Sink object handed to the COM source. ClassInterfaceType.None means no class interface is
    /// generated, so COM sees only the event interface it implements. FHidden hides it from type
    /// library browsers.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _IServerSignatureEvents_SinkHelper : XSServerSignatureLib._IServerSignatureEvents
    {
        /// <summary>
        /// Cookie from IConnectionPoint.Advise, which COM needs back in Unadvise to detach this
        /// sink. It is zero from the constructor until a provider stores the real value.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Internal, so only code in this assembly can create helpers.
        /// </summary>
        internal _IServerSignatureEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
        }
    }
    
    internal sealed partial class _IServerSignatureEvents_EventProvider : XSServerSignatureLib._IServerSignatureEvents_Event, System.IDisposable
    {
        /// <summary>
        /// The COM object passed to the constructor, kept as a container so Init can ask it for the
        /// connection point.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// One entry per advised sink helper. It stays null until Init runs.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Connection point for this event interface. It is set only by Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Asks the container for the connection point matching the interface id below, stores it,
        /// and creates a fresh, empty helper list.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP;
            // The Guid constructor takes exactly 16 bytes. The resulting value must match the
            // event interface the COM object exposes, or the lookup fails.
            System.Guid guid = new System.Guid(new byte[] {
                        56,
                        120,
                        94,
                        236,
                        196,
                        251,
                        204,
                        72,
                        178,
                        139,
                        69,
                        255,
                        216,
                        126,
                        20,
                        99});
            // Standard COM lookup: the container returns the connection point for the requested
            // interface id through the out parameter.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref guid, out pCP);
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(pCP));
            // The list starts empty here, so helpers advised before an Init are not carried over.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// The cast throws if the object does not implement IConnectionPointContainer. No
        /// connection point is looked up yet; that waits for Init.
        /// </summary>
        public _IServerSignatureEvents_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        
        /// <summary>
        /// Calls Finalize directly, then GC.SuppressFinalize so the runtime does not run the
        /// finalizer a second time for this object.
        /// </summary>
        public void Dispose()
        {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
}
namespace MelveRo
{
    /// <summary>
    /// Sink object that COM calls for each plug-in control event. Every helper carries at most one
    /// delegate, set by the provider add method that created it. All the other delegates stay null.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _IZJGGZYPDFPlugInCtrlEvents_SinkHelper : MelveRo._IZJGGZYPDFPlugInCtrlEvents
    {
        /// <summary>
        /// One delegate field per event. A provider add method fills exactly one of these, so one
        /// helper serves one handler for one event.
        /// </summary>
        public MelveRo._IZJGGZYPDFPlugInCtrlEvents_Ep_AfterControlReadyEventHandler m_Ep_AfterControlReadyDelegate;
        
        public MelveRo._IZJGGZYPDFPlugInCtrlEvents_Ep_AfterDelSignatureEventHandler m_Ep_AfterDelSignatureDelegate;
        
        public MelveRo._IZJGGZYPDFPlugInCtrlEvents_Ep_AfterSignPDFEventHandler m_Ep_AfterSignPDFDelegate;
        
        public MelveRo._IZJGGZYPDFPlugInCtrlEvents_Ep_AfterAddCommentEventHandler m_Ep_AfterAddCommentDelegate;
        
        public MelveRo._IZJGGZYPDFPlugInCtrlEvents_Ep_AfterDelCommentEventHandler m_Ep_AfterDelCommentDelegate;
        
        public MelveRo._IZJGGZYPDFPlugInCtrlEvents_Ep_AfterUploadEventHandler m_Ep_AfterUploadDelegate;
        
        /// <summary>
        /// Cookie from Advise, copied in by the provider right after advising. Remove passes it to
        /// Unadvise to detach this exact helper.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// COM calls this on every advised helper when the event fires. Only helpers created by
        /// add_Ep_AfterControlReady hold this delegate and forward the call. The others do nothing.
        /// </summary>
        public void Ep_AfterControlReady()
        {
            if ((this.m_Ep_AfterControlReadyDelegate != null))
            {
                this.m_Ep_AfterControlReadyDelegate();
            }
            else
            {
            }
        }
        
        /// <summary>
        /// Forwards to the held handler when this helper was created by add_Ep_AfterDelSignature.
        /// Otherwise the call is ignored.
        /// </summary>
        public void Ep_AfterDelSignature()
        {
            if ((this.m_Ep_AfterDelSignatureDelegate != null))
            {
                this.m_Ep_AfterDelSignatureDelegate();
            }
            else
            {
            }
        }
        
        /// <summary>
        /// Forwards to the held handler when this helper was created by add_Ep_AfterSignPDF.
        /// Otherwise the call is ignored.
        /// </summary>
        public void Ep_AfterSignPDF()
        {
            if ((this.m_Ep_AfterSignPDFDelegate != null))
            {
                this.m_Ep_AfterSignPDFDelegate();
            }
            else
            {
            }
        }
        
        /// <summary>
        /// Passes bstrKey to the handler unchanged, including null or empty. Helpers registered for
        /// other events ignore the call.
        /// </summary>
        public void Ep_AfterAddComment(string bstrKey)
        {
            if ((this.m_Ep_AfterAddCommentDelegate != null))
            {
                this.m_Ep_AfterAddCommentDelegate(bstrKey);
            }
            else
            {
            }
        }
        
        /// <summary>
        /// Same forwarding rule as the other events: only a helper holding this delegate calls it,
        /// with the key string as received.
        /// </summary>
        public void Ep_AfterDelComment(string bstrKey)
        {
            if ((this.m_Ep_AfterDelCommentDelegate != null))
            {
                this.m_Ep_AfterDelCommentDelegate(bstrKey);
            }
            else
            {
            }
        }
        
        /// <summary>
        /// Forwards to the held handler when this helper was created by add_Ep_AfterUpload.
        /// Otherwise the call is ignored.
        /// </summary>
        public void Ep_AfterUpload()
        {
            if ((this.m_Ep_AfterUploadDelegate != null))
            {
                this.m_Ep_AfterUploadDelegate();
            }
            else
            {
            }
        }
        
        /// <summary>
        /// Clears the cookie and every delegate, so a new helper forwards nothing until the
        /// provider assigns one handler.
        /// </summary>
        internal _IZJGGZYPDFPlugInCtrlEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_Ep_AfterControlReadyDelegate = null;
            this.m_Ep_AfterDelSignatureDelegate = null;
            this.m_Ep_AfterSignPDFDelegate = null;
            this.m_Ep_AfterAddCommentDelegate = null;
            this.m_Ep_AfterDelCommentDelegate = null;
            this.m_Ep_AfterUploadDelegate = null;
        }
    }
    
    internal sealed partial class _IZJGGZYPDFPlugInCtrlEvents_EventProvider : MelveRo._IZJGGZYPDFPlugInCtrlEvents_Event, System.IDisposable
    {
        /// <summary>
        /// COM object whose connection point is looked up lazily on the first add.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Helpers currently advised. It is null before the first add and again after the last
        /// remove, and the remove methods check it for null.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// It is null until the first add and reset to null after the last helper is removed. Add
        /// uses null here as the signal to call Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Finds the connection point and starts a new, empty helper list. It runs on the first
        /// add, and again on the next add after everything was removed.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP;
            // The Guid constructor takes exactly 16 bytes. This value names the control's event
            // interface for the lookup below.
            System.Guid guid = new System.Guid(new byte[] {
                        222,
                        7,
                        154,
                        60,
                        186,
                        155,
                        251,
                        64,
                        181,
                        40,
                        247,
                        209,
                        97,
                        206,
                        82,
                        203});
            // Standard COM lookup of the connection point for the event interface id held in guid.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref guid, out pCP);
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(pCP));
            // A fresh list each time, which matches the connection point just obtained.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Example: two calls with handlers h1 and h2 advise two separate helpers. When the event
        /// fires, COM calls both helpers, so both handlers run. Adding the same handler twice makes
        /// it run twice per event.
        /// </summary>
        public void add_Ep_AfterControlReady(MelveRo._IZJGGZYPDFPlugInCtrlEvents_Ep_AfterControlReadyEventHandler handler)
        {
            // Locks the provider so that add, remove and lazy Init do not interleave on the shared
            // list and connection point.
            System.Threading.Monitor.Enter(this);
            try
            {
                // Covers both the first subscription and re-subscription after the last remove
                // released the connection point.
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                // A new helper per subscription. The remove method needs a separate cookie for
                // each one.
                MelveRo._IZJGGZYPDFPlugInCtrlEvents_SinkHelper helper = new MelveRo._IZJGGZYPDFPlugInCtrlEvents_SinkHelper();
                int cookie = 0;
                // Advise comes before Add. If Advise throws, the helper never enters the list, and
                // finally still releases the lock.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                // Kept on the helper because remove needs it for Unadvise.
                helper.m_dwCookie = cookie;
                helper.m_Ep_AfterControlReadyDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes only the first helper whose delegate equals the handler, so a handler added
        /// twice needs two removes. A handler that was never added, or a call made before any add,
        /// changes nothing.
        /// </summary>
        public void remove_Ep_AfterControlReady(MelveRo._IZJGGZYPDFPlugInCtrlEvents_Ep_AfterControlReadyEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // A null list means nothing was ever added or the last helper was already removed,
                // so there is nothing to detach.
                if ((this.m_aEventSinkHelpers != null))
                {
                    // Count taken before any removal. The loop breaks right after removing, so
                    // this stale count never indexes past the end.
                    int cnt = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt))
                    {
                        do 
                        {
                            MelveRo._IZJGGZYPDFPlugInCtrlEvents_SinkHelper helper = ((MelveRo._IZJGGZYPDFPlugInCtrlEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            // Delegate Equals compares target and method, so a new delegate for
                            // the same method on the same object matches. Helpers for other events
                            // have this field null and are skipped.
                            if (((helper.m_Ep_AfterControlReadyDelegate != null) 
                                        && helper.m_Ep_AfterControlReadyDelegate.Equals(handler)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                // Detaches the helper on the COM side using the cookie saved when
                                // it was advised.
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // This uses the count from before the removal. Example: with three
                                // helpers, cnt is 3 and the connection point stays. With one
                                // helper, cnt is 1, the list is now empty, and everything is
                                // released.
                                if ((cnt == 1))
                                {
                                    // Drops the runtime's reference to the COM connection point
                                    // once no sinks remain.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    // Nulling both fields makes the next add call Init again, and
                                    // makes a later remove return early.
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same pattern as add_Ep_AfterControlReady, except the new helper holds only the
        /// delete-signature handler.
        /// </summary>
        public void add_Ep_AfterDelSignature(MelveRo._IZJGGZYPDFPlugInCtrlEvents_Ep_AfterDelSignatureEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                // A separate helper, with its own cookie, for each subscription.
                MelveRo._IZJGGZYPDFPlugInCtrlEvents_SinkHelper helper = new MelveRo._IZJGGZYPDFPlugInCtrlEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_Ep_AfterDelSignatureDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Detaches the first helper holding an equal delete-signature handler. Helpers for other
        /// events never match, because their field for this event is null.
        /// </summary>
        public void remove_Ep_AfterDelSignature(MelveRo._IZJGGZYPDFPlugInCtrlEvents_Ep_AfterDelSignatureEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt))
                    {
                        do 
                        {
                            MelveRo._IZJGGZYPDFPlugInCtrlEvents_SinkHelper helper = ((MelveRo._IZJGGZYPDFPlugInCtrlEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((helper.m_Ep_AfterDelSignatureDelegate != null) 
                                        && helper.m_Ep_AfterDelSignatureDelegate.Equals(handler)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // The connection point is released only when this helper was the
                                // sole entry in the list.
                                if ((cnt == 1))
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Advises a new helper that forwards only the sign event to this handler. The first add
        /// also performs the lazy Init.
        /// </summary>
        public void add_Ep_AfterSignPDF(MelveRo._IZJGGZYPDFPlugInCtrlEvents_Ep_AfterSignPDFEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                MelveRo._IZJGGZYPDFPlugInCtrlEvents_SinkHelper helper = new MelveRo._IZJGGZYPDFPlugInCtrlEvents_SinkHelper();
                int cookie = 0;
                // On return, cookie identifies this helper's link to the COM source.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_Ep_AfterSignPDFDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same search as the other remove methods, matching on the sign delegate. An unmatched
        /// handler leaves the list and the connection point unchanged.
        /// </summary>
        public void remove_Ep_AfterSignPDF(MelveRo._IZJGGZYPDFPlugInCtrlEvents_Ep_AfterSignPDFEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt))
                    {
                        do 
                        {
                            MelveRo._IZJGGZYPDFPlugInCtrlEvents_SinkHelper helper = ((MelveRo._IZJGGZYPDFPlugInCtrlEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((helper.m_Ep_AfterSignPDFDelegate != null) 
                                        && helper.m_Ep_AfterSignPDFDelegate.Equals(handler)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // Before removal the list held only this helper, so it is now
                                // empty and the connection point can be released.
                                if ((cnt == 1))
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Advises a new helper for the add-comment event. Its handler receives the key string that
        /// the COM source passes.
        /// </summary>
        public void add_Ep_AfterAddComment(MelveRo._IZJGGZYPDFPlugInCtrlEvents_Ep_AfterAddCommentEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                MelveRo._IZJGGZYPDFPlugInCtrlEvents_SinkHelper helper = new MelveRo._IZJGGZYPDFPlugInCtrlEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only this delegate is set, so the helper ignores every other event COM sends it.
                helper.m_Ep_AfterAddCommentDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Detaches the first helper whose add-comment delegate equals the handler. The search runs
        /// in list order, which is the order the helpers were added.
        /// </summary>
        public void remove_Ep_AfterAddComment(MelveRo._IZJGGZYPDFPlugInCtrlEvents_Ep_AfterAddCommentEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt))
                    {
                        do 
                        {
                            MelveRo._IZJGGZYPDFPlugInCtrlEvents_SinkHelper helper = ((MelveRo._IZJGGZYPDFPlugInCtrlEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((helper.m_Ep_AfterAddCommentDelegate != null) 
                                        && helper.m_Ep_AfterAddCommentDelegate.Equals(handler)))
                            {
                                // Removed from the list before Unadvise. If Unadvise throws, the
                                // helper is already gone from the list, and finally still releases
                                // the lock.
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((cnt == 1))
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Advises a new helper for the delete-comment event, creating the connection point first
        /// if none is held.
        /// </summary>
        public void add_Ep_AfterDelComment(MelveRo._IZJGGZYPDFPlugInCtrlEvents_Ep_AfterDelCommentEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                MelveRo._IZJGGZYPDFPlugInCtrlEvents_SinkHelper helper = new MelveRo._IZJGGZYPDFPlugInCtrlEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // The handler is stored after Advise, but both steps happen inside the lock. An
                // event that COM raises on this helper in between finds the delegate null and is
                // ignored.
                helper.m_Ep_AfterDelCommentDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Detaches the first helper holding an equal delete-comment handler, and releases the
        /// connection point if it was the last helper.
        /// </summary>
        public void remove_Ep_AfterDelComment(MelveRo._IZJGGZYPDFPlugInCtrlEvents_Ep_AfterDelCommentEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt))
                    {
                        do 
                        {
                            MelveRo._IZJGGZYPDFPlugInCtrlEvents_SinkHelper helper = ((MelveRo._IZJGGZYPDFPlugInCtrlEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            // A helper created for another event has this field null and is
                            // skipped by the null check.
                            if (((helper.m_Ep_AfterDelCommentDelegate != null) 
                                        && helper.m_Ep_AfterDelCommentDelegate.Equals(handler)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((cnt == 1))
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Advises a new helper for the upload event. The lock covers the lazy Init, Advise, and
        /// the list update together.
        /// </summary>
        public void add_Ep_AfterUpload(MelveRo._IZJGGZYPDFPlugInCtrlEvents_Ep_AfterUploadEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                MelveRo._IZJGGZYPDFPlugInCtrlEvents_SinkHelper helper = new MelveRo._IZJGGZYPDFPlugInCtrlEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_Ep_AfterUploadDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Detaches the first matching upload handler. The loop runs at most once over the helpers
        /// counted at the start.
        /// </summary>
        public void remove_Ep_AfterUpload(MelveRo._IZJGGZYPDFPlugInCtrlEvents_Ep_AfterUploadEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt))
                    {
                        do 
                        {
                            MelveRo._IZJGGZYPDFPlugInCtrlEvents_SinkHelper helper = ((MelveRo._IZJGGZYPDFPlugInCtrlEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((helper.m_Ep_AfterUploadDelegate != null) 
                                        && helper.m_Ep_AfterUploadDelegate.Equals(handler)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((cnt == 1))
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Casts only. No COM call is made here, so creating the provider costs nothing until a
        /// handler is added.
        /// </summary>
        public _IZJGGZYPDFPlugInCtrlEvents_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        
        /// <summary>
        /// Calls Finalize directly, then GC.SuppressFinalize so the finalizer does not also run
        /// later on the finalizer thread.
        /// </summary>
        public void Dispose()
        {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
}
namespace zSignSealAPILib
{
    /// <summary>
    /// Sink object for the seal API event interface. ClassInterfaceType.None exposes only that
    /// interface to COM, and FHidden hides the type from type library browsers.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _DzSignSealAPIEvents_SinkHelper : zSignSealAPILib._DzSignSealAPIEvents
    {
        /// <summary>
        /// Advise cookie slot for this sink. It holds zero until a provider stores the value COM
        /// returns.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Internal, so helpers are created only inside this assembly, and each one starts with no
        /// cookie.
        /// </summary>
        internal _DzSignSealAPIEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
        }
    }
    
    internal sealed partial class _DzSignSealAPIEvents_EventProvider : zSignSealAPILib._DzSignSealAPIEvents_Event, System.IDisposable
    {
        /// <summary>
        /// Source object, cast once in the constructor and asked for its connection point in Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Helper list that Init creates fresh. It is null before Init runs.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Connection point for the seal API events. It is filled in only by Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Looks up the connection point for the fixed interface id below and starts a new, empty
        /// helper list.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP;
            // Exactly 16 bytes, as the Guid constructor requires. They form the id of the seal API
            // event interface.
            System.Guid guid = new System.Guid(new byte[] {
                        207,
                        21,
                        211,
                        173,
                        254,
                        81,
                        140,
                        77,
                        131,
                        93,
                        31,
                        176,
                        236,
                        107,
                        144,
                        211});
            // The container returns the matching connection point through pCP.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref guid, out pCP);
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(pCP));
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// The cast throws if the object is not a connection point container. The lookup waits for
        /// Init.
        /// </summary>
        public _DzSignSealAPIEvents_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        
        /// <summary>
        /// Runs Finalize, then GC.SuppressFinalize, so this provider is not finalized a second time
        /// by the runtime.
        /// </summary>
        public void Dispose()
        {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
}

#pragma warning restore 1591

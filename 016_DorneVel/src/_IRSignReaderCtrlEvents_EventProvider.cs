/*
 * Routes managed event subscriptions onto a COM connection point that is looked up from the object
 * passed to the constructor. Each add_ method connects lazily through Init on first use, then
 * registers one new sink helper per handler with Advise and stores the returned cookie in that
 * helper. Each remove_ method finds the first helper whose delegate field for that event equals
 * the handler, unadvises its cookie, and releases the connection point when that helper was the
 * last one of any kind, so the next add starts over. All add and remove calls lock on the
 * instance, and one helper list is shared by every event kind.
 */
namespace DorneVel {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Collections;
    
    
    internal sealed partial class _IRSignReaderCtrlEvents_EventProvider : _IRSignReaderCtrlEvents_Event, IDisposable {
        
        /// <summary>
        /// Set once by the constructor and read only in Init, where it is asked for the connection
        /// point.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Holds one sink helper per successful add, for all event kinds, in add order. It is null
        /// before the first add and again after the last helper is removed, and remove_ methods
        /// treat null as nothing subscribed.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Null means not connected: add_ methods call Init when they see null, and a remove that
        /// empties the list resets this and the helper list to null together, so both are either
        /// null or set.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Asks the container for the connection point of the event interface named by the fixed
        /// GUID and starts an empty helper list; it runs only from add_ methods, under the lock,
        /// while m_ConnectionPoint is null.
        /// </summary>
        private void Init() {
            IConnectionPoint pCP = null;
            // The 16 bytes form the interface identifier passed to FindConnectionPoint; changing
            // any of them asks the container for a different connection point.
            Guid g = new System.Guid(new byte[] { 161, 179, 177, 19, 121, 48, 136, 72, 156, 156, 67, 38, 90, 118, 255, 15 });
            // If this call throws, neither field below is assigned, so the provider stays
            // unconnected and the next add_ tries Init again.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref g, out pCP);
            this.m_ConnectionPoint = ((IConnectionPoint)(pCP));
            // The list is created here rather than in the constructor so that it is rebuilt each
            // time the connection point is reacquired after a full teardown.
            this.m_aEventSinkHelpers = new ArrayList();
        }
        
        /// <summary>
        /// Each call makes its own helper and its own Advise registration, even for a handler
        /// already added, so adding the same handler twice gives two registrations and needs two
        /// removes.
        /// </summary>
        public void add_OnOpen(_IRSignReaderCtrlEvents_OnOpenEventHandler handler) {
            // Locking on the instance serializes this with every other add_ and remove_ on the
            // same provider, so Init cannot run twice and the list is never changed by two calls
            // at once.
            lock (this) {
                // True on the first add and again after a remove has emptied the list and released
                // the connection point.
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                // This helper is the object Advise registers as the sink; only its OnOpen delegate
                // is assigned here.
                _IRSignReaderCtrlEvents_SinkHelper helper = new _IRSignReaderCtrlEvents_SinkHelper();
                int cookie = 0;
                // If Advise throws, the helper never reaches the list, so no remove_ can later try
                // to unadvise it.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                // The cookie is kept on the helper because remove_ needs it to call Unadvise for
                // exactly this registration.
                helper.m_dwCookie = cookie;
                helper.m_OnOpenDelegate = handler;
                // Joining the shared list makes the handler findable by remove_OnOpen and counts
                // it in the last-helper check of every remove_ method.
                this.m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Removes at most one registration, the first helper in add order whose OnOpen delegate
        /// equals handler; an unknown handler or a null list leaves everything unchanged.
        /// </summary>
        public void remove_OnOpen(_IRSignReaderCtrlEvents_OnOpenEventHandler handler) {
            lock (this) {
                // Null here means no add has happened since construction or since the last full
                // teardown.
                if ((this.m_aEventSinkHelpers != null)) {
                    // cnt counts helpers of all event kinds and is taken before removal; for
                    // example two OnOpen helpers and one OnClose helper give cnt = 3.
                    int cnt = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < cnt); index = (index + 1)) {
                        _IRSignReaderCtrlEvents_SinkHelper helper = ((_IRSignReaderCtrlEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // The null test skips helpers without an OnOpen delegate, such as those
                        // made by other add_ methods; delegate Equals compares target and method,
                        // so a fresh delegate for the same method on the same object still
                        // matches.
                        if (((helper.m_OnOpenDelegate != null) 
                                    && helper.m_OnOpenDelegate.Equals(handler))) {
                            // The list shrinks by one here, but the loop breaks right after, so
                            // the shifted indices and the stale cnt bound are never used.
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // cnt == 1 means this helper was the only entry of any kind; with cnt
                            // = 3 the connection point stays open for the other two helpers.
                            if ((cnt == 1)) {
                                // Releasing the runtime wrapper and nulling both fields returns
                                // the provider to its just-constructed state, so the next add_
                                // calls Init again.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            // Stopping at the first match means one remove undoes exactly one add.
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Same sequence as add_OnOpen, but the handler goes into the helper's OnSave field, which
        /// is the only field remove_OnSave searches.
        /// </summary>
        public void add_OnSave(_IRSignReaderCtrlEvents_OnSaveEventHandler handler) {
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IRSignReaderCtrlEvents_SinkHelper helper = new _IRSignReaderCtrlEvents_SinkHelper();
                int cookie = 0;
                // Reuses the connection point made by whichever add_ ran first, so all event kinds
                // share a single connection point.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnSaveDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Only helpers whose OnSave delegate equals handler match; with list [OnOpen A, OnSave B],
        /// B is found at index 1, cnt is 2, so B is unadvised and the connection point stays.
        /// </summary>
        public void remove_OnSave(_IRSignReaderCtrlEvents_OnSaveEventHandler handler) {
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < cnt); index = (index + 1)) {
                        _IRSignReaderCtrlEvents_SinkHelper helper = ((_IRSignReaderCtrlEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((helper.m_OnSaveDelegate != null) 
                                    && helper.m_OnSaveDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            // Unadvise runs with the cookie saved by add_OnSave, ending only that
                            // one registration.
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((cnt == 1)) {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Registers a separate sink per handler; subscribing one method to both OnSave and
        /// OnSaveDone creates two helpers, each matched only by its own remove_.
        /// </summary>
        public void add_OnSaveDone(_IRSignReaderCtrlEvents_OnSaveDoneEventHandler handler) {
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IRSignReaderCtrlEvents_SinkHelper helper = new _IRSignReaderCtrlEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnSaveDoneDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// If the same handler was added twice, this removes only the earlier helper; a second call
        /// removes the other one.
        /// </summary>
        public void remove_OnSaveDone(_IRSignReaderCtrlEvents_OnSaveDoneEventHandler handler) {
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < cnt); index = (index + 1)) {
                        _IRSignReaderCtrlEvents_SinkHelper helper = ((_IRSignReaderCtrlEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((helper.m_OnSaveDoneDelegate != null) 
                                    && helper.m_OnSaveDoneDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // With one helper left (cnt = 1) the removal empties the list, so the
                            // connection point is released here.
                            if ((cnt == 1)) {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Init runs only if no connection point is held; otherwise the one from any earlier add_
        /// is reused.
        /// </summary>
        public void add_OnSaveAs(_IRSignReaderCtrlEvents_OnSaveAsEventHandler handler) {
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IRSignReaderCtrlEvents_SinkHelper helper = new _IRSignReaderCtrlEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only this field is set; the same helper never answers remove_ calls for other
                // events.
                helper.m_OnSaveAsDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// With list [OnSaveAs H], cnt = 1, so after Unadvise the connection point is released and
        /// both fields become null.
        /// </summary>
        public void remove_OnSaveAs(_IRSignReaderCtrlEvents_OnSaveAsEventHandler handler) {
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < cnt); index = (index + 1)) {
                        _IRSignReaderCtrlEvents_SinkHelper helper = ((_IRSignReaderCtrlEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((helper.m_OnSaveAsDelegate != null) 
                                    && helper.m_OnSaveAsDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((cnt == 1)) {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// The cookie is copied into the helper before the helper joins the list, so every listed
        /// helper carries its own cookie.
        /// </summary>
        public void add_OnSaveAsDone(_IRSignReaderCtrlEvents_OnSaveAsDoneEventHandler handler) {
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IRSignReaderCtrlEvents_SinkHelper helper = new _IRSignReaderCtrlEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnSaveAsDoneDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Unadvise uses the cookie stored by add_OnSaveAsDone; the connection point is released
        /// only when no helper of any event kind remains.
        /// </summary>
        public void remove_OnSaveAsDone(_IRSignReaderCtrlEvents_OnSaveAsDoneEventHandler handler) {
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < cnt); index = (index + 1)) {
                        _IRSignReaderCtrlEvents_SinkHelper helper = ((_IRSignReaderCtrlEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((helper.m_OnSaveAsDoneDelegate != null) 
                                    && helper.m_OnSaveAsDoneDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // The count is the one read before RemoveAt, so 1 here means the list
                            // is now empty.
                            if ((cnt == 1)) {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Like the other add_ methods, a failure in Init or Advise leaves the helper list
        /// unchanged.
        /// </summary>
        public void add_OnClose(_IRSignReaderCtrlEvents_OnCloseEventHandler handler) {
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IRSignReaderCtrlEvents_SinkHelper helper = new _IRSignReaderCtrlEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnCloseDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// With list [OnClose X, OnClose X], cnt = 2, so index 0 is removed and unadvised and the
        /// connection point stays for the second X.
        /// </summary>
        public void remove_OnClose(_IRSignReaderCtrlEvents_OnCloseEventHandler handler) {
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < cnt); index = (index + 1)) {
                        _IRSignReaderCtrlEvents_SinkHelper helper = ((_IRSignReaderCtrlEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((helper.m_OnCloseDelegate != null) 
                                    && helper.m_OnCloseDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((cnt == 1)) {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Each handler gets its own helper and cookie; the handler is kept only in the helper's
        /// OnModifyChange field.
        /// </summary>
        public void add_OnModifyChange(_IRSignReaderCtrlEvents_OnModifyChangeEventHandler handler) {
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IRSignReaderCtrlEvents_SinkHelper helper = new _IRSignReaderCtrlEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnModifyChangeDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// A handler added only through another add_ method is never found here, because that
        /// helper's OnModifyChange field holds no delegate.
        /// </summary>
        public void remove_OnModifyChange(_IRSignReaderCtrlEvents_OnModifyChangeEventHandler handler) {
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < cnt); index = (index + 1)) {
                        _IRSignReaderCtrlEvents_SinkHelper helper = ((_IRSignReaderCtrlEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((helper.m_OnModifyChangeDelegate != null) 
                                    && helper.m_OnModifyChangeDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Only the removal of the very last helper, whatever its event kind,
                            // triggers the release below.
                            if ((cnt == 1)) {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Calls under the same lock as every remove_, so a concurrent teardown cannot null the
        /// connection point between Init and Advise.
        /// </summary>
        public void add_OnZoomChange(_IRSignReaderCtrlEvents_OnZoomChangeEventHandler handler) {
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IRSignReaderCtrlEvents_SinkHelper helper = new _IRSignReaderCtrlEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnZoomChangeDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Searches in add order and removes the first helper whose OnZoomChange delegate equals
        /// handler; nothing happens if none matches.
        /// </summary>
        public void remove_OnZoomChange(_IRSignReaderCtrlEvents_OnZoomChangeEventHandler handler) {
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < cnt); index = (index + 1)) {
                        _IRSignReaderCtrlEvents_SinkHelper helper = ((_IRSignReaderCtrlEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((helper.m_OnZoomChangeDelegate != null) 
                                    && helper.m_OnZoomChangeDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((cnt == 1)) {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Advise is called on the shared connection point with a new helper; the returned cookie
        /// identifies this one registration.
        /// </summary>
        public void add_OnAddSignature(_IRSignReaderCtrlEvents_OnAddSignatureEventHandler handler) {
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IRSignReaderCtrlEvents_SinkHelper helper = new _IRSignReaderCtrlEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnAddSignatureDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// With list [OnAddSignature A], cnt = 1, so removing A unadvises it, releases the
        /// connection point and sets both fields to null.
        /// </summary>
        public void remove_OnAddSignature(_IRSignReaderCtrlEvents_OnAddSignatureEventHandler handler) {
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < cnt); index = (index + 1)) {
                        _IRSignReaderCtrlEvents_SinkHelper helper = ((_IRSignReaderCtrlEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((helper.m_OnAddSignatureDelegate != null) 
                                    && helper.m_OnAddSignatureDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((cnt == 1)) {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Adding after a full teardown works because the null connection point sends this call
        /// through Init again.
        /// </summary>
        public void add_OnDelSignature(_IRSignReaderCtrlEvents_OnDelSignatureEventHandler handler) {
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IRSignReaderCtrlEvents_SinkHelper helper = new _IRSignReaderCtrlEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnDelSignatureDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Removing a handler that is absent, or calling this before any add_, returns without
        /// touching the connection point.
        /// </summary>
        public void remove_OnDelSignature(_IRSignReaderCtrlEvents_OnDelSignatureEventHandler handler) {
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < cnt); index = (index + 1)) {
                        _IRSignReaderCtrlEvents_SinkHelper helper = ((_IRSignReaderCtrlEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((helper.m_OnDelSignatureDelegate != null) 
                                    && helper.m_OnDelSignatureDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((cnt == 1)) {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Stores the handler only in the helper's OnPageNoChange field, which
        /// remove_OnPageNoChange is the only method to search.
        /// </summary>
        public void add_OnPageNoChange(_IRSignReaderCtrlEvents_OnPageNoChangeEventHandler handler) {
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IRSignReaderCtrlEvents_SinkHelper helper = new _IRSignReaderCtrlEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnPageNoChangeDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// With list [OnOpen A, OnPageNoChange P, OnClose C], P is found at index 1, cnt is 3, so
        /// only P is unadvised.
        /// </summary>
        public void remove_OnPageNoChange(_IRSignReaderCtrlEvents_OnPageNoChangeEventHandler handler) {
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < cnt); index = (index + 1)) {
                        _IRSignReaderCtrlEvents_SinkHelper helper = ((_IRSignReaderCtrlEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((helper.m_OnPageNoChangeDelegate != null) 
                                    && helper.m_OnPageNoChangeDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((cnt == 1)) {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Two adds of one handler produce two helpers and two cookies; both stay registered until
        /// two removes run.
        /// </summary>
        public void add_OnPrintStart(_IRSignReaderCtrlEvents_OnPrintStartEventHandler handler) {
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IRSignReaderCtrlEvents_SinkHelper helper = new _IRSignReaderCtrlEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnPrintStartDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Matching uses delegate Equals, so the same method bound to a different object does not
        /// match.
        /// </summary>
        public void remove_OnPrintStart(_IRSignReaderCtrlEvents_OnPrintStartEventHandler handler) {
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < cnt); index = (index + 1)) {
                        _IRSignReaderCtrlEvents_SinkHelper helper = ((_IRSignReaderCtrlEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((helper.m_OnPrintStartDelegate != null) 
                                    && helper.m_OnPrintStartDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((cnt == 1)) {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Each successful call adds exactly one entry to the helper list shared by all event
        /// kinds.
        /// </summary>
        public void add_OnPrintEnd(_IRSignReaderCtrlEvents_OnPrintEndEventHandler handler) {
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IRSignReaderCtrlEvents_SinkHelper helper = new _IRSignReaderCtrlEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnPrintEndDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Releases the connection point only if the removed helper was the last entry of any kind
        /// in the list.
        /// </summary>
        public void remove_OnPrintEnd(_IRSignReaderCtrlEvents_OnPrintEndEventHandler handler) {
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < cnt); index = (index + 1)) {
                        _IRSignReaderCtrlEvents_SinkHelper helper = ((_IRSignReaderCtrlEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((helper.m_OnPrintEndDelegate != null) 
                                    && helper.m_OnPrintEndDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((cnt == 1)) {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// The method name is used as it stands; the handler is stored in the helper's
        /// OnPulginCreated field.
        /// </summary>
        public void add_OnPulginCreated(_IRSignReaderCtrlEvents_OnPulginCreatedEventHandler handler) {
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IRSignReaderCtrlEvents_SinkHelper helper = new _IRSignReaderCtrlEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnPulginCreatedDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Only the first matching helper is removed, so a handler added twice needs two calls
        /// here.
        /// </summary>
        public void remove_OnPulginCreated(_IRSignReaderCtrlEvents_OnPulginCreatedEventHandler handler) {
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < cnt); index = (index + 1)) {
                        _IRSignReaderCtrlEvents_SinkHelper helper = ((_IRSignReaderCtrlEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((helper.m_OnPulginCreatedDelegate != null) 
                                    && helper.m_OnPulginCreatedDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((cnt == 1)) {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Shares the connection point and helper list with every other add_, so the count seen by
        /// removals covers this helper too.
        /// </summary>
        public void add_OnFileDownloadFinished(_IRSignReaderCtrlEvents_OnFileDownloadFinishedEventHandler handler) {
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IRSignReaderCtrlEvents_SinkHelper helper = new _IRSignReaderCtrlEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnFileDownloadFinishedDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// With list [OnFileDownloadFinished D, OnFileUploadFinished U], removing D sees cnt = 2,
        /// so U stays registered and the connection point stays held.
        /// </summary>
        public void remove_OnFileDownloadFinished(_IRSignReaderCtrlEvents_OnFileDownloadFinishedEventHandler handler) {
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < cnt); index = (index + 1)) {
                        _IRSignReaderCtrlEvents_SinkHelper helper = ((_IRSignReaderCtrlEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((helper.m_OnFileDownloadFinishedDelegate != null) 
                                    && helper.m_OnFileDownloadFinishedDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((cnt == 1)) {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// If Init or Advise throws, no helper is added and the list keeps its earlier contents.
        /// </summary>
        public void add_OnFileUploadFinished(_IRSignReaderCtrlEvents_OnFileUploadFinishedEventHandler handler) {
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IRSignReaderCtrlEvents_SinkHelper helper = new _IRSignReaderCtrlEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnFileUploadFinishedDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// After this removes the last helper of any kind, the list and connection point are null,
        /// and a later remove_ call returns at once.
        /// </summary>
        public void remove_OnFileUploadFinished(_IRSignReaderCtrlEvents_OnFileUploadFinishedEventHandler handler) {
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < cnt); index = (index + 1)) {
                        _IRSignReaderCtrlEvents_SinkHelper helper = ((_IRSignReaderCtrlEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((helper.m_OnFileUploadFinishedDelegate != null) 
                                    && helper.m_OnFileUploadFinishedDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // cnt == 1 is the whole-list count, so this branch releases the
                            // connection point shared by all event kinds.
                            if ((cnt == 1)) {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// The cast throws InvalidCastException at construction if the object does not expose
        /// IConnectionPointContainer; nothing connects until the first add_.
        /// </summary>
        public _IRSignReaderCtrlEvents_EventProvider(object connectionPointContainer) {
            this.m_ConnectionPointContainer = ((IConnectionPointContainer)(connectionPointContainer));
        }
        
        /// <summary>
        /// Runs Finalize for teardown and then calls GC.SuppressFinalize, so the garbage collector
        /// does not finalize this object again.
        /// </summary>
        public void Dispose() {
            Finalize();
            GC.SuppressFinalize(this);
        }
    }
}

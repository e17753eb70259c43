/*
 * Connects COM connection-point events to .NET delegates for several COM libraries, with one event
 * provider and one sink helper for each event interface. Each provider wraps an object that must
 * implement IConnectionPointContainer, and it finds that object's connection point lazily, on the
 * first handler add. Each add creates a new sink helper, advises it to the connection point, and
 * records the returned cookie and one delegate in a shared list. The COM source then calls the
 * helper's event methods, which forward to the delegate only when it is set. A remove unadvises
 * the first helper with an equal delegate and releases the connection point once the list is
 * empty; add and remove lock on the provider instance.
 */
namespace SecNdjzLib {
    internal sealed partial class _DSecNdjzEvents_EventProvider:_DSecNdjzEvents_Event,System.IDisposable
    {
        /// <summary>
        /// Set once by the constructor; Init searches this object for the event connection point,
        /// and nothing here clears it.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink helper per add; null before the first Init and again after the last
        /// helper is removed.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means no live connection. Add methods test it to decide whether to run Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Finds the connection point for this provider's event interface and starts a new empty
        /// helper list. It replaces both fields at once, so it is meant to run while no helpers are
        /// listed.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
            // Builds the identifier of the outgoing event interface that is passed to
            // FindConnectionPoint; the Guid(byte[]) constructor reads these 16 bytes in a fixed
            // layout, so any change to them names a different interface.
            System.Guid tmp = new System.Guid(new byte[] { 212, 186, 118, 124, 226, 120, 4, 66, 164, 222, 101, 191, 118, 53, 216, 73 });
            // The ComTypes declaration turns a failing HRESULT into an exception, so a container
            // without this connection point stops Init here, before either field is assigned.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmp, out pCP);
            this.m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint) pCP;
            // The helper list is created only after the connection point was found, so the two
            // fields are set together.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// The cast runs immediately: an object that is not an IConnectionPointContainer fails with
        /// InvalidCastException here rather than on the first add. No connection is made until a
        /// handler is added.
        /// </summary>
        public _DSecNdjzEvents_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) container;
        }

        /// <summary>
        /// Runs the finalization logic now, then tells the garbage collector to skip the finalizer
        /// so that logic does not run a second time.
        /// </summary>
        public void Dispose()
        {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
}
namespace SecSzLib {
    /// <summary>
    /// ClassInterfaceType.None exposes only the implemented event interface to COM callers, and
    /// FHidden keeps the type out of normal type-library browsing.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None), System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _DSecSzEvents_SinkHelper:_DSecSzEvents
    {
        /// <summary>
        /// Receives the Advise cookie for this sink; Unadvise needs the same value to end the
        /// subscription.
        /// </summary>
        public int m_dwCookie;

        internal _DSecSzEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
        }
    }

    internal sealed partial class _DSecSzEvents_EventProvider:_DSecSzEvents_Event,System.IDisposable
    {
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Same lazy lookup as the other providers, for this library's event interface.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
            // Identifier of this provider's outgoing event interface, in Guid(byte[]) byte order.
            System.Guid tmp = new System.Guid(new byte[] { 50, 110, 147, 215, 27, 2, 18, 67, 154, 1, 230, 109, 246, 85, 69, 147 });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmp, out pCP);
            this.m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint) pCP;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Keeps the source object as a connection-point container; the connection itself waits for
        /// Init.
        /// </summary>
        public _DSecSzEvents_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) container;
        }

        /// <summary>
        /// Finalizes immediately and suppresses the later collector-driven finalization.
        /// </summary>
        public void Dispose()
        {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
}
namespace SignXLib {
    /// <summary>
    /// Same COM-visibility attributes as the other sink helpers: only the event interface is
    /// exposed, and the class is hidden in the type library.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden), System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _ISOFSignXEvents_SinkHelper : _ISOFSignXEvents
    {
        /// <summary>
        /// Cookie from Advise, 0 until the provider stores the real value.
        /// </summary>
        public int m_dwCookie;

        internal _ISOFSignXEvents_SinkHelper()
        {
            m_dwCookie = 0;
        }
    }

    internal sealed partial class _ISOFSignXEvents_EventProvider : _ISOFSignXEvents_Event, System.IDisposable
    {
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Looks up the connection point for the signing event interface and starts an empty helper
        /// list.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
            // Event interface identifier for FindConnectionPoint; the byte order matters to
            // Guid(byte[]).
            System.Guid tmp = new System.Guid(new byte[] { 105, 101, 29, 188, 89, 183, 134, 74, 128, 180, 146, 211, 181, 252, 59, 137 });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmp, out pCP);
            this.m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint) pCP;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// The container cast fails here for objects without connection points.
        /// </summary>
        public _ISOFSignXEvents_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) container;
        }

        /// <summary>
        /// Runs finalization now and removes the object from the finalization queue.
        /// </summary>
        public void Dispose()
        {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// COM calls this object through the event interface it implements; with no class interface
    /// generated, callers see only those methods.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden), System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _IUsbMonitorEvents_SinkHelper:_IUsbMonitorEvents
    {
        /// <summary>
        /// Cookie returned by Advise for this helper, used later by remove to unadvise exactly this
        /// sink.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// Set only by add_UsbRemove. Helpers created by add_UsbInsert leave it null, so they
        /// ignore removal notifications.
        /// </summary>
        public _IUsbMonitorEvents_UsbRemoveEventHandler m_UsbRemoveDelegate;
        /// <summary>
        /// Set only by add_UsbInsert; null in helpers created for removal handlers.
        /// </summary>
        public _IUsbMonitorEvents_UsbInsertEventHandler m_UsbInsertDelegate;

        /// <summary>
        /// Called by the COM source on the sink; it passes the IDs and names on unchanged to the
        /// removal delegate.
        /// </summary>
        public void UsbRemove(ushort VID, ushort PID, string chVendorName, string chProductName)
        {
            // A helper without a removal delegate drops the call silently, because every advised
            // helper receives every event the source fires.
            if (this.m_UsbRemoveDelegate != null)
            {
                this.m_UsbRemoveDelegate(VID, PID, chVendorName, chProductName);
            }
        }

        /// <summary>
        /// Called by the COM source when it reports an insertion; forwards the same four arguments
        /// to the insertion delegate.
        /// </summary>
        public void UsbInsert(ushort VID, ushort PID, string chVendorName, string chProductName)
        {
            // Null when this helper serves a removal handler, or when an event arrives between
            // Advise and the delegate being assigned.
            if (this.m_UsbInsertDelegate != null)
            {
                this.m_UsbInsertDelegate(VID, PID, chVendorName, chProductName);
            }
        }

        /// <summary>
        /// Starts with a zero cookie and no delegates; the provider fills in one delegate after
        /// Advise.
        /// </summary>
        internal _IUsbMonitorEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_UsbRemoveDelegate = null;
            this.m_UsbInsertDelegate = null;
        }
    }

    internal sealed partial class _IUsbMonitorEvents_EventProvider : _IUsbMonitorEvents_Event, System.IDisposable
    {
        /// <summary>
        /// Source object supplied to the constructor; Init queries it for the connection point.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Shared by both the UsbRemove and UsbInsert add and remove methods, so helpers for both
        /// events sit in one list.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Shared by both events; released and cleared only when a remove finds the list down to
        /// its last helper.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Looks up the USB monitor event connection point. The add methods call it while
        /// m_ConnectionPoint is null, including after an earlier remove released it.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
            // Identifier of the USB monitor event interface, laid out for the Guid(byte[])
            // constructor.
            System.Guid tmp = new System.Guid(new byte[] { 128, 117, 186, 158, 162, 58, 201, 66, 165, 120, 199, 131, 132, 25, 255, 49 });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmp, out pCP);
            this.m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint) pCP;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Each call makes a separate COM subscription: adding the same handler twice gives two
        /// helpers and two calls per event. It locks on the provider, connects if needed, advises a
        /// new helper, then records the helper.
        /// </summary>
        public void add_UsbRemove(_IUsbMonitorEvents_UsbRemoveEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Lazy connect: the first add, or the first add after the last handler was
                // removed, runs Init.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IUsbMonitorEvents_SinkHelper helper = new _IUsbMonitorEvents_SinkHelper();
                int cookie = 0;
                // Advise runs before the delegate is stored, so an event that arrives in between
                // reaches a helper with a null delegate and is skipped. If Advise throws, the
                // helper is never added to the list.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                // The cookie is kept on the helper itself so that remove can unadvise it later
                // without a separate map.
                helper.m_dwCookie = cookie;
                helper.m_UsbRemoveDelegate = handler;
                // Recorded only after Advise succeeded, so every listed helper holds a valid
                // cookie.
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                // Monitor.Exit in finally releases the lock even when Init or Advise throws.
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes at most one subscription: the first listed helper whose removal delegate equals
        /// the handler. A handler added twice needs two removes; a handler that is not found leaves
        /// everything unchanged.
        /// </summary>
        public void remove_UsbRemove(_IUsbMonitorEvents_UsbRemoveEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Null before any add and after the last removal, so a remove at those times does
                // nothing.
                if (this.m_aEventSinkHelpers != null)
                {
                    // The count is read before RemoveAt and is not refreshed. Below it is used as
                    // the size before removal, not after.
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        while (true)
                        {
                            _IUsbMonitorEvents_SinkHelper helper = (_IUsbMonitorEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            // Delegate Equals compares target and method, so a new delegate built
                            // from the same method and object still matches. Insertion-only
                            // helpers fail the null test and are skipped.
                            if (((helper.m_UsbRemoveDelegate != null) && (helper.m_UsbRemoveDelegate.Equals(handler) != false)))
                            {
                                // Taken out of the list first, then unadvised by its stored cookie
                                // so the source stops calling this helper.
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // count is the size before removal, so count <= 1 means the list
                                // is now empty. Example: list [A] gives count 1, removing A
                                // releases the connection; list [A, B] gives count 2, removing B
                                // keeps it.
                                if (count <= 1)
                                {
                                    // Releases the wrapper's reference to the connection point.
                                    // Both fields are then cleared so the next add runs Init and
                                    // looks the connection point up again.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                // Returning from inside try still runs the finally block, so the
                                // lock is released.
                                return;
                            }
                            index++;
                            // Every entry was checked without a match; the list and the connection
                            // stay as they were.
                            if (index >= count)
                            {
                                return;
                            }
                        }
                    }
                }
            }
            finally
            {
                // Releases the lock on every exit path, including the early returns above.
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Mirrors add_UsbRemove but fills the insertion slot. It shares the same list and
        /// connection point, so helpers for both events count toward keeping the connection alive.
        /// </summary>
        public void add_UsbInsert(_IUsbMonitorEvents_UsbInsertEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IUsbMonitorEvents_SinkHelper helper = new _IUsbMonitorEvents_SinkHelper();
                int cookie = 0;
                // A new helper is advised for every call; the cookie identifies this one
                // subscription.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only the insertion slot is set, so this helper forwards UsbInsert calls and
                // ignores UsbRemove calls.
                helper.m_UsbInsertDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Looks for the first helper whose insertion delegate equals the handler; removal-only
        /// helpers have a null insertion slot and never match.
        /// </summary>
        public void remove_UsbInsert(_IUsbMonitorEvents_UsbInsertEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    // Size before removal. Example: with one removal helper and one insertion
                    // helper listed, removing the insertion handler sees count 2 and keeps the
                    // connection for the other helper.
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        while (true)
                        {
                            _IUsbMonitorEvents_SinkHelper helper = (_IUsbMonitorEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            if (((helper.m_UsbInsertDelegate != null) && (helper.m_UsbInsertDelegate.Equals(handler) != false)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                // Stops COM delivery to exactly this helper by the cookie Advise
                                // gave it.
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // True only when this helper was the last one listed for either
                                // event.
                                if (count <= 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                return;
                            }
                            index++;
                            // Scanned past the last entry without a match, so nothing changes.
                            if (index >= count)
                            {
                                return;
                            }
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Casts at construction; the COM connection is made only when the first handler is added.
        /// </summary>
        public _IUsbMonitorEvents_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) container;
        }

        /// <summary>
        /// Finalizes immediately, then suppresses the collector's finalizer call.
        /// </summary>
        public void Dispose()
        {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
}
namespace SOFSmartActiveXLib {

    /// <summary>
    /// Sink helper with only a cookie field and no delegate slots; COM sees it only through the
    /// event interface it implements.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden), System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _DSOFSmartActiveXEvents_SinkHelper:_DSOFSmartActiveXEvents
    {
        public int m_dwCookie;

        internal _DSOFSmartActiveXEvents_SinkHelper()
        {
            // Starts at 0 until a provider stores an Advise cookie.
            m_dwCookie = 0;
        }
    }
}
namespace SSPViewsLib {

    /// <summary>
    /// Implements four parameterless events. Each helper created by the provider below has exactly
    /// one of the four delegate slots set.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden), System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _DSSPViewsEvents_SinkHelper : _DSSPViewsEvents
    {
        /// <summary>
        /// Each slot is set by the matching add method; the three other slots stay null, so each
        /// helper forwards only one kind of event.
        /// </summary>
        public _DSSPViewsEvents_MyEvent1EventHandler m_MyEvent1Delegate;
        public _DSSPViewsEvents_MyEvent2EventHandler m_MyEvent2Delegate;
        public _DSSPViewsEvents_StampCompleteEventHandler m_StampCompleteDelegate;
        public _DSSPViewsEvents_DeleteStampEventHandler m_DeleteStampDelegate;
        /// <summary>
        /// Advise cookie identifying this helper's subscription.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Called by the COM source for the first event; forwards only when this helper was created
        /// by add_MyEvent1.
        /// </summary>
        public void MyEvent1()
        {
            if (this.m_MyEvent1Delegate != null)
            {
                this.m_MyEvent1Delegate();
            }
        }

        /// <summary>
        /// Forwards the second event only when its delegate was set by add_MyEvent2.
        /// </summary>
        public void MyEvent2()
        {
            if (this.m_MyEvent2Delegate != null)
            {
                this.m_MyEvent2Delegate();
            }
        }

        /// <summary>
        /// Forwards the stamp-complete notification when this helper holds that delegate; otherwise
        /// the call is ignored.
        /// </summary>
        public void StampComplete()
        {
            if (this.m_StampCompleteDelegate != null)
            {
                this.m_StampCompleteDelegate();
            }
        }

        /// <summary>
        /// Forwards the delete-stamp notification only from helpers created by add_DeleteStamp.
        /// </summary>
        public void DeleteStamp()
        {
            if (this.m_DeleteStampDelegate != null)
            {
                this.m_DeleteStampDelegate();
            }
        }

        /// <summary>
        /// Clears all four slots so that the provider's one assignment decides which event this
        /// helper serves.
        /// </summary>
        internal _DSSPViewsEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_MyEvent1Delegate = null;
            this.m_MyEvent2Delegate = null;
            this.m_StampCompleteDelegate = null;
            this.m_DeleteStampDelegate = null;
        }
    }

    internal sealed partial class _DSSPViewsEvents_EventProvider:_DSSPViewsEvents_Event,System.IDisposable
    {
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// One list for all four events; the connection stays open while any helper for any of them
        /// remains.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Looks up the views event connection point and starts the shared list for all four
        /// events.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
            // Identifier of the views event interface as Guid(byte[]) bytes.
            System.Guid tmp = new System.Guid(new byte[] { 232, 212, 47, 123, 106, 113, 38, 70, 179, 231, 166, 221, 120, 78, 0, 248 });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmp, out pCP);
            this.m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint) pCP;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Connects on first use, advises a new helper, then stores its cookie and delegate under
        /// the provider lock.
        /// </summary>
        public void add_MyEvent1(_DSSPViewsEvents_MyEvent1EventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DSSPViewsEvents_SinkHelper helper = new _DSSPViewsEvents_SinkHelper();
                int cookie = 0;
                // Advise comes first; the helper joins the list only if it succeeds.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_MyEvent1Delegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unadvises the first helper whose MyEvent1 delegate equals the handler. Helpers for the
        /// other three events are passed over because their slot is null.
        /// </summary>
        public void remove_MyEvent1(_DSSPViewsEvents_MyEvent1EventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        while (true)
                        {
                            _DSSPViewsEvents_SinkHelper helper = (_DSSPViewsEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            if (((helper.m_MyEvent1Delegate != null) && (helper.m_MyEvent1Delegate.Equals(handler) != false)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // Size before removal: 1 means the list just became empty, so the
                                // connection point is released.
                                if (count <= 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                return;
                            }
                            index++;
                            if (index >= count)
                            {
                                return;
                            }
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same sequence as add_MyEvent1, filling the second event's slot.
        /// </summary>
        public void add_MyEvent2(_DSSPViewsEvents_MyEvent2EventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DSSPViewsEvents_SinkHelper helper = new _DSSPViewsEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_MyEvent2Delegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Matches only against MyEvent2 slots; the first equal delegate wins.
        /// </summary>
        public void remove_MyEvent2(_DSSPViewsEvents_MyEvent2EventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        while (true)
                        {
                            _DSSPViewsEvents_SinkHelper helper = (_DSSPViewsEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            if (((helper.m_MyEvent2Delegate != null) && (helper.m_MyEvent2Delegate.Equals(handler) != false)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // Releases the shared connection only when no helper for any of
                                // the four events remains.
                                if (count <= 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                return;
                            }
                            index++;
                            if (index >= count)
                            {
                                return;
                            }
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes a stamp-complete handler through its own new helper and cookie.
        /// </summary>
        public void add_StampComplete(_DSSPViewsEvents_StampCompleteEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DSSPViewsEvents_SinkHelper helper = new _DSSPViewsEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_StampCompleteDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one stamp-complete subscription, leaving any duplicate of the same handler in
        /// place.
        /// </summary>
        public void remove_StampComplete(_DSSPViewsEvents_StampCompleteEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        while (true)
                        {
                            _DSSPViewsEvents_SinkHelper helper = (_DSSPViewsEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            if (((helper.m_StampCompleteDelegate != null) && (helper.m_StampCompleteDelegate.Equals(handler) != false)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // Example: with helpers [MyEvent1, StampComplete], removing
                                // StampComplete sees count 2 and keeps the connection.
                                if (count <= 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                return;
                            }
                            index++;
                            if (index >= count)
                            {
                                return;
                            }
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes a delete-stamp handler; a lazy Init runs first if no connection exists.
        /// </summary>
        public void add_DeleteStamp(_DSSPViewsEvents_DeleteStampEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DSSPViewsEvents_SinkHelper helper = new _DSSPViewsEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_DeleteStampDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the first delete-stamp subscription whose delegate equals the handler; an
        /// unknown handler changes nothing.
        /// </summary>
        public void remove_DeleteStamp(_DSSPViewsEvents_DeleteStampEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        while (true)
                        {
                            _DSSPViewsEvents_SinkHelper helper = (_DSSPViewsEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            if (((helper.m_DeleteStampDelegate != null) && (helper.m_DeleteStampDelegate.Equals(handler) != false)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // Clears both fields after release, so a later add starts a fresh
                                // lookup.
                                if (count <= 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                return;
                            }
                            index++;
                            if (index >= count)
                            {
                                return;
                            }
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Stores the container; the cast fails here if the object has no connection points.
        /// </summary>
        public _DSSPViewsEvents_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) container;
        }

        /// <summary>
        /// Runs finalization now and suppresses the later finalizer run.
        /// </summary>
        public void Dispose()
        {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
    }



}
namespace evnoBex {
    /// <summary>
    /// Cookie-only sink helper for the reader event interface, exposed to COM only through that
    /// interface.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None), System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _IX509ReaderEvents_SinkHelper:_IX509ReaderEvents
    {
        public int m_dwCookie;

        internal _IX509ReaderEvents_SinkHelper()
        {
            m_dwCookie = 0;
        }
    }

    internal sealed partial class _IX509ReaderEvents_EventProvider:_IX509ReaderEvents_Event,System.IDisposable
    {
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Looks up the reader event connection point and creates an empty helper list.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
            // Reader event interface identifier in Guid(byte[]) byte order.
            System.Guid tmp = new System.Guid(new byte[] { 245, 46, 190, 52, 30, 201, 223, 77, 164, 45, 254, 146, 254, 6, 121, 241 });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmp, out pCP);
            this.m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint) pCP;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Keeps the source as a connection-point container; a failed cast throws here.
        /// </summary>
        public _IX509ReaderEvents_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) container;
        }

        /// <summary>
        /// Finalizes at once, then suppresses the collector's finalizer.
        /// </summary>
        public void Dispose()
        {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Forwards the single device event to one delegate; COM calls it through the event interface.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden), System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _IUKeyEnginesEvents_SinkHelper:_IUKeyEnginesEvents
    {
        public int m_dwCookie;
        /// <summary>
        /// Set by add_DeviceEvent after Advise; until then events reaching this helper are dropped.
        /// </summary>
        public _IUKeyEnginesEvents_DeviceEventEventHandler m_DeviceEventDelegate;

        /// <summary>
        /// Passes the device path, certificate string and event code on to the delegate unchanged.
        /// </summary>
        public void DeviceEvent(string bstrDevPath, string bstrCert, int nEvent)
        {
            if (this.m_DeviceEventDelegate != null)
            {
                this.m_DeviceEventDelegate(bstrDevPath, bstrCert, nEvent);
            }
        }

        internal _IUKeyEnginesEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_DeviceEventDelegate = null;
        }
    }

    internal sealed partial class _IUKeyEnginesEvents_EventProvider : _IUKeyEnginesEvents_Event, System.IDisposable
    {
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Finds the device event connection point; add_DeviceEvent calls this whenever
        /// m_ConnectionPoint is null.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
            System.Guid tmp = new System.Guid(new byte[] { 45, 17, 149, 32, 52, 220, 65, 73, 172, 97, 137, 215, 89, 116, 109, 68 });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmp, out pCP);
            this.m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint) pCP;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Creates and advises one helper per call, so the same handler added twice is called twice
        /// per event.
        /// </summary>
        public void add_DeviceEvent(_IUKeyEnginesEvents_DeviceEventEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IUKeyEnginesEvents_SinkHelper helper = new _IUKeyEnginesEvents_SinkHelper();
                int cookie = 0;
                // The cookie from Advise is what remove_DeviceEvent passes to Unadvise.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_DeviceEventDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the first helper with an equal delegate, unadvises it, and releases the
        /// connection when it was the last helper.
        /// </summary>
        public void remove_DeviceEvent(_IUKeyEnginesEvents_DeviceEventEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        while (true)
                        {
                            _IUKeyEnginesEvents_SinkHelper helper = (_IUKeyEnginesEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            if (((helper.m_DeviceEventDelegate != null) && (helper.m_DeviceEventDelegate.Equals(handler) != false)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // count is the list size before this removal; 1 means the list is
                                // now empty.
                                if (count <= 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                return;
                            }
                            index++;
                            if (index >= count)
                            {
                                return;
                            }
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Casts the source object now; connecting waits for the first add.
        /// </summary>
        public _IUKeyEnginesEvents_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) container;
        }

        /// <summary>
        /// Finalizes immediately and keeps the collector from finalizing again.
        /// </summary>
        public void Dispose()
        {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Cookie-only sink helper for the key object event interface, with the same COM-visibility
    /// attributes as the others.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None), System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _IKeyObjectEvents_SinkHelper:_IKeyObjectEvents
    {
        public int m_dwCookie;

        internal _IKeyObjectEvents_SinkHelper()
        {
            m_dwCookie = 0;
        }
    }
}

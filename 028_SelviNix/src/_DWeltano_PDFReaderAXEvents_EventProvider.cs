/*
 * Exposes the events of a COM connection point as five .NET events (SignEvent, VerifyEvent,
 * UndoEvent, MouseClickEvent and CloseProgramEvent), each with its own add and remove accessors.
 * The constructor casts the object it is given to IConnectionPointContainer, and the first
 * subscription calls Init to look up one connection point and create a helper list that all five
 * events share. Each add advises a new sink helper on that connection point, then stores the
 * returned cookie and the handler in the helper. Each remove unadvises the first helper that holds
 * an equal handler. When the last helper is removed, the connection point is released and the
 * state is reset, so a later add starts again from Init.
 */
namespace SelviNix
{
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Collections;

    internal sealed partial class _DWeltano_PDFReaderAXEvents_EventProvider : 
        _DWeltano_PDFReaderAXEvents_Event, System.IDisposable
    {
        /// <summary>
        /// Set once in the constructor and never cleared; Init queries it again each time the
        /// connection point has been released.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds sink helpers for all five events together, one helper per subscription, and each
        /// helper carries one handler. It is null before the first add and again after the last
        /// remove.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means not yet connected or already released. Each add accessor tests this field to
        /// decide whether Init must run first.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Runs only when m_ConnectionPoint is null, inside an add accessor's lock. The helper list
        /// is replaced with an empty one here, so Init must not run while helpers are still
        /// advised, or their cookies would be lost.
        /// </summary>
        private void Init()
        {
            IConnectionPoint pConnectionPoint = null;
            // Identifies the outgoing interface whose connection point is requested; the byte
            // order follows the System.Guid byte-array constructor.
            System.Guid guid = new System.Guid(new byte[] {210, 27, 146, 49, 136, 196, 4, 70, 156, 171, 76, 108, 70, 84, 182, 115});
            // If the container has no connection point for this GUID, the COM call fails and the
            // interop layer throws. In that case m_ConnectionPoint stays null and no handler is
            // added.
            m_ConnectionPointContainer.FindConnectionPoint(ref guid, out pConnectionPoint);
            m_ConnectionPoint = (IConnectionPoint) pConnectionPoint;
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Subscribing to SignEvent creates a dedicated COM sink for this handler. Unsubscribing
        /// detaches only the first sink whose SignEvent handler equals the one passed in.
        /// </summary>
        public event _DWeltano_PDFReaderAXEvents_SignEventEventHandler SignEvent
        {
            add
            {
                // Locks on the instance so that Init, Advise and the list update happen as one
                // step against concurrent add or remove calls on any of the five events.
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }

                    _DWeltano_PDFReaderAXEvents_SinkHelper oWeltano_PDFReaderAXEvents_SinkHelper = new _DWeltano_PDFReaderAXEvents_SinkHelper();
                    int pdwCookie = 0;
                    // Advise makes the COM object call back into this helper and returns a cookie.
                    // The cookie is the only handle that Unadvise accepts later, so it is saved in
                    // the helper on the next line.
                    m_ConnectionPoint.Advise(oWeltano_PDFReaderAXEvents_SinkHelper, out pdwCookie);
                    oWeltano_PDFReaderAXEvents_SinkHelper.m_dwCookie = pdwCookie;
                    // Only the SignEvent slot is filled, so this helper forwards just that event
                    // even though it is advised for the whole interface.
                    oWeltano_PDFReaderAXEvents_SinkHelper.m_SignEventDelegate = value;
                    m_aEventSinkHelpers.Add(oWeltano_PDFReaderAXEvents_SinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }

            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        // The count is taken before any removal, so nCount <= 1 below means this
                        // helper was the only one left across all five events. For example, with 3
                        // helpers, removing one leaves the connection open; with 1 helper,
                        // removing it releases the connection.
                        int nCount = m_aEventSinkHelpers.Count;
                        int i = 0;

                        if (0 < nCount)
                        {
                            do
                            {
                                _DWeltano_PDFReaderAXEvents_SinkHelper oWeltano_PDFReaderAXEvents_SinkHelper = (_DWeltano_PDFReaderAXEvents_SinkHelper) m_aEventSinkHelpers[i];
                                // Delegate.Equals compares the target and the method, so a new
                                // delegate built from the same method and object matches. If the
                                // same handler was added twice, one call removes only the first
                                // match.
                                if (oWeltano_PDFReaderAXEvents_SinkHelper.m_SignEventDelegate != null && oWeltano_PDFReaderAXEvents_SinkHelper.m_SignEventDelegate.Equals(value) == true)
                                {
                                    // The helper is removed from the list before Unadvise. If
                                    // Unadvise throws, the list no longer references this sink,
                                    // and the finally block still releases the lock.
                                    m_aEventSinkHelpers.RemoveAt(i);

                                    m_ConnectionPoint.Unadvise(oWeltano_PDFReaderAXEvents_SinkHelper.m_dwCookie);

                                    if (nCount <= 1)
                                    {
                                        // Runs only after the last helper is gone. It drops this
                                        // wrapper's reference to the COM connection point, and
                                        // nulling both fields lets the next add call Init again.
                                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                        m_ConnectionPoint = null;
                                        m_aEventSinkHelpers = null;
                                    }

                                    // Stops after one match, which keeps the loop from reading
                                    // past the list. The list is now one shorter than nCount, or
                                    // is null.
                                    break;
                                }
                                i++;
                            }
                            while (i < nCount);
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Follows the same pattern as SignEvent, but stores and matches the handler through the
        /// helper's VerifyEvent slot.
        /// </summary>
        public event _DWeltano_PDFReaderAXEvents_VerifyEventEventHandler VerifyEvent
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }

                    _DWeltano_PDFReaderAXEvents_SinkHelper oWeltano_PDFReaderAXEvents_SinkHelper = new _DWeltano_PDFReaderAXEvents_SinkHelper();
                    int pdwCookie = 0;
                    m_ConnectionPoint.Advise(oWeltano_PDFReaderAXEvents_SinkHelper, out pdwCookie);
                    oWeltano_PDFReaderAXEvents_SinkHelper.m_dwCookie = pdwCookie;
                    // A helper created for VerifyEvent has only this slot set, so SignEvent
                    // removals never match it.
                    oWeltano_PDFReaderAXEvents_SinkHelper.m_VerifyEventDelegate = value;
                    m_aEventSinkHelpers.Add(oWeltano_PDFReaderAXEvents_SinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }

            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        // Counts helpers of every event type, not just VerifyEvent ones. The
                        // connection is released only when no subscriptions of any kind remain.
                        int nCount = m_aEventSinkHelpers.Count;
                        int i = 0;

                        if (0 < nCount)
                        {

                            do
                            {
                                _DWeltano_PDFReaderAXEvents_SinkHelper oWeltano_PDFReaderAXEvents_SinkHelper = (_DWeltano_PDFReaderAXEvents_SinkHelper) m_aEventSinkHelpers[i];
                                // Helpers belonging to other events have this slot null and are
                                // skipped by the null check before Equals is called.
                                if (oWeltano_PDFReaderAXEvents_SinkHelper.m_VerifyEventDelegate != null && oWeltano_PDFReaderAXEvents_SinkHelper.m_VerifyEventDelegate.Equals(value) == true)
                                {
                                    m_aEventSinkHelpers.RemoveAt(i);

                                    m_ConnectionPoint.Unadvise(oWeltano_PDFReaderAXEvents_SinkHelper.m_dwCookie);

                                    if (nCount <= 1)
                                    {
                                        // The connection point is released only when this remove
                                        // empties the shared list.
                                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                        m_ConnectionPoint = null;
                                        m_aEventSinkHelpers = null;
                                    }

                                    break;
                                }
                                i++;
                            }
                            while (i < nCount);
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Follows the same pattern, keyed on the helper's UndoEvent slot.
        /// </summary>
        public event _DWeltano_PDFReaderAXEvents_UndoEventEventHandler UndoEvent
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }

                    _DWeltano_PDFReaderAXEvents_SinkHelper oWeltano_PDFReaderAXEvents_SinkHelper = new _DWeltano_PDFReaderAXEvents_SinkHelper();
                    int pdwCookie = 0;
                    // Each subscription gets its own Advise call and cookie, so the number of COM
                    // sinks grows with the number of handlers added.
                    m_ConnectionPoint.Advise(oWeltano_PDFReaderAXEvents_SinkHelper, out pdwCookie);
                    oWeltano_PDFReaderAXEvents_SinkHelper.m_dwCookie = pdwCookie;
                    oWeltano_PDFReaderAXEvents_SinkHelper.m_UndoEventDelegate = value;
                    m_aEventSinkHelpers.Add(oWeltano_PDFReaderAXEvents_SinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }

            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int nCount = m_aEventSinkHelpers.Count;
                        int i = 0;

                        if (0 < nCount)
                        {

                            do
                            {
                                _DWeltano_PDFReaderAXEvents_SinkHelper oWeltano_PDFReaderAXEvents_SinkHelper = (_DWeltano_PDFReaderAXEvents_SinkHelper) m_aEventSinkHelpers[i];
                                // Only the UndoEvent slot is checked, so a helper for another
                                // event can never be unadvised through this accessor.
                                if (oWeltano_PDFReaderAXEvents_SinkHelper.m_UndoEventDelegate != null && oWeltano_PDFReaderAXEvents_SinkHelper.m_UndoEventDelegate.Equals(value) == true)
                                {
                                    m_aEventSinkHelpers.RemoveAt(i);

                                    m_ConnectionPoint.Unadvise(oWeltano_PDFReaderAXEvents_SinkHelper.m_dwCookie);

                                    if (nCount <= 1)
                                    {
                                        // Releases the connection only once the shared list is
                                        // empty, after any of the five removes.
                                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                        m_ConnectionPoint = null;
                                        m_aEventSinkHelpers = null;
                                    }

                                    break;
                                }
                                i++;
                            }
                            while (i < nCount);
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Follows the same pattern, keyed on the helper's MouseClickEvent slot.
        /// </summary>
        public event _DWeltano_PDFReaderAXEvents_MouseClickEventEventHandler MouseClickEvent
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }

                    _DWeltano_PDFReaderAXEvents_SinkHelper oWeltano_PDFReaderAXEvents_SinkHelper = new _DWeltano_PDFReaderAXEvents_SinkHelper();
                    int pdwCookie = 0;
                    // If m_ConnectionPoint was released earlier, the null check above has already
                    // re-run Init, so this call always targets a live connection point.
                    m_ConnectionPoint.Advise(oWeltano_PDFReaderAXEvents_SinkHelper, out pdwCookie);
                    oWeltano_PDFReaderAXEvents_SinkHelper.m_dwCookie = pdwCookie;
                    oWeltano_PDFReaderAXEvents_SinkHelper.m_MouseClickEventDelegate = value;
                    m_aEventSinkHelpers.Add(oWeltano_PDFReaderAXEvents_SinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }

            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int nCount = m_aEventSinkHelpers.Count;
                        int i = 0;

                        if (0 < nCount)
                        {

                            do
                            {
                                _DWeltano_PDFReaderAXEvents_SinkHelper oWeltano_PDFReaderAXEvents_SinkHelper = (_DWeltano_PDFReaderAXEvents_SinkHelper) m_aEventSinkHelpers[i];
                                // Matches only helpers created by this event's add accessor.
                                if (oWeltano_PDFReaderAXEvents_SinkHelper.m_MouseClickEventDelegate != null && oWeltano_PDFReaderAXEvents_SinkHelper.m_MouseClickEventDelegate.Equals(value) == true)
                                {
                                    m_aEventSinkHelpers.RemoveAt(i);

                                    m_ConnectionPoint.Unadvise(oWeltano_PDFReaderAXEvents_SinkHelper.m_dwCookie);

                                    if (nCount <= 1)
                                    {
                                        // Reached only when this MouseClickEvent helper was the
                                        // last subscription of any kind.
                                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                        m_ConnectionPoint = null;
                                        m_aEventSinkHelpers = null;
                                    }

                                    break;
                                }
                                i++;
                            }
                            while (i < nCount);
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Follows the same pattern, keyed on the helper's CloseProgramEvent slot.
        /// </summary>
        public event _DWeltano_PDFReaderAXEvents_CloseProgramEventEventHandler CloseProgramEvent
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }

                    _DWeltano_PDFReaderAXEvents_SinkHelper oWeltano_PDFReaderAXEvents_SinkHelper = new _DWeltano_PDFReaderAXEvents_SinkHelper();
                    int pdwCookie = 0;
                    m_ConnectionPoint.Advise(oWeltano_PDFReaderAXEvents_SinkHelper, out pdwCookie);
                    oWeltano_PDFReaderAXEvents_SinkHelper.m_dwCookie = pdwCookie;
                    // The handler is stored after Advise returns, so only a successfully advised
                    // helper is added to the list.
                    oWeltano_PDFReaderAXEvents_SinkHelper.m_CloseProgramEventDelegate = value;
                    m_aEventSinkHelpers.Add(oWeltano_PDFReaderAXEvents_SinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }

            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        // A remove with no matching handler leaves the list, the connection point
                        // and every cookie unchanged.
                        int nCount = m_aEventSinkHelpers.Count;
                        int i = 0;

                        if (0 < nCount)
                        {
                            do
                            {
                                _DWeltano_PDFReaderAXEvents_SinkHelper oWeltano_PDFReaderAXEvents_SinkHelper = (_DWeltano_PDFReaderAXEvents_SinkHelper) m_aEventSinkHelpers[i];
                                // Only the first helper whose CloseProgramEvent handler equals
                                // value is removed; any later duplicates stay advised.
                                if (oWeltano_PDFReaderAXEvents_SinkHelper.m_CloseProgramEventDelegate != null && oWeltano_PDFReaderAXEvents_SinkHelper.m_CloseProgramEventDelegate.Equals(value) == true)
                                {
                                    m_aEventSinkHelpers.RemoveAt(i);

                                    m_ConnectionPoint.Unadvise(oWeltano_PDFReaderAXEvents_SinkHelper.m_dwCookie);

                                    if (nCount <= 1)
                                    {
                                        // After this point the next add of any event performs a
                                        // fresh FindConnectionPoint through Init.
                                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                        m_ConnectionPoint = null;
                                        m_aEventSinkHelpers = null;
                                    }

                                    break;
                                }
                                i++;
                            }
                            while (i < nCount);
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// The cast throws InvalidCastException when pUnkContainer does not implement
        /// IConnectionPointContainer. No connection point is looked up until the first handler is
        /// added.
        /// </summary>
        public _DWeltano_PDFReaderAXEvents_EventProvider(object pUnkContainer)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer)pUnkContainer;
        }

        #region IDisposable Members

        /// <summary>
        /// Calls this class's Finalize method directly, then tells the garbage collector not to run
        /// the finalizer for this instance again.
        /// </summary>
        public void Dispose()
        {
            Finalize();
            System.GC.SuppressFinalize(this);
        }

        #endregion
    }
}

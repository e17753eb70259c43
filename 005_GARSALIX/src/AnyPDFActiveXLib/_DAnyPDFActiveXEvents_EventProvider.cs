/*
 * Connects managed event handlers to a COM object's outgoing event interface through the standard
 * connection-point protocol. The constructor stores the object as an IConnectionPointContainer.
 * The first add_ call runs Init, which looks up one IConnectionPoint and creates the helper list.
 * Each add_ call creates its own sink helper holding one delegate, advises it and records the
 * returned cookie. The matching remove_ call finds the first helper with an equal delegate,
 * unadvises it and releases the connection point if that helper was the last one. Dispose
 * unadvises whatever remains. All add_ and remove_ methods and Dispose take a lock on the
 * instance, and Init runs only inside an add_ method.
 */
namespace AnyPDFActiveXLib
{
    /// <summary>
    /// Implements the _DAnyPDFActiveXEvents_Event interface through a pair of add_/remove_ methods
    /// for each of twelve events, plus IDisposable. All pairs share one connection point and one
    /// helper list.
    /// </summary>
    internal sealed class _DAnyPDFActiveXEvents_EventProvider : global::AnyPDFActiveXLib._DAnyPDFActiveXEvents_Event, global::System.IDisposable
    {
        /// <summary>
        /// Set once by the constructor and kept for the object's lifetime, so Init can look the
        /// connection point up again after the last removal or after Dispose.
        /// </summary>
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Null until Init runs, and set back to null together with m_ConnectionPoint. The list is
        /// therefore non-null whenever the connection point is.
        /// </summary>
        private global::System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// A null value means that no connection is open; the add methods test it to decide whether
        /// Init must run first.
        /// </summary>
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Runs only from the add methods, with the instance lock held and m_ConnectionPoint null.
        /// It needs no lock of its own and replaces the list wholesale.
        /// </summary>
        private void Init()
        {
            global::System.Runtime.InteropServices.ComTypes.IConnectionPoint pCPOut = default(global::System.Runtime.InteropServices.ComTypes.IConnectionPoint);
            // The identifier of the outgoing event interface is built from a fixed 16-byte array
            // using Guid's byte-array constructor.
            global::System.Guid GUID = new global::System.Guid(new byte[] { 135, 160, 152, 223, 5, 29, 4, 78, 158, 106, 181, 12, 7, 84, 14, 195 });
            // A failing lookup surfaces as an exception through COM interop before either field is
            // assigned, so m_ConnectionPoint stays null and the next add call tries the lookup
            // again.
            m_ConnectionPointContainer.FindConnectionPoint(ref GUID, out pCPOut);
            m_ConnectionPoint = (global::System.Runtime.InteropServices.ComTypes.IConnectionPoint)pCPOut;
            // The list is created only after the connection point is stored, so neither field is
            // left half set when FindConnectionPoint succeeds.
            m_aEventSinkHelpers = new global::System.Collections.ArrayList();
        }
        /// <summary>
        /// Subscribes handler by giving it a dedicated sink helper and its own connection. Adding
        /// the same handler twice creates two helpers with two cookies, and it takes two remove
        /// calls to drop both.
        /// </summary>
        public void add_Event_SignFinish(global::AnyPDFActiveXLib._DAnyPDFActiveXEvents_Event_SignFinishEventHandler handler)
        {
            bool lockTaken = default(bool);
            // Monitor.Enter with a lockTaken flag sets the flag only once the lock is held, so the
            // finally block exits only a lock that was actually acquired. Locking on this
            // serializes every add, remove and Dispose call on the instance.
            global::System.Threading.Monitor.Enter(this, ref lockTaken);
            try
            {
                // Create connection point if required
                if (m_ConnectionPoint == null)
                    Init();
                // Create a new sinkhelper
                global::AnyPDFActiveXLib._DAnyPDFActiveXEvents_SinkHelper helper = new global::AnyPDFActiveXLib._DAnyPDFActiveXEvents_SinkHelper();
                int cookie = default;
                // Advise hands the helper to the COM source as the sink and returns a cookie for
                // this connection. If Advise throws, the helper is never listed and the exception
                // leaves through the finally block with the lock released.
                m_ConnectionPoint.Advise(helper, out cookie);
                // The cookie is the only value Unadvise accepts, so it is stored on the helper for
                // remove_Event_SignFinish and Dispose.
                helper.m_dwCookie = cookie;
                // This method assigns only the SignFinish delegate, which is the field
                // remove_Event_SignFinish compares to identify this helper.
                helper.m_Event_SignFinishDelegate = handler;
                // The helper is listed only after Advise succeeds, so every listed helper holds a
                // live cookie.
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                // Runs on both normal and exceptional exit, and skips Exit when Enter never took
                // the lock.
                if (lockTaken) System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Searches from index 0 for the first helper whose SignFinish delegate equals handler. A
        /// handler that was never added, or a null handler, matches nothing, and the call then
        /// changes nothing.
        /// </summary>
        public void remove_Event_SignFinish(global::AnyPDFActiveXLib._DAnyPDFActiveXEvents_Event_SignFinishEventHandler handler)
        {
            bool lockTaken = default(bool);
            global::System.Threading.Monitor.Enter(this, ref lockTaken);
            try
            {
                // A null list means Init has not run since construction, or the last helper was
                // removed, or Dispose ran; in each case there is nothing to unadvise.
                if (m_aEventSinkHelpers != null)
                {
                    // Find the sinkhelper
                    int count = m_aEventSinkHelpers.Count;
                    // The count is read once before the loop. A removal always leaves through
                    // break, so the stale count is never used to index the shortened list.
                    int i = 0;
                    if (0 < count)
                    {
                        do
                        {
                            // Only the add methods put items into this private list, and each item
                            // they add is a _DAnyPDFActiveXEvents_SinkHelper.
                            global::AnyPDFActiveXLib._DAnyPDFActiveXEvents_SinkHelper helper = (global::AnyPDFActiveXLib._DAnyPDFActiveXEvents_SinkHelper)m_aEventSinkHelpers[i];
                            // Is this the sinkhelper to call?
                            if (helper.m_Event_SignFinishDelegate != null && helper.m_Event_SignFinishDelegate.Equals(handler))
                            {
                                // Remove the helper
                                m_aEventSinkHelpers.RemoveAt(i);
                                // unadvise the helper
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // count still holds the size before RemoveAt, so count <= 1 means
                                // the helper just removed was the last one. For example, with
                                // helpers for A and B, removing A sees count 2 and keeps the
                                // connection point; removing B then sees count 1 and releases it.
                                if (count <= 1)
                                {
                                    // release connectionpoint
                                    global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    // Clearing both fields together preserves the rule that the
                                    // list exists exactly when the connection point does, and
                                    // makes the next add call run Init again.
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                // Stopping at the first match removes one subscription per call,
                                // matching the one helper that each add call creates.
                                break;
                            }
                            i++;
                        }
                        while (i < count);
                    }
                }
            }
            finally
            {
                if (lockTaken) System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Follows the same steps as add_Event_SignFinish, but stores the handler in the helper's
        /// SignDelete field. Helpers for different events share the one connection point and list.
        /// </summary>
        public void add_Event_SignDelete(global::AnyPDFActiveXLib._DAnyPDFActiveXEvents_Event_SignDeleteEventHandler handler)
        {
            bool lockTaken = default(bool);
            global::System.Threading.Monitor.Enter(this, ref lockTaken);
            try
            {
                // Create connection point if required
                if (m_ConnectionPoint == null)
                    Init();
                // Create a new sinkhelper
                global::AnyPDFActiveXLib._DAnyPDFActiveXEvents_SinkHelper helper = new global::AnyPDFActiveXLib._DAnyPDFActiveXEvents_SinkHelper();
                int cookie = default;
                // Every add call opens a separate connection on the shared connection point. Three
                // subscriptions to any mix of events therefore mean three cookies and three listed
                // helpers.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // A helper carries the delegate for one event only, so a SignDelete helper can be
                // found only by remove_Event_SignDelete.
                helper.m_Event_SignDeleteDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken) System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Looks for the first helper whose SignDelete delegate equals handler. Delegate equality
        /// compares the target object and the method, so a new delegate built from the same
        /// instance method matches the one that was added.
        /// </summary>
        public void remove_Event_SignDelete(global::AnyPDFActiveXLib._DAnyPDFActiveXEvents_Event_SignDeleteEventHandler handler)
        {
            bool lockTaken = default(bool);
            global::System.Threading.Monitor.Enter(this, ref lockTaken);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    // Find the sinkhelper
                    int count = m_aEventSinkHelpers.Count;
                    int i = 0;
                    if (0 < count)
                    {
                        do
                        {
                            global::AnyPDFActiveXLib._DAnyPDFActiveXEvents_SinkHelper helper = (global::AnyPDFActiveXLib._DAnyPDFActiveXEvents_SinkHelper)m_aEventSinkHelpers[i];
                            // Is this the sinkhelper to call?
                            if (helper.m_Event_SignDeleteDelegate != null && helper.m_Event_SignDeleteDelegate.Equals(handler))
                            {
                                // Remove the helper
                                m_aEventSinkHelpers.RemoveAt(i);
                                // unadvise the helper
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // The count covers helpers of every event. With one SignFinish and
                                // one SignDelete helper listed, removing the SignDelete helper
                                // sees count 2 and keeps the connection point for the other
                                // helper.
                                if (count <= 1)
                                {
                                    // release connectionpoint
                                    global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                // The loop ends here, or when i reaches count with no match; in
                                // the second case the list and the connection point are left
                                // untouched.
                                break;
                            }
                            i++;
                        }
                        while (i < count);
                    }
                }
            }
            finally
            {
                if (lockTaken) System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Registers a PictureFinish handler. If Init throws while looking up the connection point,
        /// no helper is created and m_ConnectionPoint stays null, so a later add tries the lookup
        /// again.
        /// </summary>
        public void add_Event_PictureFinish(global::AnyPDFActiveXLib._DAnyPDFActiveXEvents_Event_PictureFinishEventHandler handler)
        {
            bool lockTaken = default(bool);
            global::System.Threading.Monitor.Enter(this, ref lockTaken);
            try
            {
                // Create connection point if required
                if (m_ConnectionPoint == null)
                    Init();
                // Create a new sinkhelper
                global::AnyPDFActiveXLib._DAnyPDFActiveXEvents_SinkHelper helper = new global::AnyPDFActiveXLib._DAnyPDFActiveXEvents_SinkHelper();
                int cookie = default;
                m_ConnectionPoint.Advise(helper, out cookie);
                // The cookie is written to the helper only after Advise has returned it.
                helper.m_dwCookie = cookie;
                // Sets the PictureFinish field, the only field remove_Event_PictureFinish checks.
                helper.m_Event_PictureFinishDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken) System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Unsubscribes one PictureFinish handler. The null check skips a helper whose
        /// PictureFinish delegate is null before Equals is called on that delegate.
        /// </summary>
        public void remove_Event_PictureFinish(global::AnyPDFActiveXLib._DAnyPDFActiveXEvents_Event_PictureFinishEventHandler handler)
        {
            bool lockTaken = default(bool);
            global::System.Threading.Monitor.Enter(this, ref lockTaken);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    // Find the sinkhelper
                    int count = m_aEventSinkHelpers.Count;
                    int i = 0;
                    if (0 < count)
                    {
                        do
                        {
                            global::AnyPDFActiveXLib._DAnyPDFActiveXEvents_SinkHelper helper = (global::AnyPDFActiveXLib._DAnyPDFActiveXEvents_SinkHelper)m_aEventSinkHelpers[i];
                            // Is this the sinkhelper to call?
                            if (helper.m_Event_PictureFinishDelegate != null && helper.m_Event_PictureFinishDelegate.Equals(handler))
                            {
                                // Remove the helper
                                m_aEventSinkHelpers.RemoveAt(i);
                                // unadvise the helper
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // A single PictureFinish subscription gives count 1 here, so
                                // removing it unadvises the cookie and then releases the
                                // connection point in the same call.
                                if (count <= 1)
                                {
                                    // release connectionpoint
                                    global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                // Any later helpers holding an equal PictureFinish delegate stay
                                // subscribed until further remove calls reach them.
                                break;
                            }
                            i++;
                        }
                        while (i < count);
                    }
                }
            }
            finally
            {
                if (lockTaken) System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Registers an OpenFile handler, creating the shared connection point on first use as
        /// every add method does.
        /// </summary>
        public void add_Event_OpenFile(global::AnyPDFActiveXLib._DAnyPDFActiveXEvents_Event_OpenFileEventHandler handler)
        {
            bool lockTaken = default(bool);
            global::System.Threading.Monitor.Enter(this, ref lockTaken);
            try
            {
                // Create connection point if required
                if (m_ConnectionPoint == null)
                    Init();
                // Create a new sinkhelper
                global::AnyPDFActiveXLib._DAnyPDFActiveXEvents_SinkHelper helper = new global::AnyPDFActiveXLib._DAnyPDFActiveXEvents_SinkHelper();
                int cookie = default;
                // Each Advise adds a connection, so cookies accumulate in the list until matching
                // removals or Dispose give them back.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // The delegate stored here is the one that remove_Event_OpenFile later compares
                // against.
                helper.m_Event_OpenFileDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken) System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes a single OpenFile subscription, chosen as the earliest listed helper whose
        /// OpenFile delegate is equal to handler.
        /// </summary>
        public void remove_Event_OpenFile(global::AnyPDFActiveXLib._DAnyPDFActiveXEvents_Event_OpenFileEventHandler handler)
        {
            bool lockTaken = default(bool);
            global::System.Threading.Monitor.Enter(this, ref lockTaken);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    // Find the sinkhelper
                    int count = m_aEventSinkHelpers.Count;
                    int i = 0;
                    // The do-while checks its condition only after the first pass. The 0 < count
                    // guard keeps an empty list from being indexed at 0, which would throw. An
                    // empty list is possible when Init ran but Advise then threw.
                    if (0 < count)
                    {
                        do
                        {
                            global::AnyPDFActiveXLib._DAnyPDFActiveXEvents_SinkHelper helper = (global::AnyPDFActiveXLib._DAnyPDFActiveXEvents_SinkHelper)m_aEventSinkHelpers[i];
                            // Is this the sinkhelper to call?
                            if (helper.m_Event_OpenFileDelegate != null && helper.m_Event_OpenFileDelegate.Equals(handler))
                            {
                                // Remove the helper
                                m_aEventSinkHelpers.RemoveAt(i);
                                // unadvise the helper
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // Releasing the connection point here means the last OpenFile
                                // removal also ends any subscriptions to other events only if none
                                // remain; count includes them, so they keep it alive.
                                if (count <= 1)
                                {
                                    // release connectionpoint
                                    global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            i++;
                        }
                        while (i < count);
                    }
                }
            }
            finally
            {
                if (lockTaken) System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Registers a CloseFile handler. Whether the connection point already exists depends only
        /// on whether any helper of any event is currently listed, or an Init ran whose Advise
        /// failed.
        /// </summary>
        public void add_Event_CloseFile(global::AnyPDFActiveXLib._DAnyPDFActiveXEvents_Event_CloseFileEventHandler handler)
        {
            bool lockTaken = default(bool);
            global::System.Threading.Monitor.Enter(this, ref lockTaken);
            try
            {
                // Create connection point if required
                if (m_ConnectionPoint == null)
                    Init();
                // Create a new sinkhelper
                global::AnyPDFActiveXLib._DAnyPDFActiveXEvents_SinkHelper helper = new global::AnyPDFActiveXLib._DAnyPDFActiveXEvents_SinkHelper();
                int cookie = default;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only the CloseFile field is filled on this helper.
                helper.m_Event_CloseFileDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken) System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Unsubscribes the first listed helper whose CloseFile delegate equals handler, leaving
        /// helpers for other events untouched.
        /// </summary>
        public void remove_Event_CloseFile(global::AnyPDFActiveXLib._DAnyPDFActiveXEvents_Event_CloseFileEventHandler handler)
        {
            bool lockTaken = default(bool);
            global::System.Threading.Monitor.Enter(this, ref lockTaken);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    // Find the sinkhelper
                    int count = m_aEventSinkHelpers.Count;
                    int i = 0;
                    if (0 < count)
                    {
                        do
                        {
                            global::AnyPDFActiveXLib._DAnyPDFActiveXEvents_SinkHelper helper = (global::AnyPDFActiveXLib._DAnyPDFActiveXEvents_SinkHelper)m_aEventSinkHelpers[i];
                            // Is this the sinkhelper to call?
                            if (helper.m_Event_CloseFileDelegate != null && helper.m_Event_CloseFileDelegate.Equals(handler))
                            {
                                // Remove the helper
                                m_aEventSinkHelpers.RemoveAt(i);
                                // unadvise the helper
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // For example, with helpers [CloseFile, OpenFile] listed, removing
                                // CloseFile at index 0 sees count 2, so the OpenFile connection
                                // survives.
                                if (count <= 1)
                                {
                                    // release connectionpoint
                                    global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    // The next add after this point re-runs Init through the
                                    // retained container.
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            i++;
                        }
                        while (i < count);
                    }
                }
            }
            finally
            {
                if (lockTaken) System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Registers a ChangeFile handler under the same lock and lazy-initialization rules as the
        /// other add methods.
        /// </summary>
        public void add_Event_ChangeFile(global::AnyPDFActiveXLib._DAnyPDFActiveXEvents_Event_ChangeFileEventHandler handler)
        {
            bool lockTaken = default(bool);
            global::System.Threading.Monitor.Enter(this, ref lockTaken);
            try
            {
                // Create connection point if required
                if (m_ConnectionPoint == null)
                    Init();
                // Create a new sinkhelper
                global::AnyPDFActiveXLib._DAnyPDFActiveXEvents_SinkHelper helper = new global::AnyPDFActiveXLib._DAnyPDFActiveXEvents_SinkHelper();
                int cookie = default;
                // An exception from Advise leaves both the list and the count unchanged.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // remove_Event_ChangeFile matches helpers only on this field.
                helper.m_Event_ChangeFileDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken) System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Unsubscribes one ChangeFile handler using a search that matches on delegate equality.
        /// </summary>
        public void remove_Event_ChangeFile(global::AnyPDFActiveXLib._DAnyPDFActiveXEvents_Event_ChangeFileEventHandler handler)
        {
            bool lockTaken = default(bool);
            global::System.Threading.Monitor.Enter(this, ref lockTaken);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    // Find the sinkhelper
                    int count = m_aEventSinkHelpers.Count;
                    int i = 0;
                    if (0 < count)
                    {
                        do
                        {
                            global::AnyPDFActiveXLib._DAnyPDFActiveXEvents_SinkHelper helper = (global::AnyPDFActiveXLib._DAnyPDFActiveXEvents_SinkHelper)m_aEventSinkHelpers[i];
                            // Is this the sinkhelper to call?
                            if (helper.m_Event_ChangeFileDelegate != null && helper.m_Event_ChangeFileDelegate.Equals(handler))
                            {
                                // Remove the helper
                                m_aEventSinkHelpers.RemoveAt(i);
                                // unadvise the helper
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // The comparison uses the pre-removal count: a list of one helper
                                // gives count 1, and the connection point is released right after
                                // that helper's Unadvise.
                                if (count <= 1)
                                {
                                    // release connectionpoint
                                    global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    // Dropping the reference after ReleaseComObject keeps later
                                    // calls from reaching the released object; the add methods see
                                    // null and run Init.
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            i++;
                        }
                        while (i < count);
                    }
                }
            }
            finally
            {
                if (lockTaken) System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Registers an AddAnnot handler on its own sink helper and connection.
        /// </summary>
        public void add_Event_AddAnnot(global::AnyPDFActiveXLib._DAnyPDFActiveXEvents_Event_AddAnnotEventHandler handler)
        {
            bool lockTaken = default(bool);
            global::System.Threading.Monitor.Enter(this, ref lockTaken);
            try
            {
                // Create connection point if required
                if (m_ConnectionPoint == null)
                    Init();
                // Create a new sinkhelper
                global::AnyPDFActiveXLib._DAnyPDFActiveXEvents_SinkHelper helper = new global::AnyPDFActiveXLib._DAnyPDFActiveXEvents_SinkHelper();
                int cookie = default;
                // The cookie returned here is unique to this helper's connection and is used to
                // unadvise it later.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Fills in the AddAnnot field only, so this helper is found by
                // remove_Event_AddAnnot and by no other remove method.
                helper.m_Event_AddAnnotDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken) System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Unsubscribes the first helper whose AddAnnot delegate equals handler, if one exists.
        /// </summary>
        public void remove_Event_AddAnnot(global::AnyPDFActiveXLib._DAnyPDFActiveXEvents_Event_AddAnnotEventHandler handler)
        {
            bool lockTaken = default(bool);
            global::System.Threading.Monitor.Enter(this, ref lockTaken);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    // Find the sinkhelper
                    int count = m_aEventSinkHelpers.Count;
                    int i = 0;
                    if (0 < count)
                    {
                        do
                        {
                            global::AnyPDFActiveXLib._DAnyPDFActiveXEvents_SinkHelper helper = (global::AnyPDFActiveXLib._DAnyPDFActiveXEvents_SinkHelper)m_aEventSinkHelpers[i];
                            // Is this the sinkhelper to call?
                            if (helper.m_Event_AddAnnotDelegate != null && helper.m_Event_AddAnnotDelegate.Equals(handler))
                            {
                                // Remove the helper
                                m_aEventSinkHelpers.RemoveAt(i);
                                // unadvise the helper
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // Example: two AddAnnot subscriptions give count 2 on the first
                                // removal, which keeps the connection, and count 1 on the second,
                                // which releases it.
                                if (count <= 1)
                                {
                                    // release connectionpoint
                                    global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                // One match per call; the remaining helpers keep their list order.
                                break;
                            }
                            i++;
                        }
                        while (i < count);
                    }
                }
            }
            finally
            {
                if (lockTaken) System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Registers a SelectAnnot handler; the connection point is shared with every other event's
        /// subscriptions.
        /// </summary>
        public void add_Event_SelectAnnot(global::AnyPDFActiveXLib._DAnyPDFActiveXEvents_Event_SelectAnnotEventHandler handler)
        {
            bool lockTaken = default(bool);
            global::System.Threading.Monitor.Enter(this, ref lockTaken);
            try
            {
                // Create connection point if required
                if (m_ConnectionPoint == null)
                    Init();
                // Create a new sinkhelper
                global::AnyPDFActiveXLib._DAnyPDFActiveXEvents_SinkHelper helper = new global::AnyPDFActiveXLib._DAnyPDFActiveXEvents_SinkHelper();
                int cookie = default;
                // Advise is called with the instance lock held, so no concurrent remove can
                // release the connection point in the middle of this call.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only the SelectAnnot field is set, and remove_Event_SelectAnnot matches on that
                // field alone.
                helper.m_Event_SelectAnnotDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken) System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Unsubscribes a SelectAnnot handler. If no equal delegate is listed, nothing is unadvised
        /// or released.
        /// </summary>
        public void remove_Event_SelectAnnot(global::AnyPDFActiveXLib._DAnyPDFActiveXEvents_Event_SelectAnnotEventHandler handler)
        {
            bool lockTaken = default(bool);
            global::System.Threading.Monitor.Enter(this, ref lockTaken);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    // Find the sinkhelper
                    int count = m_aEventSinkHelpers.Count;
                    int i = 0;
                    if (0 < count)
                    {
                        do
                        {
                            global::AnyPDFActiveXLib._DAnyPDFActiveXEvents_SinkHelper helper = (global::AnyPDFActiveXLib._DAnyPDFActiveXEvents_SinkHelper)m_aEventSinkHelpers[i];
                            // Is this the sinkhelper to call?
                            if (helper.m_Event_SelectAnnotDelegate != null && helper.m_Event_SelectAnnotDelegate.Equals(handler))
                            {
                                // Remove the helper
                                m_aEventSinkHelpers.RemoveAt(i);
                                // unadvise the helper
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // The last removal of any event type releases the connection
                                // point, and this is that check for SelectAnnot.
                                if (count <= 1)
                                {
                                    // release connectionpoint
                                    global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            i++;
                        }
                        while (i < count);
                    }
                }
            }
            finally
            {
                if (lockTaken) System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Registers a DeleteAnnot handler, creating the helper list through Init when no
        /// connection point exists yet.
        /// </summary>
        public void add_Event_DeleteAnnot(global::AnyPDFActiveXLib._DAnyPDFActiveXEvents_Event_DeleteAnnotEventHandler handler)
        {
            bool lockTaken = default(bool);
            global::System.Threading.Monitor.Enter(this, ref lockTaken);
            try
            {
                // Create connection point if required
                if (m_ConnectionPoint == null)
                    Init();
                // Create a new sinkhelper
                global::AnyPDFActiveXLib._DAnyPDFActiveXEvents_SinkHelper helper = new global::AnyPDFActiveXLib._DAnyPDFActiveXEvents_SinkHelper();
                int cookie = default;
                // The connection is opened before the helper is listed, so a listed helper always
                // has a cookie that Unadvise can use.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // The handler is kept in the DeleteAnnot field, which remove_Event_DeleteAnnot
                // compares.
                helper.m_Event_DeleteAnnotDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken) System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Unsubscribes the earliest-listed helper whose DeleteAnnot delegate equals handler.
        /// </summary>
        public void remove_Event_DeleteAnnot(global::AnyPDFActiveXLib._DAnyPDFActiveXEvents_Event_DeleteAnnotEventHandler handler)
        {
            bool lockTaken = default(bool);
            global::System.Threading.Monitor.Enter(this, ref lockTaken);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    // Find the sinkhelper
                    int count = m_aEventSinkHelpers.Count;
                    int i = 0;
                    if (0 < count)
                    {
                        do
                        {
                            global::AnyPDFActiveXLib._DAnyPDFActiveXEvents_SinkHelper helper = (global::AnyPDFActiveXLib._DAnyPDFActiveXEvents_SinkHelper)m_aEventSinkHelpers[i];
                            // Is this the sinkhelper to call?
                            if (helper.m_Event_DeleteAnnotDelegate != null && helper.m_Event_DeleteAnnotDelegate.Equals(handler))
                            {
                                // Remove the helper
                                m_aEventSinkHelpers.RemoveAt(i);
                                // unadvise the helper
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // count reflects the size before removal; a value of 1 means the
                                // list is now empty and the connection point has no sinks left.
                                if (count <= 1)
                                {
                                    // release connectionpoint
                                    global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            i++;
                        }
                        while (i < count);
                    }
                }
            }
            finally
            {
                if (lockTaken) System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Registers an IntoAnnot handler; each call adds exactly one helper and one connection
        /// when Advise succeeds.
        /// </summary>
        public void add_Event_IntoAnnot(global::AnyPDFActiveXLib._DAnyPDFActiveXEvents_Event_IntoAnnotEventHandler handler)
        {
            bool lockTaken = default(bool);
            global::System.Threading.Monitor.Enter(this, ref lockTaken);
            try
            {
                // Create connection point if required
                if (m_ConnectionPoint == null)
                    Init();
                // Create a new sinkhelper
                global::AnyPDFActiveXLib._DAnyPDFActiveXEvents_SinkHelper helper = new global::AnyPDFActiveXLib._DAnyPDFActiveXEvents_SinkHelper();
                int cookie = default;
                // Advise registers the helper itself as the sink object, so the helper must stay
                // listed for Dispose to find its cookie.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Stores the handler in the IntoAnnot field, the only field remove_Event_IntoAnnot
                // tests.
                helper.m_Event_IntoAnnotDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken) System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Unsubscribes one IntoAnnot handler. Calling it with a handler that was added twice
        /// removes only the first of the two helpers.
        /// </summary>
        public void remove_Event_IntoAnnot(global::AnyPDFActiveXLib._DAnyPDFActiveXEvents_Event_IntoAnnotEventHandler handler)
        {
            bool lockTaken = default(bool);
            global::System.Threading.Monitor.Enter(this, ref lockTaken);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    // Find the sinkhelper
                    int count = m_aEventSinkHelpers.Count;
                    int i = 0;
                    if (0 < count)
                    {
                        do
                        {
                            global::AnyPDFActiveXLib._DAnyPDFActiveXEvents_SinkHelper helper = (global::AnyPDFActiveXLib._DAnyPDFActiveXEvents_SinkHelper)m_aEventSinkHelpers[i];
                            // Is this the sinkhelper to call?
                            if (helper.m_Event_IntoAnnotDelegate != null && helper.m_Event_IntoAnnotDelegate.Equals(handler))
                            {
                                // Remove the helper
                                m_aEventSinkHelpers.RemoveAt(i);
                                // unadvise the helper
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // When this was the only listed helper, releasing the connection
                                // point leaves the provider in its initial state except for the
                                // retained container.
                                if (count <= 1)
                                {
                                    // release connectionpoint
                                    global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            i++;
                        }
                        while (i < count);
                    }
                }
            }
            finally
            {
                if (lockTaken) System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Registers an OutOfAnnot handler, using the same lazy Init and per-handler helper as the
        /// other events.
        /// </summary>
        public void add_Event_OutOfAnnot(global::AnyPDFActiveXLib._DAnyPDFActiveXEvents_Event_OutOfAnnotEventHandler handler)
        {
            bool lockTaken = default(bool);
            global::System.Threading.Monitor.Enter(this, ref lockTaken);
            try
            {
                // Create connection point if required
                if (m_ConnectionPoint == null)
                    Init();
                // Create a new sinkhelper
                global::AnyPDFActiveXLib._DAnyPDFActiveXEvents_SinkHelper helper = new global::AnyPDFActiveXLib._DAnyPDFActiveXEvents_SinkHelper();
                int cookie = default;
                // The cookie identifies this connection among all helpers sharing the connection
                // point.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only the OutOfAnnot field is assigned on the new helper.
                helper.m_Event_OutOfAnnotDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken) System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Unsubscribes the first helper whose OutOfAnnot delegate equals handler.
        /// </summary>
        public void remove_Event_OutOfAnnot(global::AnyPDFActiveXLib._DAnyPDFActiveXEvents_Event_OutOfAnnotEventHandler handler)
        {
            bool lockTaken = default(bool);
            global::System.Threading.Monitor.Enter(this, ref lockTaken);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    // Find the sinkhelper
                    int count = m_aEventSinkHelpers.Count;
                    int i = 0;
                    if (0 < count)
                    {
                        do
                        {
                            global::AnyPDFActiveXLib._DAnyPDFActiveXEvents_SinkHelper helper = (global::AnyPDFActiveXLib._DAnyPDFActiveXEvents_SinkHelper)m_aEventSinkHelpers[i];
                            // Is this the sinkhelper to call?
                            if (helper.m_Event_OutOfAnnotDelegate != null && helper.m_Event_OutOfAnnotDelegate.Equals(handler))
                            {
                                // Remove the helper
                                m_aEventSinkHelpers.RemoveAt(i);
                                // unadvise the helper
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // If other helpers remain, count was at least 2, and the
                                // connection point stays open for them.
                                if (count <= 1)
                                {
                                    // release connectionpoint
                                    global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            i++;
                        }
                        while (i < count);
                    }
                }
            }
            finally
            {
                if (lockTaken) System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Registers a ChangeAnnot handler; concurrent add and remove calls on this instance wait
        /// for the lock.
        /// </summary>
        public void add_Event_ChangeAnnot(global::AnyPDFActiveXLib._DAnyPDFActiveXEvents_Event_ChangeAnnotEventHandler handler)
        {
            bool lockTaken = default(bool);
            global::System.Threading.Monitor.Enter(this, ref lockTaken);
            try
            {
                // Create connection point if required
                if (m_ConnectionPoint == null)
                    Init();
                // Create a new sinkhelper
                global::AnyPDFActiveXLib._DAnyPDFActiveXEvents_SinkHelper helper = new global::AnyPDFActiveXLib._DAnyPDFActiveXEvents_SinkHelper();
                int cookie = default;
                // A failed Advise propagates after the finally block releases the lock, and
                // nothing is listed.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // This field is the one that remove_Event_ChangeAnnot compares against handler.
                helper.m_Event_ChangeAnnotDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken) System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Unsubscribes one ChangeAnnot handler, found by the equality of its ChangeAnnot delegate.
        /// </summary>
        public void remove_Event_ChangeAnnot(global::AnyPDFActiveXLib._DAnyPDFActiveXEvents_Event_ChangeAnnotEventHandler handler)
        {
            bool lockTaken = default(bool);
            global::System.Threading.Monitor.Enter(this, ref lockTaken);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    // Find the sinkhelper
                    int count = m_aEventSinkHelpers.Count;
                    int i = 0;
                    if (0 < count)
                    {
                        do
                        {
                            global::AnyPDFActiveXLib._DAnyPDFActiveXEvents_SinkHelper helper = (global::AnyPDFActiveXLib._DAnyPDFActiveXEvents_SinkHelper)m_aEventSinkHelpers[i];
                            // Is this the sinkhelper to call?
                            if (helper.m_Event_ChangeAnnotDelegate != null && helper.m_Event_ChangeAnnotDelegate.Equals(handler))
                            {
                                // Remove the helper
                                m_aEventSinkHelpers.RemoveAt(i);
                                // unadvise the helper
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // The connection point is released only when the removed helper
                                // was the sole listed one; with any other helper present it stays
                                // open.
                                if (count <= 1)
                                {
                                    // release connectionpoint
                                    global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            i++;
                        }
                        while (i < count);
                    }
                }
            }
            finally
            {
                if (lockTaken) System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Only stores the source object; no connection is made until the first add call.
        /// </summary>
        public _DAnyPDFActiveXEvents_EventProvider(object pObj)
        {
            // pObj must support IConnectionPointContainer, or this cast throws at construction
            // rather than on the first subscription.
            m_ConnectionPointContainer = (global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)pObj;
        }
        /// <summary>
        /// Unadvises every listed sink, releases the connection point and suppresses finalization.
        /// </summary>
        public void Dispose()
        {
            // Takes the same instance lock as add and remove, so no subscription can change while
            // sinks are being unadvised.
            bool lockTaken = default(bool);
            global::System.Threading.Monitor.Enter(this, ref lockTaken);
            try
            {
                // A null connection point means nothing is advised, which makes a second Dispose
                // call a no-op apart from SuppressFinalize.
                if (m_ConnectionPoint != null)
                {
                    // The list is non-null here because Init sets it together with the connection
                    // point, and every path that clears one field clears both.
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        global::AnyPDFActiveXLib._DAnyPDFActiveXEvents_SinkHelper helper = (global::AnyPDFActiveXLib._DAnyPDFActiveXEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Each remaining cookie is unadvised in list order. The list is not
                        // emptied item by item; it is dropped as a whole below.
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    // release connectionpoint
                    global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    // After this, an add call runs Init again through the retained container, so
                    // the provider can subscribe again after Dispose.
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            finally
            {
                if (lockTaken) System.Threading.Monitor.Exit(this);
            }
            // Runs after the lock is released, whether or not there was anything to release.
            global::System.GC.SuppressFinalize(this);
        }
    }
}

/*
 * Connects .NET handlers to events raised by a COM object through one of its connection points,
 * keeping one sink helper per subscribed handler. The constructor stores the object as an
 * IConnectionPointContainer, and the first add_ call runs Init, which looks up the connection
 * point by a fixed interface ID and creates the helper list. Each add_ method builds a helper,
 * Advises it, records the returned cookie and fills the one delegate field for its event. Each
 * remove_ method finds the first helper holding an equal handler, Unadvises it by that cookie and
 * drops it from the list. When the last helper goes, or on Dispose, the connection point is
 * released and both fields return to null, so a later add_ starts over through Init; all of this
 * state changes only under lock(this).
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Reflection;
using System.Runtime.InteropServices.ComTypes;
using WelviLio;

namespace WelviLio
{
    /// <summary>
    /// Implements _DSZCAPdfSignCtrlEvents_Event and IDisposable for one event source.
    /// m_ConnectionPoint and m_aEventSinkHelpers are set together by Init and cleared together by
    /// the last remove_ and by Dispose, so a non-null connection point always comes with a non-null
    /// list.
    /// </summary>
    internal sealed class _DSZCAPdfSignCtrlEvents_EventProvider : _DSZCAPdfSignCtrlEvents_Event, IDisposable
    {
        /// <summary>
        /// Set once by the constructor; Init asks it for the connection point each time the
        /// provider has to reconnect.
        /// </summary>
        IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds _DSZCAPdfSignCtrlEvents_SinkHelper objects in Advise order, one per successful
        /// add_ call, whatever event each one serves. It is null before the first add_ and after
        /// the last remove_ or Dispose, which is why every remove_ tests it first.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means Init has not run yet or the connection was released; every add_ uses this
        /// test to decide whether to call Init.
        /// </summary>
        IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Connects lazily and runs only from add_ methods while the lock is held and
        /// m_ConnectionPoint is null. If the constructor received null, the call on the container
        /// throws NullReferenceException; if FindConnectionPoint fails, its HRESULT surfaces as an
        /// exception before either field is assigned, so both stay null and the next add_ tries
        /// again.
        /// </summary>
        private void Init()
        {
            IConnectionPoint tmpConnectionPoint = null;
            // Interface ID of the outgoing event interface this provider listens to; the container
            // must expose a connection point for exactly this ID or the lookup fails.
            Guid tmpIID = new Guid(new byte[] { 0x5c, 0x47, 0xe3, 0xfb, 0xd4, 0x40, 0xd6, 0x4d, 0xa3, 0xf, 0x6e, 0x19, 0x47, 0xf6, 0x36, 0xe9 });
            m_ConnectionPointContainer.FindConnectionPoint(ref tmpIID, out tmpConnectionPoint);
            m_ConnectionPoint = tmpConnectionPoint;
            // A fresh empty list on every connect, so a reconnect after a release never carries
            // cookies that belonged to the released connection point.
            m_aEventSinkHelpers = new ArrayList();
        }
      
        /// <summary>
        /// Each call, even with a handler that was already added, Advises a new helper and gets its
        /// own cookie. Adding the same handler twice therefore leaves two helpers and two
        /// advisories, and two remove_OnOpenFile calls are needed to drop both.
        /// </summary>
        public void add_OnOpenFile(_DSZCAPdfSignCtrlEvents_OnOpenFileEventHandler eventSink)

        {
            // Locks on the instance so the null check, Init, Advise and the list update happen as
            // one step against other add_, remove_ and Dispose calls.
            lock (this)
            {
                // True on the first subscription to any event, and again after the last handler
                // was removed or Dispose ran.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                // A new helper per handler; only its OnOpenFile delegate field gets set, so the
                // remove_ methods for other events skip it through their own null checks.
                _DSZCAPdfSignCtrlEvents_SinkHelper esh = new _DSZCAPdfSignCtrlEvents_SinkHelper();
                int cookie = 0;

                // Advise runs before the helper enters the list; if it throws, nothing is added
                // and the connection point stays as it was.
                m_ConnectionPoint.Advise(esh, out cookie);
                // The cookie is the only key Unadvise accepts later, so it is kept on the helper
                // that was advised.
                esh.m_dwCookie = cookie;
                esh.m_OnOpenFileDelegate = eventSink;
                // Appended last, so list order follows subscription order and remove_ searches
                // from the oldest helper.
                m_aEventSinkHelpers.Add(esh);
            }
        }

        /// <summary>
        /// Unsubscribes the first helper whose OnOpenFile delegate equals eventSink by
        /// Delegate.Equals, which compares target and method. A handler that was never added, or a
        /// call after the list was cleared, changes nothing.
        /// </summary>
        public void remove_OnOpenFile(_DSZCAPdfSignCtrlEvents_OnOpenFileEventHandler eventSink)
        {
            lock (this)
            {
                // Null before any add_ and after the last removal or Dispose; then there is
                // nothing to unadvise.
                if (m_aEventSinkHelpers != null)
                {
                    // Count taken before any removal; the loop leaves by break right after
                    // RemoveAt, so it never indexes into the shortened list.
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i++)
                    {
                        _DSZCAPdfSignCtrlEvents_SinkHelper esh = (_DSZCAPdfSignCtrlEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // The null test passes over helpers created by other add_ methods, whose
                        // OnOpenFile field was never set.
                        if ((esh.m_OnOpenFileDelegate != null) && (esh.m_OnOpenFileDelegate.Equals(eventSink)))
                        {
                            // Taken out of the list before Unadvise; if Unadvise throws, the
                            // helper is already gone and its cookie is no longer tracked.
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(esh.m_dwCookie);                            

                            // cnt is the count before RemoveAt, so 1 means the list is now empty.
                            // Example: one OnOpenFile and one Click handler give cnt 2, and
                            // removing either keeps the connection; removing the other afterwards
                            // sees cnt 1 and releases it.
                            if (cnt == 1)
                            {
                                // Releases the runtime callable wrapper; nulling both fields makes
                                // the next add_ call Init for a new connection point and a new
                                // list.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Stops at the first match, so a handler added twice needs two
                            // removals.
                            break;
                        }

                    }
                }
            }
            
}

        /// <summary>
        /// All event kinds share the single connection point; subscribing here while handlers for
        /// other events exist reuses it and only adds another helper to the same list.
        /// </summary>
        public void add_OnDoSealSuccess(_DSZCAPdfSignCtrlEvents_OnDoSealSuccessEventHandler eventSink)

        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _DSZCAPdfSignCtrlEvents_SinkHelper esh = new _DSZCAPdfSignCtrlEvents_SinkHelper();
                int cookie = 0;

                // Each Advise on the shared connection point returns its own cookie, including for
                // helpers of different events.
                m_ConnectionPoint.Advise(esh, out cookie);
                esh.m_dwCookie = cookie;
                esh.m_OnDoSealSuccessDelegate = eventSink;
                m_aEventSinkHelpers.Add(esh);
            }
        }

        public void remove_OnDoSealSuccess(_DSZCAPdfSignCtrlEvents_OnDoSealSuccessEventHandler eventSink)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i++)
                    {
                        _DSZCAPdfSignCtrlEvents_SinkHelper esh = (_DSZCAPdfSignCtrlEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Helpers for OnOpenFile or any other event have a null OnDoSealSuccess
                        // field and are skipped.
                        if ((esh.m_OnDoSealSuccessDelegate != null) && (esh.m_OnDoSealSuccessDelegate.Equals(eventSink)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(esh.m_dwCookie);                            

                            // The release test counts every helper in the list, not only
                            // OnDoSealSuccess ones, so the connection stays until no event has a
                            // subscriber.
                            if (cnt == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }

                    }
                }
            }
            
}

        public void add_OnStartWaiting(_DSZCAPdfSignCtrlEvents_OnStartWaitingEventHandler eventSink)

        {
            lock (this)
            {
                // After Dispose, m_ConnectionPoint is null again, so this branch reconnects rather
                // than failing.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _DSZCAPdfSignCtrlEvents_SinkHelper esh = new _DSZCAPdfSignCtrlEvents_SinkHelper();
                int cookie = 0;

                m_ConnectionPoint.Advise(esh, out cookie);
                esh.m_dwCookie = cookie;
                esh.m_OnStartWaitingDelegate = eventSink;
                m_aEventSinkHelpers.Add(esh);
            }
        }

        public void remove_OnStartWaiting(_DSZCAPdfSignCtrlEvents_OnStartWaitingEventHandler eventSink)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    // Example: helpers [Click, OnStartWaiting A, OnStartWaiting A] give cnt 3;
                    // removing A matches index 1 only, leaving [Click, OnStartWaiting A] and the
                    // connection open.
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i++)
                    {
                        _DSZCAPdfSignCtrlEvents_SinkHelper esh = (_DSZCAPdfSignCtrlEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if ((esh.m_OnStartWaitingDelegate != null) && (esh.m_OnStartWaitingDelegate.Equals(eventSink)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            // Uses the cookie saved by add_OnStartWaiting for this particular
                            // helper, so other helpers stay advised.
                            m_ConnectionPoint.Unadvise(esh.m_dwCookie);                            

                            if (cnt == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }

                    }
                }
            }
            
}

        /// <summary>
        /// A null eventSink is stored as is; remove_OnEndWait can never match that helper because
        /// its null check skips it, so it stays advised until Dispose.
        /// </summary>
        public void add_OnEndWait(_DSZCAPdfSignCtrlEvents_OnEndWaitEventHandler eventSink)

        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _DSZCAPdfSignCtrlEvents_SinkHelper esh = new _DSZCAPdfSignCtrlEvents_SinkHelper();
                int cookie = 0;

                m_ConnectionPoint.Advise(esh, out cookie);
                esh.m_dwCookie = cookie;
                esh.m_OnEndWaitDelegate = eventSink;
                m_aEventSinkHelpers.Add(esh);
            }
        }

        public void remove_OnEndWait(_DSZCAPdfSignCtrlEvents_OnEndWaitEventHandler eventSink)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i++)
                    {
                        _DSZCAPdfSignCtrlEvents_SinkHelper esh = (_DSZCAPdfSignCtrlEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if ((esh.m_OnEndWaitDelegate != null) && (esh.m_OnEndWaitDelegate.Equals(eventSink)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(esh.m_dwCookie);                            

                            // Example: three helpers for three different events give cnt 3 here,
                            // so removing this one leaves two and keeps m_ConnectionPoint.
                            if (cnt == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }

                    }
                }
            }
            
}

        public void add_OnPrePubSeal(_DSZCAPdfSignCtrlEvents_OnPrePubSealEventHandler eventSink)

        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    // After Init the list exists as well, so the Add below never meets a null
                    // list.
                    Init();
                }

                _DSZCAPdfSignCtrlEvents_SinkHelper esh = new _DSZCAPdfSignCtrlEvents_SinkHelper();
                int cookie = 0;

                m_ConnectionPoint.Advise(esh, out cookie);
                esh.m_dwCookie = cookie;
                esh.m_OnPrePubSealDelegate = eventSink;
                m_aEventSinkHelpers.Add(esh);
            }
        }

        public void remove_OnPrePubSeal(_DSZCAPdfSignCtrlEvents_OnPrePubSealEventHandler eventSink)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i++)
                    {
                        _DSZCAPdfSignCtrlEvents_SinkHelper esh = (_DSZCAPdfSignCtrlEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Equality is by delegate value, so a new delegate built from the same
                        // method and target still removes the earlier subscription.
                        if ((esh.m_OnPrePubSealDelegate != null) && (esh.m_OnPrePubSealDelegate.Equals(eventSink)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(esh.m_dwCookie);                            

                            if (cnt == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }

                    }
                }
            }
            
}

        public void add_OnSaveAs(_DSZCAPdfSignCtrlEvents_OnSaveAsEventHandler eventSink)

        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _DSZCAPdfSignCtrlEvents_SinkHelper esh = new _DSZCAPdfSignCtrlEvents_SinkHelper();
                int cookie = 0;

                // The 0 set above is replaced by the cookie Advise returns through the out
                // parameter.
                m_ConnectionPoint.Advise(esh, out cookie);
                esh.m_dwCookie = cookie;
                esh.m_OnSaveAsDelegate = eventSink;
                m_aEventSinkHelpers.Add(esh);
            }
        }

        public void remove_OnSaveAs(_DSZCAPdfSignCtrlEvents_OnSaveAsEventHandler eventSink)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int cnt = m_aEventSinkHelpers.Count;
                    // The bound is the pre-removal count; that holds only because a match breaks
                    // out right after RemoveAt.
                    for (int i = 0; i < cnt; i++)
                    {
                        _DSZCAPdfSignCtrlEvents_SinkHelper esh = (_DSZCAPdfSignCtrlEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if ((esh.m_OnSaveAsDelegate != null) && (esh.m_OnSaveAsDelegate.Equals(eventSink)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(esh.m_dwCookie);                            

                            if (cnt == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }

                    }
                }
            }
            
}

        /// <summary>
        /// Subscribes an OnPrePrivSeal handler with its own helper and cookie, reusing the
        /// connection point if one is already open.
        /// </summary>
        public void add_OnPrePrivSeal(_DSZCAPdfSignCtrlEvents_OnPrePrivSealEventHandler eventSink)

        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _DSZCAPdfSignCtrlEvents_SinkHelper esh = new _DSZCAPdfSignCtrlEvents_SinkHelper();
                int cookie = 0;

                m_ConnectionPoint.Advise(esh, out cookie);
                esh.m_dwCookie = cookie;
                esh.m_OnPrePrivSealDelegate = eventSink;
                m_aEventSinkHelpers.Add(esh);
            }
        }

        public void remove_OnPrePrivSeal(_DSZCAPdfSignCtrlEvents_OnPrePrivSealEventHandler eventSink)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i++)
                    {
                        _DSZCAPdfSignCtrlEvents_SinkHelper esh = (_DSZCAPdfSignCtrlEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if ((esh.m_OnPrePrivSealDelegate != null) && (esh.m_OnPrePrivSealDelegate.Equals(eventSink)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(esh.m_dwCookie);                            

                            // After the release below, the cookies of earlier helpers have no
                            // connection point to be used with, which is why the list is dropped
                            // at the same time.
                            if (cnt == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }

                    }
                }
            }
            
}

        /// <summary>
        /// The helper built here lives in the same list as all others; OnPrePagingSeal is its only
        /// delegate field that gets set.
        /// </summary>
        public void add_OnPrePagingSeal(_DSZCAPdfSignCtrlEvents_OnPrePagingSealEventHandler eventSink)

        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _DSZCAPdfSignCtrlEvents_SinkHelper esh = new _DSZCAPdfSignCtrlEvents_SinkHelper();
                int cookie = 0;

                m_ConnectionPoint.Advise(esh, out cookie);
                esh.m_dwCookie = cookie;
                esh.m_OnPrePagingSealDelegate = eventSink;
                m_aEventSinkHelpers.Add(esh);
            }
        }

        public void remove_OnPrePagingSeal(_DSZCAPdfSignCtrlEvents_OnPrePagingSealEventHandler eventSink)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i++)
                    {
                        _DSZCAPdfSignCtrlEvents_SinkHelper esh = (_DSZCAPdfSignCtrlEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if ((esh.m_OnPrePagingSealDelegate != null) && (esh.m_OnPrePagingSealDelegate.Equals(eventSink)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            // Unadvise runs while the lock is still held, so a concurrent add_
                            // cannot reconnect or append in between.
                            m_ConnectionPoint.Unadvise(esh.m_dwCookie);                            

                            if (cnt == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }

                    }
                }
            }
            
}

        public void add_OnBookMarkSwitch(_DSZCAPdfSignCtrlEvents_OnBookMarkSwitchEventHandler eventSink)

        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _DSZCAPdfSignCtrlEvents_SinkHelper esh = new _DSZCAPdfSignCtrlEvents_SinkHelper();
                int cookie = 0;

                // Advise takes the helper object itself as the sink, and the connection point
                // keeps it until Unadvise is called with this cookie.
                m_ConnectionPoint.Advise(esh, out cookie);
                esh.m_dwCookie = cookie;
                esh.m_OnBookMarkSwitchDelegate = eventSink;
                m_aEventSinkHelpers.Add(esh);
            }
        }

        public void remove_OnBookMarkSwitch(_DSZCAPdfSignCtrlEvents_OnBookMarkSwitchEventHandler eventSink)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i++)
                    {
                        _DSZCAPdfSignCtrlEvents_SinkHelper esh = (_DSZCAPdfSignCtrlEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if ((esh.m_OnBookMarkSwitchDelegate != null) && (esh.m_OnBookMarkSwitchDelegate.Equals(eventSink)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(esh.m_dwCookie);                            

                            // Example: add_Click then add_OnBookMarkSwitch give a list of two;
                            // removing the OnBookMarkSwitch handler first sees cnt 2 and keeps the
                            // connection for Click.
                            if (cnt == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }

                    }
                }
            }
            
}

        public void add_OnPageNoChanged(_DSZCAPdfSignCtrlEvents_OnPageNoChangedEventHandler eventSink)

        {
            lock (this)
            {
                // Every add_ repeats this test, so whichever event is subscribed first is the one
                // that triggers Init.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _DSZCAPdfSignCtrlEvents_SinkHelper esh = new _DSZCAPdfSignCtrlEvents_SinkHelper();
                int cookie = 0;

                m_ConnectionPoint.Advise(esh, out cookie);
                esh.m_dwCookie = cookie;
                esh.m_OnPageNoChangedDelegate = eventSink;
                m_aEventSinkHelpers.Add(esh);
            }
        }

        public void remove_OnPageNoChanged(_DSZCAPdfSignCtrlEvents_OnPageNoChangedEventHandler eventSink)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i++)
                    {
                        _DSZCAPdfSignCtrlEvents_SinkHelper esh = (_DSZCAPdfSignCtrlEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Only the first equal handler is taken; later duplicates stay advised
                        // until further removals.
                        if ((esh.m_OnPageNoChangedDelegate != null) && (esh.m_OnPageNoChangedDelegate.Equals(eventSink)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(esh.m_dwCookie);                            

                            if (cnt == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }

                    }
                }
            }
            
}

        public void add_OnPreHandWrite(_DSZCAPdfSignCtrlEvents_OnPreHandWriteEventHandler eventSink)

        {
            // The lock is held across Advise, so the outgoing COM call happens while other add_,
            // remove_ and Dispose calls wait.
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _DSZCAPdfSignCtrlEvents_SinkHelper esh = new _DSZCAPdfSignCtrlEvents_SinkHelper();
                int cookie = 0;

                m_ConnectionPoint.Advise(esh, out cookie);
                esh.m_dwCookie = cookie;
                esh.m_OnPreHandWriteDelegate = eventSink;
                m_aEventSinkHelpers.Add(esh);
            }
        }

        public void remove_OnPreHandWrite(_DSZCAPdfSignCtrlEvents_OnPreHandWriteEventHandler eventSink)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i++)
                    {
                        _DSZCAPdfSignCtrlEvents_SinkHelper esh = (_DSZCAPdfSignCtrlEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if ((esh.m_OnPreHandWriteDelegate != null) && (esh.m_OnPreHandWriteDelegate.Equals(eventSink)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(esh.m_dwCookie);                            

                            if (cnt == 1)
                            {
                                // Reached only when cnt was 1, so no helper of any event still
                                // relies on this connection point.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }

                    }
                }
            }
            
}

        /// <summary>
        /// Subscribes a Click handler; its helper differs from those of other events only in which
        /// delegate field is filled.
        /// </summary>
        public void add_Click(_DSZCAPdfSignCtrlEvents_ClickEventHandler eventSink)

        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _DSZCAPdfSignCtrlEvents_SinkHelper esh = new _DSZCAPdfSignCtrlEvents_SinkHelper();
                int cookie = 0;

                m_ConnectionPoint.Advise(esh, out cookie);
                esh.m_dwCookie = cookie;
                esh.m_ClickDelegate = eventSink;
                m_aEventSinkHelpers.Add(esh);
            }
        }

        public void remove_Click(_DSZCAPdfSignCtrlEvents_ClickEventHandler eventSink)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i++)
                    {
                        _DSZCAPdfSignCtrlEvents_SinkHelper esh = (_DSZCAPdfSignCtrlEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // A Click helper matches only when its stored delegate equals eventSink;
                        // helpers of other events have a null Click field.
                        if ((esh.m_ClickDelegate != null) && (esh.m_ClickDelegate.Equals(eventSink)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(esh.m_dwCookie);                            

                            if (cnt == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }

                    }
                }
            }
            
}
     
        

        public void add_OnDeleteSeal(_DSZCAPdfSignCtrlEvents_OnDeleteSealEventHandler eventSink)

        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _DSZCAPdfSignCtrlEvents_SinkHelper esh = new _DSZCAPdfSignCtrlEvents_SinkHelper();
                int cookie = 0;

                // The cookie belongs to this helper alone, and remove_OnDeleteSeal later hands it
                // back to Unadvise.
                m_ConnectionPoint.Advise(esh, out cookie);
                esh.m_dwCookie = cookie;
                esh.m_OnDeleteSealDelegate = eventSink;
                m_aEventSinkHelpers.Add(esh);
            }
        }

        public void remove_OnDeleteSeal(_DSZCAPdfSignCtrlEvents_OnDeleteSealEventHandler eventSink)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i++)
                    {
                        _DSZCAPdfSignCtrlEvents_SinkHelper esh = (_DSZCAPdfSignCtrlEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if ((esh.m_OnDeleteSealDelegate != null) && (esh.m_OnDeleteSealDelegate.Equals(eventSink)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(esh.m_dwCookie);                            

                            if (cnt == 1)
                            {
                                // Nulling the fields after the release lets a later
                                // add_OnDeleteSeal or any other add_ reconnect through Init.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }

                    }
                }
            }
            
}

        /// <summary>
        /// Subscribes an AfterOpenFile handler; it is independent of any OnOpenFile handlers, which
        /// sit in helpers of their own.
        /// </summary>
        public void add_AfterOpenFile(_DSZCAPdfSignCtrlEvents_AfterOpenFileEventHandler eventSink)

        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _DSZCAPdfSignCtrlEvents_SinkHelper esh = new _DSZCAPdfSignCtrlEvents_SinkHelper();
                int cookie = 0;

                m_ConnectionPoint.Advise(esh, out cookie);
                esh.m_dwCookie = cookie;
                esh.m_AfterOpenFileDelegate = eventSink;
                m_aEventSinkHelpers.Add(esh);
            }
        }

        public void remove_AfterOpenFile(_DSZCAPdfSignCtrlEvents_AfterOpenFileEventHandler eventSink)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i++)
                    {
                        _DSZCAPdfSignCtrlEvents_SinkHelper esh = (_DSZCAPdfSignCtrlEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Only the AfterOpenFile field is compared, so an equal delegate added
                        // through add_OnOpenFile is not removed here.
                        if ((esh.m_AfterOpenFileDelegate != null) && (esh.m_AfterOpenFileDelegate.Equals(eventSink)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(esh.m_dwCookie);                            

                            if (cnt == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }

                    }
                }
            }
            
}

        public void add_AfterCloseFile(_DSZCAPdfSignCtrlEvents_AfterCloseFileEventHandler eventSink)

        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    // Runs Init only if no connection is open; otherwise the existing connection
                    // point is reused.
                    Init();
                }

                _DSZCAPdfSignCtrlEvents_SinkHelper esh = new _DSZCAPdfSignCtrlEvents_SinkHelper();
                int cookie = 0;

                m_ConnectionPoint.Advise(esh, out cookie);
                esh.m_dwCookie = cookie;
                esh.m_AfterCloseFileDelegate = eventSink;
                m_aEventSinkHelpers.Add(esh);
            }
        }

        public void remove_AfterCloseFile(_DSZCAPdfSignCtrlEvents_AfterCloseFileEventHandler eventSink)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i++)
                    {
                        _DSZCAPdfSignCtrlEvents_SinkHelper esh = (_DSZCAPdfSignCtrlEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if ((esh.m_AfterCloseFileDelegate != null) && (esh.m_AfterCloseFileDelegate.Equals(eventSink)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(esh.m_dwCookie);                            

                            // Example: if an AfterCloseFile handler is the only subscriber left,
                            // cnt is 1 and the connection point is released here.
                            if (cnt == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }

                    }
                }
            }
            
}

        public void add_AfterSignPDF(_DSZCAPdfSignCtrlEvents_AfterSignPDFEventHandler eventSink)

        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _DSZCAPdfSignCtrlEvents_SinkHelper esh = new _DSZCAPdfSignCtrlEvents_SinkHelper();
                int cookie = 0;

                // Advise must succeed before the handler is recorded; a failure leaves no trace in
                // the list.
                m_ConnectionPoint.Advise(esh, out cookie);
                esh.m_dwCookie = cookie;
                esh.m_AfterSignPDFDelegate = eventSink;
                m_aEventSinkHelpers.Add(esh);
            }
        }

        public void remove_AfterSignPDF(_DSZCAPdfSignCtrlEvents_AfterSignPDFEventHandler eventSink)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i++)
                    {
                        _DSZCAPdfSignCtrlEvents_SinkHelper esh = (_DSZCAPdfSignCtrlEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if ((esh.m_AfterSignPDFDelegate != null) && (esh.m_AfterSignPDFDelegate.Equals(eventSink)))
                        {
                            // Removing by index right after a match keeps the remaining helpers in
                            // their original subscription order.
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(esh.m_dwCookie);                            

                            if (cnt == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }

                    }
                }
            }
            
}

        /// <summary>
        /// Subscribes an AfterDelSignature handler; calling it twice with the same handler creates
        /// two helpers.
        /// </summary>
        public void add_AfterDelSignature(_DSZCAPdfSignCtrlEvents_AfterDelSignatureEventHandler eventSink)

        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _DSZCAPdfSignCtrlEvents_SinkHelper esh = new _DSZCAPdfSignCtrlEvents_SinkHelper();
                int cookie = 0;

                m_ConnectionPoint.Advise(esh, out cookie);
                esh.m_dwCookie = cookie;
                esh.m_AfterDelSignatureDelegate = eventSink;
                m_aEventSinkHelpers.Add(esh);
            }
        }

        public void remove_AfterDelSignature(_DSZCAPdfSignCtrlEvents_AfterDelSignatureEventHandler eventSink)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i++)
                    {
                        _DSZCAPdfSignCtrlEvents_SinkHelper esh = (_DSZCAPdfSignCtrlEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Helpers whose AfterDelSignature field is null, including those for every
                        // other event, are passed over.
                        if ((esh.m_AfterDelSignatureDelegate != null) && (esh.m_AfterDelSignatureDelegate.Equals(eventSink)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(esh.m_dwCookie);                            

                            if (cnt == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }

                    }
                }
            }
            
}

        public void add_AfterControlReady(_DSZCAPdfSignCtrlEvents_AfterControlReadyEventHandler eventSink)

        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    // Init is called under this lock, so two threads subscribing at once cannot
                    // look up two connection points.
                    Init();
                }

                _DSZCAPdfSignCtrlEvents_SinkHelper esh = new _DSZCAPdfSignCtrlEvents_SinkHelper();
                int cookie = 0;

                m_ConnectionPoint.Advise(esh, out cookie);
                esh.m_dwCookie = cookie;
                esh.m_AfterControlReadyDelegate = eventSink;
                m_aEventSinkHelpers.Add(esh);
            }
        }

        public void remove_AfterControlReady(_DSZCAPdfSignCtrlEvents_AfterControlReadyEventHandler eventSink)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i++)
                    {
                        _DSZCAPdfSignCtrlEvents_SinkHelper esh = (_DSZCAPdfSignCtrlEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if ((esh.m_AfterControlReadyDelegate != null) && (esh.m_AfterControlReadyDelegate.Equals(eventSink)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(esh.m_dwCookie);                            

                            // When this was the last helper of any event, the connection closes
                            // even though other add_ methods may subscribe again later.
                            if (cnt == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }

                    }
                }
            }
            
}

        public void add_AfterAddComment(_DSZCAPdfSignCtrlEvents_AfterAddCommentEventHandler eventSink)

        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _DSZCAPdfSignCtrlEvents_SinkHelper esh = new _DSZCAPdfSignCtrlEvents_SinkHelper();
                int cookie = 0;

                m_ConnectionPoint.Advise(esh, out cookie);
                // Stored with the helper so remove_AfterAddComment and Dispose can both unadvise
                // it.
                esh.m_dwCookie = cookie;
                esh.m_AfterAddCommentDelegate = eventSink;
                m_aEventSinkHelpers.Add(esh);
            }
        }

        public void remove_AfterAddComment(_DSZCAPdfSignCtrlEvents_AfterAddCommentEventHandler eventSink)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    // Reads the current count, which includes helpers of every event, and matches
                    // the removal test below.
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i++)
                    {
                        _DSZCAPdfSignCtrlEvents_SinkHelper esh = (_DSZCAPdfSignCtrlEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if ((esh.m_AfterAddCommentDelegate != null) && (esh.m_AfterAddCommentDelegate.Equals(eventSink)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(esh.m_dwCookie);                            

                            if (cnt == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }

                    }
                }
            }
            
}

        public void add_AfterDelComment(_DSZCAPdfSignCtrlEvents_AfterDelCommentEventHandler eventSink)

        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _DSZCAPdfSignCtrlEvents_SinkHelper esh = new _DSZCAPdfSignCtrlEvents_SinkHelper();
                int cookie = 0;

                m_ConnectionPoint.Advise(esh, out cookie);
                esh.m_dwCookie = cookie;
                esh.m_AfterDelCommentDelegate = eventSink;
                // Appended after any earlier helpers; remove_AfterDelComment takes the oldest
                // equal handler first.
                m_aEventSinkHelpers.Add(esh);
            }
        }

        public void remove_AfterDelComment(_DSZCAPdfSignCtrlEvents_AfterDelCommentEventHandler eventSink)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i++)
                    {
                        _DSZCAPdfSignCtrlEvents_SinkHelper esh = (_DSZCAPdfSignCtrlEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if ((esh.m_AfterDelCommentDelegate != null) && (esh.m_AfterDelCommentDelegate.Equals(eventSink)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(esh.m_dwCookie);                            

                            if (cnt == 1)
                            {
                                // Released only once the list is empty; with other helpers
                                // remaining the connection point stays open.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }

                    }
                }
            }
            
}

        /// <summary>
        /// Only stores the container; no connection is made until the first add_. The cast throws
        /// InvalidCastException at once if the object lacks IConnectionPointContainer, while null
        /// passes the cast and fails only when Init runs.
        /// </summary>
        public _DSZCAPdfSignCtrlEvents_EventProvider(Object container)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer)container;
        }
        /// <summary>
        /// Unadvises every listed sink and releases the connection point, then runs the inherited
        /// (empty) Object.Finalize by reflection. SuppressFinalize then keeps the runtime from
        /// running it a second time during garbage collection.
        /// </summary>
        public void Dispose()
        {
            lock (this)
            {
                // Skipped when the provider never connected or was already released, so a second
                // Dispose does nothing in this block.
                if (m_ConnectionPoint != null)
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        // Unadvises every helper regardless of which event it serves, each by its
                        // own stored cookie.
                        foreach (_DSZCAPdfSignCtrlEvents_SinkHelper esh in m_aEventSinkHelpers)
                        {
                            m_ConnectionPoint.Unadvise(esh.m_dwCookie);
                        }
                        // The list is dropped together with the connection point, so a later add_
                        // starts over through Init.
                        m_aEventSinkHelpers = null;
                    }
                    // Released only after all Unadvise calls, since they go through this same
                    // reference.
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                }
            }
            GetType().GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }

    }
}

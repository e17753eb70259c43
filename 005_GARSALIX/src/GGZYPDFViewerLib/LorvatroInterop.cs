/*
 * Connects COM connection-point events to .NET delegates for several event interfaces. Each event
 * provider wraps an object that implements IConnectionPointContainer. On the first handler added,
 * it looks up one connection point by a fixed interface identifier. Every added handler then gets
 * a fresh sink object, which is advised to that connection point and stored with its cookie in a
 * list shared by all events of the provider. Removing a handler unadvises the first sink holding
 * an equal delegate; when that was the last sink, the connection point is released and both fields
 * are cleared, so the next add starts over, and all add and remove calls on one provider serialize
 * on a lock taken on the provider itself.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;

namespace GGZYPDFViewerLib
{
    internal sealed partial class _DGGZYPDFViewerEvents_EventProvider : _DGGZYPDFViewerEvents_Event, IDisposable
    {
        /// <summary>
        /// The COM object passed to the constructor, seen as a connection point container; only
        /// Init reads it, to look up the event connection point.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// One sink per registered handler, in registration order. It is null before the first add
        /// and again after the last sink is removed, which is how the remove methods tell that
        /// nothing is connected.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Connection point for the event interface. Null means Init has not run yet, or the last
        /// sink was removed and the point was released, so the next add calls Init again.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Looks up the connection point for the outgoing event interface and starts an empty sink
        /// list. Callers run it under the provider lock, and only when m_ConnectionPoint is null.
        /// </summary>
        private void Init()
        {
            IConnectionPoint result = null;
            // Sixteen bytes, the exact length the Guid(byte[]) constructor accepts, holding the
            // identifier of the event interface to look up.
            byte[] b = new byte[] {
                         0xC1,
                         0x2F,
                         0x58,
                         0x20,
                         0x12,
                         0x57,
                         0x1E,
                         0x49,
                         0xB0,
                         0x8A,
                         0xE3,
                         0xCE,
                         0x4B,
                         0x75,
                         0xCF,
                         0xC9
                     };
            Guid g = new Guid(b);
            // Asks the container for the connection point of that interface. If this throws,
            // m_ConnectionPoint is never assigned and stays null, the sink list is not created,
            // and the next add retries the lookup.
            m_ConnectionPointContainer.FindConnectionPoint(ref g, out result);
            m_ConnectionPoint = (IConnectionPoint)result;
            // Created after a successful lookup, so the list exists exactly when a connection
            // point is held; any earlier list was dropped when its last sink was removed.
            m_aEventSinkHelpers = new ArrayList();
        }
        /// <summary>
        /// Registers a load handler. Each call creates its own sink and makes its own Advise call,
        /// so adding the same delegate twice yields two sinks and two callbacks, and each needs a
        /// separate remove call.
        /// </summary>
        public void add_OnGGZYPdfViewerLoad(_DGGZYPDFViewerEvents_OnGGZYPdfViewerLoadEventHandler h)
        {
            // Monitor.Enter sets this only once the lock is actually held, so the finally block
            // never releases a lock this thread did not take.
            bool lockTaken = false;
            try
            {
                // Locking on the provider itself means every add and remove method, for every
                // event, shares one lock, one connection point and one sink list.
                Monitor.Enter(this, ref lockTaken);
                if (m_ConnectionPoint == null)
                    Init();
                // A new sink holds exactly one delegate; its other delegate fields keep their
                // default of null, so it answers only this event.
                _DGGZYPDFViewerEvents_SinkHelper sinkHelper = new _DGGZYPDFViewerEvents_SinkHelper();
                int cookie = 0;
                // Advise hands the sink to the COM source and returns the cookie that identifies
                // this connection. If it throws, the sink is never added to the list and nothing
                // needs undoing.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                // The cookie is stored on the sink because Unadvise in the remove method needs it
                // to disconnect this particular sink.
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnGGZYPdfViewerLoadDelegate = h;
                // A sink is added only after a successful Advise, so every sink in the list is
                // connected and carries a valid cookie.
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                // Releases the lock only if it was acquired, including when Init or Advise threw.
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Unregisters a load handler by finding the first sink whose load delegate equals h.
        /// Removing a handler that was never added, or removing after everything was disconnected,
        /// changes nothing.
        /// </summary>
        public void remove_OnGGZYPdfViewerLoad(_DGGZYPDFViewerEvents_OnGGZYPdfViewerLoadEventHandler h)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                // Null means no handler of any event is currently connected, so there is nothing
                // to unadvise.
                if (m_aEventSinkHelpers != null)
                {
                    int index = 0;
                    // The count is taken before any removal. The loop stops at the first match, so
                    // later sinks holding an equal delegate stay registered.
                    int count = m_aEventSinkHelpers.Count;
                    if (0 < count)
                    {
                        do
                        {
                            _DGGZYPDFViewerEvents_SinkHelper sinkHelper = (_DGGZYPDFViewerEvents_SinkHelper)m_aEventSinkHelpers[index];
                            // Delegate equality compares target and method, so a new delegate
                            // built from the same instance method still matches. Sinks registered
                            // for other events have null here and are skipped.
                            if ((sinkHelper.m_OnGGZYPdfViewerLoadDelegate != null) && (sinkHelper.m_OnGGZYPdfViewerLoadDelegate.Equals(h)))
                            {
                                // The sink leaves the list before Unadvise runs, so if Unadvise
                                // throws, the sink is already gone from the list.
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // count is the size before removal, so 1 < count means other sinks
                                // remain and the connection point must stay alive. For example,
                                // with two handlers registered, removing one sees count 2 and
                                // stops here; removing the second sees count 1 and falls through
                                // to the release.
                                if (1 < count)
                                    break;
                                // With the last sink gone, the runtime callable wrapper for the
                                // connection point is released now instead of waiting for garbage
                                // collection.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                // Nulling both fields returns the provider to its initial state:
                                // the next add sees a null connection point and runs Init, which
                                // recreates the list.
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            // Reached only when this sink did not match. The index never advances
                            // past a removal, because the loop breaks right after RemoveAt.
                            index++;
                        } while (index < count);
                    }
                }
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Follows the same register sequence as the load event but fills the sink's opened-event
        /// slot. It shares the sink list and connection point with every other event of this
        /// provider.
        /// </summary>
        public void add_OnGGZYPdfOpened(_DGGZYPDFViewerEvents_OnGGZYPdfOpenedEventHandler h)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_ConnectionPoint == null)
                    Init();
                _DGGZYPDFViewerEvents_SinkHelper sinkHelper = new _DGGZYPDFViewerEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnGGZYPdfOpenedDelegate = h;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Uses the same first-match search as the load remove, keyed on the opened-event slot.
        /// Removing the last sink of any event releases the connection point shared by all of them.
        /// </summary>
        public void remove_OnGGZYPdfOpened(_DGGZYPDFViewerEvents_OnGGZYPdfOpenedEventHandler h)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_aEventSinkHelpers != null)
                {
                    int index = 0;
                    int count = m_aEventSinkHelpers.Count;
                    if (0 < count)
                    {
                        do
                        {
                            _DGGZYPDFViewerEvents_SinkHelper sinkHelper = (_DGGZYPDFViewerEvents_SinkHelper)m_aEventSinkHelpers[index];
                            if ((sinkHelper.m_OnGGZYPdfOpenedDelegate != null) && (sinkHelper.m_OnGGZYPdfOpenedDelegate.Equals(h)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (1 < count)
                                    break;
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index++;
                        } while (index < count);
                    }
                }
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }

        }
        /// <summary>
        /// Registers a sign-complete handler with its own sink and cookie on the shared connection
        /// point, running Init first if no point is held.
        /// </summary>
        public void add_OnGGZYPdfSignComplete(_DGGZYPDFViewerEvents_OnGGZYPdfSignCompleteEventHandler h)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_ConnectionPoint == null)
                    Init();
                _DGGZYPDFViewerEvents_SinkHelper sinkHelper = new _DGGZYPDFViewerEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnGGZYPdfSignCompleteDelegate = h;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes the first sink whose sign-complete delegate equals h. The connection point is
        /// released only when that sink was the only one left in the list.
        /// </summary>
        public void remove_OnGGZYPdfSignComplete(_DGGZYPDFViewerEvents_OnGGZYPdfSignCompleteEventHandler h)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_aEventSinkHelpers != null)
                {
                    int index = 0;
                    int count = m_aEventSinkHelpers.Count;
                    if (0 < count)
                    {
                        do
                        {
                            _DGGZYPDFViewerEvents_SinkHelper sinkHelper = (_DGGZYPDFViewerEvents_SinkHelper)m_aEventSinkHelpers[index];
                            if ((sinkHelper.m_OnGGZYPdfSignCompleteDelegate != null) && (sinkHelper.m_OnGGZYPdfSignCompleteDelegate.Equals(h)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (1 < count)
                                    break;
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index++;
                        } while (index < count);
                    }
                }
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Registers a control-ready handler. As with the other events, a handler added after a
        /// full disconnect triggers a fresh lookup through Init.
        /// </summary>
        public void add_AfterControlReady(_DGGZYPDFViewerEvents_AfterControlReadyEventHandler h)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_ConnectionPoint == null)
                    Init();
                _DGGZYPDFViewerEvents_SinkHelper sinkHelper = new _DGGZYPDFViewerEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_AfterControlReadyDelegate = h;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes the first matching control-ready sink. The loop bound is the pre-removal count,
        /// and the break right after RemoveAt keeps that stale bound from being used again.
        /// </summary>
        public void remove_AfterControlReady(_DGGZYPDFViewerEvents_AfterControlReadyEventHandler h)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_aEventSinkHelpers != null)
                {
                    int index = 0;
                    int count = m_aEventSinkHelpers.Count;
                    if (0 < count)
                    {
                        do
                        {
                            _DGGZYPDFViewerEvents_SinkHelper sinkHelper = (_DGGZYPDFViewerEvents_SinkHelper)m_aEventSinkHelpers[index];
                            if ((sinkHelper.m_AfterControlReadyDelegate != null) && (sinkHelper.m_AfterControlReadyDelegate.Equals(h)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (1 < count)
                                    break;
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index++;
                        } while (index < count);
                    }
                }
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }

        }
        /// <summary>
        /// Registers an open-file handler on its own sink; the cookie from Advise is kept for the
        /// matching remove.
        /// </summary>
        public void add_AfterOpenFile(_DGGZYPDFViewerEvents_AfterOpenFileEventHandler h)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_ConnectionPoint == null)
                    Init();
                _DGGZYPDFViewerEvents_SinkHelper sinkHelper = new _DGGZYPDFViewerEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_AfterOpenFileDelegate = h;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes the first open-file sink whose delegate equals h. A sink created for another
        /// event never matches, because its open-file slot is null.
        /// </summary>
        public void remove_AfterOpenFile(_DGGZYPDFViewerEvents_AfterOpenFileEventHandler h)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_aEventSinkHelpers != null)
                {
                    int index = 0;
                    int count = m_aEventSinkHelpers.Count;
                    if (0 < count)
                    {
                        do
                        {
                            _DGGZYPDFViewerEvents_SinkHelper sinkHelper = (_DGGZYPDFViewerEvents_SinkHelper)m_aEventSinkHelpers[index];
                            if ((sinkHelper.m_AfterOpenFileDelegate != null) && (sinkHelper.m_AfterOpenFileDelegate.Equals(h)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (1 < count)
                                    break;
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index++;
                        } while (index < count);
                    }
                }
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Registers a close-file handler, serialized with every other add and remove through the
        /// provider lock.
        /// </summary>
        public void add_AfterCloseFile(_DGGZYPDFViewerEvents_AfterCloseFileEventHandler h)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_ConnectionPoint == null)
                    Init();
                _DGGZYPDFViewerEvents_SinkHelper sinkHelper = new _DGGZYPDFViewerEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_AfterCloseFileDelegate = h;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes the first matching close-file sink. For example, with three sinks in the list,
        /// count is 3, the match breaks out early and the connection point stays connected for the
        /// remaining two.
        /// </summary>
        public void remove_AfterCloseFile(_DGGZYPDFViewerEvents_AfterCloseFileEventHandler h)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_aEventSinkHelpers != null)
                {
                    int index = 0;
                    int count = m_aEventSinkHelpers.Count;
                    if (0 < count)
                    {
                        do
                        {
                            _DGGZYPDFViewerEvents_SinkHelper sinkHelper = (_DGGZYPDFViewerEvents_SinkHelper)m_aEventSinkHelpers[index];
                            if ((sinkHelper.m_AfterCloseFileDelegate != null) && (sinkHelper.m_AfterCloseFileDelegate.Equals(h)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (1 < count)
                                    break;
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index++;
                        } while (index < count);
                    }
                }
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Registers a sign-PDF handler by advising a new sink that carries only this delegate.
        /// </summary>
        public void add_AfterSignPDF(_DGGZYPDFViewerEvents_AfterSignPDFEventHandler h)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_ConnectionPoint == null)
                    Init();
                _DGGZYPDFViewerEvents_SinkHelper sinkHelper = new _DGGZYPDFViewerEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_AfterSignPDFDelegate = h;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes the first sign-PDF sink whose delegate equals h, unadvising it by its stored
        /// cookie.
        /// </summary>
        public void remove_AfterSignPDF(_DGGZYPDFViewerEvents_AfterSignPDFEventHandler h)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_aEventSinkHelpers != null)
                {
                    int index = 0;
                    int count = m_aEventSinkHelpers.Count;
                    if (0 < count)
                    {
                        do
                        {
                            _DGGZYPDFViewerEvents_SinkHelper sinkHelper = (_DGGZYPDFViewerEvents_SinkHelper)m_aEventSinkHelpers[index];
                            if ((sinkHelper.m_AfterSignPDFDelegate != null) && (sinkHelper.m_AfterSignPDFDelegate.Equals(h)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (1 < count)
                                    break;
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index++;
                        } while (index < count);
                    }
                }
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Registers a delete-signature handler on a fresh sink of its own.
        /// </summary>
        public void add_AfterDelSignature(_DGGZYPDFViewerEvents_AfterDelSignatureEventHandler h)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_ConnectionPoint == null)
                    Init();
                _DGGZYPDFViewerEvents_SinkHelper sinkHelper = new _DGGZYPDFViewerEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_AfterDelSignatureDelegate = h;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes the first matching delete-signature sink; when the list was empty or null
        /// beforehand, nothing happens.
        /// </summary>
        public void remove_AfterDelSignature(_DGGZYPDFViewerEvents_AfterDelSignatureEventHandler h)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_aEventSinkHelpers != null)
                {
                    int index = 0;
                    int count = m_aEventSinkHelpers.Count;
                    if (0 < count)
                    {
                        do
                        {
                            _DGGZYPDFViewerEvents_SinkHelper sinkHelper = (_DGGZYPDFViewerEvents_SinkHelper)m_aEventSinkHelpers[index];
                            if ((sinkHelper.m_AfterDelSignatureDelegate != null) && (sinkHelper.m_AfterDelSignatureDelegate.Equals(h)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (1 < count)
                                    break;
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index++;
                        } while (index < count);
                    }
                }
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Registers an add-comment handler, creating the connection point first when none is held.
        /// </summary>
        public void add_AfterAddComment(_DGGZYPDFViewerEvents_AfterAddCommentEventHandler h)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_ConnectionPoint == null)
                    Init();
                _DGGZYPDFViewerEvents_SinkHelper sinkHelper = new _DGGZYPDFViewerEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_AfterAddCommentDelegate = h;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }

        }
        /// <summary>
        /// Removes the first add-comment sink equal to h, releasing the shared connection point if
        /// this was the last sink of any event.
        /// </summary>
        public void remove_AfterAddComment(_DGGZYPDFViewerEvents_AfterAddCommentEventHandler h)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_aEventSinkHelpers != null)
                {
                    int index = 0;
                    int count = m_aEventSinkHelpers.Count;
                    if (0 < count)
                    {
                        do
                        {
                            _DGGZYPDFViewerEvents_SinkHelper sinkHelper = (_DGGZYPDFViewerEvents_SinkHelper)m_aEventSinkHelpers[index];
                            if ((sinkHelper.m_AfterAddCommentDelegate != null) && (sinkHelper.m_AfterAddCommentDelegate.Equals(h)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (1 < count)
                                    break;
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index++;
                        } while (index < count);
                    }
                }
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Registers a delete-comment handler with its own sink and cookie.
        /// </summary>
        public void add_AfterDelComment(_DGGZYPDFViewerEvents_AfterDelCommentEventHandler h)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_ConnectionPoint == null)
                    Init();
                _DGGZYPDFViewerEvents_SinkHelper sinkHelper = new _DGGZYPDFViewerEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_AfterDelCommentDelegate = h;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes the first delete-comment sink whose delegate equals h.
        /// </summary>
        public void remove_AfterDelComment(_DGGZYPDFViewerEvents_AfterDelCommentEventHandler h)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_aEventSinkHelpers != null)
                {
                    int index = 0;
                    int count = m_aEventSinkHelpers.Count;
                    if (0 < count)
                    {
                        do
                        {
                            _DGGZYPDFViewerEvents_SinkHelper sinkHelper = (_DGGZYPDFViewerEvents_SinkHelper)m_aEventSinkHelpers[index];
                            if ((sinkHelper.m_AfterDelCommentDelegate != null) && (sinkHelper.m_AfterDelCommentDelegate.Equals(h)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (1 < count)
                                    break;
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index++;
                        } while (index < count);
                    }
                }
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Registers an update-comment-info handler, the last event slot this provider handles.
        /// </summary>
        public void add_AfterUpdateCommentInfo(_DGGZYPDFViewerEvents_AfterUpdateCommentInfoEventHandler h)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_ConnectionPoint == null)
                    Init();
                _DGGZYPDFViewerEvents_SinkHelper sinkHelper = new _DGGZYPDFViewerEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_AfterUpdateCommentInfoDelegate = h;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes the first matching update-comment-info sink, using the same release rule as
        /// every other remove: the connection point goes only when no sink is left.
        /// </summary>
        public void remove_AfterUpdateCommentInfo(_DGGZYPDFViewerEvents_AfterUpdateCommentInfoEventHandler h)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_aEventSinkHelpers != null)
                {
                    int index = 0;
                    int count = m_aEventSinkHelpers.Count;
                    if (0 < count)
                    {
                        do
                        {
                            _DGGZYPDFViewerEvents_SinkHelper sinkHelper = (_DGGZYPDFViewerEvents_SinkHelper)m_aEventSinkHelpers[index];
                            if ((sinkHelper.m_AfterUpdateCommentInfoDelegate != null) && (sinkHelper.m_AfterUpdateCommentInfoDelegate.Equals(h)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (1 < count)
                                    break;
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index++;
                        } while (index < count);
                    }
                }
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Keeps the container only; no COM call happens here, because the connection point is
        /// looked up on the first add.
        /// </summary>
        public _DGGZYPDFViewerEvents_EventProvider(Object container)
        {
            // The cast queries the COM object for IConnectionPointContainer and throws
            // InvalidCastException if the object does not implement it.
            m_ConnectionPointContainer = (IConnectionPointContainer)container;
        }
        /// <summary>
        /// Runs the provider's Finalize directly, then suppresses the finalizer so that clean-up
        /// does not run a second time when the object is collected.
        /// </summary>
        public void Dispose()
        {
            Finalize();
            GC.SuppressFinalize(this);
        }
    }
}

namespace GXCA_gKeyInfoLib
{
    /// <summary>
    /// Sink handed to the COM source for gKeyInfo events. It exposes no class interface of its own
    /// and is hidden in the type library, so COM sees it only through the event interface.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _DGXCA_gKeyInfoEvents_SinkHelper : _DGXCA_gKeyInfoEvents
    {
        /// <summary>
        /// Cookie returned by Advise for this sink; it stays zero until the sink is advised.
        /// </summary>
        public int m_dwCookie;
        internal _DGXCA_gKeyInfoEvents_SinkHelper()
        {
            m_dwCookie = 0;
        }
    }
    internal sealed partial class _DGXCA_gKeyInfoEvents_EventProvider : _DGXCA_gKeyInfoEvents_Event, IDisposable
    {
        /// <summary>
        /// Container passed to this provider's constructor; Init reads it to find the gKeyInfo
        /// event connection point.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Sinks registered with this provider; Init creates the list alongside the connection
        /// point.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Connection point for the gKeyInfo event interface; it is null until Init succeeds.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Same lookup as the PDF viewer provider, but with this interface's own identifier; the
        /// list is created only if the lookup does not throw.
        /// </summary>
        private void Init()
        {
            IConnectionPoint result = null;
            byte[] b = new byte[] {
                         0x3C,
                         0xCE,
                         0x1B,
                         0x75,
                         0xE1,
                         0xC6,
                         0xF9,
                         0x45,
                         0xB4,
                         0xF8,
                         0x21,
                         0x0B,
                         0x2E,
                         0x3F,
                         0x39,
                         0xC7
                     };
            Guid g = new Guid(b);
            // A failure here leaves m_ConnectionPoint null, so a later caller would attempt the
            // lookup again.
            m_ConnectionPointContainer.FindConnectionPoint(ref g, out result);
            m_ConnectionPoint = (IConnectionPoint)result;
            m_aEventSinkHelpers = new ArrayList();
        }
        /// <summary>
        /// Stores the container; the cast throws InvalidCastException if the object does not
        /// implement IConnectionPointContainer.
        /// </summary>
        public _DGXCA_gKeyInfoEvents_EventProvider(Object container)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer)container;
        }
        /// <summary>
        /// Calls Finalize and then suppresses finalization, so the clean-up runs once.
        /// </summary>
        public void Dispose()
        {
            Finalize();
            GC.SuppressFinalize(this);
        }
    }

}

namespace ValriNor
{
    /// <summary>
    /// Sink for certificate manager events that forwards each COM DeviceChangeEvent call to the
    /// delegate it holds.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _ICertMgrEvents_SinkHelper : _ICertMgrEvents
    {
        /// <summary>
        /// Handler stored by add_DeviceChangeEvent; it stays null for a sink that is never given
        /// one.
        /// </summary>
        public _ICertMgrEvents_DeviceChangeEventEventHandler
            m_DeviceChangeEventDelegate;
        /// <summary>
        /// Cookie from Advise, which remove_DeviceChangeEvent passes to Unadvise.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// Invoked by the COM source when the device change event fires. With no delegate stored,
        /// the call returns without doing anything.
        /// </summary>
        public void DeviceChangeEvent()
        {
            if (m_DeviceChangeEventDelegate != null)
                m_DeviceChangeEventDelegate();
        }
        /// <summary>
        /// Starts with no cookie and no handler; the provider fills both right after Advise.
        /// </summary>
        internal _ICertMgrEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_DeviceChangeEventDelegate = null;
        }
    }
    internal sealed partial class _ICertMgrEvents_EventProvider : _ICertMgrEvents_Event, IDisposable
    {
        /// <summary>
        /// Container from the constructor; only Init uses it.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Sinks for device change handlers; it is null before the first add and after the last
        /// removal.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Connection point for the certificate manager event interface; null means the next add
        /// must run Init.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Looks up the connection point by this interface's identifier and creates an empty sink
        /// list, under the provider lock.
        /// </summary>
        private void Init()
        {
            IConnectionPoint result = null;
            byte[] b = new byte[] {
                         0xD5,
                         0xBF,
                         0xB3,
                         0x59,
                         0xC5,
                         0x6C,
                         0xFA,
                         0x4F,
                         0x90,
                         0xE8,
                         0xC1,
                         0xE5,
                         0xAF,
                         0xCB,
                         0x42,
                         0xE8
                     };
            Guid g = new Guid(b);
            m_ConnectionPointContainer.FindConnectionPoint(ref g, out result);
            m_ConnectionPoint = (IConnectionPoint)result;
            m_aEventSinkHelpers = new ArrayList();
        }
        /// <summary>
        /// Registers a device change handler: it runs Init when needed, advises a new sink, stores
        /// its cookie and handler, and appends it to the list.
        /// </summary>
        public void add_DeviceChangeEvent(
        _ICertMgrEvents_DeviceChangeEventEventHandler h)
        {
            // Enter is called before the try block, so if Enter itself throws, the finally block
            // with Exit is never reached.
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();
                _ICertMgrEvents_SinkHelper sinkHelper =
                    new _ICertMgrEvents_SinkHelper();
                int cookie = 0;
                // If Advise throws, the finally block still releases the lock and the sink never
                // reaches the list.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_DeviceChangeEventDelegate = h;
                m_aEventSinkHelpers.Add(sinkHelper);
            }

            finally
            {
                // Always runs once the try block is entered, which only happens after the lock is
                // held.
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Unregisters a device change handler by removing the first sink whose delegate equals h;
        /// repeated handlers need one remove call each.
        /// </summary>
        public void remove_DeviceChangeEvent(
        _ICertMgrEvents_DeviceChangeEventEventHandler h)
        {
            // Taken before the try block, with the same pairing as in the add method.
            Monitor.Enter(this);
            try
            {
                // Null means nothing is connected; the call returns without touching the
                // connection point.
                if (m_aEventSinkHelpers != null)
                {
                    int index = 0;
                    int count = m_aEventSinkHelpers.Count;
                    if (0 < count)
                    {
                        do
                        {
                            _ICertMgrEvents_SinkHelper sinkHelper =
                                (_ICertMgrEvents_SinkHelper)m_aEventSinkHelpers[index];
                            // Skips sinks with no handler and compares the rest by delegate
                            // equality, meaning same target and method.
                            if ((sinkHelper.
                                m_DeviceChangeEventDelegate != null) &&
                                (sinkHelper.
                                m_DeviceChangeEventDelegate.Equals(h)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // count is the size before RemoveAt, so a value above one means
                                // other sinks still need the connection point.
                                if (1 < count)
                                    break;
                                // Reached only when the removed sink was the last one; the
                                // connection point wrapper is released and both fields are reset
                                // so a later add runs Init again.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            // Advances only past sinks that did not match.
                            index++;
                        } while (index < count);
                    }
                }
            }

            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Keeps the container; the connection point lookup is deferred to the first add.
        /// </summary>
        public _ICertMgrEvents_EventProvider(Object container)
        {
            m_ConnectionPointContainer =
                (IConnectionPointContainer)container;
        }
        /// <summary>
        /// Runs Finalize directly and then suppresses the finalizer, so clean-up is not repeated at
        /// collection.
        /// </summary>
        public void Dispose()
        {
            Finalize();
            GC.SuppressFinalize(this);
        }
    }
}

namespace ZenvaRen
{
    /// <summary>
    /// Sink type for web seal control events, hidden in the type library and exposing only the
    /// event interface to COM.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _IWebSealCtrlEvents_SinkHelper : _IWebSealCtrlEvents
    {
        /// <summary>
        /// Cookie that identifies this sink's connection once it is advised; zero before that.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// Internal, so only code in this assembly can create sinks; each one starts unadvised.
        /// </summary>
        internal _IWebSealCtrlEvents_SinkHelper()
        {
            m_dwCookie = 0;
        }
    }
}

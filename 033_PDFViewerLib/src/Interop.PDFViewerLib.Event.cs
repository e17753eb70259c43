/*
 * Connects .NET event subscriptions to the COM connection point that the viewer control exposes
 * for its outgoing event interface. Each add_ method creates its own sink helper, registers it
 * with Advise, and stores the returned cookie and that one delegate. Each remove_ method finds the
 * first helper holding an equal delegate for that event, unregisters it by its cookie and drops
 * it. The connection point is looked up on the first add through Init and released when the last
 * listed helper is removed or on Dispose, after which a later add looks it up again. Every public
 * method holds the Monitor lock on the instance, so the two fields that change together never
 * change between threads at once.
 */
namespace PDFViewerLib
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Threading;

    /// <summary>
    /// Implements the event-interface add/remove pairs by keeping one sink helper per subscribed
    /// handler. IDisposable lets the owner unregister every helper at once.
    /// </summary>
    internal sealed class _IAxPDFViewerEvents_EventProvider : _IAxPDFViewerEvents_Event, IDisposable
    {

        /// <summary>
        /// Set once by the constructor and kept for the object's lifetime. Init reads it each time
        /// the connection point has to be found again.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds helpers for all events together, in subscription order. It is null before the
        /// first add, and again after the last helper is removed or Dispose runs. It is non-null
        /// whenever m_ConnectionPoint is non-null.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// A null value here tells the add methods to call Init. Remove and Dispose set it back to
        /// null after releasing the COM object.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Finds the connection point for the event interface and starts a fresh, empty helper
        /// list. It is reached only from the add methods, under the lock, and only while
        /// m_ConnectionPoint is null.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
            // The Guid(byte[]) constructor takes exactly 16 bytes in its own field layout. The
            // resulting value is the interface ID passed to FindConnectionPoint.
            System.Guid g = new System.Guid(new byte[] { 205, 29, 243, 52, 143, 16, 107, 74, 188, 48, 186, 98, 83, 7, 89, 64 });
            // If this lookup throws, the exception leaves the calling add method and the finally
            // block there releases the lock. In that case no helper is created and the list is not
            // replaced.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref g, out pCP);
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(pCP));
            // A new list is created on each Init. Any earlier list was already set to null by the
            // release path, so no registered helper is lost here.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Each call advises a separate helper, even for a handler that is already subscribed. A
        /// handler added twice therefore runs twice per event and needs two removes.
        /// </summary>
        public void add_NotifyCtrlReady(_IAxPDFViewerEvents_NotifyCtrlReadyEventHandler h)
        {
            // Locking on this instance serializes all add, remove and Dispose calls on the
            // provider. Init therefore cannot run twice for the same null connection point.
            Monitor.Enter(this);
            try
            {
                // This is the lazy first use, or reuse after the connection point was released.
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                // Only one delegate field is set on this helper, so it forwards NotifyCtrlReady
                // calls and returns without effect for every other event it receives.
                _IAxPDFViewerEvents_SinkHelper helper = new _IAxPDFViewerEvents_SinkHelper();
                int cookie = 0;
                // Advise registers the helper as a sink. The cookie it returns is the only handle
                // Unadvise accepts later. If Advise throws, the helper is never listed.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // The delegate is stored after Advise. A callback arriving in between finds the
                // field null and returns without calling anything.
                helper.m_NotifyCtrlReadyDelegate = h;
                // Listing the helper is what lets remove and Dispose find its cookie later.
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Only the first helper whose NotifyCtrlReady delegate equals h is removed. Delegate
        /// equality compares target and method, so a separately created delegate for the same
        /// method and object still matches. If no helper matches, or the list is null, nothing
        /// happens.
        /// </summary>
        public void remove_NotifyCtrlReady(_IAxPDFViewerEvents_NotifyCtrlReadyEventHandler h)
        {
            Monitor.Enter(this);
            try
            {
                // The list is null before any add, or after everything was released, so there is
                // nothing to remove.
                if ((this.m_aEventSinkHelpers != null))
                {
                    // Count is read before the loop. Every path that calls RemoveAt breaks
                    // immediately afterward, so the shrunken list is never indexed with the old
                    // count.
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    // The do-while body reads index 0 at once, so an empty list must be skipped
                    // here.
                    if ((0 < count))
                    {
                        do
                        {
                            _IAxPDFViewerEvents_SinkHelper helper = ((_IAxPDFViewerEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            // The null test skips helpers that belong to other events, since all
                            // events share one list.
                            if (((helper.m_NotifyCtrlReadyDelegate != null) 
                                        && helper.m_NotifyCtrlReadyDelegate.Equals(h)))
                            {
                                // The helper leaves the list before Unadvise runs. If Unadvise
                                // throws, the helper is already gone from the list and its cookie
                                // is not kept anywhere.
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // Count is the size before removal, taken across all events. For
                                // example, with one NotifyCtrlReady and one NotifyClickPoint
                                // helper, count is 2, so one helper remains and the connection
                                // point stays open.
                                if ((count > 1))
                                {
                                    break;
                                }
                                // Reaching here means count was 1, so the list is now empty. The
                                // runtime wrapper is released and both fields are set to null, so
                                // the next add runs Init again.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            // Only non-matching helpers advance the index, because a match always
                            // breaks out of the loop.
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Registers exactly as add_NotifyCtrlReady does, except that the new helper carries only
        /// the NotifyDragRect delegate and so forwards only that callback's int and four float
        /// values.
        /// </summary>
        public void add_NotifyDragRect(_IAxPDFViewerEvents_NotifyDragRectEventHandler h)
        {
            Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                // One helper per handler. Its other delegate fields stay null, so other events
                // stop at that helper.
                _IAxPDFViewerEvents_SinkHelper helper = new _IAxPDFViewerEvents_SinkHelper();
                int cookie = 0;
                // The cookie from this Advise call identifies this single registration for the
                // matching remove or for Dispose.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_NotifyDragRectDelegate = h;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Matches only on m_NotifyDragRectDelegate, so a helper created by another event's add is
        /// never removed here, whatever delegate it holds.
        /// </summary>
        public void remove_NotifyDragRect(_IAxPDFViewerEvents_NotifyDragRectEventHandler h)
        {
            Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            _IAxPDFViewerEvents_SinkHelper helper = ((_IAxPDFViewerEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((helper.m_NotifyDragRectDelegate != null) 
                                        && helper.m_NotifyDragRectDelegate.Equals(h)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // The size before removal decides whether this was the last helper
                                // of any event. Only a list of one releases the connection point.
                                if ((count > 1))
                                {
                                    break;
                                }
                                // When the list is now empty, the connection point is released and
                                // both fields are cleared. This returns the provider to its state
                                // before the first add.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same registration pattern. The helper holds only the NotifyClickPoint delegate, which
        /// receives an int and two floats.
        /// </summary>
        public void add_NotifyClickPoint(_IAxPDFViewerEvents_NotifyClickPointEventHandler h)
        {
            Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _IAxPDFViewerEvents_SinkHelper helper = new _IAxPDFViewerEvents_SinkHelper();
                int cookie = 0;
                // A fresh Advise and cookie are taken even when the same handler is already
                // listed.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_NotifyClickPointDelegate = h;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one NotifyClickPoint subscription: the first equal delegate in subscription
        /// order. Other matching duplicates stay registered.
        /// </summary>
        public void remove_NotifyClickPoint(_IAxPDFViewerEvents_NotifyClickPointEventHandler h)
        {
            Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            _IAxPDFViewerEvents_SinkHelper helper = ((_IAxPDFViewerEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((helper.m_NotifyClickPointDelegate != null) 
                                        && helper.m_NotifyClickPointDelegate.Equals(h)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // Other helpers, for this or any other event, keep the shared
                                // connection point alive.
                                if ((count > 1))
                                {
                                    break;
                                }
                                // Reached only when this was the single helper in the list.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same registration pattern. The helper holds only the NotifyClickField delegate, which
        /// receives one string.
        /// </summary>
        public void add_NotifyClickField(_IAxPDFViewerEvents_NotifyClickFieldEventHandler h)
        {
            Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _IAxPDFViewerEvents_SinkHelper helper = new _IAxPDFViewerEvents_SinkHelper();
                int cookie = 0;
                // Advise runs under the lock, so the list and the set of registrations grow in
                // step.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_NotifyClickFieldDelegate = h;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the first helper whose NotifyClickField delegate equals h, then unadvises it
        /// using that helper's cookie.
        /// </summary>
        public void remove_NotifyClickField(_IAxPDFViewerEvents_NotifyClickFieldEventHandler h)
        {
            Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            _IAxPDFViewerEvents_SinkHelper helper = ((_IAxPDFViewerEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((helper.m_NotifyClickFieldDelegate != null) 
                                        && helper.m_NotifyClickFieldDelegate.Equals(h)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // Other helpers remain registered, so the connection point is
                                // kept.
                                if ((count > 1))
                                {
                                    break;
                                }
                                // This was the last listed helper, so the COM connection point is
                                // released here.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same registration pattern for NotifySignHash. That callback has a ref string parameter,
        /// which the helper passes on, so the handler's assignment can reach the caller.
        /// </summary>
        public void add_NotifySignHash(_IAxPDFViewerEvents_NotifySignHashEventHandler h)
        {
            Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _IAxPDFViewerEvents_SinkHelper helper = new _IAxPDFViewerEvents_SinkHelper();
                int cookie = 0;
                // The returned cookie is stored on the helper before the helper is listed.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_NotifySignHashDelegate = h;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Matches on m_NotifySignHashDelegate only, and stops after the first match.
        /// </summary>
        public void remove_NotifySignHash(_IAxPDFViewerEvents_NotifySignHashEventHandler h)
        {
            Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            _IAxPDFViewerEvents_SinkHelper helper = ((_IAxPDFViewerEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((helper.m_NotifySignHashDelegate != null) 
                                        && helper.m_NotifySignHashDelegate.Equals(h)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // Other helpers remain, so only this registration ends.
                                if ((count > 1))
                                {
                                    break;
                                }
                                // No helpers remain, so the connection point is released and the
                                // fields are reset.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same registration pattern for NotifyPreRemoveSignature. Its ref bool argument lets the
        /// handler change a value that the helper hands back.
        /// </summary>
        public void add_NotifyPreRemoveSignature(_IAxPDFViewerEvents_NotifyPreRemoveSignatureEventHandler h)
        {
            Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _IAxPDFViewerEvents_SinkHelper helper = new _IAxPDFViewerEvents_SinkHelper();
                int cookie = 0;
                // Each subscription gets its own Advise and cookie.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_NotifyPreRemoveSignatureDelegate = h;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one NotifyPreRemoveSignature subscription. A handler with no match leaves
        /// everything unchanged.
        /// </summary>
        public void remove_NotifyPreRemoveSignature(_IAxPDFViewerEvents_NotifyPreRemoveSignatureEventHandler h)
        {
            Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            _IAxPDFViewerEvents_SinkHelper helper = ((_IAxPDFViewerEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((helper.m_NotifyPreRemoveSignatureDelegate != null) 
                                        && helper.m_NotifyPreRemoveSignatureDelegate.Equals(h)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // Other helpers are still listed, so the connection point stays
                                // open.
                                if ((count > 1))
                                {
                                    break;
                                }
                                // This was the single remaining helper, so the wrapper is released
                                // and both fields are cleared.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same registration pattern for NotifySignatureRemoved, whose handler receives five
        /// strings.
        /// </summary>
        public void add_NotifySignatureRemoved(_IAxPDFViewerEvents_NotifySignatureRemovedEventHandler h)
        {
            Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _IAxPDFViewerEvents_SinkHelper helper = new _IAxPDFViewerEvents_SinkHelper();
                int cookie = 0;
                // Advise failure leaves the list unchanged, because Add comes after it.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_NotifySignatureRemovedDelegate = h;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Matches on m_NotifySignatureRemovedDelegate. Helpers for other events are skipped by the
        /// null test.
        /// </summary>
        public void remove_NotifySignatureRemoved(_IAxPDFViewerEvents_NotifySignatureRemovedEventHandler h)
        {
            Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            _IAxPDFViewerEvents_SinkHelper helper = ((_IAxPDFViewerEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((helper.m_NotifySignatureRemovedDelegate != null) 
                                        && helper.m_NotifySignatureRemovedDelegate.Equals(h)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // Other helpers are still listed, so the shared connection point
                                // is kept.
                                if ((count > 1))
                                {
                                    break;
                                }
                                // The list is now empty, so the connection point is released and
                                // Init is needed again later.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same registration pattern for NotifyConfirmSigning, whose ref ushort argument can be set
        /// by the handler.
        /// </summary>
        public void add_NotifyConfirmSigning(_IAxPDFViewerEvents_NotifyConfirmSigningEventHandler h)
        {
            Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _IAxPDFViewerEvents_SinkHelper helper = new _IAxPDFViewerEvents_SinkHelper();
                int cookie = 0;
                // The cookie from this call is what remove_NotifyConfirmSigning passes to
                // Unadvise.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_NotifyConfirmSigningDelegate = h;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the first matching NotifyConfirmSigning helper in subscription order.
        /// </summary>
        public void remove_NotifyConfirmSigning(_IAxPDFViewerEvents_NotifyConfirmSigningEventHandler h)
        {
            Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            _IAxPDFViewerEvents_SinkHelper helper = ((_IAxPDFViewerEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((helper.m_NotifyConfirmSigningDelegate != null) 
                                        && helper.m_NotifyConfirmSigningDelegate.Equals(h)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // Other helpers remain, so only this registration ends.
                                if ((count > 1))
                                {
                                    break;
                                }
                                // This was the only helper left, so the COM connection point is
                                // released.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same registration pattern for NotifyUserSigned, whose handler receives seven values,
        /// ints and strings.
        /// </summary>
        public void add_NotifyUserSigned(_IAxPDFViewerEvents_NotifyUserSignedEventHandler h)
        {
            Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _IAxPDFViewerEvents_SinkHelper helper = new _IAxPDFViewerEvents_SinkHelper();
                int cookie = 0;
                // A separate Advise and cookie are used for each handler added.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_NotifyUserSignedDelegate = h;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Matches on m_NotifyUserSignedDelegate, and stops after the first match.
        /// </summary>
        public void remove_NotifyUserSigned(_IAxPDFViewerEvents_NotifyUserSignedEventHandler h)
        {
            Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            _IAxPDFViewerEvents_SinkHelper helper = ((_IAxPDFViewerEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((helper.m_NotifyUserSignedDelegate != null) 
                                        && helper.m_NotifyUserSignedDelegate.Equals(h)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // Other helpers remain, so the connection point stays open for
                                // them.
                                if ((count > 1))
                                {
                                    break;
                                }
                                // The last helper is gone, so the wrapper is released and both
                                // fields are set to null.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// The cast happens here, so an object that is not a connection-point container fails at
        /// construction. The connection point itself is not looked up until the first add.
        /// </summary>
        public _IAxPDFViewerEvents_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }

        /// <summary>
        /// Unadvises every listed sink, releases the connection point and suppresses finalization.
        /// </summary>
        public void Dispose()
        {
            Monitor.Enter(this);
            try
            {
                // A null value means nothing is registered, or Dispose already ran, so repeated
                // calls skip the cleanup.
                if ((this.m_ConnectionPoint != null))
                {
                    // Cookies of helpers for every event are unadvised, not just those for one
                    // event.
                    foreach (_IAxPDFViewerEvents_SinkHelper helper in this.m_aEventSinkHelpers)
                    {
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    // The container is kept, so an add after Dispose looks up the connection point
                    // again.
                    this.m_aEventSinkHelpers = null;
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
            // This runs after the lock is released, and whether or not anything was connected.
            GC.SuppressFinalize(this);
        }
    }
}

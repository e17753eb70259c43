/*
 * Bridges the PDF editor COM object's outgoing events onto .NET events through the
 * connection-point protocol. The constructor keeps the object's IConnectionPointContainer. The
 * first handler added to DeleteSignFinish or SignFinish triggers Init, which looks up one
 * connection point and creates a sink helper list that both events share. Each added handler gets
 * its own sink helper, advised separately and stored with its cookie. Removing a handler unadvises
 * its helper, and removing the last helper releases the connection point, so a later add starts
 * over through Init. Every add and remove locks on the instance.
 */
namespace iWebPDFEditorLib
{
    using iWebPDFEditorLib;
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;

    internal sealed partial class _DiWebPDFEditorEvents_EventProvider
        : IDisposable, _DiWebPDFEditorEvents_Event
    {
        /// <summary>
        /// Holds one sink helper per handler added to either event, in add order. It is null until
        /// Init runs and null again after the last helper is removed.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// The connection point found by Init. Null means no advise is active, and the add
        /// accessors take that as the signal to call Init.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Set once by the constructor and read only by Init.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;

        public _DiWebPDFEditorEvents_EventProvider(object connectionPointContainerObject)
        {
            // The cast queries for the interface, so an object that does not expose
            // IConnectionPointContainer fails here with an InvalidCastException rather than at the
            // first add.
            this.m_ConnectionPointContainer = (IConnectionPointContainer)connectionPointContainerObject;
        }

        public event _DiWebPDFEditorEvents_DeleteSignFinishEventHandler DeleteSignFinish
        {
            add
            {
                // Locking on this instance stops concurrent adds and removes from racing on the
                // lazy Init, the helper list or the connection point.
                Monitor.Enter(this);
                try
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    _DiWebPDFEditorEvents_SinkHelper helper = new _DiWebPDFEditorEvents_SinkHelper();
                    int cookie = 0;
                    // Advise registers the helper with the COM object and returns the cookie that
                    // Unadvise needs later. If Advise throws, the helper is never added to the
                    // list.
                    this.m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    // Only this event's delegate is set, so the helper's SignFinish callback finds
                    // null and does nothing.
                    helper.m_DeleteSignFinishDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
            remove
            {
                Monitor.Enter(this);
                try
                {
                    // A remove before any add, or after the last helper was removed, finds a null
                    // list and does nothing. A value that matches no helper also leaves everything
                    // unchanged.
                    if (this.m_aEventSinkHelpers != null)
                    {
                        // Count is taken before any removal, so count <= 1 below means the list
                        // held only this helper. Helpers of both events share the list and all of
                        // them are counted.
                        int count = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        if (0 < count)
                        {
                            do
                            {
                                _DiWebPDFEditorEvents_SinkHelper helper = (_DiWebPDFEditorEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                                // Helpers made for SignFinish have a null DeleteSignFinish
                                // delegate and are skipped. Only the first matching helper is
                                // removed, so a handler added twice needs two removes.
                                if ((helper.m_DeleteSignFinishDelegate != null) && helper.m_DeleteSignFinishDelegate.Equals(value))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    // Example: with two helpers, count is 2 and the connection
                                    // point stays. With one, the connection point is released and
                                    // both fields go back to null, so the next add calls Init
                                    // again.
                                    if (count <= 1)
                                    {
                                        Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                        this.m_ConnectionPoint = null;
                                        this.m_aEventSinkHelpers = null;
                                    }
                                    return;
                                }
                                index++;
                            }
                            while (index < count);
                        }
                    }
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
        }

        public event _DiWebPDFEditorEvents_SignFinishEventHandler SignFinish
        {
            add
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    _DiWebPDFEditorEvents_SinkHelper helper = new _DiWebPDFEditorEvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    // Same pattern as DeleteSignFinish: each handler gets a new advised helper
                    // with only its SignFinish delegate set.
                    helper.m_SignFinishDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
            remove
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int count = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        if (0 < count)
                        {
                            do
                            {
                                _DiWebPDFEditorEvents_SinkHelper helper = (_DiWebPDFEditorEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                                // Helpers created for DeleteSignFinish have a null SignFinish
                                // delegate and are skipped here.
                                if ((helper.m_SignFinishDelegate != null) && helper.m_SignFinishDelegate.Equals(value))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    // As in DeleteSignFinish, the connection point is released
                                    // only when this helper was the last one in the shared list.
                                    if (count <= 1)
                                    {
                                        Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                        this.m_ConnectionPoint = null;
                                        this.m_aEventSinkHelpers = null;
                                    }
                                    return;
                                }
                                index++;
                            }
                            while (index < count);
                        }
                    }
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
        }

        public void Dispose()
        {
            // Calls Finalize directly, then GC.SuppressFinalize so the runtime does not call it a
            // second time for this instance.
            this.Finalize();
            GC.SuppressFinalize(this);
        }

        private void Init()
        {
            IConnectionPoint point;
            // These 16 bytes form the interface ID that FindConnectionPoint looks up. Changing any
            // byte asks the container for a different event interface.
            Guid guid = new Guid(new byte[] { 0xa7, 0xbb, 0xc1, 0x6d, 0x83, 0xb4, 0xe0, 0x4a, 0xac, 0x99, 0x25, 130, 0xe8, 0x8e, 0xa8, 0x20 });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref guid, out point);
            this.m_ConnectionPoint = (IConnectionPoint)point;
            // A fresh empty list goes with each new connection point, so cookies from an earlier,
            // released connection are never mixed in.
            this.m_aEventSinkHelpers = new ArrayList();
        }
    }
}

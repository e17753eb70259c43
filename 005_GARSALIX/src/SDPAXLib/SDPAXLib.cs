/*
 * Bridges three argument-less COM events to .NET delegates through the connection-point pattern.
 * _DSDPAXEvents_EventProvider wraps an object cast to IConnectionPointContainer and finds its
 * connection point when it has none. Each add_ call then advises a fresh _DSDPAXEvents_SinkHelper
 * holding one handler and keeps it in a list. When the source raises an event, the helper calls
 * its delegate if one is set. Each remove_ call unadvises the first helper with an equal delegate
 * and, once none remain, releases the connection point; all six add_ and remove_ methods lock the
 * provider instance.
 */
namespace SDPAXLib{
    using System;
    using System.Collections;
    using System.Threading;
    using Microsoft.Win32;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// COM calls these three methods once the object is advised. With ClassInterfaceType.None it
    /// exposes no class interface of its own, only _DSDPAXEvents.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class _DSDPAXEvents_SinkHelper : _DSDPAXEvents
	{
		// Fields
		public _DSDPAXEvents_StampCompleteEventHandler m_StampCompleteDelegate;
		public _DSDPAXEvents_StampCancelEventHandler m_StampCancelDelegate;
		public _DSDPAXEvents_StampDeleteEventHandler m_StampDeleteDelegate;
		/// <summary>
		/// Advise cookie for this helper, kept so a remove_ method can hand it to Unadvise.
		/// </summary>
		public int m_dwCookie;

		// Methods
		
		public void StampComplete()
		{
			// Without a handler on this helper, the event is ignored instead of throwing.
			if (m_StampCompleteDelegate != null)
			{
				m_StampCompleteDelegate();
			}
		}

		public void StampCancel()
		{
			if (m_StampCancelDelegate != null)
			{
				m_StampCancelDelegate();
			}
		}

		public void StampDelete()
		{
			if (m_StampDeleteDelegate != null)
			{
				m_StampDeleteDelegate();
			}
		}
		internal _DSDPAXEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_StampCompleteDelegate = null;
			m_StampCancelDelegate = null;
			m_StampDeleteDelegate = null;
		}
	}
    internal sealed partial class _DSDPAXEvents_EventProvider : _DSDPAXEvents_Event, IDisposable
    {
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Runs only while m_ConnectionPoint is null. It fetches the connection point for the
        /// interface ID built from the 16 bytes and swaps in an empty helper list.
        /// </summary>
        private void Init()
        {
            IConnectionPoint point;
            byte[] buffer = new byte[] { 
               0xae, 0xe2, 0xa8, 0xca, 0x3e, 0x1b, 0xb3, 0x43, 0x81, 0x55, 0x27, 0xe4, 0xe5, 0x40, 0x70, 0x4f
            };
            Guid riid = new Guid(buffer);
            this.m_ConnectionPointContainer.FindConnectionPoint(ref riid, out point);
            this.m_ConnectionPoint = point;
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// One new sink and one COM subscription per call, so adding the same handler twice leaves
        /// two helpers that each need their own remove_.
        /// </summary>
        public void add_StampComplete(_DSDPAXEvents_StampCompleteEventHandler h)
        {
            // Locking the provider stops a concurrent remove_ from nulling the connection point
            // between Init and Advise.
            Monitor.Enter(this);
            try
            {
                _DSDPAXEvents_SinkHelper helper;
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _DSDPAXEvents_SinkHelper();
                int cookie;
                // The cookie is set before the helper joins the list, so every listed helper can
                // be unadvised.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Combining null with h yields h itself, which remove_StampComplete later compares
                // with Equals.
                helper.m_StampCompleteDelegate = (_DSDPAXEvents_StampCompleteEventHandler)Delegate.Combine(helper.m_StampCompleteDelegate, h);
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Linear search that stops at the first match. It does nothing if the list is null or no
        /// helper holds an equal StampComplete delegate.
        /// </summary>
        public void remove_StampComplete(_DSDPAXEvents_StampCompleteEventHandler h)
        {
            _DSDPAXEvents_SinkHelper helper;
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        helper = (_DSDPAXEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if ((helper.m_StampCompleteDelegate != null) && helper.m_StampCompleteDelegate.Equals(h))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // count was taken before RemoveAt, so 1 means the removed helper was
                            // the last of any kind. Example: one StampComplete and one StampCancel
                            // handler give count 2 here, so the connection point stays.
                            if (count <= 1)
                            {
                                // Drops the wrapper's reference to the connection point. Nulling
                                // both fields makes the next add_ run Init again.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same sequence as add_StampComplete, with the handler in the cancel field; all three
        /// events share one connection point and one helper list.
        /// </summary>
        public void add_StampCancel(_DSDPAXEvents_StampCancelEventHandler h)
        {
            Monitor.Enter(this);
            try
            {
                _DSDPAXEvents_SinkHelper helper;
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _DSDPAXEvents_SinkHelper();
                int cookie;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_StampCancelDelegate = (_DSDPAXEvents_StampCancelEventHandler)Delegate.Combine(helper.m_StampCancelDelegate, h);
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public void remove_StampCancel(_DSDPAXEvents_StampCancelEventHandler h)
        {
            _DSDPAXEvents_SinkHelper helper;
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        helper = (_DSDPAXEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        // Only the cancel field is compared, so the same delegate added through
                        // add_StampDelete is not removed here.
                        if ((helper.m_StampCancelDelegate != null) && helper.m_StampCancelDelegate.Equals(h))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Third copy of the add_ sequence, this time filling the delete field.
        /// </summary>
        public void add_StampDelete(_DSDPAXEvents_StampDeleteEventHandler h)
        {
            Monitor.Enter(this);
            try
            {
                _DSDPAXEvents_SinkHelper helper;
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _DSDPAXEvents_SinkHelper();
                int cookie;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_StampDeleteDelegate = (_DSDPAXEvents_StampDeleteEventHandler)Delegate.Combine(helper.m_StampDeleteDelegate, h);
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public void remove_StampDelete(_DSDPAXEvents_StampDeleteEventHandler h)
        {
            _DSDPAXEvents_SinkHelper helper;
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        helper = (_DSDPAXEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if ((helper.m_StampDeleteDelegate != null) && helper.m_StampDeleteDelegate.Equals(h))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Only stores the cast container, which throws InvalidCastException when SDPAX is not an
        /// IConnectionPointContainer; no COM call happens until the first add_.
        /// </summary>
        public _DSDPAXEvents_EventProvider(object SDPAX)
        {
            this.m_ConnectionPointContainer = (IConnectionPointContainer)SDPAX;
        }

        // Fields
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;

        public void Dispose()
        {
            this.Finalize();
            // After this call the garbage collector no longer finalizes the instance.
            GC.SuppressFinalize(this);
        }
    }


}

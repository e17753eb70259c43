/*
 * Connects .NET event handlers to a COM object's outgoing event interface through its connection
 * point, and keeps one native subscription per attached handler. The constructor stores only the
 * object's connection-point container; the first add call runs Init, which looks up the connection
 * point and creates the shared list of sink helpers. Each add method creates a sink helper,
 * subscribes it with Advise, and records the returned cookie and the handler in it. The matching
 * remove method finds that helper, unsubscribes it with Unadvise, and releases the connection
 * point when the last helper of any event goes. Every add and remove runs under a Monitor lock on
 * this instance, so the shared list and connection point change one caller at a time.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace FoxitReaderSDKProLib
{
	internal sealed partial class _DFoxitReaderSDKEvents_EventProvider : _DFoxitReaderSDKEvents_Event, System.IDisposable
	{
		
		/// <summary>
		/// Source of the connection point, set once by the constructor. Init reads it each time the
		/// connection point has to be looked up again after a full teardown.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		
		/// <summary>
		/// One sink helper per live subscription, for all events together. It is null before the
		/// first add and again after the last helper is removed, and every remove method checks for
		/// that null before scanning.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;
		
		/// <summary>
		/// The single connection point all helpers are advised on. Null means not yet connected or
		/// already torn down, and every add method uses that null as its signal to call Init.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
		
		/// <summary>
		/// Looks up the connection point for the event interface and starts an empty helper list.
		/// Callers run it only while holding the lock and only when m_ConnectionPoint is null, so
		/// it never replaces a list that still holds live helpers.
		/// </summary>
		private void  Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
			// Interface id of the outgoing event interface that the container is asked for.
			// FindConnectionPoint takes it by reference, so it is held in a local variable.
			System.Guid iid = new System.Guid(new byte[]{69, 93, 199, 163, 101, 237, 91, 72, 190, 223, 104, 190, 24, 162, 211, 199});
			// A failing HRESULT from this call surfaces as an exception. In that case both fields
			// keep their old values, so m_ConnectionPoint stays null and the next add tries the
			// lookup again.
			m_ConnectionPointContainer.FindConnectionPoint(ref iid, out connectionPoint);
			m_ConnectionPoint = connectionPoint;
			// Created only after the connection point is stored. An exception from the lookup
			// above therefore leaves no half-built list behind.
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

        /// <summary>
        /// Adds a handler for the BeforeDraw event. Each call makes a separate subscription, even
        /// for a handler that is already attached, so adding the same handler twice makes two
        /// helpers, and the handler then needs two removes.
        /// </summary>
        public void add_BeforeDraw(_DFoxitReaderSDKEvents_BeforeDrawEventHandler h)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				// The new helper carries only this event's delegate, and all its other delegate
				// fields stay null. The remove methods depend on that to tell helpers for
				// different events apart.
				_DFoxitReaderSDKEvents_SinkHelper helper = new _DFoxitReaderSDKEvents_SinkHelper();
				int cookie = 0;
				// Advise hands the helper to the COM object as an event sink and returns a cookie
				// that names this subscription. If Advise throws, the helper is never added to the
				// list, and the finally block still releases the lock.
				m_ConnectionPoint.Advise(helper, out cookie);
				// The cookie is the only value Unadvise accepts, so it is stored in the helper for
				// the remove path.
				helper.m_dwCookie = cookie;
				helper.m_BeforeDrawDelegate = h;
				m_aEventSinkHelpers.Add(helper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

        /// <summary>
        /// Detaches one BeforeDraw handler. It scans the helpers in order and stops at the first
        /// one whose BeforeDraw delegate equals h. Delegate equality compares the target object and
        /// the method. If no helper matches, or nothing was ever added, the call does nothing.
        /// </summary>
        public void remove_BeforeDraw(_DFoxitReaderSDKEvents_BeforeDrawEventHandler h)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				// The list is null before any add and after a full teardown, so in both cases
				// removing a handler does nothing.
				if (m_aEventSinkHelpers != null)
				{
					// The count is read before RemoveAt. That is why count <= 1 below means this
					// was the last helper. Example: with one helper, count is 1 and the list
					// becomes empty, so the connection is released. With three helpers and a match
					// at index 2, count is 3, two helpers remain, and the connection stays.
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0;  i < count;  ++i)
					{
						_DFoxitReaderSDKEvents_SinkHelper helper = (_DFoxitReaderSDKEvents_SinkHelper) m_aEventSinkHelpers[i];
						// The null test skips helpers that belong to other events, whose
						// BeforeDraw field was never set.
						if ((helper.m_BeforeDrawDelegate != null) && (helper.m_BeforeDrawDelegate.Equals(h) == true))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							// Ends the native subscription named by the stored cookie, so the COM
							// object stops calling this helper.
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							// The last helper of any event has gone. The connection point is
							// released and both fields are reset to null, so the next add on any
							// event runs Init again.
							if (count <= 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							// Returning right after the first match means only one of several
							// identical subscriptions is removed per call. This also keeps the
							// loop from reading past the list that has just shrunk.
							return;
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
        /// Adds an AfterDraw handler. It follows the same steps as the other add methods: connect
        /// on first use, advise a new helper, save the cookie, set m_AfterDrawDelegate, then add
        /// the helper to the shared list.
        /// </summary>
        public void add_AfterDraw(_DFoxitReaderSDKEvents_AfterDrawEventHandler h)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_DFoxitReaderSDKEvents_SinkHelper helper = new _DFoxitReaderSDKEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_AfterDrawDelegate = h;
				m_aEventSinkHelpers.Add(helper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

        /// <summary>
        /// Removes the first helper whose m_AfterDrawDelegate equals h, unadvises its cookie, and
        /// releases the connection point if the list held only that helper. It does nothing when no
        /// helper matches.
        /// </summary>
        public void remove_AfterDraw(_DFoxitReaderSDKEvents_AfterDrawEventHandler h)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0;  i < count;  ++i)
					{
						_DFoxitReaderSDKEvents_SinkHelper helper = (_DFoxitReaderSDKEvents_SinkHelper) m_aEventSinkHelpers[i];
						if ((helper.m_AfterDrawDelegate != null) && (helper.m_AfterDrawDelegate.Equals(h) == true))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (count <= 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							return;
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
        /// Subscribes an OnZoomChange handler through a fresh sink helper. Init runs first only
        /// when no connection point is held yet.
        /// </summary>
        public void add_OnZoomChange(_DFoxitReaderSDKEvents_OnZoomChangeEventHandler h)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_DFoxitReaderSDKEvents_SinkHelper helper = new _DFoxitReaderSDKEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnZoomChangeDelegate = h;
				m_aEventSinkHelpers.Add(helper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

        /// <summary>
        /// Finds the first helper with a matching m_OnZoomChangeDelegate, drops it from the list,
        /// and ends its subscription. When the list count read before removal was 1, the connection
        /// point is also released.
        /// </summary>
        public void remove_OnZoomChange(_DFoxitReaderSDKEvents_OnZoomChangeEventHandler h)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0;  i < count;  ++i)
					{
						_DFoxitReaderSDKEvents_SinkHelper helper = (_DFoxitReaderSDKEvents_SinkHelper) m_aEventSinkHelpers[i];
						if ((helper.m_OnZoomChangeDelegate != null) && (helper.m_OnZoomChangeDelegate.Equals(h) == true))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (count <= 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							return;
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
		/// Attaches an OnPageChange handler. The helper is added to the list only after Advise
		/// succeeds, so the list never holds a helper without a valid cookie.
		/// </summary>
		public void  add_OnPageChange(_DFoxitReaderSDKEvents_OnPageChangeEventHandler h)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_DFoxitReaderSDKEvents_SinkHelper helper = new _DFoxitReaderSDKEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnPageChangeDelegate = h;
				m_aEventSinkHelpers.Add(helper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Looks for an equal m_OnPageChangeDelegate among the helpers. The first match is removed
		/// and unadvised, and the connection point is dropped if no helpers remain.
		/// </summary>
		public void  remove_OnPageChange(_DFoxitReaderSDKEvents_OnPageChangeEventHandler h)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; ++i)
					{
						_DFoxitReaderSDKEvents_SinkHelper helper = (_DFoxitReaderSDKEvents_SinkHelper)m_aEventSinkHelpers[i];
						if ((helper.m_OnPageChangeDelegate != null) && (helper.m_OnPageChangeDelegate.Equals(h) == true))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (count <= 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							return;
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
		/// Adds an OnOpenPassword handler with its own Advise call and cookie. Other handlers
		/// already attached to this event keep their own subscriptions.
		/// </summary>
		public void add_OnOpenPassword(_DFoxitReaderSDKEvents_OnOpenPasswordEventHandler h)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_DFoxitReaderSDKEvents_SinkHelper helper = new _DFoxitReaderSDKEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnOpenPasswordDelegate = h;
				m_aEventSinkHelpers.Add(helper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes one OnOpenPassword subscription, the earliest matching one in the list. Helpers
		/// whose m_OnOpenPasswordDelegate is null are skipped as belonging to other events.
		/// </summary>
		public void remove_OnOpenPassword(_DFoxitReaderSDKEvents_OnOpenPasswordEventHandler h)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; ++i)
					{
						_DFoxitReaderSDKEvents_SinkHelper helper = (_DFoxitReaderSDKEvents_SinkHelper)m_aEventSinkHelpers[i];
						if ((helper.m_OnOpenPasswordDelegate != null) && (helper.m_OnOpenPasswordDelegate.Equals(h) == true))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (count <= 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							return;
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
		/// Adds an OnSearchProgress handler. The lock is held across Init and Advise, so two
		/// threads adding at once cannot both create the helper list.
		/// </summary>
		public void  add_OnSearchProgress(_DFoxitReaderSDKEvents_OnSearchProgressEventHandler h)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_DFoxitReaderSDKEvents_SinkHelper helper = new _DFoxitReaderSDKEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnSearchProgressDelegate = h;
				m_aEventSinkHelpers.Add(helper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Detaches the first helper whose m_OnSearchProgressDelegate equals h. When it was the
		/// only helper of any event, the connection point is released and both fields are cleared.
		/// </summary>
		public void  remove_OnSearchProgress(_DFoxitReaderSDKEvents_OnSearchProgressEventHandler h)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; ++i)
					{
						_DFoxitReaderSDKEvents_SinkHelper helper = (_DFoxitReaderSDKEvents_SinkHelper)m_aEventSinkHelpers[i];
						if ((helper.m_OnSearchProgressDelegate != null) && (helper.m_OnSearchProgressDelegate.Equals(h) == true))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (count <= 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							return;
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
		/// Attaches an OnOpenDocument handler by advising a new helper on the shared connection
		/// point. The helper stores h in m_OnOpenDocumentDelegate.
		/// </summary>
		public void add_OnOpenDocument(_DFoxitReaderSDKEvents_OnOpenDocumentEventHandler h)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_DFoxitReaderSDKEvents_SinkHelper helper = new _DFoxitReaderSDKEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnOpenDocumentDelegate = h;
				m_aEventSinkHelpers.Add(helper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Unsubscribes the first matching OnOpenDocument helper with its stored cookie. A handler
		/// that was never added leaves the list and the connection untouched.
		/// </summary>
		public void remove_OnOpenDocument(_DFoxitReaderSDKEvents_OnOpenDocumentEventHandler h)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; ++i)
					{
						_DFoxitReaderSDKEvents_SinkHelper helper = (_DFoxitReaderSDKEvents_SinkHelper)m_aEventSinkHelpers[i];
						if ((helper.m_OnOpenDocumentDelegate != null) && (helper.m_OnOpenDocumentDelegate.Equals(h) == true))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (count <= 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							return;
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
		/// Adds a CustomFileGetSize handler. As with every add, a new helper is created per call
		/// and not reused, even for the same handler.
		/// </summary>
		public void  add_CustomFileGetSize(_DFoxitReaderSDKEvents_CustomFileGetSizeEventHandler h)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_DFoxitReaderSDKEvents_SinkHelper helper = new _DFoxitReaderSDKEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_CustomFileGetSizeDelegate = h;
				m_aEventSinkHelpers.Add(helper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes the first helper carrying an equal m_CustomFileGetSizeDelegate. If that empties
		/// the list, the connection point is released, and a later add reconnects through Init.
		/// </summary>
		public void  remove_CustomFileGetSize(_DFoxitReaderSDKEvents_CustomFileGetSizeEventHandler h)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; ++i)
					{
						_DFoxitReaderSDKEvents_SinkHelper helper = (_DFoxitReaderSDKEvents_SinkHelper)m_aEventSinkHelpers[i];
						if ((helper.m_CustomFileGetSizeDelegate != null) && (helper.m_CustomFileGetSizeDelegate.Equals(h) == true))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (count <= 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							return;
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
		/// Subscribes a CustomFileGetBlock handler. The cookie from Advise is stored before the
		/// helper joins the list, so a remove always finds a cookie to pass to Unadvise.
		/// </summary>
		public void  add_CustomFileGetBlock(_DFoxitReaderSDKEvents_CustomFileGetBlockEventHandler h)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_DFoxitReaderSDKEvents_SinkHelper helper = new _DFoxitReaderSDKEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_CustomFileGetBlockDelegate = h;
				m_aEventSinkHelpers.Add(helper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Matches h against each helper's m_CustomFileGetBlockDelegate in list order. Only the
		/// first equal one is removed and unadvised.
		/// </summary>
		public void  remove_CustomFileGetBlock(_DFoxitReaderSDKEvents_CustomFileGetBlockEventHandler h)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; ++i)
					{
						_DFoxitReaderSDKEvents_SinkHelper helper = (_DFoxitReaderSDKEvents_SinkHelper)m_aEventSinkHelpers[i];
						if ((helper.m_CustomFileGetBlockDelegate != null) && (helper.m_CustomFileGetBlockDelegate.Equals(h) == true))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (count <= 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							return;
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
		/// Adds an OnContextMenuIndex handler, connecting first if m_ConnectionPoint is null,
		/// whether because nothing has been added yet or because everything was removed earlier.
		/// </summary>
		public void  add_OnContextMenuIndex(_DFoxitReaderSDKEvents_OnContextMenuIndexEventHandler h)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_DFoxitReaderSDKEvents_SinkHelper helper = new _DFoxitReaderSDKEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnContextMenuIndexDelegate = h;
				m_aEventSinkHelpers.Add(helper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Finds, removes and unadvises the first helper with an equal
		/// m_OnContextMenuIndexDelegate. When the count read before removal was 1, it also releases
		/// the connection point.
		/// </summary>
		public void  remove_OnContextMenuIndex(_DFoxitReaderSDKEvents_OnContextMenuIndexEventHandler h)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; ++i)
					{
						_DFoxitReaderSDKEvents_SinkHelper helper = (_DFoxitReaderSDKEvents_SinkHelper)m_aEventSinkHelpers[i];
						if ((helper.m_OnContextMenuIndexDelegate != null) && (helper.m_OnContextMenuIndexDelegate.Equals(h) == true))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (count <= 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							return;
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
		/// Attaches an OnDocumentChange handler through its own advised sink helper. The handler is
		/// kept in m_OnDocumentChangeDelegate.
		/// </summary>
		public void add_OnDocumentChange(_DFoxitReaderSDKEvents_OnDocumentChangeEventHandler h)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_DFoxitReaderSDKEvents_SinkHelper helper = new _DFoxitReaderSDKEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnDocumentChangeDelegate = h;
				m_aEventSinkHelpers.Add(helper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes one OnDocumentChange subscription. If h was added twice, a second call is needed
		/// to remove the second helper.
		/// </summary>
		public void remove_OnDocumentChange(_DFoxitReaderSDKEvents_OnDocumentChangeEventHandler h)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; ++i)
					{
						_DFoxitReaderSDKEvents_SinkHelper helper = (_DFoxitReaderSDKEvents_SinkHelper)m_aEventSinkHelpers[i];
						if ((helper.m_OnDocumentChangeDelegate != null) && (helper.m_OnDocumentChangeDelegate.Equals(h) == true))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (count <= 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							return;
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
		/// Adds an OnClick handler. The lock is released in the finally block, so an exception from
		/// Init or Advise does not leave this instance locked.
		/// </summary>
		public void  add_OnClick(_DFoxitReaderSDKEvents_OnClickEventHandler h)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_DFoxitReaderSDKEvents_SinkHelper helper = new _DFoxitReaderSDKEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnClickDelegate = h;
				m_aEventSinkHelpers.Add(helper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Detaches the first helper whose m_OnClickDelegate equals h and ends its native
		/// subscription. If the list was empty or null, nothing happens.
		/// </summary>
		public void remove_OnClick(_DFoxitReaderSDKEvents_OnClickEventHandler h)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; ++i)
					{
						_DFoxitReaderSDKEvents_SinkHelper helper = (_DFoxitReaderSDKEvents_SinkHelper)m_aEventSinkHelpers[i];
						if ((helper.m_OnClickDelegate != null) && (helper.m_OnClickDelegate.Equals(h) == true))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (count <= 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							return;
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
		/// Subscribes an OnDbClick handler by advising a new helper and recording its cookie and
		/// the delegate.
		/// </summary>
		public void add_OnDbClick(_DFoxitReaderSDKEvents_OnDbClickEventHandler h)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_DFoxitReaderSDKEvents_SinkHelper helper = new _DFoxitReaderSDKEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnDbClickDelegate = h;
				m_aEventSinkHelpers.Add(helper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Scans for an equal m_OnDbClickDelegate. The match is removed from the list before
		/// Unadvise is called, and the connection point is released if it was the only helper.
		/// </summary>
		public void remove_OnDbClick(_DFoxitReaderSDKEvents_OnDbClickEventHandler h)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; ++i)
					{
						_DFoxitReaderSDKEvents_SinkHelper helper = (_DFoxitReaderSDKEvents_SinkHelper)m_aEventSinkHelpers[i];
						if ((helper.m_OnDbClickDelegate != null) && (helper.m_OnDbClickDelegate.Equals(h) == true))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (count <= 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							return;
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
		/// Adds an OnRButtonClick handler, making one new native subscription per call.
		/// </summary>
		public void  add_OnRButtonClick(_DFoxitReaderSDKEvents_OnRButtonClickEventHandler h)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_DFoxitReaderSDKEvents_SinkHelper helper = new _DFoxitReaderSDKEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnRButtonClickDelegate = h;
				m_aEventSinkHelpers.Add(helper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes the earliest helper whose m_OnRButtonClickDelegate equals h. Helpers for other
		/// events are never touched because their field for this event is null.
		/// </summary>
		public void  remove_OnRButtonClick(_DFoxitReaderSDKEvents_OnRButtonClickEventHandler h)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; ++i)
					{
						_DFoxitReaderSDKEvents_SinkHelper helper = (_DFoxitReaderSDKEvents_SinkHelper)m_aEventSinkHelpers[i];
						if ((helper.m_OnRButtonClickDelegate != null) && (helper.m_OnRButtonClickDelegate.Equals(h) == true))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (count <= 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							return;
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
		/// Attaches an OnCloseDocument handler. Init runs only on first use or after the last
		/// helper has been removed.
		/// </summary>
		public void  add_OnCloseDocument(_DFoxitReaderSDKEvents_OnCloseDocumentEventHandler h)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_DFoxitReaderSDKEvents_SinkHelper helper = new _DFoxitReaderSDKEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnCloseDocumentDelegate = h;
				m_aEventSinkHelpers.Add(helper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Unadvises and drops the first matching OnCloseDocument helper. Removing the sole
		/// remaining helper also releases the connection point and clears both fields.
		/// </summary>
		public void  remove_OnCloseDocument(_DFoxitReaderSDKEvents_OnCloseDocumentEventHandler h)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; ++i)
					{
						_DFoxitReaderSDKEvents_SinkHelper helper = (_DFoxitReaderSDKEvents_SinkHelper)m_aEventSinkHelpers[i];
						if ((helper.m_OnCloseDocumentDelegate != null) && (helper.m_OnCloseDocumentDelegate.Equals(h) == true))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (count <= 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							return;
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
		/// Adds an OnOpenFile handler with a fresh helper and cookie, then adds the helper to the
		/// shared list.
		/// </summary>
		public void  add_OnOpenFile(_DFoxitReaderSDKEvents_OnOpenFileEventHandler h)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_DFoxitReaderSDKEvents_SinkHelper helper = new _DFoxitReaderSDKEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnOpenFileDelegate = h;
				m_aEventSinkHelpers.Add(helper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Finds the first helper with an equal m_OnOpenFileDelegate, removes it and unadvises it.
		/// An unknown handler causes no change.
		/// </summary>
		public void  remove_OnOpenFile(_DFoxitReaderSDKEvents_OnOpenFileEventHandler h)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; ++i)
					{
						_DFoxitReaderSDKEvents_SinkHelper helper = (_DFoxitReaderSDKEvents_SinkHelper)m_aEventSinkHelpers[i];
						if ((helper.m_OnOpenFileDelegate != null) && (helper.m_OnOpenFileDelegate.Equals(h) == true))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (count <= 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							return;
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
		/// Subscribes an OnDownLoadFinish handler on the single shared connection point.
		/// </summary>
		public void  add_OnDownLoadFinish(_DFoxitReaderSDKEvents_OnDownLoadFinishEventHandler h)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_DFoxitReaderSDKEvents_SinkHelper helper = new _DFoxitReaderSDKEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnDownLoadFinishDelegate = h;
				m_aEventSinkHelpers.Add(helper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes one helper whose m_OnDownLoadFinishDelegate equals h. The check count &lt;= 1
		/// uses the size before removal, so it is true only when this helper was the last.
		/// </summary>
		public void  remove_OnDownLoadFinish(_DFoxitReaderSDKEvents_OnDownLoadFinishEventHandler h)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; ++i)
					{
						_DFoxitReaderSDKEvents_SinkHelper helper = (_DFoxitReaderSDKEvents_SinkHelper)m_aEventSinkHelpers[i];
						if ((helper.m_OnDownLoadFinishDelegate != null) && (helper.m_OnDownLoadFinishDelegate.Equals(h) == true))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (count <= 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							return;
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
		/// Adds a FormFieldError handler. The new helper stores the delegate in
		/// m_FormFieldErrorDelegate and the cookie in m_dwCookie.
		/// </summary>
		public void add_FormFieldError(_DFoxitReaderSDKEvents_FormFieldErrorEventHandler h)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_DFoxitReaderSDKEvents_SinkHelper helper = new _DFoxitReaderSDKEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_FormFieldErrorDelegate = h;
				m_aEventSinkHelpers.Add(helper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Detaches the first helper matching h on m_FormFieldErrorDelegate and ends its
		/// subscription by cookie. The connection point is released if no helpers are left.
		/// </summary>
		public void remove_FormFieldError(_DFoxitReaderSDKEvents_FormFieldErrorEventHandler h)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; ++i)
					{
						_DFoxitReaderSDKEvents_SinkHelper helper = (_DFoxitReaderSDKEvents_SinkHelper)m_aEventSinkHelpers[i];
						if ((helper.m_FormFieldErrorDelegate != null) && (helper.m_FormFieldErrorDelegate.Equals(h) == true))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (count <= 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							return;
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
		/// Attaches an OnFilePathInvalidate handler, each call giving a separate subscription.
		/// </summary>
		public void add_OnFilePathInvalidate(_DFoxitReaderSDKEvents_OnFilePathInvalidateEventHandler h)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_DFoxitReaderSDKEvents_SinkHelper helper = new _DFoxitReaderSDKEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnFilePathInvalidateDelegate = h;
				m_aEventSinkHelpers.Add(helper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes the earliest helper whose m_OnFilePathInvalidateDelegate equals h. If the list
		/// is null because everything was removed before, the call returns without doing anything.
		/// </summary>
		public void remove_OnFilePathInvalidate(_DFoxitReaderSDKEvents_OnFilePathInvalidateEventHandler h)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; ++i)
					{
						_DFoxitReaderSDKEvents_SinkHelper helper = (_DFoxitReaderSDKEvents_SinkHelper)m_aEventSinkHelpers[i];
						if ((helper.m_OnFilePathInvalidateDelegate != null) && (helper.m_OnFilePathInvalidateDelegate.Equals(h) == true))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (count <= 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							return;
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
		/// Adds an OnShowSavePrompt handler through a newly advised helper. It connects first when
		/// m_ConnectionPoint is null.
		/// </summary>
		public void add_OnShowSavePrompt(_DFoxitReaderSDKEvents_OnShowSavePromptEventHandler h)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_DFoxitReaderSDKEvents_SinkHelper helper = new _DFoxitReaderSDKEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnShowSavePromptDelegate = h;
				m_aEventSinkHelpers.Add(helper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Finds one helper with an equal m_OnShowSavePromptDelegate, removes it and unadvises it.
		/// Any other helpers with the same handler stay attached.
		/// </summary>
		public void remove_OnShowSavePrompt(_DFoxitReaderSDKEvents_OnShowSavePromptEventHandler h)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; ++i)
					{
						_DFoxitReaderSDKEvents_SinkHelper helper = (_DFoxitReaderSDKEvents_SinkHelper)m_aEventSinkHelpers[i];
						if ((helper.m_OnShowSavePromptDelegate != null) && (helper.m_OnShowSavePromptDelegate.Equals(h) == true))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (count <= 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							return;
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
		/// Subscribes an OnErrorOccurred handler. The helper joins the list only after Advise has
		/// returned its cookie.
		/// </summary>
		public void add_OnErrorOccurred(_DFoxitReaderSDKEvents_OnErrorOccurredEventHandler h)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_DFoxitReaderSDKEvents_SinkHelper helper = new _DFoxitReaderSDKEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnErrorOccurredDelegate = h;
				m_aEventSinkHelpers.Add(helper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Drops the first helper whose m_OnErrorOccurredDelegate equals h. When that was the only
		/// helper, the connection point is released and both fields return to null.
		/// </summary>
		public void remove_OnErrorOccurred(_DFoxitReaderSDKEvents_OnErrorOccurredEventHandler h)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; ++i)
					{
						_DFoxitReaderSDKEvents_SinkHelper helper = (_DFoxitReaderSDKEvents_SinkHelper)m_aEventSinkHelpers[i];
						if ((helper.m_OnErrorOccurredDelegate != null) && (helper.m_OnErrorOccurredDelegate.Equals(h) == true))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (count <= 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							return;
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
		/// Adds an OnUploadFinish handler with its own sink helper and cookie.
		/// </summary>
		public void  add_OnUploadFinish(_DFoxitReaderSDKEvents_OnUploadFinishEventHandler h)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_DFoxitReaderSDKEvents_SinkHelper helper = new _DFoxitReaderSDKEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnUploadFinishDelegate = h;
				m_aEventSinkHelpers.Add(helper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes and unadvises the first matching OnUploadFinish helper. Helpers for other events
		/// are skipped by the null check on m_OnUploadFinishDelegate.
		/// </summary>
		public void  remove_OnUploadFinish(_DFoxitReaderSDKEvents_OnUploadFinishEventHandler h)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; ++i)
					{
						_DFoxitReaderSDKEvents_SinkHelper helper = (_DFoxitReaderSDKEvents_SinkHelper)m_aEventSinkHelpers[i];
						if ((helper.m_OnUploadFinishDelegate != null) && (helper.m_OnUploadFinishDelegate.Equals(h) == true))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (count <= 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							return;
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
		/// Attaches an OnIsDirectSign handler. Like every add, it runs under the instance lock
		/// shared with all the remove methods.
		/// </summary>
		public void  add_OnIsDirectSign(_DFoxitReaderSDKEvents_OnIsDirectSignEventHandler h)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_DFoxitReaderSDKEvents_SinkHelper helper = new _DFoxitReaderSDKEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnIsDirectSignDelegate = h;
				m_aEventSinkHelpers.Add(helper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Detaches one OnIsDirectSign subscription, the first with an equal delegate. The
		/// connection point is released if the list held only that helper.
		/// </summary>
		public void remove_OnIsDirectSign(_DFoxitReaderSDKEvents_OnIsDirectSignEventHandler h)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; ++i)
					{
						_DFoxitReaderSDKEvents_SinkHelper helper = (_DFoxitReaderSDKEvents_SinkHelper)m_aEventSinkHelpers[i];
						if ((helper.m_OnIsDirectSignDelegate != null) && (helper.m_OnIsDirectSignDelegate.Equals(h) == true))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (count <= 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							return;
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
		/// Adds an OnIsShowPrompt handler by advising a fresh helper on the shared connection
		/// point.
		/// </summary>
		public void add_OnIsShowPrompt(_DFoxitReaderSDKEvents_OnIsShowPromptEventHandler h)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_DFoxitReaderSDKEvents_SinkHelper helper = new _DFoxitReaderSDKEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnIsShowPromptDelegate = h;
				m_aEventSinkHelpers.Add(helper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Looks through the helpers for an equal m_OnIsShowPromptDelegate, then removes and
		/// unadvises the first one found. A handler that is not attached leaves everything
		/// unchanged.
		/// </summary>
		public void remove_OnIsShowPrompt(_DFoxitReaderSDKEvents_OnIsShowPromptEventHandler h)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; ++i)
					{
						_DFoxitReaderSDKEvents_SinkHelper helper = (_DFoxitReaderSDKEvents_SinkHelper)m_aEventSinkHelpers[i];
						if ((helper.m_OnIsShowPromptDelegate != null) && (helper.m_OnIsShowPromptDelegate.Equals(h) == true))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (count <= 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							return;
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
		/// Subscribes an OnEStampAfterSign handler, connecting lazily if needed.
		/// </summary>
		public void add_OnEStampAfterSign(_DFoxitReaderSDKEvents_OnEStampAfterSignEventHandler h)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_DFoxitReaderSDKEvents_SinkHelper helper = new _DFoxitReaderSDKEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnEStampAfterSignDelegate = h;
				m_aEventSinkHelpers.Add(helper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes the earliest helper whose m_OnEStampAfterSignDelegate equals h and ends its
		/// native subscription. If it was the last helper, the connection point is released.
		/// </summary>
		public void remove_OnEStampAfterSign(_DFoxitReaderSDKEvents_OnEStampAfterSignEventHandler h)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; ++i)
					{
						_DFoxitReaderSDKEvents_SinkHelper helper = (_DFoxitReaderSDKEvents_SinkHelper)m_aEventSinkHelpers[i];
						if ((helper.m_OnEStampAfterSignDelegate != null) && (helper.m_OnEStampAfterSignDelegate.Equals(h) == true))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (count <= 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							return;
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
		/// Adds an OnEStampAfterDeleteSign handler. Each call creates and advises its own helper.
		/// </summary>
		public void add_OnEStampAfterDeleteSign(_DFoxitReaderSDKEvents_OnEStampAfterDeleteSignEventHandler h)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_DFoxitReaderSDKEvents_SinkHelper helper = new _DFoxitReaderSDKEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnEStampAfterDeleteSignDelegate = h;
				m_aEventSinkHelpers.Add(helper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Finds the first helper with an equal m_OnEStampAfterDeleteSignDelegate and unadvises it
		/// by cookie. If the list count read before removal was 1, both fields are cleared.
		/// </summary>
		public void remove_OnEStampAfterDeleteSign(_DFoxitReaderSDKEvents_OnEStampAfterDeleteSignEventHandler h)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; ++i)
					{
						_DFoxitReaderSDKEvents_SinkHelper helper = (_DFoxitReaderSDKEvents_SinkHelper)m_aEventSinkHelpers[i];
						if ((helper.m_OnEStampAfterDeleteSignDelegate != null) && (helper.m_OnEStampAfterDeleteSignDelegate.Equals(h) == true))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (count <= 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							return;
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
		/// Attaches an OnAfterUpLoadFile handler, storing the delegate and cookie in a new helper
		/// that is appended to the shared list.
		/// </summary>
		public void add_OnAfterUpLoadFile(_DFoxitReaderSDKEvents_OnAfterUpLoadFileEventHandler h)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_DFoxitReaderSDKEvents_SinkHelper helper = new _DFoxitReaderSDKEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnAfterUpLoadFileDelegate = h;
				m_aEventSinkHelpers.Add(helper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes one OnAfterUpLoadFile subscription, the first match in the list. When no helpers
		/// remain, the connection point is released so that a later add reconnects through Init.
		/// </summary>
		public void remove_OnAfterUpLoadFile(_DFoxitReaderSDKEvents_OnAfterUpLoadFileEventHandler h)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; ++i)
					{
						_DFoxitReaderSDKEvents_SinkHelper helper = (_DFoxitReaderSDKEvents_SinkHelper)m_aEventSinkHelpers[i];
						if ((helper.m_OnAfterUpLoadFileDelegate != null) && (helper.m_OnAfterUpLoadFileDelegate.Equals(h) == true))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (count <= 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							return;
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
        /// Keeps the event source as a connection-point container and does not connect yet. The
        /// cast throws if the object does not support that interface, and the connection point is
        /// looked up only on the first add.
        /// </summary>
        public _DFoxitReaderSDKEvents_EventProvider(object a)
		{
			m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) a;
		}

		/// <summary>
		/// Runs the finalization logic directly and then tells the runtime to skip finalizing this
		/// instance. Because of that, the same cleanup does not run a second time.
		/// </summary>
		public void  Dispose()
		{
			Finalize();
			System.GC.SuppressFinalize(this);
		}
	}
}

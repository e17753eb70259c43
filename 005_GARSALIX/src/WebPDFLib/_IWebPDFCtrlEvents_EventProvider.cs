/*
 * Bridges COM connection-point events to .NET delegates. The provider wraps a COM object cast to
 * IConnectionPointContainer, and on the first handler added it looks up one connection point by a
 * fixed interface id. Each add_ call creates a new sink helper, advises it to that connection
 * point, stores the returned cookie and one delegate in it, and keeps it in a list. The COM source
 * then calls the sink's interface methods, which forward to whichever delegate is set. Each
 * remove_ call finds the first sink holding an equal delegate, unadvises it by its cookie, and
 * releases the connection point when the last sink goes, all under a lock on the provider.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using WebPDFLib;

namespace WebPDFLib
{
	/// <summary>
	/// The COM source calls this object through _IWebPDFCtrlEvents, and ClassInterfaceType.None
	/// exposes no other interface to COM. A sink made by an add_ accessor has exactly one of its
	/// five delegate fields set.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class _IWebPDFCtrlEvents_SinkHelper : _IWebPDFCtrlEvents
	{
		public _IWebPDFCtrlEvents_OnSaveNetFileErrorEventHandler m_OnSaveNetFileErrorDelegate;
		public _IWebPDFCtrlEvents_OnNetFileSavedEventHandler m_OnNetFileSavedDelegate;
		public _IWebPDFCtrlEvents_OnFileOpenedEventHandler m_OnFileOpenedDelegate;
		public _IWebPDFCtrlEvents_OnInsertResultEventHandler m_OnInsertResultDelegate;
		public _IWebPDFCtrlEvents_OnSealDeletedEventHandler m_OnSealDeletedDelegate;
		/// <summary>
		/// Cookie returned by IConnectionPoint.Advise for this sink; the remove_ accessors pass it
		/// to Unadvise to detach exactly this sink.
		/// </summary>
		public System.Int32 m_dwCookie;
		public void OnSaveNetFileError(System.Int32 errorCode, System.String message)
		{
			// The source calls every event method on every advised sink, and sinks added for other
			// events leave this field null, so the check turns those calls into no-ops.
			if (m_OnSaveNetFileErrorDelegate != null)
			{
				m_OnSaveNetFileErrorDelegate(errorCode, message);
			}
		}
		public void OnNetFileSaved(System.String result)
		{
			if (m_OnNetFileSavedDelegate != null)
			{
				m_OnNetFileSavedDelegate(result);
			}
		}
		public void OnFileOpened(System.Boolean success)
		{
			if (m_OnFileOpenedDelegate != null)
			{
				m_OnFileOpenedDelegate(success);
			}
		}
		public void OnInsertResult(System.Int32 resultCode, System.String message)
		{
			if (m_OnInsertResultDelegate != null)
			{
				m_OnInsertResultDelegate(resultCode, message);
			}
		}
		public void OnSealDeleted(System.Boolean success)
		{
			if (m_OnSealDeletedDelegate != null)
			{
				m_OnSealDeletedDelegate(success);
			}
		}
		/// <summary>
		/// Internal, so only code in this assembly creates sinks; the cookie stays 0 until the
		/// provider copies in the value from Advise.
		/// </summary>
		internal _IWebPDFCtrlEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_OnSaveNetFileErrorDelegate = null;
			m_OnNetFileSavedDelegate = null;
			m_OnFileOpenedDelegate = null;
			m_OnInsertResultDelegate = null;
			m_OnSealDeletedDelegate = null;
		}
	}
	internal sealed partial class _IWebPDFCtrlEvents_EventProvider : _IWebPDFCtrlEvents_Event, IDisposable
	{
		/// <summary>
		/// Set once by the constructor and read only by Init.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// Holds one sink per added handler, in add order; null before the first add and again
		/// after the last sink is removed.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Null means no handler is connected, which makes the next add_ call run Init again.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint pICP = null;
			// Id of the outgoing event interface; FindConnectionPoint uses it to pick the matching
			// connection point from the container.
			Guid tmp = new Guid(new System.Byte[]{
		68, 
		185, 
		101, 
		33, 
		85, 
		84, 
		217, 
		67, 
		187, 
		84, 
		0, 
		101, 
		82, 
		204, 
		253, 
		77});
			// FindConnectionPoint reports failure as an exception, which reaches the add_ caller
			// before any sink is created or advised.
			m_ConnectionPointContainer.FindConnectionPoint(ref tmp, out pICP);
			m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint) pICP;
			// A fresh list here pairs with the list being reset to null when the last sink is
			// removed.
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}
		/// <summary>
		/// Each call advises a new sink, so adding the same handler twice yields two sinks and two
		/// calls of that handler per event.
		/// </summary>
		public void add_OnSaveNetFileError(_IWebPDFCtrlEvents_OnSaveNetFileErrorEventHandler handler)
		{
			// Locking the provider makes Init, Advise and the list update one step for concurrent
			// adds and removes.
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IWebPDFCtrlEvents_SinkHelper pSink = new _IWebPDFCtrlEvents_SinkHelper();
				System.Int32 dwCookie = 0;
				// If Advise throws, the sink never reaches the list, so no remove_ call will try
				// to unadvise it.
				m_ConnectionPoint.Advise(pSink, out dwCookie);
				pSink.m_dwCookie = dwCookie;
				pSink.m_OnSaveNetFileErrorDelegate = handler;
				m_aEventSinkHelpers.Add(pSink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Only the first sink whose delegate equals the handler is removed; a handler added twice
		/// needs two calls, and an unknown handler changes nothing.
		/// </summary>
		public void remove_OnSaveNetFileError(_IWebPDFCtrlEvents_OnSaveNetFileErrorEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				// Null if nothing was added or everything was removed, so the call does nothing
				// then.
				if (m_aEventSinkHelpers != null)
				{
					System.Int32 nCount = m_aEventSinkHelpers.Count;
					for (System.Int32 i = 0; i < nCount; i++)
					{
						_IWebPDFCtrlEvents_SinkHelper pSink = (_IWebPDFCtrlEvents_SinkHelper) m_aEventSinkHelpers[i];
						if (pSink.m_OnSaveNetFileErrorDelegate != null && pSink.m_OnSaveNetFileErrorDelegate.Equals(handler))
						{
							// The list shrinks inside the loop; the break below stops the loop
							// before the old nCount could index past the end.
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
							// nCount is the count before removal, so a value of 1 means this was
							// the last sink: the connection point is released and both fields
							// become null.
							if (nCount <= 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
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
		/// Same steps as add_OnSaveNetFileError, with the handler stored in the sink's
		/// OnNetFileSaved field.
		/// </summary>
		public void add_OnNetFileSaved(_IWebPDFCtrlEvents_OnNetFileSavedEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IWebPDFCtrlEvents_SinkHelper pSink = new _IWebPDFCtrlEvents_SinkHelper();
				System.Int32 dwCookie = 0;
				m_ConnectionPoint.Advise(pSink, out dwCookie);
				pSink.m_dwCookie = dwCookie;
				pSink.m_OnNetFileSavedDelegate = handler;
				m_aEventSinkHelpers.Add(pSink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Matches only sinks whose OnNetFileSaved delegate equals the handler, so sinks for other
		/// events are never removed here.
		/// </summary>
		public void remove_OnNetFileSaved(_IWebPDFCtrlEvents_OnNetFileSavedEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					System.Int32 nCount = m_aEventSinkHelpers.Count;
					for (System.Int32 i = 0; i < nCount; i++)
					{
						_IWebPDFCtrlEvents_SinkHelper pSink = (_IWebPDFCtrlEvents_SinkHelper) m_aEventSinkHelpers[i];
						if (pSink.m_OnNetFileSavedDelegate != null && pSink.m_OnNetFileSavedDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
							if (nCount <= 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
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
		/// Same steps as the other add_ accessors, filling the OnFileOpened field.
		/// </summary>
		public void add_OnFileOpened(_IWebPDFCtrlEvents_OnFileOpenedEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IWebPDFCtrlEvents_SinkHelper pSink = new _IWebPDFCtrlEvents_SinkHelper();
				System.Int32 dwCookie = 0;
				m_ConnectionPoint.Advise(pSink, out dwCookie);
				pSink.m_dwCookie = dwCookie;
				pSink.m_OnFileOpenedDelegate = handler;
				m_aEventSinkHelpers.Add(pSink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Removing the last OnFileOpened sink also releases the shared connection point if no
		/// other sinks remain.
		/// </summary>
		public void remove_OnFileOpened(_IWebPDFCtrlEvents_OnFileOpenedEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					System.Int32 nCount = m_aEventSinkHelpers.Count;
					for (System.Int32 i = 0; i < nCount; i++)
					{
						_IWebPDFCtrlEvents_SinkHelper pSink = (_IWebPDFCtrlEvents_SinkHelper) m_aEventSinkHelpers[i];
						if (pSink.m_OnFileOpenedDelegate != null && pSink.m_OnFileOpenedDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
							if (nCount <= 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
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
		/// Same steps as the other add_ accessors, filling the OnInsertResult field.
		/// </summary>
		public void add_OnInsertResult(_IWebPDFCtrlEvents_OnInsertResultEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IWebPDFCtrlEvents_SinkHelper pSink = new _IWebPDFCtrlEvents_SinkHelper();
				System.Int32 dwCookie = 0;
				m_ConnectionPoint.Advise(pSink, out dwCookie);
				pSink.m_dwCookie = dwCookie;
				pSink.m_OnInsertResultDelegate = handler;
				m_aEventSinkHelpers.Add(pSink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Same search and release rules as remove_OnSaveNetFileError, on the OnInsertResult field.
		/// </summary>
		public void remove_OnInsertResult(_IWebPDFCtrlEvents_OnInsertResultEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					System.Int32 nCount = m_aEventSinkHelpers.Count;
					for (System.Int32 i = 0; i < nCount; i++)
					{
						_IWebPDFCtrlEvents_SinkHelper pSink = (_IWebPDFCtrlEvents_SinkHelper) m_aEventSinkHelpers[i];
						if (pSink.m_OnInsertResultDelegate != null && pSink.m_OnInsertResultDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
							if (nCount <= 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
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
		/// Same steps as the other add_ accessors, filling the OnSealDeleted field.
		/// </summary>
		public void add_OnSealDeleted(_IWebPDFCtrlEvents_OnSealDeletedEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IWebPDFCtrlEvents_SinkHelper pSink = new _IWebPDFCtrlEvents_SinkHelper();
				System.Int32 dwCookie = 0;
				m_ConnectionPoint.Advise(pSink, out dwCookie);
				pSink.m_dwCookie = dwCookie;
				pSink.m_OnSealDeletedDelegate = handler;
				m_aEventSinkHelpers.Add(pSink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Same search and release rules as the other remove_ accessors, on the OnSealDeleted
		/// field.
		/// </summary>
		public void remove_OnSealDeleted(_IWebPDFCtrlEvents_OnSealDeletedEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					System.Int32 nCount = m_aEventSinkHelpers.Count;
					for (System.Int32 i = 0; i < nCount; i++)
					{
						_IWebPDFCtrlEvents_SinkHelper pSink = (_IWebPDFCtrlEvents_SinkHelper) m_aEventSinkHelpers[i];
						if (pSink.m_OnSealDeletedDelegate != null && pSink.m_OnSealDeletedDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
							if (nCount <= 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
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
		/// An object that does not implement IConnectionPointContainer makes this cast throw; the
		/// connection point is not looked up until the first add.
		/// </summary>
		public _IWebPDFCtrlEvents_EventProvider(System.Object container)
		{
			m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) container;
		}
		/// <summary>
		/// Runs Finalize directly, then GC.SuppressFinalize keeps the garbage collector from
		/// running it a second time for this object.
		/// </summary>
		public void Dispose()
		{
			Finalize();
			GC.SuppressFinalize(this);
		}
	}
}

/*
 * Turns COM connection-point callbacks into .NET delegate calls. IPDFEvents_EventProvider wraps an
 * object cast to IConnectionPointContainer and runs Init to find the connection point when it has
 * none yet. Each add_ call then creates an IPDFEvents_SinkHelper, registers it with Advise,
 * records the returned cookie and keeps the helper in a list. The COM side calls the helper's
 * IPDFEvents methods, which pass their arguments to whichever delegate field is set. A remove_
 * call unadvises the first helper with an equal delegate, releases the connection point once the
 * list is empty, and every add_ and remove_ call locks the provider instance.
 */
namespace PlugInLib {
    using System;
    using System.Collections;
    using System.Threading;
    using Microsoft.Win32;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// The object handed to the connection point, whose IPDFEvents methods the COM source calls.
    /// With ClassInterfaceType.None no class interface is generated, so COM reaches it only through
    /// the interfaces it implements.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class IPDFEvents_SinkHelper : IPDFEvents
	{
		// Fields
		public IPDFEvents_OnSignFinishEventHandler m_OnSignFinishDelegate;
		public IPDFEvents_OnSignatureDeleteEventHandler m_OnSignatureDeleteDelegate;
		public IPDFEvents_OnLoadUrlFinishEventHandler m_OnLoadUrlFinishDelegate;
		public IPDFEvents_OnUploadFinishEventHandler m_OnUploadFinishDelegate;
		public IPDFEvents_OnSignSilienceFinishEventHandler m_OnSignSilienceFinishDelegate;
		public IPDFEvents_OnBatchSealSignFinishEventHandler m_OnBatchSealSignFinishDelegate;
		public IPDFEvents_OnConvertFileToPdfFinishEventHandler m_OnConvertFileToPdfFinishDelegate;
		public IPDFEvents_OnHandSignFinishEventHandler m_OnHandSignFinishDelegate;
		/// <summary>
		/// Cookie returned by IConnectionPoint.Advise for this helper. The remove_ methods pass it
		/// to Unadvise to end just this helper's subscription; it stays zero until Advise succeeds.
		/// </summary>
		public int m_dwCookie;

		// Methods
		public void OnSignFinish(int arg1, int arg2)
		{
			// The null check turns a callback for an event this helper was not subscribed to into
			// a no-op rather than a NullReferenceException.
			if (m_OnSignFinishDelegate != null)
			{
				m_OnSignFinishDelegate(arg1, arg2);
			}
		}

		public void OnSignatureDelete(int arg1, int arg2)
		{
			if (m_OnSignatureDeleteDelegate != null)
			{
				m_OnSignatureDeleteDelegate(arg1, arg2);
			}
		}

		public void OnLoadUrlFinish(int arg1, int arg2)
		{
			if (m_OnLoadUrlFinishDelegate != null)
			{
				m_OnLoadUrlFinishDelegate(arg1, arg2);
			}
		}

		public void OnUploadFinish(int arg1, int arg2)
		{
			if (m_OnUploadFinishDelegate != null)
			{
				m_OnUploadFinishDelegate(arg1, arg2);
			}
		}

		public void OnSignSilienceFinish(int arg1, int arg2)
		{
			if (m_OnSignSilienceFinishDelegate != null)
			{
				m_OnSignSilienceFinishDelegate(arg1, arg2);
			}
		}

		/// <summary>
		/// The one event with a third, string argument; the string goes to the delegate as
		/// received.
		/// </summary>
		public void OnBatchSealSignFinish(int arg1, int arg2, string arg3)
		{
			if (m_OnBatchSealSignFinishDelegate != null)
			{
				m_OnBatchSealSignFinishDelegate(arg1, arg2, arg3);
			}
		}

		public void OnConvertFileToPdfFinish(int arg1, int arg2)
		{
			if (m_OnConvertFileToPdfFinishDelegate != null)
			{
				m_OnConvertFileToPdfFinishDelegate(arg1, arg2);
			}
		}

		public void OnHandSignFinish(int arg1, int arg2)
		{
			if (m_OnHandSignFinishDelegate != null)
			{
				m_OnHandSignFinishDelegate(arg1, arg2);
			}
		}
		/// <summary>
		/// Internal, so helpers can be built only inside this assembly; the provider's add_ methods
		/// fill in the cookie and one delegate right after construction.
		/// </summary>
		internal IPDFEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_OnSignFinishDelegate = null;
			m_OnSignatureDeleteDelegate = null;
			m_OnLoadUrlFinishDelegate = null;
			m_OnUploadFinishDelegate = null;
			m_OnSignSilienceFinishDelegate = null;
			m_OnBatchSealSignFinishDelegate = null;
			m_OnConvertFileToPdfFinishDelegate = null;
			m_OnHandSignFinishDelegate = null;
		}
	}
    internal sealed partial class IPDFEvents_EventProvider : IPDFEvents_Event, IDisposable
	{

		// Fields
		private IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// Advised helpers in the order they were added. It is null before the first Init and again
		/// after the last helper is removed.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Besides holding the connection point, a null value here tells the next add_ call that
		/// Init must run first.
		/// </summary>
		private IConnectionPoint m_ConnectionPoint;

		// Methods
		private void Init()
		{
			// The 16 bytes become the outgoing interface ID through the Guid(byte[]) constructor,
			// and FindConnectionPoint asks the wrapped container for that interface's connection
			// point.
			IConnectionPoint point; byte[] buffer = new byte[]{0x62, 80, 0x8b, 0x9c, 0x49, 0xd7, 0x4a, 0x43, 0x90, 0x67, 0xc9, 0x66, 6, 0xed, 0x69, 0x62}; Guid riid = new Guid(buffer);
			m_ConnectionPointContainer.FindConnectionPoint(ref riid, out point);
			m_ConnectionPoint = point;
			// A fresh list on every Init, so a provider whose last handler was removed starts
			// again from an empty list.
			m_aEventSinkHelpers = new ArrayList();
		}

		/// <summary>
		/// Each call makes its own sink and its own Advise. Three handlers added therefore mean
		/// three COM subscriptions, each forwarding to one handler.
		/// </summary>
		public void add_OnSignFinish(IPDFEvents_OnSignFinishEventHandler handler)
		{
			// Locking the provider keeps Init, Advise and the list update from interleaving with
			// another add or remove on the same instance.
			Monitor.Enter(this);
			try {
				IPDFEvents_SinkHelper helper; if (m_ConnectionPoint == null)
				{
					// Runs on the first add, and again after a remove released the connection
					// point.
					Init();
				}
				helper = new IPDFEvents_SinkHelper();
				int cookie;
				// Advise comes before the delegate and the list add. If it throws, nothing is
				// stored and the finally block still releases the lock.
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				// Combine with a null first argument returns the handler itself, so the field
				// later equals the handler under Equals. A null handler leaves the field null, and
				// that helper then forwards nothing and is matched by no remove call.
				helper.m_OnSignFinishDelegate = (IPDFEvents_OnSignFinishEventHandler) Delegate.Combine(helper.m_OnSignFinishDelegate, handler);
				m_aEventSinkHelpers.Add(helper);
			}
			finally {
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Only the first helper whose delegate equals the handler is removed, so a handler added
		/// twice needs two removes. An unknown handler, or a call before any add, changes nothing.
		/// </summary>
		public void remove_OnSignFinish(IPDFEvents_OnSignFinishEventHandler handler)
		{
			IPDFEvents_SinkHelper helper;
			Monitor.Enter(this);
			try {
				if (m_aEventSinkHelpers != null)
				{
					// Count is read once before RemoveAt. The loop breaks right after the removal,
					// so the shortened list is never indexed with the old count.
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						helper = (IPDFEvents_SinkHelper) m_aEventSinkHelpers[i];
						// For single delegates, Equals compares target and method, so a new
						// delegate made from the same method on the same object also matches.
						if ((helper.m_OnSignFinishDelegate != null) && helper.m_OnSignFinishDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							// Unadvise with the stored cookie stops the COM source from calling
							// this helper.
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							// count is the size before removal, so count <= 1 means the list is
							// now empty. Example: one handler added gives count 1, so the
							// connection point is released and both fields reset, and the next add
							// calls Init again.
							if (count <= 1)
							{
								// ReleaseComObject drops the wrapper's reference to the connection
								// point now instead of leaving it to garbage collection.
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally {
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same steps as add_OnSignFinish, with the handler stored in the signature-delete field.
		/// Helpers for every event kind share one connection point and one list.
		/// </summary>
		public void add_OnSignatureDelete(IPDFEvents_OnSignatureDeleteEventHandler handler)
		{
			Monitor.Enter(this);
			try {
				IPDFEvents_SinkHelper helper;
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				helper = new IPDFEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnSignatureDeleteDelegate = (IPDFEvents_OnSignatureDeleteEventHandler) Delegate.Combine(helper.m_OnSignatureDeleteDelegate, handler);
				m_aEventSinkHelpers.Add(helper);
			}
			finally {
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Only the signature-delete field is compared, so a delegate added through a different
		/// add_ method is never removed here.
		/// </summary>
		public void remove_OnSignatureDelete(IPDFEvents_OnSignatureDeleteEventHandler handler)
		{
			IPDFEvents_SinkHelper helper;
			Monitor.Enter(this);
			try {
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						helper = (IPDFEvents_SinkHelper) m_aEventSinkHelpers[i];
						if ((helper.m_OnSignatureDeleteDelegate != null) && helper.m_OnSignatureDeleteDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							// The connection point is released only when the removed helper was
							// the last one of any event kind in the shared list.
							if (count <= 1)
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
			finally {
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Follows add_OnSignFinish step for step and stores the handler in the load-url field.
		/// </summary>
		public void add_OnLoadUrlFinish(IPDFEvents_OnLoadUrlFinishEventHandler handler)
		{
			Monitor.Enter(this);
			try {
				IPDFEvents_SinkHelper helper;
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				helper = new IPDFEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnLoadUrlFinishDelegate = (IPDFEvents_OnLoadUrlFinishEventHandler) Delegate.Combine(helper.m_OnLoadUrlFinishDelegate, handler);
				m_aEventSinkHelpers.Add(helper);
			}
			finally {
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Matches against the load-url field only; the teardown of the shared connection point is
		/// the same as in remove_OnSignFinish.
		/// </summary>
		public void remove_OnLoadUrlFinish(IPDFEvents_OnLoadUrlFinishEventHandler handler)
		{
			IPDFEvents_SinkHelper helper;
			Monitor.Enter(this);
			try {
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						helper = (IPDFEvents_SinkHelper) m_aEventSinkHelpers[i];
						if ((helper.m_OnLoadUrlFinishDelegate != null) && helper.m_OnLoadUrlFinishDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (count <= 1)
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
			finally {
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Again one new sink and one Advise per call, holding the handler in the upload field.
		/// </summary>
		public void add_OnUploadFinish(IPDFEvents_OnUploadFinishEventHandler handler)
		{
			Monitor.Enter(this);
			try {
				IPDFEvents_SinkHelper helper;
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				helper = new IPDFEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnUploadFinishDelegate = (IPDFEvents_OnUploadFinishEventHandler) Delegate.Combine(helper.m_OnUploadFinishDelegate, handler);
				m_aEventSinkHelpers.Add(helper);
			}
			finally {
				Monitor.Exit(this);
			}
		}

		public void remove_OnUploadFinish(IPDFEvents_OnUploadFinishEventHandler handler)
		{
			IPDFEvents_SinkHelper helper;
			Monitor.Enter(this);
			try {
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						helper = (IPDFEvents_SinkHelper) m_aEventSinkHelpers[i];
						if ((helper.m_OnUploadFinishDelegate != null) && helper.m_OnUploadFinishDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (count <= 1)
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
			finally {
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// The handler lands in the silent-sign field; lazy Init and locking are as in the other
		/// add_ methods.
		/// </summary>
		public void add_OnSignSilienceFinish(IPDFEvents_OnSignSilienceFinishEventHandler handler)
		{
			Monitor.Enter(this);
			try {
				IPDFEvents_SinkHelper helper;
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				helper = new IPDFEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnSignSilienceFinishDelegate = (IPDFEvents_OnSignSilienceFinishEventHandler) Delegate.Combine(helper.m_OnSignSilienceFinishDelegate, handler);
				m_aEventSinkHelpers.Add(helper);
			}
			finally {
				Monitor.Exit(this);
			}
		}

		public void remove_OnSignSilienceFinish(IPDFEvents_OnSignSilienceFinishEventHandler handler)
		{
			IPDFEvents_SinkHelper helper;
			Monitor.Enter(this);
			try {
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						helper = (IPDFEvents_SinkHelper) m_aEventSinkHelpers[i];
						if ((helper.m_OnSignSilienceFinishDelegate != null) && helper.m_OnSignSilienceFinishDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (count <= 1)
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
			finally {
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same pattern, but this handler takes the event's extra string argument.
		/// </summary>
		public void add_OnBatchSealSignFinish(IPDFEvents_OnBatchSealSignFinishEventHandler handler)
		{
			Monitor.Enter(this);
			try {
				IPDFEvents_SinkHelper helper;
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				helper = new IPDFEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnBatchSealSignFinishDelegate = (IPDFEvents_OnBatchSealSignFinishEventHandler) Delegate.Combine(helper.m_OnBatchSealSignFinishDelegate, handler);
				m_aEventSinkHelpers.Add(helper);
			}
			finally {
				Monitor.Exit(this);
			}
		}

		public void remove_OnBatchSealSignFinish(IPDFEvents_OnBatchSealSignFinishEventHandler handler)
		{
			IPDFEvents_SinkHelper helper;
			Monitor.Enter(this);
			try {
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						helper = (IPDFEvents_SinkHelper) m_aEventSinkHelpers[i];
						if ((helper.m_OnBatchSealSignFinishDelegate != null) && helper.m_OnBatchSealSignFinishDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (count <= 1)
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
			finally {
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Stores the handler in the convert-to-PDF field of a fresh helper.
		/// </summary>
		public void add_OnConvertFileToPdfFinish(IPDFEvents_OnConvertFileToPdfFinishEventHandler handler)
		{
			Monitor.Enter(this);
			try {
				IPDFEvents_SinkHelper helper;
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				helper = new IPDFEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnConvertFileToPdfFinishDelegate = (IPDFEvents_OnConvertFileToPdfFinishEventHandler) Delegate.Combine(helper.m_OnConvertFileToPdfFinishDelegate, handler);
				m_aEventSinkHelpers.Add(helper);
			}
			finally {
				Monitor.Exit(this);
			}
		}

		public void remove_OnConvertFileToPdfFinish(IPDFEvents_OnConvertFileToPdfFinishEventHandler handler)
		{
			IPDFEvents_SinkHelper helper;
			Monitor.Enter(this);
			try {
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						helper = (IPDFEvents_SinkHelper) m_aEventSinkHelpers[i];
						if ((helper.m_OnConvertFileToPdfFinishDelegate != null) && helper.m_OnConvertFileToPdfFinishDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (count <= 1)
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
			finally {
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Last of the eight add_ methods; the handler goes into the hand-sign field.
		/// </summary>
		public void add_OnHandSignFinish(IPDFEvents_OnHandSignFinishEventHandler handler)
		{
			Monitor.Enter(this);
			try {
				IPDFEvents_SinkHelper helper;
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				helper = new IPDFEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnHandSignFinishDelegate = (IPDFEvents_OnHandSignFinishEventHandler) Delegate.Combine(helper.m_OnHandSignFinishDelegate, handler);
				m_aEventSinkHelpers.Add(helper);
			}
			finally {
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Example: with one hand-sign and one upload handler, count is 2 here, so removing the
		/// hand-sign handler keeps the connection point for the upload helper.
		/// </summary>
		public void remove_OnHandSignFinish(IPDFEvents_OnHandSignFinishEventHandler handler)
		{
			IPDFEvents_SinkHelper helper;
			Monitor.Enter(this);
			try {
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						helper = (IPDFEvents_SinkHelper) m_aEventSinkHelpers[i];
						if ((helper.m_OnHandSignFinishDelegate != null) && helper.m_OnHandSignFinishDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (count <= 1)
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
			finally {
				Monitor.Exit(this);
			}
		}

        /// <summary>
        /// Only stores the cast container, which throws InvalidCastException if the object lacks
        /// IConnectionPointContainer; nothing is looked up until the first add_.
        /// </summary>
        public IPDFEvents_EventProvider(object container)
		{
			m_ConnectionPointContainer = (IConnectionPointContainer) container;
		}

        public void Dispose()
        {
            this.Finalize();
            // SuppressFinalize keeps the garbage collector from finalizing this instance later.
            GC.SuppressFinalize(this);
        }

	}
}

/*
 * Routes two COM callbacks, each carrying an int slot and a string, to .NET delegates. The
 * provider subscribes by creating one sink helper per add call, registering it with the connection
 * point found through Init, and storing it with its cookie in a list shared by both events.
 * Removal unregisters the first helper whose delegate for that event is equal, and releases the
 * connection point once the list is empty. Each add sets only one delegate on its helper, so a
 * helper forwards just one of the two events.
 */
namespace WeltanoPkiLib
{
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	public sealed class _IUSBMonitorEvents_SinkHelper : _IUSBMonitorEvents
	{
		public _IUSBMonitorEvents_InsertEventEventHandler m_InsertEventDelegate;
		public _IUSBMonitorEvents_PulloutEventEventHandler m_PulloutEventDelegate;
		public System.Int32 m_dwCookie;
		/// <summary>
		/// Called through the connection point; a helper made by add_PulloutEvent has no insert
		/// delegate, so for it this returns without doing anything.
		/// </summary>
		public void InsertEvent(System.Int32 nSlot, System.String strCertInfo)
		{
			if (m_InsertEventDelegate != null)
				m_InsertEventDelegate(nSlot, strCertInfo);
			return;
		}
		public void PulloutEvent(System.Int32 nSlot, System.String strCertInfo)
		{
			if (m_PulloutEventDelegate != null)
				m_PulloutEventDelegate(nSlot, strCertInfo);
			return;
		}
		internal _IUSBMonitorEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_InsertEventDelegate = null;
			m_PulloutEventDelegate = null;
			return;
		}
	}
	internal sealed partial class _IUSBMonitorEvents_EventProvider : _IUSBMonitorEvents_Event, System.IDisposable
	{
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		private System.Collections.ArrayList m_aEventSinkHelpers;
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
		/// <summary>
		/// If FindConnectionPoint throws, both fields keep their null values and the calling add
		/// leaves nothing in the list.
		/// </summary>
		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint cpoint = null;
			System.Guid tmp_guid = new System.Guid(new System.Byte[] { 218, 191, 141, 247, 151, 147, 16, 67, 186, 2, 220, 112, 43, 134, 239, 88 });
			m_ConnectionPointContainer.FindConnectionPoint(ref tmp_guid, out cpoint);
			m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(cpoint));
			m_aEventSinkHelpers = new System.Collections.ArrayList();
			return;
		}
		public void add_InsertEvent(_IUSBMonitorEvents_InsertEventEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					this.Init();
				};
				_IUSBMonitorEvents_SinkHelper tmp_sinkhelper = new _IUSBMonitorEvents_SinkHelper();
				System.Int32 tmp_cookie;
				// The cookie is kept on the helper because Unadvise in the remove methods needs it
				// to drop exactly this registration.
				m_ConnectionPoint.Advise(tmp_sinkhelper, out tmp_cookie);
				tmp_sinkhelper.m_dwCookie = tmp_cookie;
				tmp_sinkhelper.m_InsertEventDelegate = (handler);
				m_aEventSinkHelpers.Add(tmp_sinkhelper);
				return;
			};
		}
		public void remove_InsertEvent(_IUSBMonitorEvents_InsertEventEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					System.Int32 cnt = m_aEventSinkHelpers.Count;
					// Breaking right after RemoveAt keeps the index from skipping or overrunning
					// the shortened list; each call removes at most one helper.
					for (System.Int32 index = 0; (index < cnt); index = (index + 1))
					{
						_IUSBMonitorEvents_SinkHelper tmp_sinkhelper = ((_IUSBMonitorEvents_SinkHelper)(m_aEventSinkHelpers[index]));
						if (((tmp_sinkhelper.m_InsertEventDelegate != null) && tmp_sinkhelper.m_InsertEventDelegate.Equals(handler)))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(tmp_sinkhelper.m_dwCookie);
							// cnt counts helpers of both events before removal. One insert and one
							// pullout handler give cnt 2, so the point stays; it is released only
							// when the last helper goes.
							if ((cnt == 1))
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = (null);
								m_aEventSinkHelpers = (null);
							};
							break;
						};
					};
				};
				return;
			};
		}
		public void add_PulloutEvent(_IUSBMonitorEvents_PulloutEventEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					this.Init();
				};
				_IUSBMonitorEvents_SinkHelper tmp_sinkhelper = new _IUSBMonitorEvents_SinkHelper();
				System.Int32 tmp_cookie;
				m_ConnectionPoint.Advise(tmp_sinkhelper, out tmp_cookie);
				tmp_sinkhelper.m_dwCookie = tmp_cookie;
				tmp_sinkhelper.m_PulloutEventDelegate = (handler);
				m_aEventSinkHelpers.Add(tmp_sinkhelper);
				return;
			};
		}
		public void remove_PulloutEvent(_IUSBMonitorEvents_PulloutEventEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					System.Int32 cnt = m_aEventSinkHelpers.Count;
					for (System.Int32 index = 0; (index < cnt); index = (index + 1))
					{
						_IUSBMonitorEvents_SinkHelper tmp_sinkhelper = ((_IUSBMonitorEvents_SinkHelper)(m_aEventSinkHelpers[index]));
						// A delegate that was added as an insert handler is not found here, since
						// only the pullout field is compared.
						if (((tmp_sinkhelper.m_PulloutEventDelegate != null) && tmp_sinkhelper.m_PulloutEventDelegate.Equals(handler)))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(tmp_sinkhelper.m_dwCookie);
							if ((cnt == 1))
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = (null);
								m_aEventSinkHelpers = (null);
							};
							break;
						};
					};
				};
				return;
			};
		}
		/// <summary>
		/// The cast throws InvalidCastException for an object without IConnectionPointContainer;
		/// the connection point lookup waits for the first add.
		/// </summary>
		public _IUSBMonitorEvents_EventProvider(System.Object container)
		{
			m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
			return;
		}
		#region IDisposable member 
		public void Dispose()
		{
			// Runs Finalize directly, then SuppressFinalize keeps the garbage collector from
			// calling it a second time.
			Finalize();
			System.GC.SuppressFinalize(this);
		}
		#endregion IDisposable member 
	}
} // namespace WeltanoPkiLib 

/*
 * Bridges .NET handlers for four events to a COM connection point found on the container object
 * given to the constructor. Each add_ method looks up the connection point through Init when none
 * is held, wraps the handler in a new sink helper, registers it with Advise and keeps it with its
 * cookie in one list shared by all four events. Each remove_ method unregisters the first helper
 * holding an equal delegate for its event. When the list empties, the connection point is
 * released, so a later add starts again from Init. Every add and remove locks on the instance.
 */
namespace GallaRen
{
	internal sealed partial class _DKTSEDocAxExEvents_EventProvider : _DKTSEDocAxExEvents_Event, System.IDisposable
	{
		/// <summary>
		/// Set only by the constructor; Init queries it for the connection point whenever
		/// m_ConnectionPoint is null.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// Holds one helper per successful add, across all four events; null before the first add
		/// and again after the last remove.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint cpoint = null;
			System.Guid tmp_guid = new System.Guid(new System.Byte[] { 122, 162, 44, 166, 13, 52, 113, 68, 128, 127, 47, 52, 216, 213, 146, 75 });
			// A COM error from this lookup surfaces as an exception before either field is
			// assigned, so the calling add leaves no entry in the list.
			m_ConnectionPointContainer.FindConnectionPoint(ref tmp_guid, out cpoint);
			m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(cpoint));
			m_aEventSinkHelpers = new System.Collections.ArrayList();
			return;
		}
		public void add_FileExport(_DKTSEDocAxExEvents_FileExportEventHandler handler)
		{
			// Locking the instance keeps the lazy Init, Advise and the list append from
			// interleaving with another add or remove.
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					this.Init();
				};
				// Each call gets its own helper and cookie, even for a delegate already added, so
				// adding one delegate twice needs two removes.
				_DKTSEDocAxExEvents_SinkHelper tmp_sinkhelper = new _DKTSEDocAxExEvents_SinkHelper();
				System.Int32 tmp_cookie;
				// The delegate and list entry are set only after Advise returns, so a throwing
				// Advise leaves the list unchanged.
				m_ConnectionPoint.Advise(tmp_sinkhelper, out tmp_cookie);
				tmp_sinkhelper.m_dwCookie = tmp_cookie;
				tmp_sinkhelper.m_FileExportDelegate = (handler);
				m_aEventSinkHelpers.Add(tmp_sinkhelper);
				return;
			};
		}
		public void remove_FileExport(_DKTSEDocAxExEvents_FileExportEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					// cnt is read before removal, and the loop breaks right after RemoveAt, so the
					// shortened list never shifts an index still to be visited.
					System.Int32 cnt = m_aEventSinkHelpers.Count;
					for (System.Int32 index = 0; (index < cnt); index = (index + 1))
					{
						_DKTSEDocAxExEvents_SinkHelper tmp_sinkhelper = ((_DKTSEDocAxExEvents_SinkHelper)(m_aEventSinkHelpers[index]));
						// Only helpers made by add_FileExport have this field set; Delegate.Equals
						// compares target and method, so a new delegate built for the same method
						// and object also matches.
						if (((tmp_sinkhelper.m_FileExportDelegate != null) && tmp_sinkhelper.m_FileExportDelegate.Equals(handler)))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(tmp_sinkhelper.m_dwCookie);
							// cnt counts helpers of every event. With a FileExport and a DealStamp
							// handler, cnt is 2 on the first remove and the point stays; the
							// second remove sees 1 and releases it.
							if ((cnt == 1))
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = (null);
								// Nulling both fields makes the next add run Init again.
								m_aEventSinkHelpers = (null);
							};
							break;
						};
					};
				};
				return;
			};
		}
		public void add_DealStampEnd(_DKTSEDocAxExEvents_DealStampEndEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					this.Init();
				};
				_DKTSEDocAxExEvents_SinkHelper tmp_sinkhelper = new _DKTSEDocAxExEvents_SinkHelper();
				System.Int32 tmp_cookie;
				m_ConnectionPoint.Advise(tmp_sinkhelper, out tmp_cookie);
				tmp_sinkhelper.m_dwCookie = tmp_cookie;
				tmp_sinkhelper.m_DealStampEndDelegate = (handler);
				m_aEventSinkHelpers.Add(tmp_sinkhelper);
				return;
			};
		}
		public void remove_DealStampEnd(_DKTSEDocAxExEvents_DealStampEndEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					System.Int32 cnt = m_aEventSinkHelpers.Count;
					for (System.Int32 index = 0; (index < cnt); index = (index + 1))
					{
						_DKTSEDocAxExEvents_SinkHelper tmp_sinkhelper = ((_DKTSEDocAxExEvents_SinkHelper)(m_aEventSinkHelpers[index]));
						// Only the DealStamp field is compared, so a handler added through another
						// event's add_ is not found here and nothing happens.
						if (((tmp_sinkhelper.m_DealStampEndDelegate != null) && tmp_sinkhelper.m_DealStampEndDelegate.Equals(handler)))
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
		public void add_DealStamp(_DKTSEDocAxExEvents_DealStampEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					this.Init();
				};
				_DKTSEDocAxExEvents_SinkHelper tmp_sinkhelper = new _DKTSEDocAxExEvents_SinkHelper();
				System.Int32 tmp_cookie;
				m_ConnectionPoint.Advise(tmp_sinkhelper, out tmp_cookie);
				tmp_sinkhelper.m_dwCookie = tmp_cookie;
				tmp_sinkhelper.m_DealStampDelegate = (handler);
				m_aEventSinkHelpers.Add(tmp_sinkhelper);
				return;
			};
		}
		public void remove_DealStamp(_DKTSEDocAxExEvents_DealStampEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					System.Int32 cnt = m_aEventSinkHelpers.Count;
					for (System.Int32 index = 0; (index < cnt); index = (index + 1))
					{
						_DKTSEDocAxExEvents_SinkHelper tmp_sinkhelper = ((_DKTSEDocAxExEvents_SinkHelper)(m_aEventSinkHelpers[index]));
						if (((tmp_sinkhelper.m_DealStampDelegate != null) && tmp_sinkhelper.m_DealStampDelegate.Equals(handler)))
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
		public void add_PdfClick(_DKTSEDocAxExEvents_PdfClickEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					this.Init();
				};
				_DKTSEDocAxExEvents_SinkHelper tmp_sinkhelper = new _DKTSEDocAxExEvents_SinkHelper();
				System.Int32 tmp_cookie;
				m_ConnectionPoint.Advise(tmp_sinkhelper, out tmp_cookie);
				tmp_sinkhelper.m_dwCookie = tmp_cookie;
				tmp_sinkhelper.m_PdfClickDelegate = (handler);
				m_aEventSinkHelpers.Add(tmp_sinkhelper);
				return;
			};
		}
		public void remove_PdfClick(_DKTSEDocAxExEvents_PdfClickEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					System.Int32 cnt = m_aEventSinkHelpers.Count;
					for (System.Int32 index = 0; (index < cnt); index = (index + 1))
					{
						_DKTSEDocAxExEvents_SinkHelper tmp_sinkhelper = ((_DKTSEDocAxExEvents_SinkHelper)(m_aEventSinkHelpers[index]));
						if (((tmp_sinkhelper.m_PdfClickDelegate != null) && tmp_sinkhelper.m_PdfClickDelegate.Equals(handler)))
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
		/// Only casts and stores the container; an object without IConnectionPointContainer throws
		/// InvalidCastException here, and no COM call is made until the first add.
		/// </summary>
		public _DKTSEDocAxExEvents_EventProvider(System.Object container)
		{
			m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
			return;
		}
		#region IDisposable member 
		public void Dispose()
		{
			// Runs Finalize directly, then SuppressFinalize keeps the garbage collector from
			// running it a second time.
			Finalize();
			System.GC.SuppressFinalize(this);
		}
		#endregion IDisposable member 
	}
} // namespace GallaRen 

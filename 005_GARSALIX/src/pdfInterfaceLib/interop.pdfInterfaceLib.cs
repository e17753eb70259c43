/*
 * Forwards four parameterless COM callbacks to .NET delegates through a sink helper and an event
 * provider. Each add_ method looks up the connection point through Init when none is held, advises
 * a new helper carrying just that one delegate, and appends it to a list shared by all four
 * events. Each remove_ method unadvises the first helper with an equal delegate for its event.
 * When the list empties, the connection point is released and both fields are cleared, so the next
 * add repeats Init.
 */
namespace pdfInterfaceLib
{
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	public sealed class _DpdfInterfaceEvents_SinkHelper : _DpdfInterfaceEvents
	{
		/// <summary>
		/// Each add_ method sets exactly one of these four fields on a new helper; the other three
		/// stay null, so that helper ignores the other callbacks.
		/// </summary>
		public _DpdfInterfaceEvents_OnPageChangedEventHandler m_OnPageChangedDelegate;
		public _DpdfInterfaceEvents_OnPageScaleChangedEventHandler m_OnPageScaleChangedDelegate;
		public _DpdfInterfaceEvents_OnAddSealFinishEventHandler m_OnAddSealFinishDelegate;
		public _DpdfInterfaceEvents_OnUploadEventHandler m_OnUploadDelegate;
		public System.Int32 m_dwCookie;
		/// <summary>
		/// Invoked through the connection point on every advised helper; a helper with no delegate
		/// for this event returns without doing anything.
		/// </summary>
		public void OnPageChanged()
		{
			if (m_OnPageChangedDelegate != null)
				m_OnPageChangedDelegate();
			return;
		}
		public void OnPageScaleChanged()
		{
			if (m_OnPageScaleChangedDelegate != null)
				m_OnPageScaleChangedDelegate();
			return;
		}
		public void OnAddSealFinish()
		{
			if (m_OnAddSealFinishDelegate != null)
				m_OnAddSealFinishDelegate();
			return;
		}
		public void OnUpload()
		{
			if (m_OnUploadDelegate != null)
				m_OnUploadDelegate();
			return;
		}
		internal _DpdfInterfaceEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_OnPageChangedDelegate = null;
			m_OnPageScaleChangedDelegate = null;
			m_OnAddSealFinishDelegate = null;
			m_OnUploadDelegate = null;
			return;
		}
	}
	internal sealed partial class _DpdfInterfaceEvents_EventProvider : _DpdfInterfaceEvents_Event, System.IDisposable
	{
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		private System.Collections.ArrayList m_aEventSinkHelpers;
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
		/// <summary>
		/// Looks up the connection point for a fixed GUID and starts an empty helper list. Only the
		/// add_ methods call it, and only while m_ConnectionPoint is null.
		/// </summary>
		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint cpoint = null;
			System.Guid tmp_guid = new System.Guid(new System.Byte[] { 204, 44, 9, 207, 149, 29, 177, 73, 190, 244, 191, 114, 31, 247, 82, 61 });
			// A COM error here surfaces as an exception before either field is assigned.
			m_ConnectionPointContainer.FindConnectionPoint(ref tmp_guid, out cpoint);
			m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(cpoint));
			m_aEventSinkHelpers = new System.Collections.ArrayList();
			return;
		}
		public void add_OnPageChanged(_DpdfInterfaceEvents_OnPageChangedEventHandler handler)
		{
			// The lock makes the lazy Init, Advise and the list append one step with respect to
			// other adds and removes on this instance.
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					this.Init();
				};
				_DpdfInterfaceEvents_SinkHelper tmp_sinkhelper = new _DpdfInterfaceEvents_SinkHelper();
				System.Int32 tmp_cookie;
				// The helper is advised before its delegate is set; a callback arriving in between
				// finds a null field and is skipped by the helper's null check.
				m_ConnectionPoint.Advise(tmp_sinkhelper, out tmp_cookie);
				tmp_sinkhelper.m_dwCookie = tmp_cookie;
				tmp_sinkhelper.m_OnPageChangedDelegate = (handler);
				// The list keeps the helper reachable and pairs it with its cookie for the
				// matching remove.
				m_aEventSinkHelpers.Add(tmp_sinkhelper);
				return;
			};
		}
		public void remove_OnPageChanged(_DpdfInterfaceEvents_OnPageChangedEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					// cnt is read before removal; breaking right after RemoveAt keeps the
					// shortened list from shifting an index still to be read.
					System.Int32 cnt = m_aEventSinkHelpers.Count;
					for (System.Int32 index = 0; (index < cnt); index = (index + 1))
					{
						_DpdfInterfaceEvents_SinkHelper tmp_sinkhelper = ((_DpdfInterfaceEvents_SinkHelper)(m_aEventSinkHelpers[index]));
						// Delegate.Equals compares target and method, so a new delegate for the
						// same method and object matches; only the first equal helper is removed
						// per call.
						if (((tmp_sinkhelper.m_OnPageChangedDelegate != null) && tmp_sinkhelper.m_OnPageChangedDelegate.Equals(handler)))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(tmp_sinkhelper.m_dwCookie);
							// cnt spans all four events. With two OnUpload handlers and one
							// OnPageChanged handler, successive removes see cnt 3, 2, then 1, and
							// only the last one releases the point and nulls both fields.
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
		public void add_OnPageScaleChanged(_DpdfInterfaceEvents_OnPageScaleChangedEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					this.Init();
				};
				_DpdfInterfaceEvents_SinkHelper tmp_sinkhelper = new _DpdfInterfaceEvents_SinkHelper();
				System.Int32 tmp_cookie;
				m_ConnectionPoint.Advise(tmp_sinkhelper, out tmp_cookie);
				tmp_sinkhelper.m_dwCookie = tmp_cookie;
				tmp_sinkhelper.m_OnPageScaleChangedDelegate = (handler);
				m_aEventSinkHelpers.Add(tmp_sinkhelper);
				return;
			};
		}
		public void remove_OnPageScaleChanged(_DpdfInterfaceEvents_OnPageScaleChangedEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					System.Int32 cnt = m_aEventSinkHelpers.Count;
					for (System.Int32 index = 0; (index < cnt); index = (index + 1))
					{
						_DpdfInterfaceEvents_SinkHelper tmp_sinkhelper = ((_DpdfInterfaceEvents_SinkHelper)(m_aEventSinkHelpers[index]));
						// Only the scale-change field is compared, so a delegate added through a
						// different add_ method is not removed here.
						if (((tmp_sinkhelper.m_OnPageScaleChangedDelegate != null) && tmp_sinkhelper.m_OnPageScaleChangedDelegate.Equals(handler)))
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
		public void add_OnAddSealFinish(_DpdfInterfaceEvents_OnAddSealFinishEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					this.Init();
				};
				_DpdfInterfaceEvents_SinkHelper tmp_sinkhelper = new _DpdfInterfaceEvents_SinkHelper();
				System.Int32 tmp_cookie;
				m_ConnectionPoint.Advise(tmp_sinkhelper, out tmp_cookie);
				tmp_sinkhelper.m_dwCookie = tmp_cookie;
				tmp_sinkhelper.m_OnAddSealFinishDelegate = (handler);
				m_aEventSinkHelpers.Add(tmp_sinkhelper);
				return;
			};
		}
		public void remove_OnAddSealFinish(_DpdfInterfaceEvents_OnAddSealFinishEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					System.Int32 cnt = m_aEventSinkHelpers.Count;
					for (System.Int32 index = 0; (index < cnt); index = (index + 1))
					{
						_DpdfInterfaceEvents_SinkHelper tmp_sinkhelper = ((_DpdfInterfaceEvents_SinkHelper)(m_aEventSinkHelpers[index]));
						// Same search as the other removes, matched on the seal-finish field only.
						if (((tmp_sinkhelper.m_OnAddSealFinishDelegate != null) && tmp_sinkhelper.m_OnAddSealFinishDelegate.Equals(handler)))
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
		public void add_OnUpload(_DpdfInterfaceEvents_OnUploadEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					this.Init();
				};
				_DpdfInterfaceEvents_SinkHelper tmp_sinkhelper = new _DpdfInterfaceEvents_SinkHelper();
				System.Int32 tmp_cookie;
				m_ConnectionPoint.Advise(tmp_sinkhelper, out tmp_cookie);
				tmp_sinkhelper.m_dwCookie = tmp_cookie;
				tmp_sinkhelper.m_OnUploadDelegate = (handler);
				m_aEventSinkHelpers.Add(tmp_sinkhelper);
				return;
			};
		}
		public void remove_OnUpload(_DpdfInterfaceEvents_OnUploadEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					System.Int32 cnt = m_aEventSinkHelpers.Count;
					for (System.Int32 index = 0; (index < cnt); index = (index + 1))
					{
						_DpdfInterfaceEvents_SinkHelper tmp_sinkhelper = ((_DpdfInterfaceEvents_SinkHelper)(m_aEventSinkHelpers[index]));
						// Same search, matched on the upload field only; when nothing matches, the
						// list and connection point are unchanged.
						if (((tmp_sinkhelper.m_OnUploadDelegate != null) && tmp_sinkhelper.m_OnUploadDelegate.Equals(handler)))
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
		/// InvalidCastException here, and no COM call happens until the first add.
		/// </summary>
		public _DpdfInterfaceEvents_EventProvider(System.Object container)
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
} // namespace pdfInterfaceLib 

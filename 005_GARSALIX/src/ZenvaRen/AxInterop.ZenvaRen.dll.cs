/*
 * Finds one event connection point on a COM control and prepares an empty list for sink helpers.
 * The constructor only stores the control, so Init must run before m_ConnectionPoint or the list
 * is used.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace ZenvaRen
{
	
	
	internal sealed partial class _IWebSealCtrlEvents_EventProvider : _IWebSealCtrlEvents_Event, System.IDisposable
	{
		
		private IConnectionPointContainer m_ConnectionPointContainer;
		private System.Collections.ArrayList m_aEventSinkHelpers;
		private IConnectionPoint m_ConnectionPoint;
		
		private void Init()
		{
			IConnectionPoint tempConnectionPoint = null;
			// The identifier of the event interface to look up, given as raw bytes.
			Guid tempGUID = new Guid(new byte[] {
												175,
												140,
												148,
												184,
												68,
												207,
												221,
												64,
												131,
												133,
												203,
												74,
												208,
												213,
												180,
												184});
			m_ConnectionPointContainer.FindConnectionPoint(ref tempGUID, out tempConnectionPoint);
			m_ConnectionPoint = tempConnectionPoint;
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}
		
		public _IWebSealCtrlEvents_EventProvider(object ctrl)
		{
			// Throws InvalidCastException if ctrl does not implement IConnectionPointContainer.
			m_ConnectionPointContainer = ((IConnectionPointContainer)(ctrl));
		}
		
		public void Dispose()
		{
			// SuppressFinalize then stops the garbage collector from finalizing the object a
			// second time after this explicit call.
			Finalize();
			System.GC.SuppressFinalize(this);
		}
	}
}

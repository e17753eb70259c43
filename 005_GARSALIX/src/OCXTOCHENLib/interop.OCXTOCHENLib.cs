/*
 * Pairs a sink helper that carries only an Advise cookie with an event provider that stores a
 * connection point container. Init looks up one connection point by a fixed GUID and creates the
 * helper list; until Init runs, both of those fields stay null.
 */
namespace OCXTOCHENLib
{
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	public sealed class _DOcxToChenEvents_SinkHelper : _DOcxToChenEvents
	{
		public System.Int32 m_dwCookie;
		internal _DOcxToChenEvents_SinkHelper()
		{
			// Starts at zero until a caller stores the cookie returned by Advise.
			m_dwCookie = 0;
			return;
		}
	}
	internal sealed partial class _DOcxToChenEvents_EventProvider : _DOcxToChenEvents_Event, System.IDisposable
	{
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		private System.Collections.ArrayList m_aEventSinkHelpers;
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint cpoint = null;
			System.Guid tmp_guid = new System.Guid(new System.Byte[] { 116, 225, 110, 143, 252, 209, 7, 73, 128, 175, 23, 26, 204, 92, 13, 180 });
			// A COM error from the lookup surfaces as an exception before either field is
			// assigned.
			m_ConnectionPointContainer.FindConnectionPoint(ref tmp_guid, out cpoint);
			m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(cpoint));
			m_aEventSinkHelpers = new System.Collections.ArrayList();
			return;
		}
		public _DOcxToChenEvents_EventProvider(System.Object container)
		{
			m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
			return;
		}
		#region IDisposable member 
		public void Dispose()
		{
			// Runs Finalize directly, then SuppressFinalize stops the garbage collector from
			// running it again.
			Finalize();
			System.GC.SuppressFinalize(this);
		}
		#endregion IDisposable member 
	}
} // namespace OCXTOCHENLib 

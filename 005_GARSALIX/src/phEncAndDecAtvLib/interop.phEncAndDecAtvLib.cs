/*
 * Pairs a sink helper that carries only an Advise cookie with an event provider that stores a
 * connection point container. Init looks up one connection point by a fixed GUID and creates an
 * empty helper list; until it runs, both of those fields are null.
 */
namespace phEncAndDecAtvLib
{
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	public sealed class _DphEncAndDecAtvEvents_SinkHelper : _DphEncAndDecAtvEvents
	{
		public System.Int32 m_dwCookie;
		internal _DphEncAndDecAtvEvents_SinkHelper()
		{
			// Starts at zero until a caller stores the cookie returned by Advise.
			m_dwCookie = 0;
			return;
		}
	}
	internal sealed partial class _DphEncAndDecAtvEvents_EventProvider : _DphEncAndDecAtvEvents_Event, System.IDisposable
	{
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		private System.Collections.ArrayList m_aEventSinkHelpers;
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint cpoint = null;
			System.Guid tmp_guid = new System.Guid(new System.Byte[] { 154, 58, 26, 159, 110, 95, 166, 64, 184, 25, 52, 199, 190, 53, 155, 190 });
			// A COM error from this lookup surfaces as an exception before either field is set.
			m_ConnectionPointContainer.FindConnectionPoint(ref tmp_guid, out cpoint);
			m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(cpoint));
			m_aEventSinkHelpers = new System.Collections.ArrayList();
			return;
		}
		public _DphEncAndDecAtvEvents_EventProvider(System.Object container)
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
} // namespace phEncAndDecAtvLib 

/*
 * Prepares a connection to the iWebAssist COM event source. The constructor casts and stores the
 * container, Init finds the connection point for a fixed interface id and creates the sink helper
 * list, and Dispose runs Finalize before suppressing finalization.
 */
namespace iWebAssistLib
{
	using System;
	using System.Runtime.InteropServices;

	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class _DiWebAssistEvents_SinkHelper : _DiWebAssistEvents
	{
		internal _DiWebAssistEvents_SinkHelper()
		{
			m_dwCookie = 0;
		}

		public int m_dwCookie;
	}

	internal sealed partial class _DiWebAssistEvents_EventProvider : _DiWebAssistEvents_Event, System.IDisposable
	{
		System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		System.Collections.ArrayList m_aEventSinkHelpers;
		System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint tmpConnectionPoint = null;

			System.Guid tmp = new System.Guid(new byte[] {
			0x78, 0xd9, 0x08, 0x11, 0x6e, 0x44, 0xdc, 0x46,
			0xae, 0x89, 0x0a, 0x92, 0x82, 0x11, 0x95, 0x78 });

			m_ConnectionPointContainer.FindConnectionPoint(ref tmp, out
				tmpConnectionPoint);

			m_ConnectionPoint = (System.Runtime.InteropServices.
				ComTypes.IConnectionPoint)
				tmpConnectionPoint;
			// The list is new and empty after each Init call, so calling Init a second time drops
			// any helpers the previous list held.
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		public _DiWebAssistEvents_EventProvider(Object container)
		{
			m_ConnectionPointContainer = (System.Runtime.InteropServices.
				ComTypes.IConnectionPointContainer)container;
		}

		public void Dispose()
		{
			Finalize();
			System.GC.SuppressFinalize(this);
		}
	}
}

/*
 * Prepares a connection to the iSignaturePortal COM event source. Construction stores the
 * container as IConnectionPointContainer. Init, which must come after it, finds the matching
 * connection point and creates the sink helper list. Dispose runs Finalize and then suppresses
 * finalization.
 */
namespace iSignaturePortalLib
{
	using System;
	using System.Runtime.InteropServices;

	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class _DiSignaturePortalEvents_SinkHelper : _DiSignaturePortalEvents
	{
		internal _DiSignaturePortalEvents_SinkHelper()
		{
			m_dwCookie = 0;
		}

		public int m_dwCookie;
	}

	internal sealed partial class _DiSignaturePortalEvents_EventProvider : _DiSignaturePortalEvents_Event, System.IDisposable
	{
		System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		System.Collections.ArrayList m_aEventSinkHelpers;
		System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint tmpConnectionPoint = null;

			// Same interface id as the ZENVIRO provider, so both look up the same kind of event
			// connection point.
			System.Guid tmp = new System.Guid(new byte[] {
			0x68, 0xa7, 0xf1, 0xf4, 0x27, 0x5a, 0x5f, 0x40,
			0x96, 0x14, 0x24, 0xeb, 0xf6, 0x9b, 0x12, 0xa8 });

			// A COM container that reports no such connection point makes this call throw a
			// COMException rather than leave tmpConnectionPoint null, because the managed
			// signature returns void.
			m_ConnectionPointContainer.FindConnectionPoint(ref tmp, out
				tmpConnectionPoint);

			m_ConnectionPoint = (System.Runtime.InteropServices.
				ComTypes.IConnectionPoint)
				tmpConnectionPoint;
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		public _DiSignaturePortalEvents_EventProvider(Object container)
		{
			m_ConnectionPointContainer = (System.Runtime.InteropServices.
				ComTypes.IConnectionPointContainer)container;
		}

		public void Dispose()
		{
			// Finalize runs first; SuppressFinalize then stops the garbage collector from calling
			// this object's finalizer again.
			Finalize();
			System.GC.SuppressFinalize(this);
		}
	}
}

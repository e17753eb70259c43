/*
 * Prepares a connection to a COM event source. The provider's constructor only stores the
 * container, cast to IConnectionPointContainer. Init then looks up the connection point for a
 * fixed interface id and creates the sink helper list, so m_ConnectionPoint and
 * m_aEventSinkHelpers both stay null until Init has run.
 */
namespace IWEBOALib
{
	using System;
	using System.Runtime.InteropServices;

	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class _DDocEditEvents_SinkHelper : _DDocEditEvents
	{
		internal _DDocEditEvents_SinkHelper()
		{
			m_dwCookie = 0;
		}

		public int m_dwCookie;
	}

	internal sealed partial class _DDocEditEvents_EventProvider : _DDocEditEvents_Event, System.IDisposable
	{
		System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		System.Collections.ArrayList m_aEventSinkHelpers;
		System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint tmpConnectionPoint = null;

			System.Guid tmp = new System.Guid(new byte[] {
			0x74, 0xa1, 0x45, 0x14, 0x16, 0x25, 0xb5, 0x4a,
			0x8c, 0x4b, 0x01, 0xde, 0x63, 0x99, 0x3d, 0x2c });

			m_ConnectionPointContainer.FindConnectionPoint(ref tmp, out
				tmpConnectionPoint);

			m_ConnectionPoint = (System.Runtime.InteropServices.
				ComTypes.IConnectionPoint)
				tmpConnectionPoint;
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		/// <summary>
		/// A null container passes this cast and only fails later, when Init calls
		/// FindConnectionPoint on it; an object without the interface fails right here with
		/// InvalidCastException.
		/// </summary>
		public _DDocEditEvents_EventProvider(Object container)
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

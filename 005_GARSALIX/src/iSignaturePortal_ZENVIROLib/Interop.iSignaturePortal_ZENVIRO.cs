/*
 * Sets up the event connection for the ZENVIRO variant of the signature portal. The provider keeps
 * the container passed to its constructor. Init asks that container for the connection point with
 * a fixed interface id, stores the result and starts an empty sink helper list, so Init must run
 * before either field is read.
 */
namespace iSignaturePortal_ZENVIROLib
{
	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// FHidden marks the type hidden in the type library. ClassInterfaceType.None exposes only the
	/// _DiSignaturePortal_ZENVIROEvents interface to COM, with no generated class interface.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class _DiSignaturePortal_ZENVIROEvents_SinkHelper : _DiSignaturePortal_ZENVIROEvents
	{
		internal _DiSignaturePortal_ZENVIROEvents_SinkHelper()
		{
			m_dwCookie = 0;
		}

		public int m_dwCookie;
	}

	internal sealed partial class _DiSignaturePortal_ZENVIROEvents_EventProvider : _DiSignaturePortal_ZENVIROEvents_Event, System.IDisposable
	{
		System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		System.Collections.ArrayList m_aEventSinkHelpers;
		System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint tmpConnectionPoint = null;

			System.Guid tmp = new System.Guid(new byte[] {
			0x68, 0xa7, 0xf1, 0xf4, 0x27, 0x5a, 0x5f, 0x40,
			0x96, 0x14, 0x24, 0xeb, 0xf6, 0x9b, 0x12, 0xa8 });

			m_ConnectionPointContainer.FindConnectionPoint(ref tmp, out
				tmpConnectionPoint);

			m_ConnectionPoint = (System.Runtime.InteropServices.
				ComTypes.IConnectionPoint)
				tmpConnectionPoint;
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		public _DiSignaturePortal_ZENVIROEvents_EventProvider(Object container)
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

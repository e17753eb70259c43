/*
 * Pairs an event sink that holds only an integer cookie with a provider that ties subscribers to a
 * COM object's event source. The provider's constructor keeps the object as a connection point
 * container. Init must run before the connection point or the sink list is used, since both stay
 * null until then.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace evnoBex
{
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class _IPKCryptoEvents_SinkHelper : _IPKCryptoEvents
	{
		public int m_dwCookie;

		internal _IPKCryptoEvents_SinkHelper()
		{
			m_dwCookie = 0;
		}
	}

	internal sealed partial class _IPKCryptoEvents_EventProvider : _IPKCryptoEvents_Event, IDisposable
	{
		private IConnectionPointContainer m_ConnectionPointContainer;

		private ArrayList m_aEventSinkHelpers;

		private IConnectionPoint m_ConnectionPoint;

		private void Init()
		{
			IConnectionPoint ppCP = null;
			Guid riid = new Guid(new byte[16]
			{
				26,
				195,
				221,
				156,
				192,
				238,
				233,
				77,
				128,
				22,
				12,
				116,
				181,
				14,
				247,
				50
			});
			m_ConnectionPointContainer.FindConnectionPoint(ref riid, out ppCP);
			m_ConnectionPoint = (IConnectionPoint)ppCP;
			m_aEventSinkHelpers = new ArrayList();
		}

		public _IPKCryptoEvents_EventProvider(object pContainer)
		{
			m_ConnectionPointContainer = (IConnectionPointContainer)pContainer;
		}

		public void Dispose()
		{
			Finalize();
			GC.SuppressFinalize(this);
		}
	}
}

/*
 * Links managed subscribers to a COM object's event source. The constructor keeps the object as a
 * connection point container, and Init finds its connection point for one fixed interface id and
 * starts an empty sink list. Dispose runs Finalize and then suppresses the finalizer.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace evnoBex
{
	internal sealed partial class _IKeyObjectEvents_EventProvider : _IKeyObjectEvents_Event, IDisposable
	{
		private IConnectionPointContainer m_ConnectionPointContainer;

		private ArrayList m_aEventSinkHelpers;

		private IConnectionPoint m_ConnectionPoint;

		private void Init()
		{
			IConnectionPoint ppCP = null;
			Guid riid = new Guid(new byte[16]
			{
				208,
				34,
				150,
				78,
				39,
				186,
				110,
				79,
				182,
				182,
				86,
				147,
				43,
				52,
				3,
				89
			});
			m_ConnectionPointContainer.FindConnectionPoint(ref riid, out ppCP);
			m_ConnectionPoint = (IConnectionPoint)ppCP;
			m_aEventSinkHelpers = new ArrayList();
		}

		public _IKeyObjectEvents_EventProvider(object pContainer)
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

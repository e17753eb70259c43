/*
 * Sets up the connection-point plumbing for _DRacloudSecCtrlEvents. Its sink helper stores just a
 * cookie from Advise, while the provider keeps the object it was given as an
 * IConnectionPointContainer. Init asks that container for the connection point of a fixed
 * interface ID and then starts an empty sink list.
 */
namespace RacloudSecCtrlLib{
    using System;
    using System.Collections;
    using Microsoft.Win32;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class _DRacloudSecCtrlEvents_SinkHelper : _DRacloudSecCtrlEvents
	{
		// Fields
		public int m_dwCookie;

		// Methods
		internal _DRacloudSecCtrlEvents_SinkHelper()
		{
			m_dwCookie = 0;
		}
	}
    internal sealed partial class _DRacloudSecCtrlEvents_EventProvider : _DRacloudSecCtrlEvents_Event, IDisposable
    {
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Replaces both the connection point and the helper list each time it runs.
        /// </summary>
        private void Init()
        {
            IConnectionPoint point;
            byte[] buffer = new byte[] { 
            0x77, 0xa7, 20, 0x6c, 0x3a, 0x42, 0x80, 0x42, 0xae, 0x19, 0xd3, 0x95, 0x24, 0xa0, 0x7d, 0x93
         };
            Guid riid = new Guid(buffer);
            this.m_ConnectionPointContainer.FindConnectionPoint(ref riid, out point);
            this.m_ConnectionPoint = point;
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// The cast throws InvalidCastException when RCC is not an IConnectionPointContainer.
        /// </summary>
        public _DRacloudSecCtrlEvents_EventProvider(object RCC)
        {
            this.m_ConnectionPointContainer = (IConnectionPointContainer)RCC;
        }

        // Fields
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;

        public void Dispose()
        {
            this.Finalize();
            GC.SuppressFinalize(this);
        }
    }

}

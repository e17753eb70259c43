/*
 * Connection-point wiring for _DRS_CertSafeEvents. The sink helper holds only the cookie from
 * Advise. The provider stores the object it receives as an IConnectionPointContainer, and Init
 * looks up the connection point for a fixed interface ID and starts an empty helper list.
 */
namespace RS_CertSafeLib{
    using System;
    using System.Collections;
    using Microsoft.Win32;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class _DRS_CertSafeEvents_SinkHelper : _DRS_CertSafeEvents
	{
		// Fields
		public int m_dwCookie;

		// Methods
		internal _DRS_CertSafeEvents_SinkHelper()
		{
			m_dwCookie = 0;
		}
	}
   internal sealed partial class _DRS_CertSafeEvents_EventProvider : _DRS_CertSafeEvents_Event, IDisposable
    {
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// The Guid(byte[]) constructor turns the 16 bytes into the interface ID that
        /// FindConnectionPoint looks up in the container.
        /// </summary>
        private void Init()
        {
            IConnectionPoint point;
            byte[] buffer = new byte[] {
               0xf1, 0x3f, 0xcd, 0xee, 0xd8, 0xde, 0xb3, 0x44, 0x87, 0x7c, 0x99, 0xd0, 0x56, 0xd5, 0x44, 0x9d
            };
            Guid riid = new Guid(buffer);
            this.m_ConnectionPointContainer.FindConnectionPoint(ref riid, out point);
            this.m_ConnectionPoint = point;
            this.m_aEventSinkHelpers = new ArrayList();
        }
       

        /// <summary>
        /// Throws InvalidCastException if RCS does not implement IConnectionPointContainer.
        /// </summary>
        public _DRS_CertSafeEvents_EventProvider(object RCS)
        {
            this.m_ConnectionPointContainer = (IConnectionPointContainer)RCS;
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

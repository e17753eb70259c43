/*
 * Bridges a COM control's events into .NET. The provider keeps the control as an
 * IConnectionPointContainer, and Init asks it for the connection point of one event interface and
 * starts an empty list for sink objects. The constructor must run first, since Init reads the
 * stored container.
 */
namespace GGZYKeyOcxLib
{
        using System;
        using System.Security;
        using System.Runtime.InteropServices;
        using System.Runtime.InteropServices.ComTypes;
        using System.Collections;

        [System.Runtime.InteropServices.TypeLibType( (System.Runtime.InteropServices.TypeLibTypeFlags.FHidden))]
        [System.Runtime.InteropServices.ClassInterface((System.Runtime.InteropServices.ClassInterfaceType.None))]
        public sealed class _DGGZYKeyOcxEvents_SinkHelper : _DGGZYKeyOcxEvents
        {
            /// <summary>
            /// Starts at 0; IConnectionPoint.Advise hands back an int cookie of this size, and
            /// Unadvise needs that cookie to end the same connection.
            /// </summary>
            public Int32 m_dwCookie;

            internal _DGGZYKeyOcxEvents_SinkHelper()
            {
                m_dwCookie = 0;
            }
        } // _DGGZYKeyOcxEvents_SinkHelper

        internal sealed class _DGGZYKeyOcxEvents_EventProvider : _DGGZYKeyOcxEvents_Event, System.IDisposable
        {
            private IConnectionPointContainer m_ConnectionPointContainer;
            private ArrayList m_aEventSinkHelpers;
            private IConnectionPoint m_ConnectionPoint;

            private void Init()
            {
                IConnectionPoint pCP = null;

                Guid IID__DGGZYKeyOcxEvents = new Guid(0xbfc52d76, (System.UInt16)0x49e5, (System.UInt16)0x42dd, (System.Byte)0x96, (System.Byte)0xeb, (System.Byte)0x50, (System.Byte)0xe1, (System.Byte)0x93, (System.Byte)0x78, (System.Byte)0x53, (System.Byte)0xa6);
                // The ComTypes signature returns no HRESULT, so a container with no connection
                // point for this IID throws a COMException here.
                m_ConnectionPointContainer.FindConnectionPoint(ref IID__DGGZYKeyOcxEvents, out pCP);

                m_ConnectionPoint = (IConnectionPoint)pCP;
                m_aEventSinkHelpers = new ArrayList();
            }

            public _DGGZYKeyOcxEvents_EventProvider(Object container)
            {
                // An object that does not implement IConnectionPointContainer fails this cast with
                // an InvalidCastException.
                m_ConnectionPointContainer = (IConnectionPointContainer)container;
            }

            public void Dispose()
            {
                System.GC.SuppressFinalize(this);
            }
        }
} // GGZYKeyOcxLib

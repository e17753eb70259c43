/*
 * Hooks .NET code to the COM connection point of one event interface on a control. The provider is
 * built around the control cast to IConnectionPointContainer. Init relies on that stored
 * container, so it has to follow the constructor; it finds the connection point and sets up an
 * empty sink list. The sink helper implements the event interface and carries a cookie field.
 */
namespace GetHTSerierLib
{
        using System;
        using System.Security;
        using System.Runtime.InteropServices;
        using System.Runtime.InteropServices.ComTypes;
        using System.Collections;

        [System.Runtime.InteropServices.TypeLibType( (System.Runtime.InteropServices.TypeLibTypeFlags.FHidden))]
        [System.Runtime.InteropServices.ClassInterface((System.Runtime.InteropServices.ClassInterfaceType.None))]
        public sealed class _DGetHTSerierEvents_SinkHelper : _DGetHTSerierEvents
        {
            public Int32 m_dwCookie;

            internal _DGetHTSerierEvents_SinkHelper()
            {
                m_dwCookie = 0;
            }
        } // _DGetHTSerierEvents_SinkHelper

        internal sealed class _DGetHTSerierEvents_EventProvider : _DGetHTSerierEvents_Event, System.IDisposable
        {
            private IConnectionPointContainer m_ConnectionPointContainer;
            private ArrayList m_aEventSinkHelpers;
            private IConnectionPoint m_ConnectionPoint;

            private void Init()
            {
                IConnectionPoint pCP = null;

                // Identifies the event interface whose connection point Init requests;
                // FindConnectionPoint matches the container's points against this IID.
                Guid IID__DGetHTSerierEvents = new Guid(0x8b0419f9, (System.UInt16)0x96da, (System.UInt16)0x4df4, (System.Byte)0x8b, (System.Byte)0xb5, (System.Byte)0x90, (System.Byte)0x6d, (System.Byte)0xb2, (System.Byte)0x79, (System.Byte)0xf6, (System.Byte)0x26);
                m_ConnectionPointContainer.FindConnectionPoint(ref IID__DGetHTSerierEvents, out pCP);

                m_ConnectionPoint = (IConnectionPoint)pCP;
                m_aEventSinkHelpers = new ArrayList();
            }

            public _DGetHTSerierEvents_EventProvider(Object container)
            {
                // Throws an InvalidCastException if the object passed in is not an
                // IConnectionPointContainer.
                m_ConnectionPointContainer = (IConnectionPointContainer)container;
            }

            public void Dispose()
            {
                System.GC.SuppressFinalize(this);
            }
        }
} // GetHTSerierLib

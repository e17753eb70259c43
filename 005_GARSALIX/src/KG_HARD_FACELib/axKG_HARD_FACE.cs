/*
 * Declares a COM event sink helper whose only state is its connection cookie, and an event
 * provider that wraps a connection-point container. The provider's constructor only casts the
 * container. Init looks up the connection point for a fixed event interface ID and creates an
 * empty sink list.
 */
namespace KG_HARD_FACELib
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// FHidden hides the type from type-library browsing, and ClassInterfaceType.None exposes it to
    /// COM only through its event interface.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class _DKG_HARD_FACEEvents_SinkHelper : _DKG_HARD_FACEEvents
    {
        public int m_dwCookie;

        internal _DKG_HARD_FACEEvents_SinkHelper()
        {
            m_dwCookie = 0;
        }
    }

    internal sealed partial class _DKG_HARD_FACEEvents_EventProvider : _DKG_HARD_FACEEvents_Event, IDisposable
    {
        private IConnectionPointContainer m_ConnectionPointContainer;
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            IConnectionPoint connectionPoint = null;
            Guid eventsGuid = new Guid(new byte[] { 254, 223, 109, 157, 206, 174, 171, 77, 189, 191, 25, 223, 253, 192, 155, 22 });
            m_ConnectionPointContainer.FindConnectionPoint(ref eventsGuid, out connectionPoint);
            m_ConnectionPoint = connectionPoint;
            m_aEventSinkHelpers = new ArrayList();
        }

        public _DKG_HARD_FACEEvents_EventProvider(object container)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer)container;
        }

        public void Dispose()
        {
            Finalize();
            GC.SuppressFinalize(this);
        }
    }
}

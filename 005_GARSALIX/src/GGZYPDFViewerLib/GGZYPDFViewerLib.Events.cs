// Declarations that the GGZYPDFViewerLib interop files name but do not hold: the event interfaces of the controls
// (their handlers are not called from .NET, so they declare no members) and the Finalize that each event provider's
// Dispose calls.
namespace GGZYPDFViewerLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Event dispinterface of the control. The sink helper and the event multicaster implement it; the control
    /// calls its methods through IDispatch, so nothing here calls them.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DGGZYPDFViewerEvents
    {
    }

    /// <summary>
    /// The .NET side of _DGGZYPDFViewerEvents: a handler added on the control goes through
    /// _DGGZYPDFViewerEvents_EventProvider.
    /// </summary>
    [ComEventInterface(typeof(_DGGZYPDFViewerEvents), typeof(_DGGZYPDFViewerEvents_EventProvider))]
    public interface _DGGZYPDFViewerEvents_Event
    {
    }

    internal sealed partial class _DGGZYPDFViewerEvents_EventProvider
    {
        /// <summary>
        /// Unadvises every sink still attached and releases the connection point; Dispose runs it.
        /// </summary>
        private void Finalize()
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    return;
                foreach (_DGGZYPDFViewerEvents_SinkHelper sink in m_aEventSinkHelpers)
                    m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                Marshal.ReleaseComObject(m_ConnectionPoint);
            }
        }
    }
}

namespace GXCA_gKeyInfoLib
{
    using System.Runtime.InteropServices;

    internal sealed partial class _DGXCA_gKeyInfoEvents_EventProvider
    {
        /// <summary>
        /// Unadvises every sink still attached and releases the connection point; Dispose runs it.
        /// </summary>
        private void Finalize()
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    return;
                foreach (_DGXCA_gKeyInfoEvents_SinkHelper sink in m_aEventSinkHelpers)
                    m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                Marshal.ReleaseComObject(m_ConnectionPoint);
            }
        }
    }
}

namespace ValriNor
{
    using System.Runtime.InteropServices;

    internal sealed partial class _ICertMgrEvents_EventProvider
    {
        /// <summary>
        /// Unadvises every sink still attached and releases the connection point; Dispose runs it.
        /// </summary>
        private void Finalize()
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    return;
                foreach (_ICertMgrEvents_SinkHelper sink in m_aEventSinkHelpers)
                    m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                Marshal.ReleaseComObject(m_ConnectionPoint);
            }
        }
    }
}

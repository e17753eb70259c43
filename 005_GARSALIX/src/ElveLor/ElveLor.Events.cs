// Declarations that the ElveLor interop files name but do not hold: the event interfaces of the controls (their
// handlers are not called from .NET, so they declare no members) and the Finalize that each event provider's Dispose
// calls.
namespace ElveLor
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Event dispinterface of the control. The sink helper and the event multicaster implement it; the control
    /// calls its methods through IDispatch, so nothing here calls them.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DFJCA_FUN_GTEvents
    {
    }

    /// <summary>
    /// The .NET side of _DFJCA_FUN_GTEvents: a handler added on the control goes through
    /// _DFJCA_FUN_GTEvents_EventProvider.
    /// </summary>
    [ComEventInterface(typeof(_DFJCA_FUN_GTEvents), typeof(_DFJCA_FUN_GTEvents_EventProvider))]
    public interface _DFJCA_FUN_GTEvents_Event
    {
    }

    internal sealed partial class _DFJCA_FUN_GTEvents_EventProvider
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
                foreach (_DFJCA_FUN_GTEvents_SinkHelper sink in m_aEventSinkHelpers)
                    m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                Marshal.ReleaseComObject(m_ConnectionPoint);
            }
        }
    }
}

// Declarations that the RS_CertSafeLib interop files name but do not hold: the event interfaces of the controls
// (their handlers are not called from .NET, so they declare no members) and the Finalize that each event provider's
// Dispose calls.
namespace RS_CertSafeLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Event dispinterface of the control. The sink helper and the event multicaster implement it; the control
    /// calls its methods through IDispatch, so nothing here calls them.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DRS_CertSafeEvents
    {
    }

    /// <summary>
    /// The .NET side of _DRS_CertSafeEvents: a handler added on the control goes through
    /// _DRS_CertSafeEvents_EventProvider.
    /// </summary>
    [ComEventInterface(typeof(_DRS_CertSafeEvents), typeof(_DRS_CertSafeEvents_EventProvider))]
    public interface _DRS_CertSafeEvents_Event
    {
    }

    internal sealed partial class _DRS_CertSafeEvents_EventProvider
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
                foreach (_DRS_CertSafeEvents_SinkHelper sink in m_aEventSinkHelpers)
                    m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                Marshal.ReleaseComObject(m_ConnectionPoint);
            }
        }
    }
}

// Declarations that the pdfInterfaceLib interop files name but do not hold: the event interfaces of the controls
// (their handlers are not called from .NET, so they declare no members) and the Finalize that each event provider's
// Dispose calls.
namespace pdfInterfaceLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The .NET side of _DpdfInterfaceEvents: a handler added on the control goes through
    /// _DpdfInterfaceEvents_EventProvider.
    /// </summary>
    [ComEventInterface(typeof(_DpdfInterfaceEvents), typeof(_DpdfInterfaceEvents_EventProvider))]
    public interface _DpdfInterfaceEvents_Event
    {
    }

    internal sealed partial class _DpdfInterfaceEvents_EventProvider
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
                foreach (_DpdfInterfaceEvents_SinkHelper sink in m_aEventSinkHelpers)
                    m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                Marshal.ReleaseComObject(m_ConnectionPoint);
            }
        }
    }
}

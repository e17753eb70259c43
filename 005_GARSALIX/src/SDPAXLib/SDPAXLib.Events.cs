// Declarations that the SDPAXLib interop files name but do not hold: the event interfaces of the controls (their
// handlers are not called from .NET, so they declare no members) and the Finalize that each event provider's Dispose
// calls.
namespace SDPAXLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The .NET side of _DSDPAXEvents: a handler added on the control goes through _DSDPAXEvents_EventProvider.
    /// </summary>
    [ComEventInterface(typeof(_DSDPAXEvents), typeof(_DSDPAXEvents_EventProvider))]
    public interface _DSDPAXEvents_Event
    {
    }

    internal sealed partial class _DSDPAXEvents_EventProvider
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
                foreach (_DSDPAXEvents_SinkHelper sink in m_aEventSinkHelpers)
                    m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                Marshal.ReleaseComObject(m_ConnectionPoint);
            }
        }
    }
}

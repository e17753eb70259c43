// Declarations that the PlugInLib interop files name but do not hold: the event interfaces of the controls (their
// handlers are not called from .NET, so they declare no members) and the Finalize that each event provider's Dispose
// calls.
namespace PlugInLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The .NET side of IPDFEvents: a handler added on the control goes through IPDFEvents_EventProvider.
    /// </summary>
    [ComEventInterface(typeof(IPDFEvents), typeof(IPDFEvents_EventProvider))]
    public interface IPDFEvents_Event
    {
    }

    internal sealed partial class IPDFEvents_EventProvider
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
                foreach (IPDFEvents_SinkHelper sink in m_aEventSinkHelpers)
                    m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                Marshal.ReleaseComObject(m_ConnectionPoint);
            }
        }
    }
}

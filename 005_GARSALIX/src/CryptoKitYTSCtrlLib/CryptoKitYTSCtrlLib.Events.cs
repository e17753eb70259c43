// Declarations that the CryptoKitYTSCtrlLib interop files name but do not hold: the event interfaces of the controls
// (their handlers are not called from .NET, so they declare no members) and the Finalize that each event provider's
// Dispose calls.
namespace CryptoKitYTSCtrlLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The .NET side of _DCppActivexSecondEvents: a handler added on the control goes through
    /// _DCppActivexSecondEvents_EventProvider.
    /// </summary>
    [ComEventInterface(typeof(_DCppActivexSecondEvents), typeof(_DCppActivexSecondEvents_EventProvider))]
    public interface _DCppActivexSecondEvents_Event
    {
    }

    internal sealed partial class _DCppActivexSecondEvents_EventProvider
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
                foreach (_DCppActivexSecondEvents_SinkHelper sink in m_aEventSinkHelpers)
                    m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                Marshal.ReleaseComObject(m_ConnectionPoint);
            }
        }
    }
}

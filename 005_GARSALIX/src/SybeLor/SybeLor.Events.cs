// Declarations that the SybeLor interop files name but do not hold: the event interfaces of the controls (their
// handlers are not called from .NET, so they declare no members) and the Finalize that each event provider's Dispose
// calls.
namespace SybeLor
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The .NET side of _DActiveX_SumatrapdfEvents.
    /// </summary>
    public interface _DActiveX_SumatrapdfEvents_Event
    {
    }

    internal sealed partial class _DActiveX_SumatrapdfEvents_EventProvider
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
                foreach (_DActiveX_SumatrapdfEvents_SinkHelper sink in m_aEventSinkHelpers)
                    m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                Marshal.ReleaseComObject(m_ConnectionPoint);
            }
        }
    }
}

// Declarations that the iWebPDFEditorLib interop files name but do not hold: the event interfaces of the controls
// (their handlers are not called from .NET, so they declare no members) and the Finalize that each event provider's
// Dispose calls.
namespace iWebPDFEditorLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The .NET side of _DiWebPDFEditorEvents: a handler added on the control goes through
    /// _DiWebPDFEditorEvents_EventProvider.
    /// </summary>
    [ComEventInterface(typeof(_DiWebPDFEditorEvents), typeof(_DiWebPDFEditorEvents_EventProvider))]
    public interface _DiWebPDFEditorEvents_Event
    {
    }

    internal sealed partial class _DiWebPDFEditorEvents_EventProvider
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
                foreach (_DiWebPDFEditorEvents_SinkHelper sink in m_aEventSinkHelpers)
                    m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                Marshal.ReleaseComObject(m_ConnectionPoint);
            }
        }
    }
}

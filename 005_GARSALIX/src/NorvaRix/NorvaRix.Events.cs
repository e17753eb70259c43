// Declarations that the NorvaRix event helpers in this folder name but neither they nor 008 (the NorvaRix interop,
// which holds the event interface and its other four delegates) hold: the .NET side of the event interface, the
// delegates of the two events that only the sink helper knows, and the Finalize that the event provider's Dispose
// calls.
namespace NorvaRix
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The .NET side of _DBJCAPdfSealEvents: a handler added on the control goes through
    /// _DBJCAPdfSealEvents_EventProvider.
    /// </summary>
    [ComEventInterface(typeof(_DBJCAPdfSealEvents), typeof(_DBJCAPdfSealEvents_EventProvider))]
    public interface _DBJCAPdfSealEvents_Event
    {
    }

    [ComVisible(false)]
    public delegate void _DBJCAPdfSealEvents_PdfPosSignedEventEventHandler();

    [ComVisible(false)]
    public delegate void _DBJCAPdfSealEvents_PdfGetOrgSignPdfHashEventEventHandler();

    internal sealed partial class _DBJCAPdfSealEvents_EventProvider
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
                foreach (_DBJCAPdfSealEvents_SinkHelper sink in m_aEventSinkHelpers)
                    m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                Marshal.ReleaseComObject(m_ConnectionPoint);
            }
        }
    }
}

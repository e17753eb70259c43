// Declarations that the TZPDFViewerLib interop files name but do not hold: the event interfaces of the controls
// (their handlers are not called from .NET, so they declare no members) and the Finalize that each event provider's
// Dispose calls.
namespace TZPDFViewerLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The .NET side of _DTZPDFViewerEvents: a handler added on the control goes through
    /// _DTZPDFViewerEvents_EventProvider.
    /// </summary>
    [ComEventInterface(typeof(_DTZPDFViewerEvents), typeof(_DTZPDFViewerEvents_EventProvider))]
    public interface _DTZPDFViewerEvents_Event
    {
    }
}

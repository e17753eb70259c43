// Declarations that the SZPdfReaderLib interop files name but do not hold: the event interfaces of the controls
// (their handlers are not called from .NET, so they declare no members) and the Finalize that each event provider's
// Dispose calls.
namespace SZPdfReaderLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The .NET side of _DSZPdfReaderEvents: a handler added on the control goes through
    /// _DSZPdfReaderEvents_EventProvider.
    /// </summary>
    [ComEventInterface(typeof(_DSZPdfReaderEvents), typeof(_DSZPdfReaderEvents_EventProvider))]
    public interface _DSZPdfReaderEvents_Event
    {
    }
}

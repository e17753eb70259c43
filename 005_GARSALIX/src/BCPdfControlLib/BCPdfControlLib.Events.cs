// Declarations that the BCPdfControlLib interop files name but do not hold: the event interfaces of the controls
// (their handlers are not called from .NET, so they declare no members) and the Finalize that each event provider's
// Dispose calls.
namespace BCPdfControlLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The .NET side of __BCPdfControl: a handler added on the control goes through __BCPdfControl_EventProvider.
    /// </summary>
    [ComEventInterface(typeof(__BCPdfControl), typeof(__BCPdfControl_EventProvider))]
    public interface __BCPdfControl_Event
    {
    }
}

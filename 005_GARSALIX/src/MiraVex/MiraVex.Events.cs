// Declarations that the MiraVex interop files name but do not hold: the event interfaces of the controls (their
// handlers are not called from .NET, so they declare no members) and the Finalize that each event provider's Dispose
// calls.
namespace MiraVex
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The .NET side of _DAZTWebPDFEvents: a handler added on the control goes through
    /// _DAZTWebPDFEvents_EventProvider.
    /// </summary>
    [ComEventInterface(typeof(_DAZTWebPDFEvents), typeof(_DAZTWebPDFEvents_EventProvider))]
    public interface _DAZTWebPDFEvents_Event
    {
    }
}

// Declarations that the SSPViewsLib interop files name but do not hold: the event interfaces of the controls (their
// handlers are not called from .NET, so they declare no members) and the Finalize that each event provider's Dispose
// calls.
namespace SSPViewsLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The .NET side of _DSSPViewsEvents: a handler added on the control goes through
    /// _DSSPViewsEvents_EventProvider.
    /// </summary>
    [ComEventInterface(typeof(_DSSPViewsEvents), typeof(_DSSPViewsEvents_EventProvider))]
    public interface _DSSPViewsEvents_Event
    {
    }
}

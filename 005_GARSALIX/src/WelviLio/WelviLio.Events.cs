// Declarations that the WelviLio interop files name but do not hold: the event interfaces of the controls (their
// handlers are not called from .NET, so they declare no members) and the Finalize that each event provider's Dispose
// calls.
namespace WelviLio
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The .NET side of _DSZCAPdfSignCtrlEvents: a handler added on the control goes through
    /// _DSZCAPdfSignCtrlEvents_EventProvider.
    /// </summary>
    [ComEventInterface(typeof(_DSZCAPdfSignCtrlEvents), typeof(_DSZCAPdfSignCtrlEvents_EventProvider))]
    public interface _DSZCAPdfSignCtrlEvents_Event
    {
    }
}

// Declarations that the ValriNor interop files name but do not hold: the event interfaces of the controls (their
// handlers are not called from .NET, so they declare no members) and the Finalize that each event provider's Dispose
// calls.
namespace ValriNor
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The .NET side of _ICertMgrEvents: a handler added on the control goes through _ICertMgrEvents_EventProvider.
    /// </summary>
    [ComEventInterface(typeof(_ICertMgrEvents), typeof(_ICertMgrEvents_EventProvider))]
    public interface _ICertMgrEvents_Event
    {
    }
}

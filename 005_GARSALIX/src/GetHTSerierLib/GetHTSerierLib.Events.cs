// Declarations that the GetHTSerierLib interop files name but do not hold: the event interfaces of the controls
// (their handlers are not called from .NET, so they declare no members) and the Finalize that each event provider's
// Dispose calls.
namespace GetHTSerierLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Event dispinterface of the control. The sink helper and the event multicaster implement it; the control
    /// calls its methods through IDispatch, so nothing here calls them.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DGetHTSerierEvents
    {
    }

    /// <summary>
    /// The .NET side of _DGetHTSerierEvents: a handler added on the control goes through
    /// _DGetHTSerierEvents_EventProvider.
    /// </summary>
    [ComEventInterface(typeof(_DGetHTSerierEvents), typeof(_DGetHTSerierEvents_EventProvider))]
    public interface _DGetHTSerierEvents_Event
    {
    }
}

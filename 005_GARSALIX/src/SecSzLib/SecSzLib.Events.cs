// Declarations that the SecSzLib interop files name but do not hold: the event interfaces of the controls (their
// handlers are not called from .NET, so they declare no members) and the Finalize that each event provider's Dispose
// calls.
namespace SecSzLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Event dispinterface of the control. The sink helper and the event multicaster implement it; the control
    /// calls its methods through IDispatch, so nothing here calls them.
    /// </summary>
    [ComImport, Guid("D7936E32-021B-4312-9A01-E66DF6554593"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DSecSzEvents
    {
    }

    /// <summary>
    /// The .NET side of _DSecSzEvents: a handler added on the control goes through _DSecSzEvents_EventProvider.
    /// </summary>
    [ComEventInterface(typeof(_DSecSzEvents), typeof(_DSecSzEvents_EventProvider))]
    public interface _DSecSzEvents_Event
    {
    }
}

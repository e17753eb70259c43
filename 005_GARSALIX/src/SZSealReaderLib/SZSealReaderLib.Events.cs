// Declarations that the SZSealReaderLib interop files name but do not hold: the event interfaces of the controls
// (their handlers are not called from .NET, so they declare no members) and the Finalize that each event provider's
// Dispose calls.
namespace SZSealReaderLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Event dispinterface of the control. The sink helper and the event multicaster implement it; the control
    /// calls its methods through IDispatch, so nothing here calls them.
    /// </summary>
    [ComImport, Guid("BEE10B25-9BEF-416F-8BBD-A2A20E20C548"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DSZSealReaderEvents
    {
    }

    /// <summary>
    /// The .NET side of _DSZSealReaderEvents: a handler added on the control goes through
    /// _DSZSealReaderEvents_EventProvider.
    /// </summary>
    [ComEventInterface(typeof(_DSZSealReaderEvents), typeof(_DSZSealReaderEvents_EventProvider))]
    public interface _DSZSealReaderEvents_Event
    {
    }
}

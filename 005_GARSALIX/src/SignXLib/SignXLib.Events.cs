// Declarations that the SignXLib interop files name but do not hold: the event interfaces of the controls (their
// handlers are not called from .NET, so they declare no members) and the Finalize that each event provider's Dispose
// calls.
namespace SignXLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Event dispinterface of the control. The sink helper and the event multicaster implement it; the control
    /// calls its methods through IDispatch, so nothing here calls them.
    /// </summary>
    [ComImport, Guid("BC1D6569-B759-4A86-80B4-92D3B5FC3B89"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _ISOFSignXEvents
    {
    }

    /// <summary>
    /// The .NET side of _ISOFSignXEvents: a handler added on the control goes through
    /// _ISOFSignXEvents_EventProvider.
    /// </summary>
    [ComEventInterface(typeof(_ISOFSignXEvents), typeof(_ISOFSignXEvents_EventProvider))]
    public interface _ISOFSignXEvents_Event
    {
    }

    /// <summary>
    /// The .NET side of _IUsbMonitorEvents: a handler added on the control goes through
    /// _IUsbMonitorEvents_EventProvider.
    /// </summary>
    [ComEventInterface(typeof(_IUsbMonitorEvents), typeof(_IUsbMonitorEvents_EventProvider))]
    public interface _IUsbMonitorEvents_Event
    {
    }
}

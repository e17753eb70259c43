// Declarations that the AxGXCA_gKeyInfoLib interop files name but do not hold: the event interfaces of the controls
// (their handlers are not called from .NET, so they declare no members) and the Finalize that each event provider's
// Dispose calls.
namespace GXCA_gKeyInfoLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Event dispinterface of the control. The sink helper and the event multicaster implement it; the control
    /// calls its methods through IDispatch, so nothing here calls them.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DGXCA_gKeyInfoEvents
    {
    }

    /// <summary>
    /// The .NET side of _DGXCA_gKeyInfoEvents: a handler added on the control goes through
    /// _DGXCA_gKeyInfoEvents_EventProvider.
    /// </summary>
    [ComEventInterface(typeof(_DGXCA_gKeyInfoEvents), typeof(_DGXCA_gKeyInfoEvents_EventProvider))]
    public interface _DGXCA_gKeyInfoEvents_Event
    {
    }
}

// Declarations that the iWebPDFHelperLib interop files name but do not hold: the event interfaces of the controls
// (their handlers are not called from .NET, so they declare no members) and the Finalize that each event provider's
// Dispose calls.
namespace iWebPDFHelperLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Event dispinterface of the control. The sink helper and the event multicaster implement it; the control
    /// calls its methods through IDispatch, so nothing here calls them.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IPDFReaderHelperEvents
    {
    }

    /// <summary>
    /// The .NET side of _IPDFReaderHelperEvents.
    /// </summary>
    public interface _IPDFReaderHelperEvents_Event
    {
    }
}

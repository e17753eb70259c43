// Declarations that the GGZYKeyOcxLib event helpers name but do not hold: the event interface of the control (its
// handlers are not called from .NET, so it declares no members) and its .NET side.
namespace GGZYKeyOcxLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Event dispinterface of the control. The sink helper implements it; the control calls its methods through
    /// IDispatch, so nothing here calls them.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DGGZYKeyOcxEvents
    {
    }

    /// <summary>
    /// The .NET side of _DGGZYKeyOcxEvents: a handler added on the control goes through
    /// _DGGZYKeyOcxEvents_EventProvider.
    /// </summary>
    [ComEventInterface(typeof(_DGGZYKeyOcxEvents), typeof(_DGGZYKeyOcxEvents_EventProvider))]
    public interface _DGGZYKeyOcxEvents_Event
    {
    }
}

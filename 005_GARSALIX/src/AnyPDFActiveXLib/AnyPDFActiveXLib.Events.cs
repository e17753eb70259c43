// The .NET event interface that AnyPDFActiveXLib's event provider implements and no file holds (its handlers are added
// through the provider's add_/remove_ methods, so it declares no members).
namespace AnyPDFActiveXLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The .NET side of _DAnyPDFActiveXEvents: a handler added on the control goes through _DAnyPDFActiveXEvents_EventProvider.
    /// </summary>
    [ComEventInterface(typeof(_DAnyPDFActiveXEvents), typeof(_DAnyPDFActiveXEvents_EventProvider))]
    public interface _DAnyPDFActiveXEvents_Event
    {
    }
}

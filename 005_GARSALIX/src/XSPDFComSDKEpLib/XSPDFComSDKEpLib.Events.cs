// The event interface of the XSPDFComSDKEp control, which AxXSPDFComSDKEpLib.AxActiveX connects to and its event
// multicaster implements, and which no file holds (its handlers are not called from .NET, so it declares no members).
namespace XSPDFComSDKEpLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Event dispinterface of the control. The event multicaster implements it; the control calls its methods through
    /// IDispatch, so nothing here calls them.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DXSPDFComSDKEpEvents
    {
    }
}

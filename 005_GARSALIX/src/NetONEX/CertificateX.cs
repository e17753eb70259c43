// The coclass interface CertificateX, which the NetONEX interop files name but do not hold, nor its interface; nothing calls a
// member of it.
namespace NetONEX
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface of the component's CertificateX object.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface CertificateX
    {
    }
}

// The coclass interface SSLClientX, which the NetONEX interop files name but do not hold.
namespace NetONEX
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface of the control's SSLClientX object; its members are those of ISSLClientX.
    /// </summary>
    [ComImport, Guid("C67D78FA-92FD-4B05-8CF0-F023F0CB6DE9")]
    public interface SSLClientX : ISSLClientX
    {
    }
}

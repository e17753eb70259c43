// The coclass interface Pkcs7Signer, which the NetONEX interop files name but do not hold.
namespace NetONEX
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface of the control's Pkcs7Signer object; its members are those of IPKCS7SigX.
    /// </summary>
    [ComImport, Guid("2B46D886-BEE7-498E-8592-7915E382AA56")]
    public interface Pkcs7Signer : IPKCS7SigX
    {
    }
}

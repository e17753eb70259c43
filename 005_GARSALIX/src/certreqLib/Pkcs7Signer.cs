// The coclass interface Pkcs7Signer, which the certreqLib interop files name but do not hold.
namespace certreqLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface: `new Pkcs7Signer()` creates PKCS7SigXClass.
    /// </summary>
    [ComImport, Guid("03682CC9-4BE2-4575-ACA9-63506B0725A5"), CoClass(typeof(PKCS7SigXClass))]
    public interface Pkcs7Signer : IPkcs7Signature
    {
    }
}

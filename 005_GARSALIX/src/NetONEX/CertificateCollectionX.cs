// The coclass interface CertificateCollectionX, which the NetONEX interop files name but do not hold.
namespace NetONEX
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface: `new CertificateCollectionX()` creates CertificateCollectionXClass.
    /// </summary>
    [ComImport, Guid("D227AF46-4149-42BF-9036-81CE7C305C33"), CoClass(typeof(CertificateCollectionXClass))]
    public interface CertificateCollectionX : ICertificateCollectionX
    {
    }
}

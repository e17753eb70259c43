// The coclass interface CertificateCollectionX, which the certreqLib interop files name but do not hold.
namespace certreqLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface: `new CertificateCollectionX()` creates CertificateCollectionXClass.
    /// </summary>
    [ComImport, Guid("74191BDB-BDDE-4BB3-B4A1-B08FE3B0BB32"), CoClass(typeof(CertificateCollectionXClass))]
    public interface CertificateCollectionX : ICertificateCollectionX
    {
    }
}

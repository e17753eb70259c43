// The coclass interface CertificateCollectionX, which the DS20SignLib interop files name but do not hold.
namespace VelteRia
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface: `new CertificateCollectionX()` creates CertificateCollectionXClass.
    /// </summary>
    [ComImport, Guid("3FB4CD02-B949-4635-93A2-F0E52525E383"), CoClass(typeof(CertificateCollectionXClass))]
    public interface CertificateCollectionX : ICertificateCollectionX
    {
    }
}

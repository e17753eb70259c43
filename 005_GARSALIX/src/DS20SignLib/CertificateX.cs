// The coclass interface CertificateX, which the DS20SignLib interop files name but do not hold.
namespace VelteRia
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface: `new CertificateX()` creates CertificateXClass.
    /// </summary>
    [ComImport, Guid("D2C96C58-173E-42AC-B776-4BCE4D4E5E17"), CoClass(typeof(CertificateXClass))]
    public interface CertificateX : ICertificateX
    {
    }
}

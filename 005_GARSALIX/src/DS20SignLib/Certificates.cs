// The coclass interface Certificates, which the DS20SignLib interop files name but do not hold.
namespace DS20SignLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface: `new Certificates()` creates CertificatesClass.
    /// </summary>
    [ComImport, Guid("7842611D-60C7-40C2-91A2-29785699E0A4"), CoClass(typeof(CertificatesClass))]
    public interface Certificates : ICertificates
    {
    }
}

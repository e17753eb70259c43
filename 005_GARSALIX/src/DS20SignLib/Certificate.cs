// The coclass interface Certificate, which the DS20SignLib interop files name but do not hold.
namespace DS20SignLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface: `new Certificate()` creates CertificateClass.
    /// </summary>
    [ComImport, Guid("4F9DB487-4507-42E8-935F-B5425D4E16AD"), CoClass(typeof(CertificateClass))]
    public interface Certificate : ICertificate
    {
    }
}

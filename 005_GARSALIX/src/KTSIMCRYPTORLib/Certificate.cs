// The coclass interface Certificate, which the KTSIMCRYPTORLib interop files name but do not hold.
namespace KTSIMCRYPTORLib
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface: `new Certificate()` creates CertificateClass.
    /// </summary>
    [ComImport, Guid("ED3D8B27-FF2C-4CAB-992A-4FA5D0C84E6A"), CoClass(typeof(CertificateClass))]
    public interface Certificate : ICertificate
    {
    }
}

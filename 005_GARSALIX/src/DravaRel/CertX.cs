// The coclass interface CertX, which the DravaRel interop files name but do not hold.
namespace DravaRel
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface: `new CertX()` creates CertXClass.
    /// </summary>
    [ComImport, Guid("19BC965A-7BC0-435A-9095-BE95CDE7AD59"), CoClass(typeof(CertXClass))]
    public interface CertX : ICertX
    {
    }
}

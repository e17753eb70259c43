// The coclass interface CertPath, which the WeltanoPkiLib interop files name but do not hold.
namespace WeltanoPkiLib
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface: `new CertPath()` creates CertPathClass.
    /// </summary>
    [CoClass(typeof(CertPathClass))]
    public interface CertPath : ICertPath
    {
    }
}

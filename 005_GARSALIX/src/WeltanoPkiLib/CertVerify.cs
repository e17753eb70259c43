// The coclass interface CertVerify, which the WeltanoPkiLib interop files name but do not hold.
namespace WeltanoPkiLib
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface: `new CertVerify()` creates CertVerifyClass.
    /// </summary>
    [CoClass(typeof(CertVerifyClass))]
    public interface CertVerify : ICertVerify
    {
    }
}

// The coclass interface VerifyInfo, which the evnoBex interop files name but do not hold.
namespace evnoBex
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface: `new VerifyInfo()` creates VerifyInfoClass.
    /// </summary>
    [ComImport, Guid("B3768619-19BA-4268-B4C0-14ACBE3DB920"), CoClass(typeof(VerifyInfoClass))]
    public interface VerifyInfo : IVerifyInfo
    {
    }
}

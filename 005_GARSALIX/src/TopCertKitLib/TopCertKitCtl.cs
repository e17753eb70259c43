// The coclass interface TopCertKitCtl, which the TopCertKitLib interop files name but do not hold.
namespace TopCertKitLib
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface: `new TopCertKitCtl()` creates TopCertKitCtlClass.
    /// </summary>
    [ComImport, Guid("CBEAFE17-AC27-44C3-86F0-8E868AE3B7C4"), CoClass(typeof(TopCertKitCtlClass))]
    public interface TopCertKitCtl : ITopCertKitCtl
    {
    }
}

// The coclass interface iSignaturePortal_ZENVIRO, which the iSignaturePortal_ZENVIROLib interop files name but do
// not hold.
namespace iSignaturePortal_ZENVIROLib
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface: `new iSignaturePortal_ZENVIRO()` creates iSignaturePortal_ZENVIROClass.
    /// </summary>
    [ComImport, Guid("B117FC75-DA2B-44EE-B122-013748015068"), CoClass(typeof(iSignaturePortal_ZENVIROClass))]
    public interface iSignaturePortal_ZENVIRO : _DiSignaturePortal_ZENVIRO, _DiSignaturePortal_ZENVIROEvents_Event
    {
    }
}

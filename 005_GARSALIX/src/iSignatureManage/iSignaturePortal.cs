// The coclass interface iSignaturePortal, which the iSignaturePortalLib interop files name but do not hold.
namespace iSignaturePortalLib
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface: `new iSignaturePortal()` creates iSignaturePortalClass.
    /// </summary>
    [ComImport, Guid("B117FC75-DA2B-44EE-B122-013748015068"), CoClass(typeof(iSignaturePortalClass))]
    public interface iSignaturePortal : _DiSignaturePortal, _DiSignaturePortalEvents_Event
    {
    }
}

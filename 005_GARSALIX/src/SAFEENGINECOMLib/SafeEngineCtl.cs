// The coclass interface SafeEngineCtl, which the SAFEENGINECOMLib interop files name but do not hold.
namespace SAFEENGINECOMLib
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface: `new SafeEngineCtl()` creates SafeEngineCtlClass.
    /// </summary>
    [CoClass(typeof(SafeEngineCtlClass))]
    public interface SafeEngineCtl : ISafeEngineCtl
    {
    }
}

// The coclass interface SZSeal, which the evnoBex interop files name but do not hold.
namespace evnoBex
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface: `new SZSeal()` creates SZSealClass.
    /// </summary>
    [ComImport, Guid("CF2D4DB4-365D-44F5-9E89-4E7522D94920"), CoClass(typeof(SZSealClass))]
    public interface SZSeal : ISZSeal
    {
    }
}

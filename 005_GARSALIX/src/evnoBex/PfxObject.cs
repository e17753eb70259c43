// The coclass interface PfxObject, which the evnoBex interop files name but do not hold.
namespace evnoBex
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface: `new PfxObject()` creates PfxObjectClass.
    /// </summary>
    [CoClass(typeof(PfxObjectClass))]
    public interface PfxObject : IPfxObject, _IPfxObjectEvents_Event
    {
    }
}

// The coclass interface UKeyEngines, which the evnoBex interop files name but do not hold.
namespace evnoBex
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface: `new UKeyEngines()` creates UKeyEnginesClass.
    /// </summary>
    [ComImport, Guid("D2336603-01A8-4ABC-B53F-70D6D5C5136B"), CoClass(typeof(UKeyEnginesClass))]
    public interface UKeyEngines : IUKeyEngines, _IUKeyEnginesEvents_Event
    {
    }
}

// The coclass interface BCPdfControl, which the BCPdfControlLib interop files name but do not hold.
namespace BCPdfControlLib
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface: `new BCPdfControl()` creates BCPdfControlClass.
    /// </summary>
    [ComImport, Guid("7EF9E8DD-2018-4CD4-B63D-1EAC15996E81"), CoClass(typeof(BCPdfControlClass))]
    public interface BCPdfControl : _BCPdfControl, __BCPdfControl_Event, IObjectSafetyTLB.IObjectSafety
    {
    }
}

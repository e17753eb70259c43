// The coclass interface BELVOVIAPdfSignCtrl, which the WelviLio interop files name but do not hold.
namespace WelviLio
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface: `new BELVOVIAPdfSignCtrl()` creates BELVOVIAPdfSignCtrlClass.
    /// </summary>
    [ComImport, Guid("706D98E6-B5F8-40A9-8E16-926F4A1CBFCD"), CoClass(typeof(BELVOVIAPdfSignCtrlClass))]
    public interface BELVOVIAPdfSignCtrl : _DSZCAPdfSignCtrl, _DSZCAPdfSignCtrlEvents_Event
    {
    }
}

// The coclass interface IFlyOcx, which the fly_OcxLib interop files name but do not hold.
namespace fly_OcxLib
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface: `new IFlyOcx()` creates fly_OcxClass.
    /// </summary>
    [ComImport, Guid("F442683D-222F-4FD3-BEFA-848E80B0A5F8"), CoClass(typeof(fly_OcxClass))]
    public interface IFlyOcx : _Dfly_Ocx, _Dfly_OcxEvents_Event
    {
    }
}

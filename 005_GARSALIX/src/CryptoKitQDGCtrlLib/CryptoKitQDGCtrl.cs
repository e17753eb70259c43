// The coclass interface CryptoKitQDGCtrl, which the CryptoKitQDGCtrlLib interop files name but do not hold.
namespace CryptoKitQDGCtrlLib
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface: `new CryptoKitQDGCtrl()` creates CryptoKitQDGCtrlClass.
    /// </summary>
    [ComImport, Guid("9D710B79-9076-444B-9E64-8693899E038A"), CoClass(typeof(CryptoKitQDGCtrlClass))]
    public interface CryptoKitQDGCtrl : _DCppActivexSecond, _DCppActivexSecondEvents_Event
    {
    }
}

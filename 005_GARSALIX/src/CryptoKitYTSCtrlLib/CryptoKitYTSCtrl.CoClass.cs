// The coclass interface CryptoKitYTSCtrl, which the CryptoKitYTSCtrlLib interop files name but do not hold.
namespace CryptoKitYTSCtrlLib
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface: `new CryptoKitYTSCtrl()` creates CryptoKitYTSCtrlClass.
    /// </summary>
    [ComImport, Guid("9D710B79-9076-444B-9E64-8693899E038A"), CoClass(typeof(CryptoKitYTSCtrlClass))]
    public interface CryptoKitYTSCtrl : _DCppActivexSecond, _DCppActivexSecondEvents_Event
    {
    }
}

// The coclass interface CryptoKitJNSCtrl, which the CryptoKitJNSCtrlLib interop files name but do not hold.
namespace CryptoKitJNSCtrlLib
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface: `new CryptoKitJNSCtrl()` creates CryptoKitJNSCtrlClass.
    /// </summary>
    [ComImport, Guid("9D710B79-9076-444B-9E64-8693899E038A"), CoClass(typeof(CryptoKitJNSCtrlClass))]
    public interface CryptoKitJNSCtrl : _DCppActivexSecond, _DCppActivexSecondEvents_Event
    {
    }
}

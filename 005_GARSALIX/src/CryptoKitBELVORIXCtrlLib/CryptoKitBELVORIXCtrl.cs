// The coclass interface CryptoKitBELVORIXCtrl, which the CryptoKitBELVORIXCtrlLib interop files name but do not
// hold.
namespace CryptoKitBELVORIXCtrlLib
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface: `new CryptoKitBELVORIXCtrl()` creates CryptoKitBELVORIXCtrlClass.
    /// </summary>
    [ComImport, Guid("9D710B79-9076-444B-9E64-8693899E038A"), CoClass(typeof(CryptoKitBELVORIXCtrlClass))]
    public interface CryptoKitBELVORIXCtrl : _DCppActivexSecond, _DCppActivexSecondEvents_Event
    {
    }
}

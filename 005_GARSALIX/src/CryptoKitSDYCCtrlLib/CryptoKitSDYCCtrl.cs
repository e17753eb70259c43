/*
 * Declares the creatable COM interface for the control; new on it creates CryptoKitSDYCCtrlClass,
 * and its members come from _DCppActivexSecond.
 */
#pragma warning disable 1591

namespace CryptoKitSDYCCtrlLib
{
    using System.Runtime.InteropServices;
    
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("9D710B79-9076-444B-9E64-8693899E0408")]
    [CoClass(typeof(CryptoKitSDYCCtrlClass))]
    [ComImport]
    public interface CryptoKitSDYCCtrl : _DCppActivexSecond
    {
    }
}
#pragma warning restore 1591

// The ICert interface that JHKeyLib's CertClass implements and no file holds: the members that
// CertClass declares, with its DispIds.
namespace JHKeyLib
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Interface of the CertClass object, as CertClass declares it.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ICert
    {
        [DispId(1)] int SetCert([In][MarshalAs(UnmanagedType.BStr)] string szCertBase64);
        [DispId(0x10)] [return: MarshalAs(UnmanagedType.BStr)] string GetCertExt([In][MarshalAs(UnmanagedType.BStr)] string szExtIOD);
        [DispId(0x12)] [return: MarshalAs(UnmanagedType.BStr)] string GetCertExt2([In][MarshalAs(UnmanagedType.BStr)] string szExtIOD, [In] int offset);
        [return: MarshalAs(UnmanagedType.BStr)] [DispId(0x13)] string GetUniqueId();
        [return: MarshalAs(UnmanagedType.BStr)] [DispId(20)] string GetExtensionHex([In][MarshalAs(UnmanagedType.BStr)] string szOid);
        [DispId(0x15)] [return: MarshalAs(UnmanagedType.BStr)] string GetUserKeypairId();
    }
}

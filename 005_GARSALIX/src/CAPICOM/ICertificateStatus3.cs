// The ICertificateStatus3 interface that CAPICOM's CertificateStatusClass implements and no file holds: the public
// members that CertificateStatusClass declares.
namespace CAPICOM
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;

    /// <summary>
    /// An interface of the CertificateStatusClass object.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ICertificateStatus3
    {
        [DispId(2)] [return: MarshalAs(UnmanagedType.Interface)] EKU EKU();
        [DispId(5)] [return: MarshalAs(UnmanagedType.Interface)] OIDs CertificatePolicies();
        [DispId(6)] [return: MarshalAs(UnmanagedType.Interface)] OIDs ApplicationPolicies();
    }
}

// The ICertificateStatus interface that CAPICOM's CertificateStatusClass implements and no file holds: the members
// that CertificateStatusClass implements explicitly for it.
namespace CAPICOM
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;

    /// <summary>
    /// An interface of the CertificateStatusClass object.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ICertificateStatus
    {
        bool Result { get; }
        CAPICOM_CHECK_FLAG CheckFlag { get; [param: In] set; }
        [return: MarshalAs(UnmanagedType.Interface)] EKU EKU();
    }
}

// The ICCertificates interface that CAPICOM's CertificatesClass implements and no file holds: CertificatesClass
// declares no member for it, so it declares none.
namespace CAPICOM
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;

    /// <summary>
    /// An interface of the CertificatesClass object.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ICCertificates
    {
    }
}

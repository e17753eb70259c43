// The coclass interface Certificates, which the CAPICOM interop files name but do not hold.
namespace CAPICOM
{
    /// <summary>
    /// Coclass interface of CertificatesClass; its members are those of ICertificates2.
    /// </summary>
    public interface Certificates : ICertificates2
    {
    }
}

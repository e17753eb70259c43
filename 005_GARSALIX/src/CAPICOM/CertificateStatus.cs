// The coclass interface CertificateStatus, which the CAPICOM interop files name but do not hold.
namespace CAPICOM
{
    /// <summary>
    /// Coclass interface of CertificateStatusClass; its members are those of ICertificateStatus3.
    /// </summary>
    public interface CertificateStatus : ICertificateStatus3
    {
    }
}

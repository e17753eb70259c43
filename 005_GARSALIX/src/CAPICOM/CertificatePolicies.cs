// The coclass interface CertificatePolicies, which the CAPICOM interop files name but do not hold.
namespace CAPICOM
{
    /// <summary>
    /// Coclass interface of CertificatePoliciesClass; its members are those of ICertificatePolicies.
    /// </summary>
    public interface CertificatePolicies : ICertificatePolicies
    {
    }
}

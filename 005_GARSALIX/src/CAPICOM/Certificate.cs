// The coclass interface Certificate, which the CAPICOM interop files name but do not hold.
namespace CAPICOM
{
    /// <summary>
    /// Coclass interface of a certificate object; its members are those of ICertificate.
    /// </summary>
    public interface Certificate : ICertificate
    {
    }
}

// The coclass interface Cert, which the JHKeyLib interop files name but do not hold.
namespace JHKeyLib
{
    /// <summary>
    /// Coclass interface of CertClass; its members are those of ICert.
    /// </summary>
    public interface Cert : ICert
    {
    }
}

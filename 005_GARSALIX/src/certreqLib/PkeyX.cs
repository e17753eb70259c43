// The coclass interface PkeyX, which the certreqLib interop files name but do not hold.
namespace certreqLib
{
    /// <summary>
    /// Coclass interface of PkeyXClass; its members are those of IPkeyX.
    /// </summary>
    public interface PkeyX : IPkeyX
    {
    }
}

// The coclass interface Store, which the CAPICOM interop files name but do not hold.
namespace CAPICOM
{
    /// <summary>
    /// Coclass interface of StoreClass; its members are those of IStore3.
    /// </summary>
    public interface Store : IStore3
    {
    }
}

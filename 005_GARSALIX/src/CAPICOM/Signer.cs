// The coclass interface Signer, which the CAPICOM interop files name but do not hold.
namespace CAPICOM
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface of the control's Signer object; its members are those of ISigner2.
    /// </summary>
    [ComImport, Guid("625B1F55-C720-41D6-9ECF-BA59F9B85F17")]
    public interface Signer : ISigner2
    {
    }
}

// The coclass interface SKFTokenCollectionX, which the NetONEX interop files name but do not hold.
namespace NetONEX
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface of the control's SKFTokenCollectionX object; its members are those of ISKFTokenCollectionX.
    /// </summary>
    [ComImport, Guid("A3BCB560-6B13-46AE-96AF-BA32A7D010A6")]
    public interface SKFTokenCollectionX : ISKFTokenCollectionX
    {
    }
}

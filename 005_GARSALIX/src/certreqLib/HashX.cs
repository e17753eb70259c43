// The coclass interface HashX, which the certreqLib interop files name but do not hold.
namespace certreqLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface: `new HashX()` creates HashXClass.
    /// </summary>
    [ComImport, Guid("2790412C-4666-4B2C-ABBE-3F3E39E1590B"), CoClass(typeof(HashXClass))]
    public interface HashX : IHashX
    {
    }
}

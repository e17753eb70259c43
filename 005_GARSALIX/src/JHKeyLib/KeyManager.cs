// The coclass interface KeyManager, which the JHKeyLib interop files name but do not hold.
namespace JHKeyLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface: `new KeyManager()` creates KeyManagerClass.
    /// </summary>
    [ComImport, Guid("A2107057-F1DF-4ED6-837D-673266DD3017"), CoClass(typeof(KeyManagerClass))]
    public interface KeyManager : IKeyManager
    {
    }
}

// The coclass interface KeyPki, which the certreqLib interop files name but do not hold.
namespace certreqLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface: `new KeyPki()` creates keypkiClass.
    /// </summary>
    [ComImport, Guid("758FBC29-5CF4-444A-A962-D89E3B356A27"), CoClass(typeof(keypkiClass))]
    public interface KeyPki : IKeyPki
    {
    }
}

// The coclass interface SSLClientX, which the certreqLib interop files name but do not hold.
namespace certreqLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface: `new SSLClientX()` creates SSLClientXClass.
    /// </summary>
    [ComImport, Guid("BF8F1957-CBCC-4C01-B8CC-CF27F49BF40C"), CoClass(typeof(SSLClientXClass))]
    public interface SSLClientX : ISSLClientX
    {
    }
}

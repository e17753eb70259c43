// The coclass interface FoxitReaderSDK, which the FoxitReaderSDKProLib interop files name but do not hold.
namespace FoxitReaderSDKProLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface: `new FoxitReaderSDK()` creates FoxitReaderSDKClass.
    /// </summary>
    [ComImport, Guid("E537E106-F2BA-428D-A365-5066BC5F0C7D"), CoClass(typeof(FoxitReaderSDKClass))]
    public interface FoxitReaderSDK : _DFoxitReaderSDK
    {
    }
}

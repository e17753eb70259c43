// The coclass interface PDFormatTool, which the FoxitReaderSDKProLib interop files name but do not hold.
namespace FoxitReaderSDKProLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface: `new PDFormatTool()` creates PDFormatToolClass.
    /// </summary>
    [ComImport, Guid("9BA3B9C2-80F4-4474-9E7C-582890F3EFCD"), CoClass(typeof(PDFormatToolClass))]
    public interface PDFormatTool : IPDFormatTool
    {
    }
}

// The coclass interface PDFOutline, which the FoxitReaderSDKProLib interop files name but do not hold.
namespace FoxitReaderSDKProLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface: `new PDFOutline()` creates PDFOutlineClass.
    /// </summary>
    [ComImport, Guid("404B5638-8F11-432E-9AE3-F02E0C24331C"), CoClass(typeof(PDFOutlineClass))]
    public interface PDFOutline : IPDFOutline
    {
    }
}

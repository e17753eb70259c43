// The coclass interface PDFAnnot, which the FoxitReaderSDKProLib interop files name but do not hold.
namespace FoxitReaderSDKProLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface: `new PDFAnnot()` creates PDFAnnotClass.
    /// </summary>
    [ComImport, Guid("55A1A0D0-3D0F-433B-93B5-254C85C784CA"), CoClass(typeof(PDFAnnotClass))]
    public interface PDFAnnot : IPDFAnnot
    {
    }
}

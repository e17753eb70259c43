// The coclass interface PDFFormField, which the FoxitReaderSDKProLib interop files name but do not hold.
namespace FoxitReaderSDKProLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface: `new PDFFormField()` creates PDFFormFieldClass.
    /// </summary>
    [ComImport, Guid("97A9CFF4-6911-4654-9EAA-93C002984DF8"), CoClass(typeof(PDFFormFieldClass))]
    public interface PDFFormField : IPDFFormField
    {
    }
}

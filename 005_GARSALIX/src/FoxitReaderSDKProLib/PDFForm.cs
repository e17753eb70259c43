// The coclass interface PDFForm, which the FoxitReaderSDKProLib interop files name but do not hold.
namespace FoxitReaderSDKProLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface: `new PDFForm()` creates PDFFormClass.
    /// </summary>
    [ComImport, Guid("83804847-3CE4-4648-B65B-E65E0B2E7F00"), CoClass(typeof(PDFFormClass))]
    public interface PDFForm : IPDFForm
    {
    }
}

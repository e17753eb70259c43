// The coclass interface PDFPrinter, which the FoxitReaderSDKProLib interop files name but do not hold.
namespace FoxitReaderSDKProLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface: `new PDFPrinter()` creates PDFPrinterClass.
    /// </summary>
    [ComImport, Guid("E175D2B2-A2C2-48DB-98D7-C3AC0C5B1147"), CoClass(typeof(PDFPrinterClass))]
    public interface PDFPrinter : IPDFPrinter
    {
    }
}

// The coclass interface SealPDF, which the certreqLib interop files name but do not hold.
namespace certreqLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface: `new SealPDF()` creates SealPDFClass.
    /// </summary>
    [ComImport, Guid("02E69AED-6847-4767-B1C5-EC3373FB3E38"), CoClass(typeof(SealPDFClass))]
    public interface SealPDF : ISealPDF
    {
    }
}

// The coclass interface PDFPageAnnots, which the FoxitReaderSDKProLib interop files name but do not hold.
namespace FoxitReaderSDKProLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface: `new PDFPageAnnots()` creates PDFPageAnnotsClass.
    /// </summary>
    [ComImport, Guid("FA9BF817-F47F-4DFA-A66D-5817C0B2A212"), CoClass(typeof(PDFPageAnnotsClass))]
    public interface PDFPageAnnots : IPDFPageAnnots
    {
    }
}

// The coclass interface PDFReaderHelper, which the iWebPDFHelperLib interop files name but do not hold.
namespace iWebPDFHelperLib
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface: `new PDFReaderHelper()` creates PDFReaderHelperClass.
    /// </summary>
    [ComImport, Guid("362346FA-372D-456A-A34E-3D82019D3542"), CoClass(typeof(PDFReaderHelperClass))]
    public interface PDFReaderHelper : IPDFReaderHelper, _IPDFReaderHelperEvents_Event
    {
    }
}

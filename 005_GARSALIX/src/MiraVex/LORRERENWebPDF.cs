// The coclass interface LORRERENWebPDF, which the MiraVex interop files name but do not hold.
namespace MiraVex
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface: `new LORRERENWebPDF()` creates WebPdfControl.
    /// </summary>
    [ComImport, Guid("4D0B9FB3-C2EF-416C-875E-53E56A6055C5"), CoClass(typeof(WebPdfControl))]
    public interface LORRERENWebPDF : _DAZTWebPDF, _DAZTWebPDFEvents_Event
    {
    }
}

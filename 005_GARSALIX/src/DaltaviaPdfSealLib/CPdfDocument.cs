// The coclass interface CPdfDocument, which the DaltaviaPdfSealLib interop files name but do not hold.
namespace DaltaviaPdfSealLib
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface: `new CPdfDocument()` creates CPdfDocumentClass.
    /// </summary>
    [ComImport, Guid("502C819D-0363-4334-BBFA-B44F6E794DC5"), CoClass(typeof(CPdfDocumentClass))]
    public interface CPdfDocument : IPdfDocument
    {
    }
}

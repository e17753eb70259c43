namespace PDFViewerLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The coclass interface: `new PDFSignature()` creates PDFSignatureClass, and its Guid is the
    /// IID of the default interface IPDFSignature.
    /// </summary>
    [ComImport, Guid("0ED56A84-2844-4E3C-A073-EC782F9BA058"), CoClass(typeof(PDFSignatureClass))]
    public interface PDFSignature : IPDFSignature
    {
    }

    /// <summary>
    /// A signature position returned by IAxPDFViewer.GetSignaturePosition. No code here reads its
    /// members, so it declares none.
    /// </summary>
    public interface PreviewSignature
    {
    }

    /// <summary>
    /// A keyword match returned by IAxPDFViewer.GetFindResult. No code here reads its members, so
    /// it declares none.
    /// </summary>
    public interface FindResult
    {
    }

    /// <summary>
    /// The managed event view of _IAxPDFViewerEvents, served by _IAxPDFViewerEvents_EventProvider
    /// through its add_/remove_ pairs.
    /// </summary>
    [ComEventInterface(typeof(_IAxPDFViewerEvents), typeof(_IAxPDFViewerEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden), ComVisible(false)]
    public interface _IAxPDFViewerEvents_Event
    {
    }
}

// The coclass interface TZPDFViewer, which the TZPDFViewerLib interop files name but do not hold.
namespace TZPDFViewerLib
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface: `new TZPDFViewer()` creates TZPDFViewerClass.
    /// </summary>
    [ComImport, Guid("A4C0F367-9EA9-484D-9717-968E88EB921A"), CoClass(typeof(TZPDFViewerClass))]
    public interface TZPDFViewer : _DTZPDFViewer, _DTZPDFViewerEvents_Event
    {
    }
}

/*
 * Handler for BeforeSignPdf, receiving one late-bound IDispatch object as sp.
 */
namespace TZPDFViewerLib
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
        public delegate void _DTZPDFViewerEvents_BeforeSignPdfEventHandler([MarshalAs(UnmanagedType.IDispatch)] object sp);
}

// The _DGGZYPDFViewerEvents event delegates, which the GGZYPDFViewerLib sink helper and event provider name but no
// file holds; each takes the parameters of the sink helper method that raises it.
namespace GGZYPDFViewerLib
{
    public delegate void _DGGZYPDFViewerEvents_AfterAddCommentEventHandler();
    public delegate void _DGGZYPDFViewerEvents_AfterCloseFileEventHandler();
    public delegate void _DGGZYPDFViewerEvents_AfterControlReadyEventHandler();
    public delegate void _DGGZYPDFViewerEvents_AfterDelCommentEventHandler();
    public delegate void _DGGZYPDFViewerEvents_AfterDelSignatureEventHandler();
    public delegate void _DGGZYPDFViewerEvents_AfterOpenFileEventHandler();
    public delegate void _DGGZYPDFViewerEvents_AfterSignPDFEventHandler();
    public delegate void _DGGZYPDFViewerEvents_AfterUpdateCommentInfoEventHandler();
    public delegate void _DGGZYPDFViewerEvents_OnGGZYPdfOpenedEventHandler();
    public delegate void _DGGZYPDFViewerEvents_OnGGZYPdfSignCompleteEventHandler();
    public delegate void _DGGZYPDFViewerEvents_OnGGZYPdfViewerLoadEventHandler();
}

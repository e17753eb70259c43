/*
 * Three handler delegates for _DTZPDFViewerEvents: one named for before signing a PDF, and two
 * Ep_-prefixed ones for after adding or deleting a comment.
 */
namespace AxTZPDFViewerLib
{
    public delegate void _DTZPDFViewerEvents_BeforeSignPdfEventHandler(object sender, _DTZPDFViewerEvents_BeforeSignPdfEvent e);

    public delegate void _DTZPDFViewerEvents_Ep_AfterAddCommentEventHandler(object sender, _DTZPDFViewerEvents_Ep_AfterAddCommentEvent e);

    public delegate void _DTZPDFViewerEvents_Ep_AfterDelCommentEventHandler(object sender, _DTZPDFViewerEvents_Ep_AfterDelCommentEvent e);
}

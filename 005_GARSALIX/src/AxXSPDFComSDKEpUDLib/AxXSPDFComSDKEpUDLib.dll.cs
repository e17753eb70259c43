/*
 * Two handler delegates, each taking the sender and its own event-arguments type for add or
 * delete.
 */
namespace AxXSPDFComSDKEpUDLib {
    public delegate void _DXSPDFComSDKEpUDEvents_Ep_AfterAddCommentEventHandler(object sender, _DXSPDFComSDKEpUDEvents_Ep_AfterAddCommentEvent e);
    
    public delegate void _DXSPDFComSDKEpUDEvents_Ep_AfterDelCommentEventHandler(object sender, _DXSPDFComSDKEpUDEvents_Ep_AfterDelCommentEvent e);
}

/*
 * Two event-handler signatures; each receives the sender and its matching event-arguments object.
 */
namespace AxMelveRo {
    public delegate void _IZJGGZYPDFPlugInCtrlEvents_Ep_AfterAddCommentEventHandler(object sender, _IZJGGZYPDFPlugInCtrlEvents_Ep_AfterAddCommentEvent e);
    
    public delegate void _IZJGGZYPDFPlugInCtrlEvents_Ep_AfterDelCommentEventHandler(object sender, _IZJGGZYPDFPlugInCtrlEvents_Ep_AfterDelCommentEvent e);
}

/*
 * Handler delegates for seven events of one control, each pairing the sender with an arguments
 * object whose type belongs to that event alone. The set holds both plain and Ep_-prefixed forms
 * of the add, delete and hyperlink-clicked events, each with its own arguments type, so a handler
 * written for one form cannot be attached to the other.
 */
namespace AxXSPDFComSDKEpLib {
    public delegate void _DXSPDFComSDKEpEvents_AfterAddCommentEventHandler(object sender, _DXSPDFComSDKEpEvents_AfterAddCommentEvent e);
    
    public delegate void _DXSPDFComSDKEpEvents_AfterDeleteCommentEventHandler(object sender, _DXSPDFComSDKEpEvents_AfterDeleteCommentEvent e);
    
    public delegate void _DXSPDFComSDKEpEvents_AfterHyperlinkClickedEventHandler(object sender, _DXSPDFComSDKEpEvents_AfterHyperlinkClickedEvent e);
    
    public delegate void _DXSPDFComSDKEpEvents_AfterUpdateCommentInfoEventHandler(object sender, _DXSPDFComSDKEpEvents_AfterUpdateCommentInfoEvent e);
    
    public delegate void _DXSPDFComSDKEpEvents_Ep_AfterAddCommentEventHandler(object sender, _DXSPDFComSDKEpEvents_Ep_AfterAddCommentEvent e);
    
    public delegate void _DXSPDFComSDKEpEvents_Ep_AfterDelCommentEventHandler(object sender, _DXSPDFComSDKEpEvents_Ep_AfterDelCommentEvent e);
    
    public delegate void _DXSPDFComSDKEpEvents_Ep_AfterHyperlinkClickedEventHandler(object sender, _DXSPDFComSDKEpEvents_Ep_AfterHyperlinkClickedEvent e);
}

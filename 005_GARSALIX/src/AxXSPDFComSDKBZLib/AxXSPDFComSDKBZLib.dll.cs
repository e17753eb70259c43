/*
 * Handler delegates for three comment events; a handler takes the sender and an event-specific
 * arguments object, so each event needs its own delegate type.
 */
namespace AxXSPDFComSDKBZLib {
    public delegate void _DXSPDFComSDKBZEvents_AfterAddCommentEventHandler(object sender, _DXSPDFComSDKBZEvents_AfterAddCommentEvent e);
    
    public delegate void _DXSPDFComSDKBZEvents_AfterDeleteCommentEventHandler(object sender, _DXSPDFComSDKBZEvents_AfterDeleteCommentEvent e);
    
    public delegate void _DXSPDFComSDKBZEvents_AfterUpdateCommentInfoEventHandler(object sender, _DXSPDFComSDKBZEvents_AfterUpdateCommentInfoEvent e);
}

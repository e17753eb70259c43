// The _DXSPDFComSDKBZEvents event delegates, which the XSPDFComSDKBZLib sink helper and event provider name but no
// file holds; each takes the parameters of the sink helper method that raises it.
namespace XSPDFComSDKBZLib
{
    public delegate void _DXSPDFComSDKBZEvents_AfterAddCommentEventHandler(ref System.String commentInfo);
    public delegate void _DXSPDFComSDKBZEvents_AfterAutoChageViewEventHandler();
    public delegate void _DXSPDFComSDKBZEvents_AfterCloseFileEventHandler();
    public delegate void _DXSPDFComSDKBZEvents_AfterControlReadyEventHandler();
    public delegate void _DXSPDFComSDKBZEvents_AfterDelSignatureEventHandler();
    public delegate void _DXSPDFComSDKBZEvents_AfterDeleteCommentEventHandler(ref System.String commentInfo);
    public delegate void _DXSPDFComSDKBZEvents_AfterNormalSealBtnDownEventHandler();
    public delegate void _DXSPDFComSDKBZEvents_AfterOpenFileEventHandler();
    public delegate void _DXSPDFComSDKBZEvents_AfterSignPDFEventHandler();
    public delegate void _DXSPDFComSDKBZEvents_AfterUpdateCommentInfoEventHandler(ref System.String commentInfo);
    public delegate void _DXSPDFComSDKBZEvents_AfterUploadFileEventHandler();
}

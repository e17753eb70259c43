// The _IWebPDFCtrlEvents event delegates, which the WebPDFLib sink helper and event provider name but no file holds;
// each takes the parameters of the sink helper method that raises it.
namespace WebPDFLib
{
    public delegate void _IWebPDFCtrlEvents_OnFileOpenedEventHandler(System.Boolean success);
    public delegate void _IWebPDFCtrlEvents_OnInsertResultEventHandler(System.Int32 resultCode, System.String message);
    public delegate void _IWebPDFCtrlEvents_OnNetFileSavedEventHandler(System.String result);
    public delegate void _IWebPDFCtrlEvents_OnSaveNetFileErrorEventHandler(System.Int32 errorCode, System.String message);
    public delegate void _IWebPDFCtrlEvents_OnSealDeletedEventHandler(System.Boolean success);
}

/*
 * Event-handler delegates for an ActiveX wrapper, one per event; each subscriber receives the
 * sender and that event's own arguments object, whose type differs for every delegate.
 */
namespace AxWebPDFLib {
    public delegate void _IWebPDFCtrlEvents_OnInsertResultEventHandler(object sender, _IWebPDFCtrlEvents_OnInsertResultEvent e);
    
    public delegate void _IWebPDFCtrlEvents_OnNetFileSavedEventHandler(object sender, _IWebPDFCtrlEvents_OnNetFileSavedEvent e);
    
    public delegate void _IWebPDFCtrlEvents_OnSaveNetFileErrorEventHandler(object sender, _IWebPDFCtrlEvents_OnSaveNetFileErrorEvent e);
    
    public delegate void _IWebPDFCtrlEvents_OnSealDeletedEventHandler(object sender, _IWebPDFCtrlEvents_OnSealDeletedEvent e);
}

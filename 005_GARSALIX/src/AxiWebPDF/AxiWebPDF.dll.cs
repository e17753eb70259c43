/*
 * Handler delegates for eight reader-control events, each receiving the sender and an arguments
 * object typed for that event. The same eight event names appear in AxiWebPDFHelperLib with
 * different argument types, so a delegate instance of one library's type cannot be added to the
 * other library's event.
 */
namespace AxiWebPDF {
    public delegate void IPDFReaderEvents_OnAddSignatureEventHandler(object sender, IPDFReaderEvents_OnAddSignatureEvent e);
    
    public delegate void IPDFReaderEvents_OnDelSignatureEventHandler(object sender, IPDFReaderEvents_OnDelSignatureEvent e);
    
    public delegate void IPDFReaderEvents_OnKeyPressEventHandler(object sender, IPDFReaderEvents_OnKeyPressEvent e);
    
    public delegate void IPDFReaderEvents_OnMenuClickEventHandler(object sender, IPDFReaderEvents_OnMenuClickEvent e);
    
    public delegate void IPDFReaderEvents_OnModSignatureEventHandler(object sender, IPDFReaderEvents_OnModSignatureEvent e);
    
    public delegate void IPDFReaderEvents_OnPageNoChangeEventHandler(object sender, IPDFReaderEvents_OnPageNoChangeEvent e);
    
    public delegate void IPDFReaderEvents_OnStatusEventHandler(object sender, IPDFReaderEvents_OnStatusEvent e);
    
    public delegate void IPDFReaderEvents_OnToolsClickEventHandler(object sender, IPDFReaderEvents_OnToolsClickEvent e);
}

/*
 * Handler delegates for eight events, each receiving the sender and a per-event arguments object.
 * The names mirror those in AxiWebPDF, but every argument type here is a separate
 * _IPDFReaderHelperEvents_ class. Code that moves between the two libraries must therefore change
 * both the delegate type and the argument type at each subscription.
 */
namespace AxiWebPDFHelperLib {
    public delegate void _IPDFReaderHelperEvents_OnAddSignatureEventHandler(object sender, _IPDFReaderHelperEvents_OnAddSignatureEvent e);
    
    public delegate void _IPDFReaderHelperEvents_OnDelSignatureEventHandler(object sender, _IPDFReaderHelperEvents_OnDelSignatureEvent e);
    
    public delegate void _IPDFReaderHelperEvents_OnKeyPressEventHandler(object sender, _IPDFReaderHelperEvents_OnKeyPressEvent e);
    
    public delegate void _IPDFReaderHelperEvents_OnMenuClickEventHandler(object sender, _IPDFReaderHelperEvents_OnMenuClickEvent e);
    
    public delegate void _IPDFReaderHelperEvents_OnModSignatureEventHandler(object sender, _IPDFReaderHelperEvents_OnModSignatureEvent e);
    
    public delegate void _IPDFReaderHelperEvents_OnPageNoChangeEventHandler(object sender, _IPDFReaderHelperEvents_OnPageNoChangeEvent e);
    
    public delegate void _IPDFReaderHelperEvents_OnStatusEventHandler(object sender, _IPDFReaderHelperEvents_OnStatusEvent e);
    
    public delegate void _IPDFReaderHelperEvents_OnToolsClickEventHandler(object sender, _IPDFReaderHelperEvents_OnToolsClickEvent e);
}

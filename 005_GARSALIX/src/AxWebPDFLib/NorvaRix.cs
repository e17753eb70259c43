/*
 * Sender-plus-args handler delegate for the OnFileOpened event of _IWebPDFCtrlEvents.
 */
namespace AxWebPDFLib
{
    public delegate void _IWebPDFCtrlEvents_OnFileOpenedEventHandler(object sender, _IWebPDFCtrlEvents_OnFileOpenedEvent e);
}

/*
 * Parameterless handler type for the viewer's OnTZPdfOpened event notification.
 */
namespace TZPDFViewerLib
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
        public delegate void _DTZPDFViewerEvents_OnTZPdfOpenedEventHandler();
}

/*
 * Delegate matching Ep_AfterUpload; carries no data and is hidden from COM.
 */
namespace TZPDFViewerLib
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
        public delegate void _DTZPDFViewerEvents_Ep_AfterUploadEventHandler();
}

/*
 * Handler signature for the parameterless AfterAddComment event, hidden from COM.
 */
namespace TZPDFViewerLib
{
    using System.Runtime.InteropServices;
    
    [ComVisible(false)]
        public delegate void _DTZPDFViewerEvents_AfterAddCommentEventHandler();
}

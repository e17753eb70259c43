/*
 * Handler for Ep_AfterAddComment, receiving bstrVal already marshaled to string.
 */
namespace TZPDFViewerLib
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _DTZPDFViewerEvents_Ep_AfterAddCommentEventHandler([MarshalAs(UnmanagedType.BStr)] string bstrVal);
}

/*
 * Handler for Ep_AfterDelComment; its single BSTR argument arrives as string.
 */
namespace TZPDFViewerLib
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _DTZPDFViewerEvents_Ep_AfterDelCommentEventHandler([MarshalAs(UnmanagedType.BStr)] string bstrVal);
}

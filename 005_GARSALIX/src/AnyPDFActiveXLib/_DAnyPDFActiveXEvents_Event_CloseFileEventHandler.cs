/*
 * Delegate mirroring Event_CloseFile's four string parameters, each marshaled as a BSTR;
 * ComVisible(false) keeps it out of COM export.
 */
namespace AnyPDFActiveXLib
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _DAnyPDFActiveXEvents_Event_CloseFileEventHandler([MarshalAs(UnmanagedType.BStr)] string IsSucceed, [MarshalAs(UnmanagedType.BStr)] string FilePath, [MarshalAs(UnmanagedType.BStr)] string PDFID, [MarshalAs(UnmanagedType.BStr)] string Extend);
}

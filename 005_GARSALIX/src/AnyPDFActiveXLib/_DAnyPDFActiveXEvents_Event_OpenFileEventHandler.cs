/*
 * Delegate mirroring Event_OpenFile's four BSTR string parameters; ComVisible(false) keeps it out
 * of COM type export.
 */
namespace AnyPDFActiveXLib
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _DAnyPDFActiveXEvents_Event_OpenFileEventHandler([MarshalAs(UnmanagedType.BStr)] string IsSucceed, [MarshalAs(UnmanagedType.BStr)] string FilePath, [MarshalAs(UnmanagedType.BStr)] string PDFID, [MarshalAs(UnmanagedType.BStr)] string Extend);
}

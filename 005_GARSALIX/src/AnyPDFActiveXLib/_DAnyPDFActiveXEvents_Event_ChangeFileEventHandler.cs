/*
 * Delegate mirroring Event_ChangeFile's four string parameters, each marshaled as a BSTR;
 * ComVisible(false) keeps it out of COM export.
 */
namespace AnyPDFActiveXLib
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _DAnyPDFActiveXEvents_Event_ChangeFileEventHandler([MarshalAs(UnmanagedType.BStr)] string IsSucceed, [MarshalAs(UnmanagedType.BStr)] string CurrentFilePath, [MarshalAs(UnmanagedType.BStr)] string ChangeFilePath, [MarshalAs(UnmanagedType.BStr)] string Extend);
}

/*
 * Delegate with the same parameters as Event_SignDelete; ComVisible(false) keeps it out of COM
 * export.
 */
namespace AnyPDFActiveXLib
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _DAnyPDFActiveXEvents_Event_SignDeleteEventHandler([MarshalAs(UnmanagedType.BStr)] string IsSucceed, int SignType, [MarshalAs(UnmanagedType.BStr)] string Extend);
}

/*
 * Delegate with the same parameters as Event_PictureFinish; ComVisible(false) keeps it out of COM
 * export.
 */
namespace AnyPDFActiveXLib
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _DAnyPDFActiveXEvents_Event_PictureFinishEventHandler([MarshalAs(UnmanagedType.BStr)] string IsSucceed, int PictureType, [MarshalAs(UnmanagedType.BStr)] string Extend);
}

/*
 * Delegate with the same parameters as Event_AddAnnot; ComVisible(false) keeps it out of COM type
 * export.
 */
namespace AnyPDFActiveXLib
{
    using System;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _DAnyPDFActiveXEvents_Event_AddAnnotEventHandler([MarshalAs(UnmanagedType.BStr)] string Guid, int AnnotType, [MarshalAs(UnmanagedType.BStr)] string Extend);
}

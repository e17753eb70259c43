/*
 * Delegate mirroring Event_SelectAnnot's Guid, AnnotType and Extend; ComVisible(false) keeps it
 * out of COM export.
 */
namespace AnyPDFActiveXLib
{
    using System;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _DAnyPDFActiveXEvents_Event_SelectAnnotEventHandler([MarshalAs(UnmanagedType.BStr)] string Guid, int AnnotType, [MarshalAs(UnmanagedType.BStr)] string Extend);
}

/*
 * Declares a COM dispatch interface with twelve events, named for signing, picture, file and
 * annotation activity. The delegates in the files that follow repeat each method's parameters
 * one-to-one. The interface is ComImport and IDispatch-based, so an object implementing it is
 * reached only through IDispatch calls keyed by DispId, never by method name. Every string travels
 * as a BSTR, and a null BSTR arrives as a null string, so handlers must allow null in any string
 * parameter.
 */
namespace AnyPDFActiveXLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid ties this declaration to the existing COM definition and must not change.
    /// InterfaceIsIDispatch gives the interface no vtable layout, so the order of the methods below
    /// has no effect; only each DispId matters.
    /// </summary>
    [ComImport, Guid("DF98A087-1D05-4E04-9E6A-B50C07540EC3"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _DAnyPDFActiveXEvents
    {
        /// <summary>
        /// Incoming calls are matched by DispId alone: sign and picture events use 0x835-0x837,
        /// file events 0x899-0x89b and annotation events 0x8fd-0x902. Renaming a method is
        /// harmless, but changing a number stops the method from receiving its event. IsSucceed is
        /// a string, not a Boolean, so callers test its text.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x835)]
        void Event_SignFinish([MarshalAs(UnmanagedType.BStr)] string IsSucceed, int SignType, [MarshalAs(UnmanagedType.BStr)] string Extend);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x836)]
        void Event_SignDelete([MarshalAs(UnmanagedType.BStr)] string IsSucceed, int SignType, [MarshalAs(UnmanagedType.BStr)] string Extend);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x837)]
        void Event_PictureFinish([MarshalAs(UnmanagedType.BStr)] string IsSucceed, int PictureType, [MarshalAs(UnmanagedType.BStr)] string Extend);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x899)]
        void Event_OpenFile([MarshalAs(UnmanagedType.BStr)] string IsSucceed, [MarshalAs(UnmanagedType.BStr)] string FilePath, [MarshalAs(UnmanagedType.BStr)] string PDFID, [MarshalAs(UnmanagedType.BStr)] string Extend);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x89a)]
        void Event_CloseFile([MarshalAs(UnmanagedType.BStr)] string IsSucceed, [MarshalAs(UnmanagedType.BStr)] string FilePath, [MarshalAs(UnmanagedType.BStr)] string PDFID, [MarshalAs(UnmanagedType.BStr)] string Extend);
        /// <summary>
        /// ChangeFile keeps the four-string shape of OpenFile and CloseFile, but carries two paths
        /// where those carry a path and a PDFID.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x89b)]
        void Event_ChangeFile([MarshalAs(UnmanagedType.BStr)] string IsSucceed, [MarshalAs(UnmanagedType.BStr)] string CurrentFilePath, [MarshalAs(UnmanagedType.BStr)] string ChangeFilePath, [MarshalAs(UnmanagedType.BStr)] string Extend);
        /// <summary>
        /// The six annotation events share one parameter list, so a single handler method can be
        /// attached to all six matching delegates.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x8fd)]
        void Event_AddAnnot([MarshalAs(UnmanagedType.BStr)] string Guid, int AnnotType, [MarshalAs(UnmanagedType.BStr)] string Extend);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x8fe)]
        void Event_SelectAnnot([MarshalAs(UnmanagedType.BStr)] string Guid, int AnnotType, [MarshalAs(UnmanagedType.BStr)] string Extend);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x8ff)]
        void Event_DeleteAnnot([MarshalAs(UnmanagedType.BStr)] string Guid, int AnnotType, [MarshalAs(UnmanagedType.BStr)] string Extend);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x900)]
        void Event_IntoAnnot([MarshalAs(UnmanagedType.BStr)] string Guid, int AnnotType, [MarshalAs(UnmanagedType.BStr)] string Extend);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x901)]
        void Event_OutOfAnnot([MarshalAs(UnmanagedType.BStr)] string Guid, int AnnotType, [MarshalAs(UnmanagedType.BStr)] string Extend);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x902)]
        void Event_ChangeAnnot([MarshalAs(UnmanagedType.BStr)] string Guid, int AnnotType, [MarshalAs(UnmanagedType.BStr)] string Extend);
    }
}

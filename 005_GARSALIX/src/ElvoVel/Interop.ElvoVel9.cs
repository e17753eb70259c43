/*
 * Describes a dual COM application object holding open CPdfWnd documents. Callers read
 * DocumentCount, fetch a document by integer through the indexer named Document, reach the active
 * one, create a new one, or get the menu.
 */
namespace ElvoVel
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("36A25340-14C4-4070-BADC-096E6C9D0CC7"), TypeLibType(0x1040)]
    [ComImport]
    public interface IPdfApplication
    {
        [DispId(1), IndexerName("Document")]
        CPdfWnd this[[In] int Idx] { [DispId(1), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(2)]
        int DocumentCount { [DispId(2), MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// DataSrc is an optional VARIANT, so callers may leave it out; the COM server decides what
        /// contents it accepts.
        /// </summary>
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CPdfWnd NewDocument([In, Optional, MarshalAs(UnmanagedType.Struct)] object DataSrc);
        [DispId(4)]
        IPdfMenu Menu { [DispId(4), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(5)]
        CPdfWnd ActiveDocument { [DispId(5), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}

/*
 * Describes a read-only COM outline list: an integer indexer whose compiled accessors are named
 * after Outline returns IOutline items, and Count gives how many there are.
 */
namespace ElvoVel
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeLibType((short) 0x1040), Guid("B6937E87-CA07-4CD0-94CD-9E3EBBC04C54")]
    [ComImport]
    public interface IOutlines
    {
        [DispId(0), IndexerName("Outline")]
        IOutline this[[In] int Idx] { [DispId(0), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(1)]
        int Count { [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}

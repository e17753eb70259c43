/*
 * Describes a dual COM outline entry: a read-only Title that is the default member, a Go method,
 * and Children returned as a late-bound IDispatch object that callers reach through late binding
 * or a cast.
 */
namespace ElvoVel
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("BABA9DA4-D683-4788-A15A-0D190F328088"), TypeLibType(0x1040), DefaultMember("Title")]
    [ComImport]
    public interface IOutline
    {
        [DispId(0)]
        string Title { [DispId(0), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        void Go();
        [DispId(2)]
        object Children { [DispId(2), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.IDispatch)] get; }
    }
}

/*
 * Declares an IUnknown-only COM interface with no dispatch support, so its three methods are
 * reached strictly by vtable position in declared order; ConnectDocument returns a 32-bit integer
 * and DisconnectDocument takes a 32-bit integer named Cookie.
 */
namespace ElvoVel
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("9FFBFBF8-FDB7-490A-8A71-39C971B552A8"), TypeLibType(TypeLibTypeFlags.FHidden), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport]
    public interface IPdfManager
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        int ConnectDocument([In, MarshalAs(UnmanagedType.IUnknown)] object Document);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DisconnectDocument([In, MarshalAs(UnmanagedType.I4)] int Cookie);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetActiveDocument([In, MarshalAs(UnmanagedType.IUnknown)] object Document);
    }
}

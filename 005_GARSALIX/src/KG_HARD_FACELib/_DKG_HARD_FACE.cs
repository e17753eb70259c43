/*
 * Declares the control's pure dispatch interface. Calls go through IDispatch by dispatch id rather
 * than by vtable slot, so each DispId must match the type library.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace KG_HARD_FACELib
{
    [Guid("D38AAA0E-6950-48CF-8D95-BB781A5B2F3D")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport]
    public interface _DKG_HARD_FACE
    {
        //
        // Summary:
        //     About Box ni ko'rsatadi
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-552)]
        void AboutBox();

        /// <summary>
        /// Dispatch ids 1 and 2 here are the same as on the class, and each BSTR result arrives as
        /// a managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetSignNames();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ReadSignature();
    }
}

/*
 * Wraps a COM control for .NET. The runtime creates it by its GUID and routes each extern method
 * to the native object by dispatch id. Its events are hooked through the named source interface.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace KG_HARD_FACELib
{
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("101718EA-1CBC-41F4-9198-3E365FF77EA8")]
    [ComSourceInterfaces("KG_HARD_FACELib._DKG_HARD_FACEEvents\0")]
    [ClassInterface(ClassInterfaceType.None)]
    public class KG_HARD_FACEClass : _DKG_HARD_FACE, KG_HARD_FACE, _DKG_HARD_FACEEvents_Event
    {
        //
        // Summary:
        //     About Box ni ko'rsatadi
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-552)]
        public virtual extern void AboutBox();

        /// <summary>
        /// The COM BSTR result is marshaled into a managed string, and dispatch id 1 must match the
        /// control's type library.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetSignNames();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string ReadSignature();
    }
}

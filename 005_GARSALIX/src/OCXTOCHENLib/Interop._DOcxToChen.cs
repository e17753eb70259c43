/*
 * Declares the dispatch interface through which the control's members are called. Each method
 * carries the DispId that selects it at run time, so the order of declarations has no effect on
 * dispatch.
 */
namespace OCXTOCHENLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// InterfaceType((short)2) is ComInterfaceType.InterfaceIsIDispatch, so each call goes through
    /// IDispatch.Invoke with the member's DispId rather than through a vtable slot.
    /// </summary>
    [Guid("49645AD1-0B79-47A8-84D3-B4F7D847475B"), InterfaceType((short) 2), TypeLibType((short) 4112), ComImport]
    public interface _DOcxToChen
    {
        [DispId(8), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void XSAddAboutLicense([MarshalAs(UnmanagedType.BStr), In] string strLicense);
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(3), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        string ReadInfoByType([MarshalAs(UnmanagedType.BStr), In] string InfoType);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1)]
        string ReadSerial([In] int prmUserType);
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        string ReadSealInfo();
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        string XSReadVersionInfo();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(6)]
        void XSClearList();
        /// <summary>
        /// XSSetKeyList is the only member that returns an int; every other member returns void or
        /// a string marshalled from a BStr.
        /// </summary>
        [DispId(5), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int XSSetKeyList([MarshalAs(UnmanagedType.BStr), In] string strKeyList);
        /// <summary>
        /// The index is a 16-bit short, so callers holding an int must cast it, and values above
        /// 32767 cannot be passed.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(7)]
        string XSReadLineTime([In] short nIndex);
        [DispId(-552), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AboutBox();
    }
}

/*
 * Declares a runtime-callable wrapper class for a COM control. The class is ComImport and every
 * member is extern with InternalCall, so the CLR forwards each call to the underlying COM object
 * instead of running managed code. BStr return values arrive as .NET strings, and each member is
 * tied to the control by its DispId.
 */
namespace OCXTOCHENLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterface((short)0) is ClassInterfaceType.None, so no class interface is generated for
    /// this class. The ComSourceInterfaces string names the event interface and ends with the
    /// \x0000 terminator that the attribute's null-separated list format requires.
    /// </summary>
    [Guid("172D96D5-E22E-4029-81FB-B9294A899AFA"), TypeLibType((short) 34), ComSourceInterfaces("OCXTOCHENLib._DOcxToChenEvents\x0000"), ClassInterface((short) 0), ComImport]
    public class OcxToChenClass : _DOcxToChen, OcxToChen, _DOcxToChenEvents_Event
    {
        /// <summary>
        /// The DispIds here (1 to 8 and -552) match the same-named members in _DOcxToChen, so a
        /// change to one declaration must be made in the other as well.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1)]
        public virtual extern string ReadSerial([In] int prmUserType);
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern string ReadSealInfo();
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(3)]
        public virtual extern string ReadInfoByType([MarshalAs(UnmanagedType.BStr), In] string InfoType);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-552)]
        public virtual extern void AboutBox();
        [DispId(6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void XSClearList();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(8)]
        public virtual extern void XSAddAboutLicense([MarshalAs(UnmanagedType.BStr), In] string strLicense);
        [DispId(5), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int XSSetKeyList([MarshalAs(UnmanagedType.BStr), In] string strKeyList);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(4)]
        public virtual extern string XSReadVersionInfo();
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(7), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern string XSReadLineTime([In] short nIndex);
    }
}

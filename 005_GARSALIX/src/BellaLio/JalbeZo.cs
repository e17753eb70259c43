/*
 * Exposes a COM component to managed code: callers hold the interface JalbeZo, and creating it
 * activates JalbeZoClass, whose extern methods the runtime forwards to the native object. Each of
 * the eight members takes a strlic string as its last argument and returns a string marshalled as
 * a BSTR, so no manual conversion is needed in either direction. The component matches members by
 * the DispId numbers, so those numbers and each argument order must stay as declared.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace BellaLio
{
    /// <summary>
    /// Same pattern as the other component: the interface wraps JalbeZoClass through its
    /// coclass and carries the IID of the default dispatch interface _DJalbeZo, while the class
    /// GUID is the class identifier used to create it.
    /// </summary>
    [ComImport, CoClass(typeof(JalbeZoClass))]
    [Guid("9D7855E6-5C95-4610-B974-AF5E874F5824")]
    public interface JalbeZo : _DJalbeZo, _DJalbeZoEvents_Event
    {
    }

    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("BellaLio._DJalbeZoEvents\0")]
    [Guid("0AE45442-A740-4BEB-8B97-E8DEA14A7C52")]
    public partial class JalbeZoClass : _DJalbeZo, JalbeZo, _DJalbeZoEvents_Event
    {
        /// <summary>
        /// There is no managed body: the call goes to the COM object under DispId 1, and the
        /// returned BSTR becomes a managed string through the marshaller.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string MakeSeal(int index, [MarshalAs(UnmanagedType.BStr)] string strlic);

        /// <summary>
        /// This has the same index-plus-strlic shape as MakeSeal and differs from it only by
        /// DispId.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string ReadImgData(int index, [MarshalAs(UnmanagedType.BStr)] string strlic);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetSealXS([MarshalAs(UnmanagedType.BStr)] string strlic);

        /// <summary>
        /// MakeSealExt and ModSeal take the same three strings-and-index arguments in the same
        /// order, so a swap of strImg and strlic would still compile.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string MakeSealExt(int index, [MarshalAs(UnmanagedType.BStr)] string strImg, [MarshalAs(UnmanagedType.BStr)] string strlic);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetEndTime(int index, [MarshalAs(UnmanagedType.BStr)] string strlic);

        /// <summary>
        /// GetEndTimeXS, like GetSealXS, takes no index and only strlic.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetEndTimeXS([MarshalAs(UnmanagedType.BStr)] string strlic);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(7)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string ModSeal(int index, [MarshalAs(UnmanagedType.BStr)] string strImg, [MarshalAs(UnmanagedType.BStr)] string strlic);

        /// <summary>
        /// All four arguments are positional, so struserinfo must come before strsealinfo.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(8)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string MakeNewSeal(int index, [MarshalAs(UnmanagedType.BStr)] string struserinfo, [MarshalAs(UnmanagedType.BStr)] string strsealinfo, [MarshalAs(UnmanagedType.BStr)] string strlic);
    }
}

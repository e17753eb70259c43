/*
 * Declares managed interop types for a COM type library: two enums mirroring its constants, and a
 * creatable COM class whose find-result accessors the runtime forwards to the native object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;


namespace FoxitReaderSDKProLib
{
    [Guid("2FE620E4-0A52-4412-8470-93275A600E4C")]
    public enum AlignStyle
    {
        ASLEFT,
        ASMIDDLE,
        ASRIGHT
    }

    [Guid("6154AC3B-796D-4375-9F14-083D61DA0AAB")]
    public enum BrowseMode
    {
        MODE_SINGLE,
        MODE_CONTINUOUS
    }
    /// <summary>
    /// ComImport lets the runtime create the native object from this Guid, and
    /// ClassInterfaceType.None means members are reached only through the implemented interfaces.
    /// </summary>
    [ComImport, Guid("AE5F06CC-9B26-4906-82E6-FA0AFB5F81D3"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class FindResultClass : IFindResult, FindResult
    {
        /// <summary>
        /// PreserveSig hands back the native return value as is rather than treating it as an
        /// HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1)]
        public virtual extern int GetFindPageNum();
        /// <summary>
        /// The native BSTR result is marshalled into a managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetFindFileName();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(3)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetFindString();
    }
    
}

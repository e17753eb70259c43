/*
 * Wraps a second COM class in the same way. Its two create methods hand back TSAResponseX
 * interface pointers, so their results are used through the response wrapper in this namespace.
 * Several methods take an int type argument that is passed through unchanged.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace certreqLib
{
    /// <summary>
    /// Each DispId is the dispatch id of that member on the COM side. The gaps in the numbering are
    /// part of that mapping, so the ids must be kept as they are.
    /// </summary>
    [ComImport]
    [Guid("BF8B5D4E-4444-4D09-85DB-898D1AEC43B5")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class TSAClientXClass : TSAClientX, ITSAClientX
    {
        // From ITSAClientX:

        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern TSAResponseX TSACreate([MarshalAs(UnmanagedType.Struct), In ] object data);

        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int TSAPKCS7Verify([MarshalAs(UnmanagedType.BStr), In ] string b64p7data, [MarshalAs(UnmanagedType.BStr), In ] string b64digest, [In ] int vtype);

        /// <summary>
        /// Returns an interface pointer that the runtime wraps as a TSAResponseX. Unlike TSACreate,
        /// whose input is marshalled as a VARIANT, this method takes a BSTR.
        /// </summary>
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern TSAResponseX TSACreateFromDigest([MarshalAs(UnmanagedType.BStr), In ] string b64digest);

        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern System.String AddTsTokenForPKCS7([MarshalAs(UnmanagedType.BStr), In ] string b64p7);

        /// <summary>
        /// AddRootCert, GetCertChainSize, GetCertChainAt, GetVerifyTimeStamp and GetSignerCN all
        /// take an int type by value with no marshalling attribute, so it crosses as a 32-bit
        /// integer.
        /// </summary>
        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int AddRootCert([MarshalAs(UnmanagedType.BStr), In ] string b64cert, [In ] int type);

        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetCertChainSize([In ] int type);

        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern System.String GetCertChainAt([In ] int index, [In ] int type);

        [DispId(16)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern System.String GetVerifyTimeStamp([In ] int type);

        [DispId(17)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern System.String GetSignerCN([In ] int type);
    }
}

/*
 * Declares a COM-imported class whose methods have no managed bodies. Each extern InternalCall
 * member is forwarded by the runtime to the COM object registered under the class GUID, so all
 * encoding, hashing and parsing runs in native code. Strings cross the boundary as BSTRs, and
 * object parameters are marshalled as VARIANTs. ClassInterfaceType.None stops a class interface
 * from being generated, so callers reach these members through the IUtil and Util interfaces.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace JHKeyLib
{
    /// <summary>
    /// Constructing UtilClass activates the COM class with this GUID, so creation fails unless that
    /// class is registered on the machine.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("80B47B14-C0D4-4A56-A1C1-6E61958D8C47"), ClassInterface(ClassInterfaceType.None)]
    public class UtilClass : IUtil, Util
    {
        /// <summary>
        /// Because input is marshalled as a VARIANT, callers may pass any value COM can wrap rather
        /// than only a string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string JHBase64Encode([MarshalAs(UnmanagedType.Struct), In] object input);

        /// <summary>
        /// The input buffer is passed by reference, and inputLen gives its length in bytes. The
        /// native side sets both output and outputLen.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        public virtual extern void JHBase64Decode([In] ref byte input, [In] int inputLen, out byte output, out int outputLen);

        /// <summary>
        /// Combines a VARIANT input with a BSTR Cert and returns a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Sm2Hash([MarshalAs(UnmanagedType.Struct), In] object input, [In, MarshalAs(UnmanagedType.BStr)] string Cert);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string MakeDerFmt([In, MarshalAs(UnmanagedType.BStr)] string input);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Sm3Hash([In, MarshalAs(UnmanagedType.BStr)] string input);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string UrlEncode([In, MarshalAs(UnmanagedType.BStr)] string bfSrc);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string ParseSealInfo([In, MarshalAs(UnmanagedType.BStr)] string input);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string ParseSignSeal([In, MarshalAs(UnmanagedType.BStr)] string input);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string ParseTimeStampInterface([In, MarshalAs(UnmanagedType.BStr)] string input);

        /// <summary>
        /// Takes a second string, fmt, alongside the input, unlike UrlEncode, which takes only
        /// bfSrc.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string JHUrlEncode([In, MarshalAs(UnmanagedType.BStr)] string input, [In, MarshalAs(UnmanagedType.BStr)] string fmt);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(12)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Base64Utf8_Encode([In, MarshalAs(UnmanagedType.BStr)] string str);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(13)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Base64Utf8_Decode([In, MarshalAs(UnmanagedType.BStr)] string str);

        /// <summary>
        /// Attribute order has no effect here, so DispId 14 binds the same way as its neighbours.
        /// </summary>
        [DispId(14), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string UnicodeToUtf8UrlEncode([In, MarshalAs(UnmanagedType.BStr)] string strin);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(15)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string UnicodeToUtf8UrlDecode([In, MarshalAs(UnmanagedType.BStr)] string strin);
    }
}

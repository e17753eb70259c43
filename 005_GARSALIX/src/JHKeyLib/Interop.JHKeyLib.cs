/*
 * Declares managed views of two native COM interfaces so .NET code can call an external key and
 * utility library. Both are imported by GUID as dual, dispatchable, non-extensible interfaces, and
 * no managed code implements any member: the runtime forwards each call to the COM object once it
 * is cast to the interface. IKeyManager methods exchange integers and strings and pass key-store
 * or seal objects as IDispatch pointers. IUtil methods move text as BSTRs and loosely typed input
 * as VARIANTs. Each member's position and DispId must match the native type library.
 */
namespace JHKeyLib
{

    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;

    /// <summary>
    /// ComImport with this GUID makes a cast from a COM object query that interface ID, and the
    /// cast fails with InvalidCastException if the object lacks it. With no InterfaceType
    /// attribute, an imported interface is treated as dual and called through its vtable.
    /// Declaration order therefore fixes the slot order, so inserting or reordering members
    /// misroutes every later call.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("A2107057-F1DF-4ED6-837D-673266DD3017"), ComImport]
    public interface IKeyManager
    {
        /// <summary>
        /// InternalCall marks each body as supplied by the runtime rather than by managed code.
        /// DispId 2 is not declared in this interface, so the numbering jumps from 1 to 3.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void EnumKeyStore();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        int GetSelectedCert([In, MarshalAs(UnmanagedType.IDispatch)] object vi);
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int ShowCertsDlg([In] int lAlg, [In] int SigEnc);
        /// <summary>
        /// The returned BSTR is converted to a managed string by the marshaler, which also frees
        /// the native copy.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string GetCert([In] int nIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        int GetCertCount();
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int InitKeyStoreByIndex([In] int nIndex, [In, MarshalAs(UnmanagedType.IDispatch)] object vi);
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string Test();
        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int InitKeyStore([In, MarshalAs(UnmanagedType.IDispatch)] object para1);
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int InitSealStore([In, MarshalAs(UnmanagedType.IDispatch)] object para1);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        int InitWebSealStore([In, MarshalAs(UnmanagedType.BStr)] string szWebUrl, [In, MarshalAs(UnmanagedType.IDispatch)] object pWebSealDispatch);
        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetDlgSelId();
        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int InitSealArrByIndex([In] int nIndex, [In, MarshalAs(UnmanagedType.IDispatch)] object vi);
        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void HideCertInDialog([In, MarshalAs(UnmanagedType.BStr)] string szCertBody);
        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int InitClientByDN([In, MarshalAs(UnmanagedType.BStr)] string cert_dn, [In, MarshalAs(UnmanagedType.BStr)] string cert_Issuer, [In] int sigOrenc, [In, MarshalAs(UnmanagedType.IDispatch)] object ketstore);
        /// <summary>
        /// From here on the DispIds are written in hexadecimal and continue the decimal sequence
        /// (0x10 is 16). Late-bound callers match on the value, not the notation.
        /// </summary>
        [DispId(0x10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int InitClientCertBySN([In, MarshalAs(UnmanagedType.BStr)] string cert_sn, [In, MarshalAs(UnmanagedType.BStr)] string cert_Issuer, [In, MarshalAs(UnmanagedType.IDispatch)] object ketstore);
        [DispId(0x11)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int SetLICENSE([In, MarshalAs(UnmanagedType.BStr)] string strlicense);

    }

    /// <summary>
    /// The same GUID and vtable-order rules as IKeyManager apply here. This interface's DispIds
    /// begin at 2.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("D27A595C-4438-409F-B911-50B3DFF36292"), ComImport]
    public interface IUtil
    {
        /// <summary>
        /// UnmanagedType.Struct on an object parameter marshals it as a VARIANT. A managed byte
        /// array arrives as a SAFEARRAY of bytes, and a string arrives as a BSTR variant.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string JHBase64Encode([In, MarshalAs(UnmanagedType.Struct)] object input);
        /// <summary>
        /// ref byte hands the native side the address of a single byte. Callers pass the first
        /// element of a buffer and give the byte count in inputLen.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        void JHBase64Decode([In] ref byte input, [In] int inputLen, [Out] out byte output, [Out] out int outputLen);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Sm2Hash([In, MarshalAs(UnmanagedType.Struct)] object input, [In, MarshalAs(UnmanagedType.BStr)] string Cert);
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string MakeDerFmt([In, MarshalAs(UnmanagedType.BStr)] string input);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Sm3Hash([In, MarshalAs(UnmanagedType.BStr)] string input);
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string UrlEncode([In, MarshalAs(UnmanagedType.BStr)] string bfSrc);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ParseSealInfo([In, MarshalAs(UnmanagedType.BStr)] string input);
        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ParseSignSeal([In, MarshalAs(UnmanagedType.BStr)] string input);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ParseTimeStampInterface([In, MarshalAs(UnmanagedType.BStr)] string input);
        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string JHUrlEncode([In, MarshalAs(UnmanagedType.BStr)] string input, [In, MarshalAs(UnmanagedType.BStr)] string fmt);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        string Base64Utf8_Encode([In, MarshalAs(UnmanagedType.BStr)] string str);
        /// <summary>
        /// A null managed string crosses as a null BSTR, and a returned null BSTR comes back as
        /// null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(13)]
        string Base64Utf8_Decode([In, MarshalAs(UnmanagedType.BStr)] string str);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(14)]
        string UnicodeToUtf8UrlEncode([In, MarshalAs(UnmanagedType.BStr)] string strin);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(15)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string UnicodeToUtf8UrlDecode([In, MarshalAs(UnmanagedType.BStr)] string strin);
    }
}

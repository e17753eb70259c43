/*
 * Defines the dual COM interface for a single certificate object, which CertClass implements and
 * the Cert coclass interface extends. Its members read certificate data, sign data, files or
 * messages, decrypt a message and check a PIN, and each has a fixed DispId from 0x60020001 upward.
 * Late-bound callers use those DispIds, while early-bound callers use vtable slots taken from
 * declaration order, so both the ids and the member order must match the COM object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SignXLib
{
    /// <summary>
    /// FDual makes these members callable both through the vtable and through IDispatch::Invoke,
    /// and the Guid is the IID shared with the Cert coclass interface.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("716FCDBC-B95F-4F93-BDE1-39208E521975")]
    public interface ICert
    {
        /// <summary>
        /// Every method here throws when the COM object returns a failing HRESULT, because none of
        /// them uses PreserveSig.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020001)]
        int GetKeyUsage();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020002)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetDesc([In][ComAliasName("SignXLib.ENCODING")]ENCODING ENCODING = ENCODING.ENCODING_NONE);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020003)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetItem([In][MarshalAs(UnmanagedType.BStr)]string name = "CN", [In][ComAliasName("SignXLib.ENCODING")]ENCODING ENCODING = ENCODING.ENCODING_NONE);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020004)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetExtension([In][MarshalAs(UnmanagedType.BStr)]string oid = "2.5.29.17", [In][ComAliasName("SignXLib.ENCODING")]ENCODING ENCODING = ENCODING.ENCODING_NONE);
        /// <summary>
        /// When omitted, the encoding argument defaults to CERT_ENCODE_BASE64.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020005)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetContent([In][ComAliasName("SignXLib.CERT_ENCODING")]CERT_ENCODING enc = CERT_ENCODING.CERT_ENCODE_BASE64);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020006)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SignData([In][MarshalAs(UnmanagedType.BStr)]string data);
        /// <summary>
        /// The defaults here, SHA1 (2), GBK (1) and flag 1, are copied into each caller at compile
        /// time, so changing them requires rebuilding callers. They are separate from CertClass's
        /// copies, which apply only to calls made through the class type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020007)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SignDataEx([In][MarshalAs(UnmanagedType.BStr)]string data, [In][ComAliasName("SignXLib.DIGEST_TYPE")]DIGEST_TYPE dgst = DIGEST_TYPE.DIGEST_TYPE_SHA1, [In][ComAliasName("SignXLib.ENCODING")]ENCODING ENCODING = ENCODING.ENCODING_GBK, [In]int bNoticeKeyUsage = 1);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020008)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SignFile([In][MarshalAs(UnmanagedType.BStr)]string filename);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020009)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SignFileEx([In][MarshalAs(UnmanagedType.BStr)]string filename, [In][ComAliasName("SignXLib.DIGEST_TYPE")]DIGEST_TYPE dgst = DIGEST_TYPE.DIGEST_TYPE_SHA1, [In]int bNoticeKeyUsage = 1);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6002000a)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SignMessage([In][MarshalAs(UnmanagedType.BStr)]string msg);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6002000b)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SignMessageEx([In][MarshalAs(UnmanagedType.BStr)]string msg, [In][ComAliasName("SignXLib.DIGEST_TYPE")]DIGEST_TYPE dgst = DIGEST_TYPE.DIGEST_TYPE_SHA1, [In][ComAliasName("SignXLib.ENCODING")]ENCODING ENCODING = ENCODING.ENCODING_GBK, [In]int bAttachOriginData = 1, [In]int bAttachCert = 1, [In]int bNoticeKeyUsage = 1);
        /// <summary>
        /// Shares the GBK default and the bNoticeKeyUsage flag with the signing methods but takes
        /// no digest type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6002000c)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string DecryptMessage([In][MarshalAs(UnmanagedType.BStr)]string msg, [In][ComAliasName("SignXLib.ENCODING")]ENCODING ENCODING = ENCODING.ENCODING_GBK, [In]int bNoticeKeyUsage = 1);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6002000d)]
        int VerifyPIN([In][MarshalAs(UnmanagedType.BStr)]string bsPIN);
    }
}

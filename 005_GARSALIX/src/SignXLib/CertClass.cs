/*
 * Declares the managed face of a COM class that works with one certificate: reading its key usage,
 * description, named items, extensions and encoded content; signing data, files and messages;
 * decrypting messages; and checking a PIN. The class has no body, and the runtime forwards every
 * extern method to the COM object whose CLSID is the Guid on the class. The Cert coclass interface
 * names this class, so "new Cert()" creates it. Each method mirrors the ICert member with the same
 * name and DispId.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SignXLib
{
    /// <summary>
    /// Creating the class activates the registered COM object with this CLSID, and the constructor
    /// throws a COMException if that class is not registered.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), Guid("1FC30FB1-1884-4557-8F4B-46C60314C0A0"), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport]
    public class CertClass : ICert, Cert
    {
        /// <summary>
        /// Returns the COM object's int as it is, and a failing HRESULT is thrown as an exception
        /// instead of being returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020001)]
        public virtual extern int GetKeyUsage();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020002)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetDesc([In, ComAliasName("SignXLib.ENCODING")] ENCODING ENCODING = ENCODING.ENCODING_NONE);

        /// <summary>
        /// Omitted arguments are filled in at the call site, so GetItem() sends name "CN" with
        /// ENCODING_NONE (0).
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020003)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetItem([In, MarshalAs(UnmanagedType.BStr)] string name = "CN", [In, ComAliasName("SignXLib.ENCODING")] ENCODING ENCODING = ENCODING.ENCODING_NONE);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020004)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetExtension([In, MarshalAs(UnmanagedType.BStr)] string oid = "2.5.29.17", [In, ComAliasName("SignXLib.ENCODING")] ENCODING ENCODING = ENCODING.ENCODING_NONE);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020005)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetContent([In, ComAliasName("SignXLib.CERT_ENCODING")] CERT_ENCODING enc = CERT_ENCODING.CERT_ENCODE_BASE64);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020006)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SignData([In, MarshalAs(UnmanagedType.BStr)] string data);

        /// <summary>
        /// This overload lets the caller choose the digest and the text encoding, defaulting to
        /// SHA1 (2) and GBK (1). bNoticeKeyUsage is a plain int flag defaulting to 1.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020007)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SignDataEx([In, MarshalAs(UnmanagedType.BStr)] string data, [In, ComAliasName("SignXLib.DIGEST_TYPE")] DIGEST_TYPE dgst = DIGEST_TYPE.DIGEST_TYPE_SHA1, [In, ComAliasName("SignXLib.ENCODING")] ENCODING ENCODING = ENCODING.ENCODING_GBK, [In] int bNoticeKeyUsage = 1);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020008)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SignFile([In, MarshalAs(UnmanagedType.BStr)] string filename);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020009)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SignFileEx([In, MarshalAs(UnmanagedType.BStr)] string filename, [In, ComAliasName("SignXLib.DIGEST_TYPE")] DIGEST_TYPE dgst = DIGEST_TYPE.DIGEST_TYPE_SHA1, [In] int bNoticeKeyUsage = 1);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000a)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SignMessage([In, MarshalAs(UnmanagedType.BStr)] string msg);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000b)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SignMessageEx([In, MarshalAs(UnmanagedType.BStr)] string msg, [In, ComAliasName("SignXLib.DIGEST_TYPE")] DIGEST_TYPE dgst = DIGEST_TYPE.DIGEST_TYPE_SHA1, [In, ComAliasName("SignXLib.ENCODING")] ENCODING ENCODING = ENCODING.ENCODING_GBK, [In] int bAttachOriginData = 1, [In] int bAttachCert = 1, [In] int bNoticeKeyUsage = 1);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000c)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string DecryptMessage([In, MarshalAs(UnmanagedType.BStr)] string msg, [In, ComAliasName("SignXLib.ENCODING")] ENCODING ENCODING = ENCODING.ENCODING_GBK, [In] int bNoticeKeyUsage = 1);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000d)]
        public virtual extern int VerifyPIN([In, MarshalAs(UnmanagedType.BStr)] string bsPIN);
    }
}

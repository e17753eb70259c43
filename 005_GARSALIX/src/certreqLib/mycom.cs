/*
 * Declares managed bindings for a native COM component that signs, digests, seals and opens data
 * and hands out helper objects. Callers hold an IKeyPki object and either call its direct
 * operations or use its factory members to get typed helper objects. The two coclasses are created
 * by the runtime from their class GUIDs. Each of their extern methods runs on the native object,
 * and no state is kept on the managed side.
 */
namespace certreqLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// This is a dual interface, so early-bound calls go through the vtable in declaration order.
    /// Moving or inserting a member shifts every later slot and calls the wrong native method,
    /// while the DispId values serve late-bound IDispatch callers.
    /// </summary>
    [ComImport, Guid("758FBC29-5CF4-444A-A962-D89E3B356A27"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    public interface IKeyPki
    {
        /// <summary>
        /// The data argument and the result are marshaled as VARIANTs. isDetached is a plain 32-bit
        /// int rather than a bool, so the native side receives whatever integer is passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object PKCS7Bytes([In, MarshalAs(UnmanagedType.Struct)] object data, [In] int isDetached);
        /// <summary>
        /// Takes the same inputs as PKCS7Bytes, but the result comes back as a BSTR marshaled to a
        /// managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string PKCS7String([In, MarshalAs(UnmanagedType.Struct)] object data, [In] int isDetached);
        /// <summary>
        /// digestAlgo crosses as a BSTR, and the result returns as a VARIANT boxed into object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object PKCS1Bytes([In, MarshalAs(UnmanagedType.Struct)] object data, [In, MarshalAs(UnmanagedType.BStr)] string digestAlgo);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string PKCS1Digest([In, MarshalAs(UnmanagedType.Struct)] object data, [In, MarshalAs(UnmanagedType.BStr)] string digestAlgo);
        /// <summary>
        /// certData and alg cross as BSTRs alongside the VARIANT payload, and the result returns as
        /// a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string EnvSeal([In, MarshalAs(UnmanagedType.Struct)] object data, [In, MarshalAs(UnmanagedType.BStr)] string certData, [In, MarshalAs(UnmanagedType.BStr)] string alg);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string EnvOpen([In, MarshalAs(UnmanagedType.Struct)] object data);
        /// <summary>
        /// Every factory member from here to the end returns an interface pointer, which the
        /// runtime wraps in a typed runtime-callable wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Base64X CreateBase64XInstance();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CertificateCollectionX CreateCertificateCollectionXInstance();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
        [return: MarshalAs(UnmanagedType.Interface)]
        HashX CreateHashXInstance();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Pkcs7Signer CreatePKCS7SigXInstance();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CipherX CreateCipherXInstance();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(12)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CSPEnrollX CreateCSPEnrollXInstance();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(13)]
        [return: MarshalAs(UnmanagedType.Interface)]
        SSLClientX CreateSSLClientXInstance();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(14)]
        [return: MarshalAs(UnmanagedType.Interface)]
        FileX CreateFileXInstance();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(15)]
        [return: MarshalAs(UnmanagedType.Interface)]
        SOFClient CreateSOFClientInstance();
        /// <summary>
        /// DispId 0x10 is 16, continuing the decimal run that ended at 15. The last factory uses
        /// 0x13, which is 19.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10)]
        [return: MarshalAs(UnmanagedType.Interface)]
        TSAClientX CreateTSAClientXInstance();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x11)]
        [return: MarshalAs(UnmanagedType.Interface)]
        TSAResponseX CreateTSAResponseXInstance();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PkeyX CreatePkeyXInstance();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x13)]
        [return: MarshalAs(UnmanagedType.Interface)]
        SealPDF CreateSealPDFInstance();
    }

    // *************************************************************************
    // Class: PKCS7SigXClass
    // *************************************************************************

    [ComImport, 
     ClassInterface(ClassInterfaceType.None), 
     Guid("F5868AA5-78EF-4801-A56D-4A039643237C"), 
     TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class PKCS7SigXClass : IPkcs7Signature, Pkcs7Signer
    {
        /// <summary>
        /// Because the class is ComImport with ClassInterfaceType.None, constructing it asks COM to
        /// create the object from the class GUID. Each extern member then runs on the native object
        /// under the listed DispId. Verify returns a raw int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        public virtual extern int Verify();

        /// <summary>
        /// pos is passed unchanged as a 32-bit int, and the signer comes back as an interface
        /// wrapped by the runtime.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CertificateX GetSignerAt([In] int pos);

        /// <summary>
        /// The bool result has no MarshalAs, so COM interop's default VARIANT_BOOL conversion
        /// applies. By contrast, Verify returns an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
        public virtual extern bool Load([In, MarshalAs(UnmanagedType.Struct)] object data);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string ToBASE64();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(12)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetSignerDigestMethodAt([In] int pos);
    }

    // *************************************************************************
    // Class: PkeyXClass
    // *************************************************************************

    [ComImport, 
     ClassInterface(ClassInterfaceType.None), 
     Guid("6D3ED023-0898-4D82-87D7-C1F226D8BD76"), 
     TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class PkeyXClass : IPkeyX, PkeyX
    {
        /// <summary>
        /// bDataIsHashValue is an int flag rather than a bool, and the result is a raw int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
        public virtual extern int VerifySignatue([In] int bDataIsHashValue);

        /// <summary>
        /// lformat and bencrypt both cross as 32-bit ints, and the result is marshaled from a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(13)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string OpSM2EnvelopedKey([In] int lformat, [In] int bencrypt);
    }

}

/*
 * Declares managed views of a COM certificate component so .NET code can call it through interop,
 * plus a small enumeration of certificate encodings. The two interfaces describe the native
 * collection and certificate objects. The two classes bind those interfaces to creatable COM
 * classes whose methods have no managed bodies, so the runtime forwards each call to the
 * registered native server. Collection methods return certificate objects, which carry the
 * signing, encryption, envelope and verification calls, with strings crossing as BSTRs and untyped
 * data as VARIANTs.
 */
using System;
using System.Runtime.InteropServices;

namespace DS20SignLib
{
    /// <summary>
    /// The values are consecutive integers starting at zero, and each later member is derived from
    /// the one before it.
    /// </summary>
    public enum CertEncodingFormat
    {
        CERT_ENCODE_DER = 0,
        /// <summary>
        /// Evaluates to 1, one past the DER value of 0.
        /// </summary>
        CERT_ENCODE_PEM = CERT_ENCODE_DER + 1,
        /// <summary>
        /// Evaluates to 2, following PEM at 1, so inserting a member above it would shift this
        /// value.
        /// </summary>
        CERT_ENCODE_BASE64 = CERT_ENCODE_PEM + 1
    }
}

namespace VelteRia
{
    /// <summary>
    /// A dual, dispatch-capable interface with a fixed IID. In a ComImport interface the
    /// declaration order of members sets the vtable slots, so reordering or adding members here
    /// changes which native slot an early-bound call reaches.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    [Guid("3FB4CD02-B949-4635-93A2-F0E52525E383")]
    public interface ICertificateCollectionX
    {
        /// <summary>
        /// Each DispId is the dispatch number that a late-bound IDispatch call uses, so it must
        /// keep matching the server's numbering or the call reaches a different member.
        /// </summary>
        [DispId(1)]
        CertificateX SelectCertificateDialog();
        [DispId(2)]
        Int32 Load();
        [DispId(3)]
        CertificateX GetAt(Int32 pos);
        [DispId(4)]
        CertificateX Find([In, MarshalAs(UnmanagedType.BStr)] String thumb);
        [DispId(5)]
        CertificateX CreateCertificateBase64([In, MarshalAs(UnmanagedType.BStr)] String data);
        /// <summary>
        /// MarshalAs Struct passes the object as a VARIANT, so the caller chooses the concrete data
        /// type carried inside it, unlike the BSTR string parameters beside it.
        /// </summary>
        [DispId(6)]
        CertificateX CreateCertificateDER([In, MarshalAs(UnmanagedType.Struct)] Object data);
        [DispId(7)]
        CertificateX CreateCertificateFile([In, MarshalAs(UnmanagedType.BStr)] String filename);
    }


    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    [Guid("D2C96C58-173E-42AC-B776-4BCE4D4E5E17")]
    public interface ICertificateX
    {
        /// <summary>
        /// The identifiers are not consecutive and each is kept as given, because a dispatch call
        /// is resolved by its number rather than by its position in this list.
        /// </summary>
        [DispId(1)]
        String PKCS1String([In, MarshalAs(UnmanagedType.Struct)] Object data);
        [DispId(6)]
        Object PKCS1Verify([In, MarshalAs(UnmanagedType.Struct)] Object sig, [In, MarshalAs(UnmanagedType.Struct)] Object data);
        [DispId(10)]
        String PublicEncrypt([In, MarshalAs(UnmanagedType.Struct)] Object data);
        [DispId(11)]
        String PrivateDecrypt([In, MarshalAs(UnmanagedType.Struct)] Object data);
        [DispId(47)]
        String EnvSeal([In, MarshalAs(UnmanagedType.Struct)] Object data);
        [DispId(48)]
        Int32 EnvSealFile([In, MarshalAs(UnmanagedType.BStr)] String srcFile, [In, MarshalAs(UnmanagedType.BStr)] String dstFile);
        [DispId(49)]
        Int32 ExtSealFile([In, MarshalAs(UnmanagedType.BStr)] String srcFile, [In, MarshalAs(UnmanagedType.BStr)] String dstFile);
        [DispId(50)]
        String EnvOpen([In, MarshalAs(UnmanagedType.Struct)] Object data);
        [DispId(51)]
        Int32 EnvOpenFile([In, MarshalAs(UnmanagedType.BStr)] String srcFile, [In, MarshalAs(UnmanagedType.BStr)] String dstFile);
        [DispId(52)]
        Int32 ExtOpenFile([In, MarshalAs(UnmanagedType.BStr)] String srcFile, [In, MarshalAs(UnmanagedType.BStr)] String dstFile);
        [DispId(53)]
        String XMLSign([In, MarshalAs(UnmanagedType.BStr)] String xml);
        [DispId(54)]
        String XMLSignEnveloping([In, MarshalAs(UnmanagedType.BStr)] String xml);
        [DispId(55)]
        String GetExtensionString([In, MarshalAs(UnmanagedType.BStr)] String oid, Int32 rawHex);
        /// <summary>
        /// The integer flag passes unchanged to the native method, and the result comes back as a
        /// VARIANT boxed in an object, so callers must inspect or cast its runtime type.
        /// </summary>
        [DispId(56)]
        Object PKCS7String([In, MarshalAs(UnmanagedType.Struct)] Object data, Int32 fDetached);
        [DispId(57)]
        Object PKCS7Verify([In, MarshalAs(UnmanagedType.Struct)] Object sig, [In, MarshalAs(UnmanagedType.Struct)] Object data);
    }

    /// <summary>
    /// Coclass binding with its own CLSID. FCanCreate lets it be instantiated directly, and
    /// ClassInterfaceType.None stops the runtime from generating an extra class interface, so
    /// members are reached only through the implemented interfaces.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("CC2C2666-0F13-4B0D-A24C-CD1BD96163EB")]
    public class CertificateCollectionXClass : ICertificateCollectionX, CertificateCollectionX
    {
        /// <summary>
        /// Declared extern with no body, so the runtime routes the call to the matching interface
        /// method on the underlying COM object.
        /// </summary>
        [DispId(1)]
        public virtual extern CertificateX SelectCertificateDialog();
        [DispId(2)]
        public virtual extern int Load();
        [DispId(3)]
        public virtual extern CertificateX GetAt(int pos);
        [DispId(4)]
        public virtual extern CertificateX Find([MarshalAs(UnmanagedType.BStr)] string thumb);
        [DispId(5)]
        public virtual extern CertificateX CreateCertificateBase64([MarshalAs(UnmanagedType.BStr)] string data);
        [DispId(6)]
        public virtual extern CertificateX CreateCertificateDER([MarshalAs(UnmanagedType.Struct)] object data);
        [DispId(7)]
        public virtual extern CertificateX CreateCertificateFile([MarshalAs(UnmanagedType.BStr)] string filename);
    }

    /// <summary>
    /// Uses the same binding pattern as the collection class, for the certificate object, and its
    /// members mirror ICertificateX one to one with identical dispatch numbers.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("D976760B-E8D9-4163-A504-6CF0A03898E4")]
    [ClassInterface(ClassInterfaceType.None)]
    public class CertificateXClass : ICertificateX, CertificateX
    {
        /// <summary>
        /// The parameter attributes must agree with the interface declaration, since this method is
        /// the implementation the runtime maps onto that interface member.
        /// </summary>
        [DispId(1)]
        public virtual extern string PKCS1String([MarshalAs(UnmanagedType.Struct), In] object data);
        [DispId(6)]
        public virtual extern object PKCS1Verify([MarshalAs(UnmanagedType.Struct), In] object sig, [MarshalAs(UnmanagedType.Struct), In] object data);
        [DispId(10)]
        public virtual extern string PublicEncrypt([MarshalAs(UnmanagedType.Struct), In] object data);
        [DispId(11)]
        public virtual extern string PrivateDecrypt([MarshalAs(UnmanagedType.Struct), In] object data);
        [DispId(47)]
        public virtual extern string EnvSeal([MarshalAs(UnmanagedType.Struct), In] object data);
        [DispId(48)]
        public virtual extern int EnvSealFile([MarshalAs(UnmanagedType.BStr), In] string srcFile, [MarshalAs(UnmanagedType.BStr), In] string dstFile);
        [DispId(49)]
        public virtual extern int ExtSealFile([MarshalAs(UnmanagedType.BStr), In] string srcFile, [MarshalAs(UnmanagedType.BStr), In] string dstFile);
        [DispId(50)]
        public virtual extern string EnvOpen([MarshalAs(UnmanagedType.Struct), In] object data);
        [DispId(51)]
        public virtual extern int EnvOpenFile([MarshalAs(UnmanagedType.BStr), In] string srcFile, [MarshalAs(UnmanagedType.BStr), In] string dstFile);
        [DispId(52)]
        public virtual extern int ExtOpenFile([MarshalAs(UnmanagedType.BStr), In] string srcFile, [MarshalAs(UnmanagedType.BStr), In] string dstFile);
        [DispId(53)]
        public virtual extern string XMLSign([MarshalAs(UnmanagedType.BStr), In] string xml);
        [DispId(54)]
        public virtual extern string XMLSignEnveloping([MarshalAs(UnmanagedType.BStr), In] string xml);
        [DispId(55)]
        public virtual extern string GetExtensionString([MarshalAs(UnmanagedType.BStr), In] string oid, int rawHex);
        [DispId(56)]
        public virtual extern object PKCS7String([MarshalAs(UnmanagedType.Struct), In] object data, int fDetached);
        [DispId(57)]
        public virtual extern object PKCS7Verify([MarshalAs(UnmanagedType.Struct), In] object sig, [MarshalAs(UnmanagedType.Struct), In] object data);
    }

}

/*
 * Declares managed views of several COM interfaces for hashing, encryption, token and certificate
 * handling, and key enrollment, so C# code can call a native component through runtime-callable
 * wrappers. The runtime uses the Guid on each interface to identify it when querying the COM
 * object. Each method carries a DispId that selects the member on the native side, and attributes
 * that control how each argument is marshaled. The enrollment interface hands out token,
 * certificate-collection and certificate objects, and the collection interface in turn yields
 * certificates.
 */
using System;
using System.Runtime.InteropServices;

namespace NetONEX
{
    [ComImport, TypeLibType(0x10C0), Guid("9F9E1CFB-81D2-4CA4-AFA3-5427AF6DA5FC")]
    public interface IHashX
    {
        /// <summary>
        /// An object parameter marked Struct travels as a VARIANT, so the caller picks the payload
        /// type; the digest comes back as a BSTR string.
        /// </summary>
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SHA1String([In, MarshalAs(UnmanagedType.Struct)] object data);
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SHA1File([In, MarshalAs(UnmanagedType.BStr)] string fileName);
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object SHA1Bytes([In, MarshalAs(UnmanagedType.Struct)] object data);
        [DispId(9)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string HashString([In, MarshalAs(UnmanagedType.Struct)] object data);
        [DispId(10)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string HashFile([In, MarshalAs(UnmanagedType.BStr)] string fileName);
        [DispId(11)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object HashBytes([In, MarshalAs(UnmanagedType.Struct)] object data);
    }

    [ComImport, TypeLibType(0x10C0), Guid("E1A56239-F226-494F-BD2C-C5673D365B1A")]
    public interface ICipherX
    {
        [DispId(7)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object EncryptBytes([In, MarshalAs(UnmanagedType.Struct)] object data);
        [DispId(8)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object DecryptBytes([In, MarshalAs(UnmanagedType.Struct)] object data);
        [DispId(9)]
        int EncryptFile([In, MarshalAs(UnmanagedType.BStr)] string srcFile, [In, MarshalAs(UnmanagedType.BStr)] string dstFile);
        [DispId(10)]
        int DecryptFile([MarshalAs(UnmanagedType.BStr)] string srcFile, [In, MarshalAs(UnmanagedType.BStr)] string dstFile);
        [DispId(11)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GenerateRandom([In] uint Size);
    }
    [ComImport, TypeLibType(0x10C0), Guid("16022A27-8B42-43C8-B452-71285942D1EF")]
    public interface ICSPTokenX
    {
        /// <summary>
        /// Calling ToString through an ICSPTokenX reference invokes the COM member with DispId 2,
        /// not Object.ToString on the wrapper.
        /// </summary>
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ToString();
    }

    [ComImport, TypeLibType(0x10C0), Guid("D227AF46-4149-42BF-9036-81CE7C305C33")]
    public interface ICertificateCollectionX
    {
        [DispId(7)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CertificateX Find([In, MarshalAs(UnmanagedType.BStr)] string thumb);
        [DispId(8)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CertificateX GetAt([In] int pos);
        [DispId(9)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CertificateX SelectCertificateDialog();
        [DispId(12)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CertificateX CreateCertificateBase64([In, MarshalAs(UnmanagedType.BStr)] string data);
        [DispId(13)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CertificateX CreateCertificateDER([In, MarshalAs(UnmanagedType.Struct)] object data);
        [DispId(14)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CertificateX CreateCertificateFile([In, MarshalAs(UnmanagedType.BStr)] string crtfile, [In, MarshalAs(UnmanagedType.BStr)] string keyfile, [In, MarshalAs(UnmanagedType.BStr)] string passphrase);
        [DispId(16)]
        int Load();
    }

    [ComImport, Guid("D84F6CB6-4FDD-4635-807E-3DE3179EDC51"), TypeLibType(0x10C0)]
    public interface ICSPEnrollX
    {
        [DispId(9)]
        int GenerateKeyPair([In] int keyType, [In] int Keybits);
        [DispId(10)]
        int Install([In, MarshalAs(UnmanagedType.BStr)] string certa, [In, MarshalAs(UnmanagedType.BStr)] string ekeyblob, [In, MarshalAs(UnmanagedType.BStr)] string certe);
        [DispId(11)]
        int RenewCertificate([In, MarshalAs(UnmanagedType.BStr)] string certa, [In, MarshalAs(UnmanagedType.BStr)] string certe);
        [DispId(13)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CSPTokenX SelectTokenDialog();
        [DispId(14)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CertificateCollectionX GetCertificateCollection([In, MarshalAs(UnmanagedType.BStr)] string TokenName, [In] int KeyUsage);
        [DispId(15)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CertificateX GetCertificate([In] int signFlag);
        [DispId(22)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CSPTokenX GetToken([In, MarshalAs(UnmanagedType.BStr)] string TokenName);
        /// <summary>
        /// In COM interop a bool return marshals by default as a VARIANT_BOOL, which the runtime
        /// converts to a managed bool.
        /// </summary>
        [DispId(24)]
        bool KeyExists([In] int signFlag);
        [DispId(25)]
        int GenerateCSR([In, MarshalAs(UnmanagedType.BStr)] string uniqid);
        /// <summary>
        /// The XML is passed to the component as a single BSTR, and the int result is returned
        /// unchanged.
        /// </summary>
        [DispId(26)]
        int GenerateP10([In, MarshalAs(UnmanagedType.BStr)] string xml);
    }
}

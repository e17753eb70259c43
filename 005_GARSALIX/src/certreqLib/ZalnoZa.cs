/*
 * Declares managed views of COM interfaces for token-based certificate enrollment, and maps each
 * call onto the COM object's dispatch ID, with strings passed as BSTR and untyped data as VARIANT.
 * ICSPEnrollX drives the flow: selecting or getting a token, generating key pairs, CSRs and P10
 * requests, installing or renewing certificates, and fetching certificate collections.
 * ICertificateCollectionX finds certificates by thumbprint or index, or builds them from Base64,
 * DER or file input. IBase64X converts bytes and strings to and from Base64, hex and UTF-8.
 * Changing the GUIDs, dispatch IDs or member order breaks binding, because the COM side lays out
 * its interfaces by those values.
 */
namespace certreqLib {
    using System.Runtime.InteropServices;
    using System.Security.Cryptography.X509Certificates;
    
    
    /// <summary>
    /// Base64X Class
    /// </summary>
    /// <returns>
    /// Base64X Interface
    /// </returns>
    [ComImport()]
    [Guid("F416F9D5-EC78-41B4-A14E-7939194C21CE")]
    [TypeLibType(((short)(4288)))]
    public interface IBase64X {
        
        // string EncodeBytes(object data);
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string EncodeBytes(
                    [In()]
                    [MarshalAs(UnmanagedType.Struct)]
                    object data);
        
        // string EncodeString(string data);
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string EncodeString(
                    [In()]
                    [MarshalAs(UnmanagedType.BStr)]
                    string data);
        
        // string EncodeHexString(string data);
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string EncodeHexString(
                    [In()]
                    [MarshalAs(UnmanagedType.BStr)]
                    string data);
        
        // string EncodeUtf8String(string data);
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string EncodeUtf8String(
                    [In()]
                    [MarshalAs(UnmanagedType.BStr)]
                    string data);
        
        // object DecodeBytes(string data);
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object DecodeBytes(
                    [In()]
                    [MarshalAs(UnmanagedType.BStr)]
                    string data);
        
        // string DecodeString(string data);
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string DecodeString(
                    [In()]
                    [MarshalAs(UnmanagedType.BStr)]
                    string data);
        
        // string DecodeHexString(string data);
        [DispId(7)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string DecodeHexString(
                    [In()]
                    [MarshalAs(UnmanagedType.BStr)]
                    string data);
        
        // string DecodeUtf8String(string data);
        [DispId(8)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string DecodeUtf8String(
                    [In()]
                    [MarshalAs(UnmanagedType.BStr)]
                    string data);
    }
    
    /// <summary>
    /// ICSPTokenX has one member, ToString at dispatch ID 1, whose BSTR result is built by the COM
    /// token object. A call made through an ICSPTokenX reference goes to that COM method. Its
    /// result comes from the COM token object, not from Object.ToString. SelectTokenDialog and
    /// GetToken in ICSPEnrollX return this token as a CSPTokenX.
    /// </summary>
    [ComImport()]
    [Guid("72EA47EB-9C74-4D92-91CE-DB5AD7C24093")]
    [TypeLibType(((short)(4288)))]
    public interface ICSPTokenX {
        
        // string ToString();
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ToString();
    }
    
    /// <summary>
    /// Certificate Collection object
    /// </summary>
    /// <returns>
    /// Certificate Collection Interface
    /// </returns>
    [ComImport()]
    [Guid("74191BDB-BDDE-4BB3-B4A1-B08FE3B0BB32")]
    [TypeLibType(((short)(4288)))]
    public interface ICertificateCollectionX {
        
        // object Find(string thumb);
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CertificateX Find(
                    [In()]
                    [MarshalAs(UnmanagedType.BStr)]
                    string thumb);
        
        // object GetAt(int pos);
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CertificateX GetAt(
                    [In()]
                    int pos);
        
        // object SelectCertificateDialog();
        [DispId(7)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CertificateX SelectCertificateDialog();
        
        // object CreateCertificateBase64(string data);
        [DispId(8)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CertificateX CreateCertificateBase64(
                    [In()]
                    [MarshalAs(UnmanagedType.BStr)]
                    string data);
        
        // object CreateCertificateDER(object data);
        [DispId(9)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CertificateX CreateCertificateDER(
                    [In()]
                    [MarshalAs(UnmanagedType.Struct)]
                    object data);
        
        // object CreateCertificateFile(string crtfile, string keyfile, string passphrase);
        [DispId(10)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CertificateX CreateCertificateFile(
                    [In()]
                    [MarshalAs(UnmanagedType.BStr)]
                    string crtfile, 
                    [In()]
                    [MarshalAs(UnmanagedType.BStr)]
                    string keyfile, 
                    [In()]
                    [MarshalAs(UnmanagedType.BStr)]
                    string passphrase);
        
        // int Load();
        [DispId(12)]
        int Load();
    }
    
    /// <summary>
    /// CSPEnrollX Class
    /// </summary>
    /// <returns>
    /// CSPEnrollX Interface
    /// </returns>
    [ComImport()]
    [Guid("AD455309-71A7-4A47-86D0-EC3F191F7323")]
    [TypeLibType(((short)(4288)))]
    public interface ICSPEnrollX {
        
        // int GenerateKeyPair(int keyType, int Keybits);
        [DispId(1)]
        int GenerateKeyPair(
                    [In()]
                    int keyType, 
                    [In()]
                    int Keybits);
        
        // int Install(string certa, string ekeyblob, string certe);
        [DispId(2)]
        int Install(
                    [In()]
                    [MarshalAs(UnmanagedType.BStr)]
                    string certa, 
                    [In()]
                    [MarshalAs(UnmanagedType.BStr)]
                    string ekeyblob, 
                    [In()]
                    [MarshalAs(UnmanagedType.BStr)]
                    string certe);
        
        // int RenewCertificate(string certa, string certe);
        [DispId(3)]
        int RenewCertificate(
                    [In()]
                    [MarshalAs(UnmanagedType.BStr)]
                    string certa, 
                    [In()]
                    [MarshalAs(UnmanagedType.BStr)]
                    string certe);
        
        // object SelectTokenDialog();
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CSPTokenX SelectTokenDialog();
        
        // object GetCertificateCollection(string tokenName, int KeyUsage);
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CertificateCollectionX GetCertificateCollection(
                    [In()]
                    [MarshalAs(UnmanagedType.BStr)]
                    string tokenName, 
                    [In()]
                    int KeyUsage);
        
        // object GetCertificate(int signFlag);
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CertificateX GetCertificate(
                    [In()]
                    int signFlag);
        
        // object GetToken(string tokenName);
        [DispId(7)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CSPTokenX GetToken(
                    [In()]
                    [MarshalAs(UnmanagedType.BStr)]
                    string tokenName);
        
        // bool KeyExists(int signFlag);
        [DispId(8)]
        bool KeyExists(
                    [In()]
                    int signFlag);
        
        // int GenerateCSR(string uniqid);
        [DispId(9)]
        int GenerateCSR(
                    [In()]
                    [MarshalAs(UnmanagedType.BStr)]
                    string uniqid);
        
        // int GenerateP10(string xml);
        [DispId(10)]
        int GenerateP10(
                    [In()]
                    [MarshalAs(UnmanagedType.BStr)]
                    string xml);
    }
}

/*
 * Declares a COM interface over keys and certificates held on tokens. Its members take token
 * names, int flags and BSTR strings, and return int results, a bool from KeyExists, or wrapper
 * objects typed SKFTokenX, CertificateX and CertificateCollectionX. Every parameter is In-only and
 * nothing is written back into an argument. Any result beyond the return value therefore stays
 * inside the COM object between calls. The managed side enforces no order of calls.
 */
namespace NetONEX {
    /// <summary>
    /// Represents the COM type iSKFEnrollX interface.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("E950CAB4-5628-4890-8AF8-30FB6EDD225B")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4288)))]
    public interface ISKFEnrollX {
        
        /// <summary>
        /// keyType and Keybits are plain ints passed through unchanged, with no managed range
        /// check. Values are judged only by the component, and a failing HRESULT surfaces as an
        /// exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        int GenerateKeyPair([System.Runtime.InteropServices.In()] int keyType, [System.Runtime.InteropServices.In()] int Keybits);

        /// <summary>
        /// The three BSTR arguments go in the fixed order certa, ekeyblob, certe. Because all three
        /// are strings, swapping them still compiles, so call sites must keep this order
        /// themselves.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        int Install([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string certa, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ekeyblob, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string certe);

        /// <summary>
        /// This takes the same certa and certe strings as Install but no ekeyblob, in the order
        /// certa then certe.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        int RenewCertificate([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string certa, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string certe);

        /// <summary>
        /// GetToken chooses a token by name, while SelectTokenDialog below takes no argument. Both
        /// return the SKFTokenX type that ISKFTokenCollectionX also returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        NetONEX.SKFTokenX GetToken([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string TokenName);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        NetONEX.SKFTokenX SelectTokenDialog();

        /// <summary>
        /// TokenName picks the token and KeyUsage is an int passed as-is. The result type matches
        /// IMainX.CreateCertificateCollectionXInstance.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        NetONEX.CertificateCollectionX GetCertificateCollection([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string TokenName, [System.Runtime.InteropServices.In()] int KeyUsage);

        /// <summary>
        /// GetCertificate and KeyExists both take an int signFlag, so the same value can be used to
        /// check KeyExists before fetching the certificate.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        NetONEX.CertificateX GetCertificate([System.Runtime.InteropServices.In()] int signFlag);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        bool KeyExists([System.Runtime.InteropServices.In()] int signFlag);

        /// <summary>
        /// GenerateCSR takes an identifier string and GenerateP10 takes an XML string. Both managed
        /// signatures return only an int, so no request text comes back through these calls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        int GenerateCSR([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string uniqid);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        int GenerateP10([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string xml);
    }
}

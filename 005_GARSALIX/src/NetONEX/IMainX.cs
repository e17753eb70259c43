/*
 * Gives managed code a factory for COM objects, where each of its fourteen methods takes no
 * argument and returns an interface pointer typed as one of the NetONEX classes, such as Base64X,
 * SSLClientX or FileX. The interface is ComImport with a fixed GUID, so the runtime reaches it by
 * asking an existing COM object for that interface identifier. Managed code never constructs the
 * component. Several of the returned types also come back from the other interfaces here:
 * CertificateCollectionX from ISKFEnrollX, TSAResponseX from ITSAClientX, and the
 * SKFTokenCollectionX factory feeds token lookups. No state is kept on the managed side.
 */
namespace NetONEX {
    /// <summary>
    /// Represents the COM type iMainX interface.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("DAF5369C-D26A-45A4-89E9-814AB706F6E4")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4288)))]
    public interface IMainX {
        
        /// <summary>
        /// InternalCall on a ComImport interface means the method has no managed body, so the call
        /// goes straight to the COM component. DispId 1 is the identifier used when the same member
        /// is reached by late binding through IDispatch. Because of MarshalAs Interface, the
        /// returned pointer arrives wrapped by the runtime and typed as NetONEX.Base64X.
        /// PreserveSig is not set, so a failing HRESULT is raised as an exception in the caller.
        /// Every factory below repeats this pattern.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        NetONEX.Base64X CreateBase64XInstance();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        NetONEX.HashX CreateHashXInstance();

        /// <summary>
        /// This returns the same CertificateCollectionX type that
        /// ISKFEnrollX.GetCertificateCollection yields, but with no token name or key usage filter
        /// passed in.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        NetONEX.CertificateCollectionX CreateCertificateCollectionXInstance();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        NetONEX.SSLClientX CreateSSLClientXInstance();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        NetONEX.TSAClientX CreateTSAClientXInstance();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        NetONEX.SVSClientX CreateSVSClientXInstance();

        /// <summary>
        /// This gives a TSAResponseX without going through ITSAClientX.TSACreate, which returns the
        /// same type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        NetONEX.TSAResponseX CreateTSAResponseXInstance();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        NetONEX.PCSClientX CreatePCSClientXInstance();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        NetONEX.SKFEnrollX CreateSKFEnrollXInstance();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        NetONEX.CSPEnrollX CreateCSPEnrollXInstance();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        NetONEX.SKFTokenCollectionX CreateSKFTokenCollectionXInstance();

        /// <summary>
        /// Despite PKCS7SigX in its name, the result is typed as NetONEX.Pkcs7Signer, under
        /// dispatch id 16.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        NetONEX.Pkcs7Signer CreatePKCS7SigXInstance();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        NetONEX.CipherX CreateCipherXInstance();

        /// <summary>
        /// This is the last factory, with dispatch id 18, and it follows the same marshaling and
        /// exception rules as the first.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        NetONEX.FileX CreateFileXInstance();
    }
}

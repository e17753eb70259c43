/*
 * Declares a managed wrapper for a COM coclass. The runtime forwards every call on keypkiClass to
 * the native component named by the class GUID, so no method has a managed body. Six methods
 * marshal their inputs as VARIANTs and BSTRs and return either a VARIANT or a BSTR. The other
 * thirteen take no arguments and each return a COM interface pointer wrapped for managed use.
 * Callers reach members early-bound through IKeyPki and KeyPki, or late-bound through IDispatch by
 * DispId, so the numbers and signatures here must match the native type library exactly.
 */
namespace certreqLib
{
/// <summary>
/// With ComImport and the GUID, `new keypkiClass()` activates the native object through COM instead
/// of running a managed constructor. ClassInterfaceType.None means no class interface is generated,
/// so members are reached through the two listed interfaces. The native object lives as long as its
/// runtime callable wrapper, unless Marshal.ReleaseComObject releases it first.
/// </summary>
[System.Runtime.InteropServices.ComImportAttribute(), System.Runtime.InteropServices.GuidAttribute("DDF735A8-97E6-4DAC-87DC-6BDBB0A5742F"), System.Runtime.InteropServices.TypeLibTypeAttribute(((System.Int16)(2)))]
[System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
public class keypkiClass : IKeyPki, KeyPki {
    
    // Methods
    [System.Runtime.InteropServices.DispIdAttribute(1)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
    public virtual extern object PKCS7Bytes([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object data, [System.Runtime.InteropServices.In()] int isDetached);
    
    /// <summary>
    /// Takes the same inputs as PKCS7Bytes above, which is DispId 1. Here the result is marshaled
    /// as a BSTR into a .NET string instead of a VARIANT. isDetached is a 32-bit int rather than a
    /// bool, and the native side receives the integer exactly as passed.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(2)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    public virtual extern string PKCS7String([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object data, [System.Runtime.InteropServices.In()] int isDetached);
    
    /// <summary>
    /// The VARIANT result arrives as whatever managed type matches the VARIANT's contents: a
    /// VT_ARRAY|VT_UI1 becomes byte[], for example. Callers must check or cast it before use.
    /// digestAlgo crosses as a BSTR, and a null string becomes a null BSTR.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(3)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
    public virtual extern object PKCS1Bytes([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object data, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string digestAlgo);
    
    /// <summary>
    /// Has the same parameter list as PKCS1Bytes, but the result is marshaled as a BSTR, so callers
    /// get a string with no cast needed.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(4)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    public virtual extern string PKCS1Digest([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object data, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string digestAlgo);
    
    /// <summary>
    /// Takes the payload as a VARIANT, and certData and alg as BSTRs, in that order. Because
    /// positional dispatch depends on this order, reordering the parameters would break late-bound
    /// callers. The methods here do not use PreserveSig, so a failing HRESULT from the native side
    /// is raised as a COMException instead of being returned.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(5)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    public virtual extern string EnvSeal([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object data, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string certData, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string alg);
    
    /// <summary>
    /// Takes a single VARIANT argument and returns a BSTR. As with the other methods, each call is
    /// a cross-boundary COM call, so the data is converted to a VARIANT on every invocation.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(6)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    public virtual extern string EnvOpen([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object data);
    
    /// <summary>
    /// This is the first of the factory members, which run from DispId 7 to 19. Each returns
    /// UnmanagedType.Interface, which the runtime wraps in a callable wrapper typed as the named
    /// interface. A null interface pointer from the native side arrives as null.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(7)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
    public virtual extern Base64X CreateBase64XInstance();
    
    /// <summary>
    /// Returns a CertificateCollectionX wrapper. Like every wrapper returned here, it holds its own
    /// reference to the native object, independent of this keypkiClass instance.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(8)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
    public virtual extern CertificateCollectionX CreateCertificateCollectionXInstance();
    
    /// <summary>
    /// Returns a HashX wrapper through DispId 9. Late-bound callers depend on this number staying
    /// fixed.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(9)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
    public virtual extern HashX CreateHashXInstance();
    
    /// <summary>
    /// The method name says PKCS7Sig, but the declared return type is Pkcs7Signer, and that
    /// interface is the type callers receive.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(10)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
    public virtual extern Pkcs7Signer CreatePKCS7SigXInstance();
    
    /// <summary>
    /// Returns a CipherX wrapper through DispId 11.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(11)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
    public virtual extern CipherX CreateCipherXInstance();
    
    /// <summary>
    /// Returns a CSPEnrollX wrapper through DispId 12.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(12)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
    public virtual extern CSPEnrollX CreateCSPEnrollXInstance();
    
    /// <summary>
    /// Returns an SSLClientX wrapper through DispId 13.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(13)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
    public virtual extern SSLClientX CreateSSLClientXInstance();
    
    /// <summary>
    /// Returns a FileX wrapper through DispId 14.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(14)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
    public virtual extern FileX CreateFileXInstance();
    
    /// <summary>
    /// The return type is SOFClient, without the trailing X used by most sibling factories. The
    /// method name matches that type exactly.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(15)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
    public virtual extern SOFClient CreateSOFClientInstance();
    
    /// <summary>
    /// Returns a TSAClientX wrapper through DispId 16. DispId 17, which follows, returns the
    /// separate TSAResponseX interface.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(16)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
    public virtual extern TSAClientX CreateTSAClientXInstance();
    
    /// <summary>
    /// Returns a TSAResponseX wrapper through DispId 17.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(17)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
    public virtual extern TSAResponseX CreateTSAResponseXInstance();
    
    /// <summary>
    /// Returns a PkeyX wrapper through DispId 18.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(18)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
    public virtual extern PkeyX CreatePkeyXInstance();
    
    /// <summary>
    /// This is the last DispId, 19. Adding a member to the native type library means appending a
    /// new DispId after this one, so existing late-bound numbers stay valid.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(19)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
    public virtual extern SealPDF CreateSealPDFInstance();
}

}

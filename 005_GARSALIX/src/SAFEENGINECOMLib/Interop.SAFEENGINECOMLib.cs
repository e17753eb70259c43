/*
 * Declares the managed view of a dual COM interface so .NET code can call a native component's
 * signing, digest, envelope, symmetric and asymmetric encryption, certificate-query, login and
 * device functions by direct method calls. Every member maps onto one native slot: early-bound
 * calls go through the vtable in declaration order, and the DispId values serve late-bound
 * IDispatch callers. All strings, both arguments and results, cross the boundary as BSTRs. No
 * member uses PreserveSig, so a failing native HRESULT comes back as a managed exception rather
 * than a return value. The interface holds no state, so any session or login state lives in the
 * COM object behind it.
 */
#pragma warning disable 168

namespace SAFEENGINECOMLib
{
    
    
    /// <summary>
    /// ComImport tells the runtime the interface already exists in COM and must not be generated. A
    /// managed object gets this type by casting a COM object to it, and that cast succeeds only if
    /// the object answers QueryInterface for the GUID below. TypeLibType 4160 is FDispatchable
    /// (4096) plus FDual (64). With no InterfaceType attribute the interface is treated as dual, so
    /// early calls bind by slot position after the seven IUnknown and IDispatch slots. Reordering,
    /// inserting or removing a member therefore sends every later call to the wrong native
    /// function.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.GuidAttribute("9D664CE7-8583-4193-8C73-FB11E7E4CB70")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(4160)]
    public interface ISafeEngineCtl
    {
        
        /// <summary>
        /// Occupies vtable slot 7, the first after IDispatch, even though its DispId is 1. It takes
        /// two device descriptions, one for the private key and one for the certificate chain. Each
        /// is an int device type plus a BSTR parameter and password. lPriKeyTimeout is a plain
        /// 32-bit int whose unit this declaration does not fix.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void SEH_InitialSession(int PriKeyDevType, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strPrivKeyDevParam, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strPriKeyPass, int lPriKeyTimeout, int CertChainDevType, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strCertChainDevParam, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strCertChainPass);
        
        /// <summary>
        /// Slot 8 despite DispId 3: slot numbers follow declaration order, while DispIds are used
        /// only by late binding. It takes no arguments, so anything it clears is held inside the
        /// COM object. It must be called on the same object instance that the session calls went
        /// through.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void SEH_ClearSession();
        
        /// <summary>
        /// Both the data and the signature are strings, so binary content must already be
        /// text-encoded by the caller. SignMethod is a 16-bit short, so passing an int variable
        /// needs an explicit cast, and values above 32767 cannot be expressed.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string SEH_SignData([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strOrgData, short SignMethod);
        
        /// <summary>
        /// Identifies the device by the same type, parameter and password triple used by the
        /// session calls. It returns the certificate as a BSTR string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string SEH_GetSelfCertificate(int DevType, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strDevParam, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strPassword);
        
        /// <summary>
        /// Returns nothing, so returning normally is the only success signal. Any rejection
        /// reported by the native side through a failing HRESULT reaches the caller as an
        /// exception, typically COMException, which callers must catch rather than test a result.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        void SEH_VerifySignData([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strOrgData, short SignMethod, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strSignedData, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strCertificate);
        
        /// <summary>
        /// The digest selector is a short, like SignMethod in SEH_SignData; ESE_Digest takes the
        /// same selector as a string instead. The digest comes back as a BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string SEH_Digest([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strOrgData, short Method);
        
        /// <summary>
        /// EnvType is a 16-bit short and the recipient certificate is passed as a string.
        /// SEH_EnvelopeEx has the same shape with an extra int AlgID appended.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string SEH_Envelope(short EnvType, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strOrgData, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strCert);
        
        /// <summary>
        /// Both the serial number and the URL are BSTR strings. No type checks their format on the
        /// managed side; the native component receives whatever text is passed.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string SEH_GetCertificate([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strSerialNo, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strURL);
        
        /// <summary>
        /// A void result again: only an exception distinguishes a failed check from a passed one.
        /// SEH_VerifyCertificateOnline takes the identical argument.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        void SEH_VerifyCertificate([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strCertificate);
        
        /// <summary>
        /// lMode is a 32-bit int passed through unchanged; the meaning of its values is defined
        /// only by the native component.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        void SEH_SetConfiguration(int lMode);
        
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        void SEH_VerifyCertificateOnline([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strCertificate);
        
        /// <summary>
        /// The device is identified by type and parameter as in SEH_GetSelfCertificate. The old and
        /// new passwords are separate BSTR arguments, and failure surfaces only as an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        void SEH_ChangePassword(int DevType, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strDevParam, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strOldPass, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strNewPass);
        
        /// <summary>
        /// ItemNo is a 16-bit short selecting which detail to return. ESE_GetCertDetail has the
        /// same signature.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string SEH_GetCertDetail([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strCert, short ItemNo);
        
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string SEH_GetCertUniqueID([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strCert);
        
        /// <summary>
        /// Returns a raw 32-bit int taken from the native retval after the HRESULT is stripped.
        /// SEH_GetCertValidDate and SEH_GetCertUsage return plain ints the same way.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        int SEH_GetCertClass([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strCert);
        
        /// <summary>
        /// The OID travels as a string rather than a structured type. The result is a BSTR whose
        /// contents depend on the certificate and OID given.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string SEH_GetCertInfoByOID([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strCert, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strOID);
        
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        int SEH_GetCertValidDate([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strCert);
        
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        int SEH_GetCertUsage([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strCert);
        
        /// <summary>
        /// Returns an int instead of a string. Any text form of the version must come from
        /// get_ComVersion or GetClientVersion, which return BSTRs.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        int SEH_ShowVersion();
        
        /// <summary>
        /// Takes no length argument and returns the random bytes as a BSTR string. The length and
        /// encoding are chosen by the native side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string SEH_GenRandomBytes();
        
        /// <summary>
        /// strRandom is a second string input beside the data. SEH_DecryptData has the same
        /// two-string shape, and the Ex variants below append an int AlgID.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string SEH_EncryptData([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strInData, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strRandom);
        
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string SEH_DecryptData([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strInData, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strRandom);
        
        /// <summary>
        /// Same arguments as SEH_Envelope with a 32-bit AlgID added last. Because slots follow
        /// declaration order, this member sits well after SEH_Envelope in the vtable.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string SEH_EnvelopeEx(short EnvType, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strOrgData, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strCert, int AlgID);
        
        /// <summary>
        /// The Ex encryption and decryption pair share the three-argument shape (data, random,
        /// AlgID). ESE_SymDecryptEx takes the same three kinds of value but puts AlgID first.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string SEH_EncryptDataEx([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strInData, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strRandom, int AlgID);
        
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string SEH_DecryptDataEx([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strInData, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strRandom, int AlgID);
        
        /// <summary>
        /// Takes a single 32-bit mode value and returns nothing. It differs from
        /// SEH_SetConfiguration and ESE_SetConfiguration only by name and DispId.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        void SetSafeEngineMode(int iMode);
        
        /// <summary>
        /// The server certificate and random value are strings and iCertVerifyMode is an int. The
        /// same three kinds of argument reappear at the end of SEH_Login and ESE_Login.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        void SSO_Login([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strServerCert, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strRandom, int iCertVerifyMode);
        
        /// <summary>
        /// DispId jumps from 28 to 32 here. Late-bound lookup needs the ids to be unique and to
        /// match the type library, not contiguous. The nine arguments are the private-key and chain
        /// device triples followed by a verify mode, the random value and the credential string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        void LoginVerify(int lPrikeyDevType, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strPrikeyDevParam, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strPrikeyPassword, int lChainDevType, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strChainDevParam, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strChainPassword, int iCertVerifyMode, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strRandom, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strCredential);
        
        /// <summary>
        /// The three SSO_ members below take no arguments and return nothing. Any effect they have
        /// is on state inside the COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        void SSO_Logout();
        
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        void SSO_InitialSession();
        
        [System.Runtime.InteropServices.DispIdAttribute(35)]
        void SSO_ClearSession();
        
        /// <summary>
        /// Takes a device triple (type, parameter, password) describing where the server
        /// certificate is read from. ECCLoginInit has exactly the same signature.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(37)]
        void LoginInit(int lServerCertDevType, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strServerCertDevParam, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strServerCertPassword);
        
        /// <summary>
        /// Takes the same credential string passed as the last argument of LoginVerify and returns
        /// a certificate as a BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(40)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string LoginGetClientCertFromCredential([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strCredential);
        
        /// <summary>
        /// lStatus is a raw 32-bit int with no enumeration on the managed side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(41)]
        void SSO_SetServerStatus(int lStatus);
        
        /// <summary>
        /// The widest member, with twelve arguments: three device triples (private key,
        /// certificate, chain), then the server certificate, the random value and the verify mode.
        /// The arguments are positional, so swapping two adjacent string arguments still compiles.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(42)]
        void SEH_Login(int lPrikeyDevType, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strPrikeyDevParam, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strPrikeyPassword, int lCertDevType, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strCertDevParam, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strCertPassword, int lChainDevType, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strChainDevParam, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strChainPassword, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strServerCert, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strRandom, int iCertVerifyMode);
        
        [System.Runtime.InteropServices.DispIdAttribute(43)]
        void SEH_Logout();
        
        /// <summary>
        /// Needs only the device type and parameter, with no password. The serial number comes back
        /// as a BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(44)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetDeviceSerialNumber(int lPrikeyDevType, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strPrikeyDevParam);
        
        /// <summary>
        /// The public key is supplied directly as a string, not through a certificate. The matching
        /// decrypt member takes only the ciphertext, so its private key must come from state held
        /// by the COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(45)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string SEH_AsynEncryptDataByPubkey([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strInData, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strPubkey);
        
        [System.Runtime.InteropServices.DispIdAttribute(46)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string SEH_AsynDecryptDataByPrikey([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strInData);
        
        /// <summary>
        /// The Ex encrypt and decrypt pair have the same shapes as the non-Ex pair above.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(47)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string SEH_AsynEncryptDataByPubkeyEx([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strInData, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strPubkey);
        
        [System.Runtime.InteropServices.DispIdAttribute(48)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string SEH_AsynDecryptDataByPrikeyEx([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strInData);
        
        /// <summary>
        /// Takes a certificate string and returns an int classification chosen by the native side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(49)]
        int SEH_IsOneCertType([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strCert);
        
        /// <summary>
        /// Same seven-argument shape as SEH_InitialSession: private-key triple, timeout, then chain
        /// triple. Only the name and DispId differ.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(50)]
        void ESE_InitialSession(int PriKeyDevType, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strPrivKeyDevParam, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strPriKeyPass, int lPriKeyTimeout, int CertChainDevType, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strCertChainDevParam, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strCertChainPass);
        
        [System.Runtime.InteropServices.DispIdAttribute(51)]
        void ESE_ClearSession();
        
        /// <summary>
        /// Unlike SEH_SignData, SignMethod here is a BSTR, not a short. Selector values used with
        /// the SEH_ family therefore cannot be passed to ESE_ members without converting them to
        /// text.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(52)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string ESE_SignData([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strOrgData, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string SignMethod);
        
        [System.Runtime.InteropServices.DispIdAttribute(53)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string ESE_Digest([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strOrgData, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Method);
        
        /// <summary>
        /// Takes the same argument types as ESE_SignData: the data string and a string SignMethod.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(54)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string ESE_SignHash([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strOrgData, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string SignMethod);
        
        /// <summary>
        /// Returns nothing, like SEH_VerifySignData, but with the selector as a string. Failure
        /// again arrives only as an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(55)]
        void ESE_VerifySignData([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strOrgData, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string SignMethod, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strSignedData, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strCertificate);
        
        /// <summary>
        /// Takes a certificate string beside the data and method. The verify counterpart takes just
        /// the single signed string and returns a string result.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(56)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string ESE_SignData_P7([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strOrgData, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string SignMethod, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strCertificate);
        
        [System.Runtime.InteropServices.DispIdAttribute(57)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string ESE_VerifySignData_P7([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strP7SignedData);
        
        /// <summary>
        /// Both algorithm selectors, symalg and asymalg, are strings. ESE_Envelope_SM2 has the
        /// identical four-argument shape, and each has a decode member taking one string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(58)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string ESE_Envelope_P7([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strOrgData, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string symalg, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string asymalg, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strCert);
        
        [System.Runtime.InteropServices.DispIdAttribute(59)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string ESE_DecodeEnvelope_P7([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strOutData);
        
        /// <summary>
        /// Unlike SEH_GetSelfCertificate, there is no password argument, only the device type and
        /// parameter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(60)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string ESE_GetSelfCertificate(int DevType, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strDevParam);
        
        /// <summary>
        /// Verification is void here too, with failure reported through an exception. The online
        /// variant below has the same argument.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(61)]
        void ESE_VerifyCertificate([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strCertificate);
        
        [System.Runtime.InteropServices.DispIdAttribute(62)]
        void ESE_VerifyCertificateOnline([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strCertificate);
        
        /// <summary>
        /// The certificate-query members from here to ESE_GetCertUsage mirror their SEH_
        /// counterparts argument for argument, including the short ItemNo.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(63)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string ESE_GetCertDetail([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strCert, short ItemNo);
        
        [System.Runtime.InteropServices.DispIdAttribute(64)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string ESE_GetCertUniqueID([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strCert);
        
        [System.Runtime.InteropServices.DispIdAttribute(65)]
        int ESE_GetCertClass([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strCert);
        
        [System.Runtime.InteropServices.DispIdAttribute(66)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string ESE_GetCertInfoByOID([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strCert, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strOID);
        
        [System.Runtime.InteropServices.DispIdAttribute(67)]
        int ESE_GetCertValidDate([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strCert);
        
        /// <summary>
        /// DispId jumps from 67 to 69 here. That is harmless for late binding as long as the ids
        /// stay unique and match the type library, while vtable placement still depends only on
        /// declaration order.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(69)]
        int ESE_GetCertUsage([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strCert);
        
        /// <summary>
        /// Takes one int mode, like SEH_SetConfiguration.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(70)]
        void ESE_SetConfiguration(int lMode);
        
        [System.Runtime.InteropServices.DispIdAttribute(71)]
        int ESE_ShowVersion();
        
        /// <summary>
        /// Same nine-argument shape as LoginVerify.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(72)]
        void ECCLoginVerify(int lPrikeyDevType, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strPrikeyDevParam, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strPrikeyPassword, int lChainDevType, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strChainDevParam, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strChainPassword, int iCertVerifyMode, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strRandom, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strCredential);
        
        /// <summary>
        /// Returns a certificate string from a credential, like LoginGetClientCertFromCredential.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(73)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string ECCLoginGetClientCertFromCredential([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strCredential);
        
        [System.Runtime.InteropServices.DispIdAttribute(74)]
        void ECCLoginInit(int lServerCertDevType, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strServerCertDevParam, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strServerCertPassword);
        
        /// <summary>
        /// Same twelve positional arguments as SEH_Login; the arguments carry the same care about
        /// order.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(75)]
        void ESE_Login(int lPrikeyDevType, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strPrikeyDevParam, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strPrikeyPassword, int lCertDevType, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strCertDevParam, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strCertPassword, int lChainDevType, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strChainDevParam, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strChainPassword, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strServerCert, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strRandom, int iCertVerifyMode);
        
        [System.Runtime.InteropServices.DispIdAttribute(76)]
        void ESE_Logout();
        
        [System.Runtime.InteropServices.DispIdAttribute(77)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string ESE_GenRandomBytes();
        
        /// <summary>
        /// AlgID comes first here, unlike the SEH_ Ex members where it comes last. Calls ported
        /// between the two families need their arguments reordered, not just renamed.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(78)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string ESE_SymDecryptEx(int AlgID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strData, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strInData);
        
        /// <summary>
        /// Declared as an ordinary method, so C# callers invoke it with parentheses. It still
        /// occupies its own vtable slot in declaration order.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(79)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_ComVersion();
        
        /// <summary>
        /// Takes a single password string and returns nothing; failure surfaces only as an
        /// exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(80)]
        void hd_LockUSB([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string szPassword);
        
        /// <summary>
        /// Same signature as SEH_SignData, with a short selector and a string result.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(81)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string SEH_SignHash([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strOrgData, short SignMethod);
        
        /// <summary>
        /// Device type and parameter plus an int iType select what comes back, with no password.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(82)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string SEH_GetSealInfo(int lPrikeyDevType, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strPrikeyDevParam, int iType);
        
        /// <summary>
        /// The SEH_ version takes a password and the ESE_ version on the next member does not,
        /// matching the split seen in the GetSelfCertificate pair.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(83)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string SEH_GetCertChain(int DevType, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strDevParam, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strPassword);
        
        [System.Runtime.InteropServices.DispIdAttribute(84)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string ESE_GetCertChain(int DevType, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strDevParam);
        
        /// <summary>
        /// Keeps the short SignMethod of the SEH_ family; ESE_SignHex further down takes it as a
        /// string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(85)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string SEH_SignHex([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strOrgData, short SignMethod);
        
        /// <summary>
        /// The int type argument selects which version string is returned.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(86)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetClientVersion(int type);
        
        /// <summary>
        /// The ESE_ and SEH_ listing members share one signature, taking an int selector and
        /// returning a BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(87)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string ESE_ListCertInPlugDevice(int selType);
        
        [System.Runtime.InteropServices.DispIdAttribute(88)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string SEH_ListCertInPlugDevice(int selType);

        /// <summary>
        /// Takes a certificate string and returns the identifier as a BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(89)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string SEH_GetCertSubjectKeyIdentifier([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strCert);

        /// <summary>
        /// This and the next member have identical signatures: a device triple, a value string and
        /// a signature string named signB64. Only the name and DispId tell them apart.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(90)]
        void importAccountOfGJJ(int DevType, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string devParam, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string devPass, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string val, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string signB64);
        [System.Runtime.InteropServices.DispIdAttribute(91)]
        void importAccountOfSBJ(int DevType, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string devParam, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string devPass, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string val, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string signB64);
        
        /// <summary>
        /// Same shape as SEH_ChangePassword, with old and new passwords as separate strings.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(92)]
        void ESE_ChangePassword(int DevType, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strDevParam, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strOldPass, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strNewPass);
        
        /// <summary>
        /// The string SignMethod keeps this consistent with the other ESE_ signing members.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(93)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string ESE_SignHex([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strOrgData, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string SignMethod);
        
        /// <summary>
        /// Each SHCA_ member takes one string named strInJson and returns one string, so all
        /// options are packed into that text rather than into typed arguments.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(94)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string SHCA_HashFile([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strInJson);
        
        [System.Runtime.InteropServices.DispIdAttribute(95)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string SHCA_DoCompositeEncryption([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strInJson);
        
        /// <summary>
        /// Takes only the device type and parameter and returns the count as a raw int.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(96)]
        int ESE_GetUserPinRetryCount(int DevType, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strDevParam);
        
        [System.Runtime.InteropServices.DispIdAttribute(97)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string SEH_ListPluginDevice();
        
        /// <summary>
        /// Takes a device pair, a PIN string and an int cmdType selecting the operation.
        /// GetSaveUserPinState reads back an int state for the same kind of device pair.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(98)]
        void Authorize2SaveUserPin(int DevType, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strDevParam, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string userPin_, int cmdType);
        
        [System.Runtime.InteropServices.DispIdAttribute(99)]
        int GetSaveUserPinState(int DevType, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string devParam);
        
        /// <summary>
        /// Same four string arguments as ESE_Envelope_P7: data, symmetric algorithm, asymmetric
        /// algorithm and certificate.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(100)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string ESE_Envelope_SM2([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strOrgData, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string symalg, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string asymalg, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strCert);
        
        /// <summary>
        /// The last declared member, and therefore the last vtable slot. A new member added to the
        /// native interface would go after this one to keep every earlier slot in place.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(101)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string ESE_DecodeEnvelope_SM2([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strOutData);
    }
}
#pragma warning restore 1591

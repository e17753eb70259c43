/*
 * Declares a managed wrapper through which .NET code calls a registered COM component. Creating
 * SafeEngineCtlClass with new makes the runtime create the COM object identified by the class
 * Guid, and each extern method, which has no managed body, is forwarded to that object's matching
 * member. Strings cross the boundary as BSTRs, and results come back as a string, an int or
 * nothing. A failure HRESULT from the component is raised as a COMException rather than returned.
 * The class declares no fields, so whatever persists between calls lives inside the COM object.
 * Members fall into prefix families, and several ESE_ members repeat an SEH_ parameter list with
 * numeric method codes turned into strings.
 */
namespace SAFEENGINECOMLib
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	
	/// <summary>
	/// The SafeEngineCtlClass coclass exposes the following interfaces:
	///    - ISafeEngineCtl
	///    - SafeEngineCtl
	/// </summary>
	[ComImport()]
	[Guid("B48B9648-E9F0-48A3-90A5-8C588CE0898F")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	public class SafeEngineCtlClass : ISafeEngineCtl, SafeEngineCtl
	{
		
		/// <summary>
		/// Takes two device descriptions, each a type code, a parameter string and a password:
		/// first for the private-key device, then for the certificate-chain device, with the int
		/// lPriKeyTimeout placed between them. Every argument is positional and must match the COM
		/// signature in order and type. It returns nothing, so success is known only because no
		/// exception was thrown.
		/// </summary>
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void SEH_InitialSession(int PriKeyDevType, [MarshalAs(UnmanagedType.BStr)] string strPrivKeyDevParam, [MarshalAs(UnmanagedType.BStr)] string strPriKeyPass, int lPriKeyTimeout, int CertChainDevType, [MarshalAs(UnmanagedType.BStr)] string strCertChainDevParam, [MarshalAs(UnmanagedType.BStr)] string strCertChainPass);
		
		/// <summary>
		/// Takes no arguments and returns nothing, so it can act only on state held inside the COM
		/// object.
		/// </summary>
		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void SEH_ClearSession();
		
		/// <summary>
		/// SignMethod is a 16-bit short marshalled as a COM short, so only values from -32768 to
		/// 32767 can be passed. The returned BSTR is copied into a managed string by the marshaler.
		/// </summary>
		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string SEH_SignData([MarshalAs(UnmanagedType.BStr)] string strOrgData, short SignMethod);

		/// <summary>
		/// Takes the same type, parameter and password triple that SEH_InitialSession uses for each
		/// device. ESE_GetSelfCertificate (DispId 60) takes only the type and parameter.
		/// </summary>
		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string SEH_GetSelfCertificate(int DevType, [MarshalAs(UnmanagedType.BStr)] string strDevParam, [MarshalAs(UnmanagedType.BStr)] string strPassword);
		
		/// <summary>
		/// Returns void, so a negative result can reach the caller only as a failure HRESULT raised
		/// as a COMException. A caller that needs a yes/no answer must catch that exception.
		/// </summary>
		[DispId(6)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void SEH_VerifySignData([MarshalAs(UnmanagedType.BStr)] string strOrgData, short SignMethod, [MarshalAs(UnmanagedType.BStr)] string strSignedData, [MarshalAs(UnmanagedType.BStr)] string strCertificate);
		
		/// <summary>
		/// Method is a short here. ESE_Digest (DispId 53) takes the same slot as a string, so a
		/// code cannot be passed from one family to the other by a cast.
		/// </summary>
		[DispId(7)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string SEH_Digest([MarshalAs(UnmanagedType.BStr)] string strOrgData, short Method);

		/// <summary>
		/// EnvType comes before the data and the certificate. SEH_EnvelopeEx (DispId 24) keeps this
		/// order and appends an int AlgID.
		/// </summary>
		[DispId(8)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string SEH_Envelope(short EnvType, [MarshalAs(UnmanagedType.BStr)] string strOrgData, [MarshalAs(UnmanagedType.BStr)] string strCert);
		
		/// <summary>
		/// Both inputs are plain strings that the marshaler passes through unchecked, and the
		/// result comes back as one string.
		/// </summary>
		[DispId(9)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string SEH_GetCertificate([MarshalAs(UnmanagedType.BStr)] string strSerialNo, [MarshalAs(UnmanagedType.BStr)] string strURL);
		
		/// <summary>
		/// Has the same signature as SEH_VerifyCertificateOnline (DispId 12) and differs from it
		/// only by dispatch number. Swapping the two calls therefore still compiles.
		/// </summary>
		[DispId(10)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void SEH_VerifyCertificate([MarshalAs(UnmanagedType.BStr)] string strCertificate);
		
		/// <summary>
		/// lMode is a 32-bit int. ESE_SetConfiguration (DispId 70) has the same shape under a
		/// different dispatch number.
		/// </summary>
		[DispId(11)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void SEH_SetConfiguration(int lMode);
		
		[DispId(12)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void SEH_VerifyCertificateOnline([MarshalAs(UnmanagedType.BStr)] string strCertificate);
		
		/// <summary>
		/// The old and new passwords are adjacent strings, so swapping them compiles without
		/// complaint and only the component can notice.
		/// </summary>
		[DispId(13)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void SEH_ChangePassword(int DevType, [MarshalAs(UnmanagedType.BStr)] string strDevParam, [MarshalAs(UnmanagedType.BStr)] string strOldPass, [MarshalAs(UnmanagedType.BStr)] string strNewPass);
		
		/// <summary>
		/// ItemNo is a short, as in ESE_GetCertDetail (DispId 63), so the same item codes can be
		/// passed to both families unchanged.
		/// </summary>
		[DispId(14)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string SEH_GetCertDetail([MarshalAs(UnmanagedType.BStr)] string strCert, short ItemNo);
		
		[DispId(15)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string SEH_GetCertUniqueID([MarshalAs(UnmanagedType.BStr)] string strCert);
		
		/// <summary>
		/// The int result is returned directly, with no BSTR conversion.
		/// </summary>
		[DispId(16)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern int SEH_GetCertClass([MarshalAs(UnmanagedType.BStr)] string strCert);
		
		[DispId(17)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string SEH_GetCertInfoByOID([MarshalAs(UnmanagedType.BStr)] string strCert, [MarshalAs(UnmanagedType.BStr)] string strOID);
		
		/// <summary>
		/// Returns an int, not a string or DateTime, so any date encoding is whatever the component
		/// puts into that 32-bit value.
		/// </summary>
		[DispId(18)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern int SEH_GetCertValidDate([MarshalAs(UnmanagedType.BStr)] string strCert);
		
		[DispId(19)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern int SEH_GetCertUsage([MarshalAs(UnmanagedType.BStr)] string strCert);
		
		/// <summary>
		/// Returns an int, unlike get_ComVersion (DispId 79) and GetClientVersion (DispId 86),
		/// which return strings.
		/// </summary>
		[DispId(20)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern int SEH_ShowVersion();
		
		/// <summary>
		/// Takes no input, so each returned string comes entirely from the component.
		/// </summary>
		[DispId(21)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string SEH_GenRandomBytes();

		/// <summary>
		/// Takes the data and strRandom in the same order as SEH_DecryptData (DispId 23). The Ex
		/// variants (DispIds 25 and 26) append an int AlgID.
		/// </summary>
		[DispId(22)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string SEH_EncryptData([MarshalAs(UnmanagedType.BStr)] string strInData, [MarshalAs(UnmanagedType.BStr)] string strRandom);
		
		[DispId(23)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string SEH_DecryptData([MarshalAs(UnmanagedType.BStr)] string strInData, [MarshalAs(UnmanagedType.BStr)] string strRandom);
		
		/// <summary>
		/// Has the parameters of SEH_Envelope, with AlgID added as the last argument.
		/// </summary>
		[DispId(24)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string SEH_EnvelopeEx(short EnvType, [MarshalAs(UnmanagedType.BStr)] string strOrgData, [MarshalAs(UnmanagedType.BStr)] string strCert, int AlgID);
		
		[DispId(25)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string SEH_EncryptDataEx([MarshalAs(UnmanagedType.BStr)] string strInData, [MarshalAs(UnmanagedType.BStr)] string strRandom, int AlgID);
		
		[DispId(26)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string SEH_DecryptDataEx([MarshalAs(UnmanagedType.BStr)] string strInData, [MarshalAs(UnmanagedType.BStr)] string strRandom, int AlgID);
		
		/// <summary>
		/// Has no SEH_ or ESE_ prefix, yet sits in the same numbering as both families at DispId
		/// 27.
		/// </summary>
		[DispId(27)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void SetSafeEngineMode(int iMode);

		/// <summary>
		/// iCertVerifyMode is an int, like the verify-mode arguments of LoginVerify and SEH_Login.
		/// </summary>
		[DispId(28)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void SSO_Login([MarshalAs(UnmanagedType.BStr)] string strServerCert, [MarshalAs(UnmanagedType.BStr)] string strRandom, int iCertVerifyMode);
		
		/// <summary>
		/// Takes nine positional arguments: private-key device triple, chain device triple, verify
		/// mode, strRandom and strCredential. ECCLoginVerify (DispId 72) has an identical parameter
		/// list, so the two calls are interchangeable at compile time.
		/// </summary>
		[DispId(32)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void LoginVerify(int lPrikeyDevType, [MarshalAs(UnmanagedType.BStr)] string strPrikeyDevParam, [MarshalAs(UnmanagedType.BStr)] string strPrikeyPassword, int lChainDevType, [MarshalAs(UnmanagedType.BStr)] string strChainDevParam, [MarshalAs(UnmanagedType.BStr)] string strChainPassword, int iCertVerifyMode, [MarshalAs(UnmanagedType.BStr)] string strRandom, [MarshalAs(UnmanagedType.BStr)] string strCredential);
		
		/// <summary>
		/// SSO_Logout, SSO_InitialSession and SSO_ClearSession all take no arguments, so any effect
		/// they have comes from state in the COM object.
		/// </summary>
		[DispId(33)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void SSO_Logout();
		
		[DispId(34)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void SSO_InitialSession();
		
		[DispId(35)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void SSO_ClearSession();
		
		/// <summary>
		/// Takes one device triple for the server certificate. ECCLoginInit (DispId 74) has the
		/// same parameter list.
		/// </summary>
		[DispId(37)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void LoginInit(int lServerCertDevType, [MarshalAs(UnmanagedType.BStr)] string strServerCertDevParam, [MarshalAs(UnmanagedType.BStr)] string strServerCertPassword);
		
		/// <summary>
		/// Takes a single strCredential string, the same name as LoginVerify's last argument, and
		/// returns a string.
		/// </summary>
		[DispId(40)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string LoginGetClientCertFromCredential([MarshalAs(UnmanagedType.BStr)] string strCredential);
		
		/// <summary>
		/// lStatus is passed as a 32-bit int with no range check on the managed side.
		/// </summary>
		[DispId(41)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void SSO_SetServerStatus(int lStatus);
		
		/// <summary>
		/// Takes twelve positional arguments: private-key, certificate and chain device triples,
		/// then strServerCert, strRandom and iCertVerifyMode. ESE_Login (DispId 75) has an
		/// identical list, so a misplaced argument of the same type is not caught by the compiler.
		/// </summary>
		[DispId(42)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void SEH_Login(int lPrikeyDevType, [MarshalAs(UnmanagedType.BStr)] string strPrikeyDevParam, [MarshalAs(UnmanagedType.BStr)] string strPrikeyPassword, int lCertDevType, [MarshalAs(UnmanagedType.BStr)] string strCertDevParam, [MarshalAs(UnmanagedType.BStr)] string strCertPassword, int lChainDevType, [MarshalAs(UnmanagedType.BStr)] string strChainDevParam, [MarshalAs(UnmanagedType.BStr)] string strChainPassword, [MarshalAs(UnmanagedType.BStr)] string strServerCert, [MarshalAs(UnmanagedType.BStr)] string strRandom, int iCertVerifyMode);
		
		[DispId(43)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void SEH_Logout();
		
		/// <summary>
		/// Takes a device type and parameter but no password, unlike SEH_GetSelfCertificate.
		/// </summary>
		[DispId(44)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetDeviceSerialNumber(int lPrikeyDevType, [MarshalAs(UnmanagedType.BStr)] string strPrikeyDevParam);
		
		/// <summary>
		/// Takes the data and a key string. The Ex variant (DispId 47) has the same shape under
		/// another dispatch number.
		/// </summary>
		[DispId(45)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string SEH_AsynEncryptDataByPubkey([MarshalAs(UnmanagedType.BStr)] string strInData, [MarshalAs(UnmanagedType.BStr)] string strPubkey);
		
		/// <summary>
		/// Takes only the data and no key argument, unlike the Pubkey variants.
		/// </summary>
		[DispId(46)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string SEH_AsynDecryptDataByPrikey([MarshalAs(UnmanagedType.BStr)] string strInData);
		
		[DispId(47)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string SEH_AsynEncryptDataByPubkeyEx([MarshalAs(UnmanagedType.BStr)] string strInData, [MarshalAs(UnmanagedType.BStr)] string strPubkey);
		
		[DispId(48)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string SEH_AsynDecryptDataByPrikeyEx([MarshalAs(UnmanagedType.BStr)] string strInData);
		
		/// <summary>
		/// The answer comes back as an int, not a bool, so callers must compare it against the
		/// component's own codes.
		/// </summary>
		[DispId(49)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern int SEH_IsOneCertType([MarshalAs(UnmanagedType.BStr)] string strCert);
		
		/// <summary>
		/// Has the same seven-argument list as SEH_InitialSession (DispId 1) and differs only by
		/// dispatch number.
		/// </summary>
		[DispId(50)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void ESE_InitialSession(int PriKeyDevType, [MarshalAs(UnmanagedType.BStr)] string strPrivKeyDevParam, [MarshalAs(UnmanagedType.BStr)] string strPriKeyPass, int lPriKeyTimeout, int CertChainDevType, [MarshalAs(UnmanagedType.BStr)] string strCertChainDevParam, [MarshalAs(UnmanagedType.BStr)] string strCertChainPass);
		
		[DispId(51)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void ESE_ClearSession();
		
		/// <summary>
		/// SignMethod is a string here, where SEH_SignData takes a short.
		/// </summary>
		[DispId(52)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string ESE_SignData([MarshalAs(UnmanagedType.BStr)] string strOrgData, [MarshalAs(UnmanagedType.BStr)] string SignMethod);
		
		[DispId(53)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string ESE_Digest([MarshalAs(UnmanagedType.BStr)] string strOrgData, [MarshalAs(UnmanagedType.BStr)] string Method);
		
		/// <summary>
		/// Takes the same strings as ESE_SignData; only the dispatch number tells the two apart.
		/// </summary>
		[DispId(54)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string ESE_SignHash([MarshalAs(UnmanagedType.BStr)] string strOrgData, [MarshalAs(UnmanagedType.BStr)] string SignMethod);
		
		/// <summary>
		/// Returns void like SEH_VerifySignData, so rejection can surface only as a COMException.
		/// </summary>
		[DispId(55)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void ESE_VerifySignData([MarshalAs(UnmanagedType.BStr)] string strOrgData, [MarshalAs(UnmanagedType.BStr)] string SignMethod, [MarshalAs(UnmanagedType.BStr)] string strSignedData, [MarshalAs(UnmanagedType.BStr)] string strCertificate);
		
		/// <summary>
		/// Adds strCertificate to the ESE_SignData arguments.
		/// </summary>
		[DispId(56)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string ESE_SignData_P7([MarshalAs(UnmanagedType.BStr)] string strOrgData, [MarshalAs(UnmanagedType.BStr)] string SignMethod, [MarshalAs(UnmanagedType.BStr)] string strCertificate);
		
		/// <summary>
		/// Takes one string and returns a string. This differs from the void verify methods, so its
		/// result is available to the caller.
		/// </summary>
		[DispId(57)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string ESE_VerifySignData_P7([MarshalAs(UnmanagedType.BStr)] string strP7SignedData);
		
		/// <summary>
		/// symalg and asymalg are strings passed straight through. ESE_Envelope_SM2 (DispId 100)
		/// has the same four parameters in the same order.
		/// </summary>
		[DispId(58)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string ESE_Envelope_P7([MarshalAs(UnmanagedType.BStr)] string strOrgData, [MarshalAs(UnmanagedType.BStr)] string symalg, [MarshalAs(UnmanagedType.BStr)] string asymalg, [MarshalAs(UnmanagedType.BStr)] string strCert);
		
		/// <summary>
		/// The single parameter is named strOutData but is the method's input.
		/// </summary>
		[DispId(59)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string ESE_DecodeEnvelope_P7([MarshalAs(UnmanagedType.BStr)] string strOutData);
		
		/// <summary>
		/// Takes a device type and parameter with no password.
		/// </summary>
		[DispId(60)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string ESE_GetSelfCertificate(int DevType, [MarshalAs(UnmanagedType.BStr)] string strDevParam);
		
		[DispId(61)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void ESE_VerifyCertificate([MarshalAs(UnmanagedType.BStr)] string strCertificate);
		
		[DispId(62)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void ESE_VerifyCertificateOnline([MarshalAs(UnmanagedType.BStr)] string strCertificate);
		
		/// <summary>
		/// This and the next five ESE_ certificate members mirror the SEH_ ones (DispIds 14 to 19)
		/// in parameters and return types.
		/// </summary>
		[DispId(63)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string ESE_GetCertDetail([MarshalAs(UnmanagedType.BStr)] string strCert, short ItemNo);
		
		[DispId(64)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string ESE_GetCertUniqueID([MarshalAs(UnmanagedType.BStr)] string strCert);
		
		[DispId(65)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern int ESE_GetCertClass([MarshalAs(UnmanagedType.BStr)] string strCert);
		
		[DispId(66)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string ESE_GetCertInfoByOID([MarshalAs(UnmanagedType.BStr)] string strCert, [MarshalAs(UnmanagedType.BStr)] string strOID);
		
		[DispId(67)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern int ESE_GetCertValidDate([MarshalAs(UnmanagedType.BStr)] string strCert);
		
		/// <summary>
		/// Its dispatch number is 69 although the previous member is 67. The numbers must match the
		/// component's own, whatever their spacing.
		/// </summary>
		[DispId(69)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern int ESE_GetCertUsage([MarshalAs(UnmanagedType.BStr)] string strCert);
		
		[DispId(70)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void ESE_SetConfiguration(int lMode);
		
		/// <summary>
		/// Returns an int, as SEH_ShowVersion does.
		/// </summary>
		[DispId(71)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern int ESE_ShowVersion();
		
		/// <summary>
		/// Has the same parameter list as LoginVerify (DispId 32).
		/// </summary>
		[DispId(72)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void ECCLoginVerify(int lPrikeyDevType, [MarshalAs(UnmanagedType.BStr)] string strPrikeyDevParam, [MarshalAs(UnmanagedType.BStr)] string strPrikeyPassword, int lChainDevType, [MarshalAs(UnmanagedType.BStr)] string strChainDevParam, [MarshalAs(UnmanagedType.BStr)] string strChainPassword, int iCertVerifyMode, [MarshalAs(UnmanagedType.BStr)] string strRandom, [MarshalAs(UnmanagedType.BStr)] string strCredential);
		
		/// <summary>
		/// Takes a credential string and returns a string, like LoginGetClientCertFromCredential.
		/// </summary>
		[DispId(73)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string ECCLoginGetClientCertFromCredential([MarshalAs(UnmanagedType.BStr)] string strCredential);
		
		/// <summary>
		/// Takes one device triple, as LoginInit does.
		/// </summary>
		[DispId(74)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void ECCLoginInit(int lServerCertDevType, [MarshalAs(UnmanagedType.BStr)] string strServerCertDevParam, [MarshalAs(UnmanagedType.BStr)] string strServerCertPassword);
		
		[DispId(75)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void ESE_Login(int lPrikeyDevType, [MarshalAs(UnmanagedType.BStr)] string strPrikeyDevParam, [MarshalAs(UnmanagedType.BStr)] string strPrikeyPassword, int lCertDevType, [MarshalAs(UnmanagedType.BStr)] string strCertDevParam, [MarshalAs(UnmanagedType.BStr)] string strCertPassword, int lChainDevType, [MarshalAs(UnmanagedType.BStr)] string strChainDevParam, [MarshalAs(UnmanagedType.BStr)] string strChainPassword, [MarshalAs(UnmanagedType.BStr)] string strServerCert, [MarshalAs(UnmanagedType.BStr)] string strRandom, int iCertVerifyMode);
		
		/// <summary>
		/// Takes no arguments.
		/// </summary>
		[DispId(76)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void ESE_Logout();
		
		/// <summary>
		/// Takes no input and returns a string, as SEH_GenRandomBytes does.
		/// </summary>
		[DispId(77)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string ESE_GenRandomBytes();
		
		/// <summary>
		/// AlgID comes first here, whereas SEH_DecryptDataEx puts it last, so argument order cannot
		/// be copied between the two.
		/// </summary>
		[DispId(78)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string ESE_SymDecryptEx(int AlgID, [MarshalAs(UnmanagedType.BStr)] string strData, [MarshalAs(UnmanagedType.BStr)] string strInData);
		
		/// <summary>
		/// Declared as an ordinary method rather than a property, so callers invoke
		/// get_ComVersion() explicitly.
		/// </summary>
		[DispId(79)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_ComVersion();
		
		/// <summary>
		/// Takes a single password string and returns nothing.
		/// </summary>
		[DispId(80)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void hd_LockUSB([MarshalAs(UnmanagedType.BStr)] string szPassword);
		
		/// <summary>
		/// Uses a short SignMethod. ESE_SignHash (DispId 54) takes a string in the same position.
		/// </summary>
		[DispId(81)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string SEH_SignHash([MarshalAs(UnmanagedType.BStr)] string strOrgData, short SignMethod);
		
		/// <summary>
		/// iType is an int passed after the device type and parameter.
		/// </summary>
		[DispId(82)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string SEH_GetSealInfo(int lPrikeyDevType, [MarshalAs(UnmanagedType.BStr)] string strPrikeyDevParam, int iType);
		
		/// <summary>
		/// The SEH_ form takes a password. ESE_GetCertChain (DispId 84) takes only the device type
		/// and parameter.
		/// </summary>
		[DispId(83)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string SEH_GetCertChain(int DevType, [MarshalAs(UnmanagedType.BStr)] string strDevParam, [MarshalAs(UnmanagedType.BStr)] string strPassword);
		
		[DispId(84)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string ESE_GetCertChain(int DevType, [MarshalAs(UnmanagedType.BStr)] string strDevParam);
		
		/// <summary>
		/// SignMethod is a short here. ESE_SignHex (DispId 93) takes a string.
		/// </summary>
		[DispId(85)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string SEH_SignHex([MarshalAs(UnmanagedType.BStr)] string strOrgData, short SignMethod);
		
		/// <summary>
		/// type is an int and the result comes back as a string.
		/// </summary>
		[DispId(86)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetClientVersion(int type);
		
		/// <summary>
		/// This and SEH_ListCertInPlugDevice (DispId 88) share one signature and differ only by
		/// dispatch number.
		/// </summary>
		[DispId(87)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string ESE_ListCertInPlugDevice(int selType);
		
		[DispId(88)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string SEH_ListCertInPlugDevice(int selType);
		
		/// <summary>
		/// Takes one certificate string and returns a string, like the other certificate
		/// inspectors.
		/// </summary>
		[DispId(89)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string SEH_GetCertSubjectKeyIdentifier([MarshalAs(UnmanagedType.BStr)] string strCert);
		
		/// <summary>
		/// Has the same five-argument list as importAccountOfSBJ (DispId 91), so the two differ
		/// only by dispatch number.
		/// </summary>
		[DispId(90)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void importAccountOfGJJ(int DevType, [MarshalAs(UnmanagedType.BStr)] string devParam, [MarshalAs(UnmanagedType.BStr)] string devPass, [MarshalAs(UnmanagedType.BStr)] string val, [MarshalAs(UnmanagedType.BStr)] string signB64);
		
		[DispId(91)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void importAccountOfSBJ(int DevType, [MarshalAs(UnmanagedType.BStr)] string devParam, [MarshalAs(UnmanagedType.BStr)] string devPass, [MarshalAs(UnmanagedType.BStr)] string val, [MarshalAs(UnmanagedType.BStr)] string signB64);
		
		/// <summary>
		/// Same parameter list as SEH_ChangePassword, where the old and new passwords can be
		/// swapped without a compile error.
		/// </summary>
		[DispId(92)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void ESE_ChangePassword(int DevType, [MarshalAs(UnmanagedType.BStr)] string strDevParam, [MarshalAs(UnmanagedType.BStr)] string strOldPass, [MarshalAs(UnmanagedType.BStr)] string strNewPass);
		
		[DispId(93)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string ESE_SignHex([MarshalAs(UnmanagedType.BStr)] string strOrgData, [MarshalAs(UnmanagedType.BStr)] string SignMethod);
		
		/// <summary>
		/// The parameter is an ordinary BSTR, so no JSON checking happens on the managed side.
		/// Malformed input is detected, if at all, by the component.
		/// </summary>
		[DispId(94)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string SHCA_HashFile([MarshalAs(UnmanagedType.BStr)] string strInJson);
		
		/// <summary>
		/// Like SHCA_HashFile, it takes one string and returns one string.
		/// </summary>
		[DispId(95)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string SHCA_DoCompositeEncryption([MarshalAs(UnmanagedType.BStr)] string strInJson);
		
		/// <summary>
		/// Returns the count as an int, with no password argument required.
		/// </summary>
		[DispId(96)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern int ESE_GetUserPinRetryCount(int DevType, [MarshalAs(UnmanagedType.BStr)] string strDevParam);
		
		/// <summary>
		/// Takes no arguments and returns a string.
		/// </summary>
		[DispId(97)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string SEH_ListPluginDevice();
		
		/// <summary>
		/// cmdType is the last argument, after the device description and the PIN string.
		/// </summary>
		[DispId(98)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Authorize2SaveUserPin(int DevType, [MarshalAs(UnmanagedType.BStr)] string strDevParam, [MarshalAs(UnmanagedType.BStr)] string userPin_, int cmdType);
		
		/// <summary>
		/// Takes a device type and parameter and returns an int state code.
		/// </summary>
		[DispId(99)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern int GetSaveUserPinState(int DevType, [MarshalAs(UnmanagedType.BStr)] string devParam);
		
		/// <summary>
		/// Has the parameters of ESE_Envelope_P7. The matching decode (DispId 101) takes the single
		/// resulting string.
		/// </summary>
		[DispId(100)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string ESE_Envelope_SM2([MarshalAs(UnmanagedType.BStr)] string strOrgData, [MarshalAs(UnmanagedType.BStr)] string symalg, [MarshalAs(UnmanagedType.BStr)] string asymalg, [MarshalAs(UnmanagedType.BStr)] string strCert);
		
		[DispId(101)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string ESE_DecodeEnvelope_SM2([MarshalAs(UnmanagedType.BStr)] string strOutData);
	}
}

/*
 * Declares the managed view of a COM dual interface so .NET code can call a native certificate,
 * signing, verification and encryption component through a runtime-callable wrapper. No managed
 * code implements any member: the runtime forwards each call to the COM object behind the
 * interface, found through the interface GUID. Strings cross the boundary as BSTRs. Results come
 * back as strings, shorts, ints, uints or bools. Many members take no arguments and return a
 * string, so their result depends only on the COM object they are called on.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace XSCAToolLib
{
	/// <summary>
	/// ComImport plus the Guid makes the runtime use this GUID as the IID when a COM object is cast
	/// to ICATool; if the object does not answer QueryInterface for it, the cast throws
	/// InvalidCastException. Because the interface is dual, early-bound calls go through vtable
	/// slots laid out after the IDispatch slots in the order the members are declared below.
	/// Inserting, removing or reordering members shifts every later slot and calls the wrong native
	/// method. Late-bound callers use the DispId values instead.
	/// </summary>
	[ComImport()]
	[Guid("996FD748-B44F-414F-AFCD-A293325CC542")]
	[TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface ICATool
	{
		/// <summary>
		/// DispIds run from 1 to 71 in declaration order and must match the native type library. No
		/// member uses PreserveSig, so the runtime treats each native method as returning an
		/// HRESULT. A failure HRESULT becomes a COMException, and the declared return value is the
		/// out-retval parameter. For BStr returns, the marshaler copies the BSTR into a managed
		/// string and frees the native copy.
		/// </summary>
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetVersion();
		
		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetUserPin();
		
		/// <summary>
		/// A bool return without MarshalAs on a COM interface marshals as a VARIANT_BOOL. nType is
		/// a 16-bit short, so only values from -32768 to 32767 can be passed.
		/// </summary>
		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool SelectCert([In] short nType);
		
		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetCertSN();
		
		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetCertUnitName();
		
		[DispId(6)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetCertConext();
		
		[DispId(7)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetCertEncrypt();
		
		[DispId(8)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetCertKeyID();
		
		[DispId(9)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetCertValidDate();
		
		/// <summary>
		/// The short nDigest flag also appears in SignFile, the verify methods and SignDataByPFX;
		/// it is passed by value as a 16-bit integer.
		/// </summary>
		[DispId(10)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string SignData([In][MarshalAs(UnmanagedType.BStr)] string bstrSrc, [In] short nDigest);
		
		/// <summary>
		/// The seven arguments are matched to the native method by position only, so their order
		/// here must match the native signature. intPort is a short: a port such as 443 passes
		/// unchanged, but 50000 cannot be written as a short literal and would have to be cast
		/// unchecked to -15536.
		/// </summary>
		[DispId(11)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string DataVerify([In][MarshalAs(UnmanagedType.BStr)] string bstrSrc, [In][MarshalAs(UnmanagedType.BStr)] string bstrCert, [In][MarshalAs(UnmanagedType.BStr)] string bstrSign, [In] short nDigest, [In][MarshalAs(UnmanagedType.BStr)] string bstrAddress, [In] short intPort, [In] short inSerVerify);

		[DispId(12)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string SignFile([In][MarshalAs(UnmanagedType.BStr)] string bstrSrcFile, [In] short nDigest);
		
		[DispId(13)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string FileVerify([In][MarshalAs(UnmanagedType.BStr)] string bstrSrcFile, [In][MarshalAs(UnmanagedType.BStr)] string bstrCert, [In][MarshalAs(UnmanagedType.BStr)] string bstrSign, [In] short nDigest, [In][MarshalAs(UnmanagedType.BStr)] string bstrAddress, [In] short intPort, [In] short inSerVerify);
		
		[DispId(14)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetEnCryptSK([In][MarshalAs(UnmanagedType.BStr)] string bstrEncryptSK);
		
		[DispId(15)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetDeCryptSK([In][MarshalAs(UnmanagedType.BStr)] string strEncryptSK);
		
		[DispId(16)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetCertDN();
		
		[DispId(17)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetCertOperNo();
		
		[DispId(18)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetSelCertDN();
		
		[DispId(19)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetSelCertOperNo();
		
		[DispId(20)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetSelCertSign();
		
		[DispId(21)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetSelCertEncrypt();
		
		[DispId(22)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string HashData([In][MarshalAs(UnmanagedType.BStr)] string bstrSrc);
		
		[DispId(23)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string SignDataByPFX([In][MarshalAs(UnmanagedType.BStr)] string bstrpfx, [In][MarshalAs(UnmanagedType.BStr)] string bstrpwd, [In][MarshalAs(UnmanagedType.BStr)] string bstrSrc, [In] short nDigest);
		
		[DispId(24)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetCertFromTwiceEncryptedSK([In][MarshalAs(UnmanagedType.BStr)] string strEncryptSK);
		
		[DispId(25)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetErrorInfo();
		
		/// <summary>
		/// This member returns its short result as the retval rather than as a string, so any
		/// status must be read from that number.
		/// </summary>
		[DispId(26)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		short DecrpytXML([In][MarshalAs(UnmanagedType.BStr)] string bstrEncFilePath, [In][MarshalAs(UnmanagedType.BStr)] string bstrFilePath, [In][MarshalAs(UnmanagedType.BStr)] string bstrKey, [In][MarshalAs(UnmanagedType.BStr)] string bstrVerify);
		
		/// <summary>
		/// The int count is returned directly as the retval, with no string conversion.
		/// </summary>
		[DispId(27)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int GetImportCertNum();
		
		[DispId(28)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetEnCryptData64([In][MarshalAs(UnmanagedType.BStr)] string strFilePath, [In][MarshalAs(UnmanagedType.BStr)] string strCertPath);
		
		[DispId(29)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetEnCryptSKEx([In][MarshalAs(UnmanagedType.BStr)] string bstrEncryptSK, [In][MarshalAs(UnmanagedType.BStr)] string bstrCert);
		
		[DispId(30)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetEnCryptData([In][MarshalAs(UnmanagedType.BStr)] string strFilePath, [In][MarshalAs(UnmanagedType.BStr)] string strCertPath);
		
		[DispId(31)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		short GetDeCryptData([In][MarshalAs(UnmanagedType.BStr)] string bstrEncFilePath, [In][MarshalAs(UnmanagedType.BStr)] string bstrFilePath, [In][MarshalAs(UnmanagedType.BStr)] string bstrKey, [In][MarshalAs(UnmanagedType.BStr)] string bstrVerify);
		
		[DispId(32)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetSelCertValidDate();
		
		[DispId(33)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetCertCN();

		[DispId(34)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetIssuerDN();
		
		/// <summary>
		/// These parameters carry no [In], but by-value strings already marshal in only. The two
		/// uint lengths are passed separately as given, because the marshaler does not derive them
		/// from the strings.
		/// </summary>
		[DispId(35)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetEnCryptByPfx([MarshalAs(UnmanagedType.BStr)] string bstrCertBase64, uint certBase64Len, [MarshalAs(UnmanagedType.BStr)] string bstrEncryptData, uint encryptDataLen);
		
		/// <summary>
		/// nDetated is a 32-bit int, unlike the 16-bit short flags earlier in the interface. The
		/// width declared here must match the native parameter, or the arguments that follow are
		/// read at wrong offsets.
		/// </summary>
		[DispId(36)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string XS_API_P7SignData([In][MarshalAs(UnmanagedType.BStr)] string bstrSrcData, [In] int nDetated);
		
		/// <summary>
		/// The int result is returned as is. It is not turned into a bool, so callers must compare
		/// the number themselves.
		/// </summary>
		[DispId(37)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int XS_API_P7VerifyData([In][MarshalAs(UnmanagedType.BStr)] string bstrSrcData, [In][MarshalAs(UnmanagedType.BStr)] string bstrSignedData, [In] int nDetated);
		
		[DispId(38)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string XS_API_GetCertDataFromP7Sign([In][MarshalAs(UnmanagedType.BStr)] string bstrData);
		
		[DispId(39)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int XS_API_VerfiyCert([In][MarshalAs(UnmanagedType.BStr)] string bstrCertData, [In][MarshalAs(UnmanagedType.BStr)] string bstrCrlPath);
		
		[DispId(40)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string XS_API_ConvertToBase64([In][MarshalAs(UnmanagedType.BStr)] string bstrData, [In][MarshalAs(UnmanagedType.BStr)] string bstrOutFilePath, [In] int nType);
		
		[DispId(41)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string XS_API_ConvertFromBase64([In][MarshalAs(UnmanagedType.BStr)] string bstrData, [In][MarshalAs(UnmanagedType.BStr)] string bstrOutFilePath, [In] int nType);
		
		/// <summary>
		/// This member's int return type matches GetErrorMsg's iErrCode parameter. Both are 32-bit
		/// signed.
		/// </summary>
		[DispId(42)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int GetErrorCode();
		
		[DispId(43)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetErrorMsg([In] int iErrCode);
		
		/// <summary>
		/// The method takes no arguments and returns a VARIANT_BOOL-marshalled bool. Its effect can
		/// only show in later calls on the same COM object.
		/// </summary>
		[DispId(44)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool ESSInitClientCert();
		
		[DispId(45)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string ESSGetUserCert();
		
		/// <summary>
		/// The uint return keeps values above int.MaxValue positive. For example, 0x80000000 reads
		/// as 2147483648 here, not as a negative number.
		/// </summary>
		[DispId(46)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		uint ESSCAOnlineVerify([In][MarshalAs(UnmanagedType.BStr)] string bstrCett, [In][MarshalAs(UnmanagedType.BStr)] string bstrServer);
		
		[DispId(47)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string ESSGetCertItemInfo([In][MarshalAs(UnmanagedType.BStr)] string bstrCert, [In] uint ulTag);
		
		[DispId(48)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string ESSClientSignCertSN();
		
		[DispId(49)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string ESSClientSignCertCN();
		
		[DispId(50)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string ESSSignCert();
		
		[DispId(51)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string ESSEncCert();
		
		[DispId(52)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string ESSGetCertDeadline();
		
		[DispId(53)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string ESSCertSubjectKeyID();
		
		[DispId(54)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string ESSDeviceNum();
		
		[DispId(55)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string ESSGetCertIssuer();
		
		[DispId(56)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string ESSSignData([In][MarshalAs(UnmanagedType.BStr)] string bstrData, [In][MarshalAs(UnmanagedType.BStr)] string bstrCertInfo, [In] int lVerifyCert, [In] int IcertInfo);
		
		[DispId(57)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool ESSVerifyData([In][MarshalAs(UnmanagedType.BStr)] string bSrcData, [In][MarshalAs(UnmanagedType.BStr)] string bSignedData, [In] int lVerifyCert);
		
		/// <summary>
		/// An object marshalled as UnmanagedType.Struct is passed as a VARIANT. A managed byte[]
		/// becomes a VARIANT holding a SAFEARRAY of bytes, and a string becomes a BSTR variant.
		/// ISrcDataLen is sent alongside as a separate int and is not computed from vSrcData.
		/// </summary>
		[DispId(58)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string ESSSignStream([In][MarshalAs(UnmanagedType.Struct)] object vSrcData, [In] int ISrcDataLen, [In][MarshalAs(UnmanagedType.BStr)] string vCert, [In] int IVerifyInfo, [In] int IcertInfo);
		
		/// <summary>
		/// The stream data and the signature each come with their own separate length argument. The
		/// uint result is read unsigned, as with ESSCAOnlineVerify.
		/// </summary>
		[DispId(59)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		uint ESSVerifyStream([In][MarshalAs(UnmanagedType.Struct)] object vSrcData, [In] int ISrcDataLen, [In][MarshalAs(UnmanagedType.BStr)] string vSignData, [In] int ISignDataLen, [In] int IVerifyCert);
		
		[DispId(60)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string ESSEnvelopEncData([In][MarshalAs(UnmanagedType.BStr)] string bstrData, [In][MarshalAs(UnmanagedType.BStr)] string bstrSign, [In] int lVerifyCert);
		
		[DispId(61)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string ESSEnvelopDecData([In][MarshalAs(UnmanagedType.BStr)] string bstrEncData, [In] int lVerify);
		
		/// <summary>
		/// The single string is passed in as a BSTR; the bool result is a VARIANT_BOOL.
		/// </summary>
		[DispId(62)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool AddLincense([In][MarshalAs(UnmanagedType.BStr)] string lincese);
		
		/// <summary>
		/// The port is a 32-bit int here, unlike the short port parameters of DataVerify and
		/// FileVerify, so values up to 65535 pass unchanged.
		/// </summary>
		[DispId(63)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool ConnectServer([In][MarshalAs(UnmanagedType.BStr)] string bstrlp, [In] int iport);
		
		[DispId(64)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool VerifyUserCertcs([In][MarshalAs(UnmanagedType.BStr)] string bstrCert);
		
		/// <summary>
		/// With a void return, the only failure signal the caller gets is a COMException raised
		/// from a failing HRESULT.
		/// </summary>
		[DispId(65)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void DisconnectServer();
		
		[DispId(66)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string ESSCertIssuerList([In][MarshalAs(UnmanagedType.BStr)] string bstrServer);
		
		[DispId(67)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetCAModule([In][MarshalAs(UnmanagedType.BStr)] string bstrServer);
		
		[DispId(68)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string ESSEnvelopEncDataEx([In][MarshalAs(UnmanagedType.BStr)] string srcData, [In][MarshalAs(UnmanagedType.BStr)] string certData, [In] int lVerifyCert);
		
		[DispId(69)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string ESSEnvelopDecDataEx([In][MarshalAs(UnmanagedType.BStr)] string srcData, [In] int lVerify);
		
		/// <summary>
		/// bstrCertInfo has no [In] attribute, unlike its neighbours; as a by-value string it still
		/// marshals in only.
		/// </summary>
		[DispId(70)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string ESSSignDataEx([In][MarshalAs(UnmanagedType.BStr)] string bstrData, [MarshalAs(UnmanagedType.BStr)] string bstrCertInfo, [In] int lVerifyCert, [In] int lCertInfo);
		
		/// <summary>
		/// Unlike ESSVerifyData, which returns a bool, this member returns an int, so the result is
		/// a number rather than true or false. It also takes a separate certificate string,
		/// bCertData, ahead of the int flag.
		/// </summary>
		[DispId(71)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int ESSVerifyDataEx([In][MarshalAs(UnmanagedType.BStr)] string bSrcData, [In][MarshalAs(UnmanagedType.BStr)] string bSignedData, [In][MarshalAs(UnmanagedType.BStr)] string bCertData, [In] int lVerifyCert);
	}
}

/*
 * Declares a late-bound COM dispatch interface through which managed code calls a native
 * component. The calls cover document actions (revise, print, seal) that take options and
 * identities as strings, moving files between URLs and local paths, hashing, PDF conversion,
 * certificate and PIN calls, and queries for machine identifiers. No method has a managed body,
 * and the runtime forwards each call to whatever COM object the caller has cast to this interface.
 * Calls are matched by DispId, so each ID, parameter order and marshaling type must agree with
 * what the native component declares.
 */
namespace IWEBOALib
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	/// <summary>
	/// InterfaceIsIDispatch routes every call through IDispatch using the DispId on each method
	/// rather than a vtable slot, so reordering members changes nothing, but editing a DispId sends
	/// the call to a different native method; FHidden only keeps the interface out of type
	/// browsers.
	/// </summary>
	[ComImport(), Guid("A9D974AF-4FC3-40D8-9DD4-C4B716BCD498"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
	public interface _DDocEdit
	{
		
		/// <summary>
		/// All seven parameters are BSTR strings, including NeedSave and NeedProtect, which are not
		/// booleans here; because every argument has the same type, the compiler cannot catch two
		/// swapped positions.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1)]
		void DoRevise([MarshalAs(UnmanagedType.BStr)] string NeedSave, [MarshalAs(UnmanagedType.BStr)] string NeedProtect, [MarshalAs(UnmanagedType.BStr)] string KeyID, [MarshalAs(UnmanagedType.BStr)] string eFormSN, [MarshalAs(UnmanagedType.BStr)] string UserName, [MarshalAs(UnmanagedType.BStr)] string UserCode, [MarshalAs(UnmanagedType.BStr)] string URL);
		
		/// <summary>
		/// Unlike DoRevise, UserName and UserCode come second and third, eFormSN fourth and URL
		/// fifth, with an extra ServerUrl last, so argument lists copied between these methods must
		/// be reordered.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(2)]
		void DoPrint([MarshalAs(UnmanagedType.BStr)] string NeedSave, [MarshalAs(UnmanagedType.BStr)] string UserName, [MarshalAs(UnmanagedType.BStr)] string UserCode, [MarshalAs(UnmanagedType.BStr)] string eFormSN, [MarshalAs(UnmanagedType.BStr)] string URL, [MarshalAs(UnmanagedType.BStr)] string ServerUrl);
		
		/// <summary>
		/// DoSeal puts DWCode between UserCode and KeyID, and its order differs from both DoRevise
		/// and DoPrint.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(3)]
		void DoSeal([MarshalAs(UnmanagedType.BStr)] string NeedSave, [MarshalAs(UnmanagedType.BStr)] string UserName, [MarshalAs(UnmanagedType.BStr)] string UserCode, [MarshalAs(UnmanagedType.BStr)] string DWCode, [MarshalAs(UnmanagedType.BStr)] string KeyID, [MarshalAs(UnmanagedType.BStr)] string eFormSN, [MarshalAs(UnmanagedType.BStr)] string URL);
		
		/// <summary>
		/// Same seven strings in the same order as DoRevise, so call sites differ only in the
		/// DispId invoked.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(4)]
		void DoTrackRevisions([MarshalAs(UnmanagedType.BStr)] string NeedSave, [MarshalAs(UnmanagedType.BStr)] string NeedProtect, [MarshalAs(UnmanagedType.BStr)] string KeyID, [MarshalAs(UnmanagedType.BStr)] string eFormSN, [MarshalAs(UnmanagedType.BStr)] string UserName, [MarshalAs(UnmanagedType.BStr)] string UserCode, [MarshalAs(UnmanagedType.BStr)] string URL);
		
		/// <summary>
		/// Same parameter list and order as DoPrint.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(5)]
		void DoPrintOnlyReceiveRevisions([MarshalAs(UnmanagedType.BStr)] string NeedSave, [MarshalAs(UnmanagedType.BStr)] string UserName, [MarshalAs(UnmanagedType.BStr)] string UserCode, [MarshalAs(UnmanagedType.BStr)] string eFormSN, [MarshalAs(UnmanagedType.BStr)] string URL, [MarshalAs(UnmanagedType.BStr)] string ServerUrl);
		
		/// <summary>
		/// Same parameter list and order as DoRevise.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(6)]
		void DoReviseNoDot([MarshalAs(UnmanagedType.BStr)] string NeedSave, [MarshalAs(UnmanagedType.BStr)] string NeedProtect, [MarshalAs(UnmanagedType.BStr)] string KeyID, [MarshalAs(UnmanagedType.BStr)] string eFormSN, [MarshalAs(UnmanagedType.BStr)] string UserName, [MarshalAs(UnmanagedType.BStr)] string UserCode, [MarshalAs(UnmanagedType.BStr)] string URL);
		
		/// <summary>
		/// DoRevise's seven parameters in the same order, with DotFileName appended as the eighth.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(7)]
		void DoReviseByDotFile([MarshalAs(UnmanagedType.BStr)] string NeedSave, [MarshalAs(UnmanagedType.BStr)] string NeedProtect, [MarshalAs(UnmanagedType.BStr)] string KeyID, [MarshalAs(UnmanagedType.BStr)] string eFormSN, [MarshalAs(UnmanagedType.BStr)] string UserName, [MarshalAs(UnmanagedType.BStr)] string UserCode, [MarshalAs(UnmanagedType.BStr)] string URL, [MarshalAs(UnmanagedType.BStr)] string DotFileName);
		
		/// <summary>
		/// Returns nothing, so the signature gives the caller no status for the transfer; the
		/// variant at DispId 34 adds an int Type and returns a string.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(8)]
		void GetWebData2LocalFile([MarshalAs(UnmanagedType.BStr)] string URL, [MarshalAs(UnmanagedType.BStr)] string csFile);
		
		/// <summary>
		/// The variant at DispId 38 takes a HashType first, declares its strings as LPWStr and
		/// returns a string.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(9)]
		void PostLocalFile2Web([MarshalAs(UnmanagedType.BStr)] string URL, [MarshalAs(UnmanagedType.BStr)] string csFile);
		
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(10)]
		void Convert2PDF([MarshalAs(UnmanagedType.BStr)] string FileName);
		
		/// <summary>
		/// URL comes first and the file name second, the same order as GetWebData2LocalFile.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(11)]
		void DownloadAndConvert2PDF([MarshalAs(UnmanagedType.BStr)] string URL, [MarshalAs(UnmanagedType.BStr)] string FileName);
		
		/// <summary>
		/// The answer comes back as an int rather than a bool, and nDel is passed as an int value;
		/// callers must compare against the component's own codes.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(12)]
		int FileExists([MarshalAs(UnmanagedType.BStr)] string FileName, int nDel);
		
		/// <summary>
		/// Takes a path, while HashString below takes the text itself; MD5File and SM3File at
		/// DispIds 39 and 40 take paths as LPWStr.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(13)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string HashFile([MarshalAs(UnmanagedType.BStr)] string FileName);
		
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(14)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string HashString([MarshalAs(UnmanagedType.BStr)] string SrcString);
		
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(15)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetiWebOAVersion();
		
		/// <summary>
		/// KeyType is passed as an int and CSP_NAME as a BSTR; the int result is the only thing the
		/// caller gets back.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(16)]
		int CheckUserPin(int KeyType, [MarshalAs(UnmanagedType.BStr)] string Pin, [MarshalAs(UnmanagedType.BStr)] string CSP_NAME);
		
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(17)]
		void ClearTempCertInfo();
		
		/// <summary>
		/// Returns only an int, and GetDeCryptContent below takes no arguments, so its string comes
		/// from the COM object and not from anything passed in that call.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(18)]
		int DeCryptData([MarshalAs(UnmanagedType.BStr)] string pv, int CAType);
		
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(19)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetDeCryptContent();
		
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(20)]
		int GetCertAmount();
		
		/// <summary>
		/// The mode argument selects behaviour inside the component; GetMacExt at DispId 41 takes
		/// no mode.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(21)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetMac(int mode);
		
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(22)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetIP();
		
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(23)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetPcName();
		
		/// <summary>
		/// One of three hard-disk ID queries, with GetHardDeskID4WMI and GetHardDeskIDAll; all take
		/// no arguments and return a BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(24)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetHardDeskID();
		
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(25)]
		void CopyFile([MarshalAs(UnmanagedType.BStr)] string SourceFile, [MarshalAs(UnmanagedType.BStr)] string DestinFile);
		
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(26)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string Get_FileSize([MarshalAs(UnmanagedType.BStr)] string FileName);
		
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(27)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetMotherBoardSerialNumber();
		
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(28)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetCPUID();
		
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(29)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetPcKey();
		
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(30)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string CheckIE();
		
		/// <summary>
		/// Several methods from here on declare parameters as LPWStr (null-terminated UTF-16)
		/// rather than BSTR; each must stay as declared so the native side receives the type it
		/// expects.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(31)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetD2Path([MarshalAs(UnmanagedType.LPWStr)] string D2Key);
		
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(32)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetDevVersion([MarshalAs(UnmanagedType.LPWStr)] string DevArea);
		
		/// <summary>
		/// CertDN is passed as LPWStr and the result is an int code.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(33)]
		int Alvorio_DeleteCert([MarshalAs(UnmanagedType.LPWStr)] string CertDN);
		
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(34)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetWebData2LocalFileEx([MarshalAs(UnmanagedType.BStr)] string URL, [MarshalAs(UnmanagedType.BStr)] string csFile, int Type);
		
		/// <summary>
		/// The age argument is a plain int named day.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(35)]
		void DeleteTmpFile(int day);
		
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(36)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetHardDeskID4WMI();
		
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(37)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string CheckChrome([MarshalAs(UnmanagedType.LPWStr)] string URL);
		
		/// <summary>
		/// HashType comes before URL and csFile, unlike PostLocalFile2Web, which has no hash
		/// argument.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(38)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string PostLocalFile2WebExt([MarshalAs(UnmanagedType.LPWStr)] string HashType, [MarshalAs(UnmanagedType.LPWStr)] string URL, [MarshalAs(UnmanagedType.LPWStr)] string csFile);
		
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(39)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string MD5File([MarshalAs(UnmanagedType.LPWStr)] string csFile);
		
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(40)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string SM3File([MarshalAs(UnmanagedType.LPWStr)] string csFile);
		
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(41)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetMacExt();
		
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(42)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetHardDeskIDAll();
		
		/// <summary>
		/// GetCPUIDAll takes no arguments, like GetCPUID, and returns a BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(43)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetCPUIDAll();
	}
}

/*
 * Declares a COM interface whose methods take Base64 strings, variant data and int selectors, and
 * return ints, BSTR strings or a TSAResponseX wrapper around an unmanaged response object.
 */
namespace certreqLib
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	[Guid("3205ABCC-AED8-46EB-A586-8FD6D94F6F1B"), TypeLibType((short) 4288)]
	[ComImport]
	public interface ITSAClientX
	{
		/// <summary>
		/// The data argument is passed as a VARIANT. The returned interface pointer is wrapped in a
		/// runtime callable wrapper, which keeps the COM object alive until it is released.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		TSAResponseX TSACreate([In, MarshalAs(UnmanagedType.Struct)] object data);
		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int TSAPKCS7Verify([In, MarshalAs(UnmanagedType.BStr)] string b64p7data, [MarshalAs(UnmanagedType.BStr), In] string b64digest, [In] int vtype);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(10)]
		TSAResponseX TSACreateFromDigest([In, MarshalAs(UnmanagedType.BStr)] string b64digest);
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(11)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		string AddTsTokenForPKCS7([MarshalAs(UnmanagedType.BStr), In] string b64p7);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(13)]
		int AddRootCert([In, MarshalAs(UnmanagedType.BStr)] string b64cert, [In] int type);
		/// <summary>
		/// The int type argument of this method and the getters that follow is passed through
		/// unchanged; its meaning is defined by the COM object.
		/// </summary>
		[DispId(14)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int GetCertChainSize([In] int type);
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(15)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		string GetCertChainAt([In] int index, [In] int type);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(16)]
		string GetVerifyTimeStamp([In] int type);
		[DispId(17)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetSignerCN([In] int type);
	}
}

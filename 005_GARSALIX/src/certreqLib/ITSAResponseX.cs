/*
 * Declares a COM interface over an unmanaged response object that the Load methods fill from
 * strings and that is read back as BSTR text.
 */
namespace certreqLib
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	[Guid("39748B07-6818-4EFB-8BC1-0E9455244AA9"), TypeLibType((short) 4288)]
	[ComImport]
	public interface ITSAResponseX
	{
		[DispId(1)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		string ToBASE64();
		/// <summary>
		/// Bool results use the COM interop default, VARIANT_BOOL. A false value returns normally,
		/// unlike a failing HRESULT, which is thrown as an exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		bool Load([In, MarshalAs(UnmanagedType.BStr)] string b64tsresp);
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(9)]
		string GetToken();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(10)]
		bool LoadTsInPkcs7([MarshalAs(UnmanagedType.BStr), In] string sig);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(11)]
		bool LoadTsToken([MarshalAs(UnmanagedType.BStr), In] string tstoken);
	}
}

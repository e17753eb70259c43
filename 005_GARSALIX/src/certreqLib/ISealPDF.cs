/*
 * Declares a COM interface over an unmanaged seal object. Every argument and string result crosses
 * as a BSTR, and int results are real return values because a failing HRESULT becomes an
 * exception.
 */
namespace certreqLib
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	[TypeLibType((short) 4288), Guid("02E69AED-6847-4767-B1C5-EC3373FB3E38")]
	[ComImport]
	public interface ISealPDF
	{
		/// <summary>
		/// Declaration order fixes each method's vtable slot, so reordering the methods misroutes
		/// calls; the DispIds serve only late-bound dispatch.
		/// </summary>
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(6)]
		string CreateSESSignatureDigest();
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(7)]
		string CodeSESSignature([MarshalAs(UnmanagedType.BStr), In] string sigBase64);
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(8)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		string GetImgFromSeal();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(9)]
		int VerifySESeal();
		[DispId(11)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int VerifySESSignature([In, MarshalAs(UnmanagedType.BStr)] string sig);
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(12)]
		string GenerateTimeInfoUTC();
	}
}

/*
 * Binds .NET to a COM gateway object: new GateOperClass() creates the COM class with the Guid
 * below, and each extern call is forwarded to it. SetTimeout and SetURL take settings, and the Req
 * methods take request inputs and return an int. The remaining getters take no arguments and
 * return BSTRs. Because those getters have no input, they can only report state the instance kept
 * from earlier calls. One instance therefore has to carry a sequence of calls: setup, then a
 * request, then reading back its results.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
namespace JHKeyLib
{
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("2BAB2698-7864-42D6-8DA9-E801FE2EA217")]
	public class GateOperClass : IGateOper, GateOper
	{
		/// <summary>
		/// msMaxWait is passed through as a 32-bit int; nothing on the managed side checks or
		/// converts its value.
		/// </summary>
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetTimeout([In] int msMaxWait);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		public virtual extern void SetURL([In][MarshalAs(UnmanagedType.BStr)] string szUrl);
		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int ReqSM2Sign([In][MarshalAs(UnmanagedType.BStr)] string szSrc, [In] int nFmt);
		/// <summary>
		/// KeyStore is marshalled as IDispatch, so it must be a COM object or a managed object
		/// exposable through IDispatch; szApp travels as a BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		public virtual extern int ReqCertLogin([In][MarshalAs(UnmanagedType.IDispatch)] object KeyStore, [MarshalAs(UnmanagedType.BStr), In] string szApp);
		/// <summary>
		/// The four arguments are matched by position in the COM call. nFmt is an int code whose
		/// meaning is set by the COM object, while sig, szSrc and szCert are sent as BSTRs.
		/// </summary>
		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int ReqVerifySig([MarshalAs(UnmanagedType.BStr), In] string sig, [MarshalAs(UnmanagedType.BStr), In] string szSrc, [In] int nFmt, [MarshalAs(UnmanagedType.BStr), In] string szCert);
		[DispId(6)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetLastSvrSig();
		[DispId(7)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetLastSvrCert();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(8)]
		public virtual extern string GetLastSvrTS();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(9)]
		public virtual extern string GetLastErrText();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(10)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetToken();
		/// <summary>
		/// All eight arguments are BSTRs matched by position, so swapping two of them still
		/// compiles but sends the wrong values. Keep the order szApp, appid, docid, docname,
		/// textinfo, SignData, signcert, signdate.
		/// </summary>
		[DispId(11)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int ReqUploadMedRecord([In][MarshalAs(UnmanagedType.BStr)] string szApp, [MarshalAs(UnmanagedType.BStr), In] string appid, [MarshalAs(UnmanagedType.BStr), In] string docid, [MarshalAs(UnmanagedType.BStr), In] string docname, [In][MarshalAs(UnmanagedType.BStr)] string textinfo, [In][MarshalAs(UnmanagedType.BStr)] string SignData, [MarshalAs(UnmanagedType.BStr), In] string signcert, [MarshalAs(UnmanagedType.BStr), In] string signdate);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(12)]
		public virtual extern string GetSvrStorageSerial();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(13)]
		public virtual extern string GetSvrStorageId();
		[DispId(14)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern string GetSvrStorageTime();
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(15)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern string GetSvrStorageSig();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0x10)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetSvrStoreCert();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(0x11)]
		public virtual extern string GetClicert();
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(0x12)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern string GetClisig();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0x13)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetSvrStorageTimestamp();
		/// <summary>
		/// This dispatch id is written in decimal while its neighbours use hex, so 0x13 above is 19
		/// and this is 20. ReqVerifySign takes three BSTRs, whereas ReqVerifySig (id 5) takes four
		/// arguments including an int format.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(20)]
		public virtual extern int ReqVerifySign([MarshalAs(UnmanagedType.BStr), In] string input, [MarshalAs(UnmanagedType.BStr), In] string signRet, [In][MarshalAs(UnmanagedType.BStr)] string signcert);
	}
}

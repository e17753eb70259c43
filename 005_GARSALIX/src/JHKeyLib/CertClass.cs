/*
 * Exposes a COM certificate object to .NET: creating a CertClass instantiates the COM class
 * registered under the Guid below. Each extern method has no managed body, so the runtime forwards
 * the call to that instance and converts strings to and from BSTRs. GetUniqueId and
 * GetUserKeypairId take no arguments, so what they return can only come from state held inside the
 * instance.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
namespace JHKeyLib
{
	[ComImport]
	[Guid("7BB247C6-4A02-4CBF-AABC-AD6031EAC046")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class CertClass : ICert, Cert
	{
		// Methods
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		public virtual extern int SetCert([In][MarshalAs(UnmanagedType.BStr)] string szCertBase64);
		/// <summary>
		/// 0x10 is dispatch id 16. The ids here are written in both hex and decimal (0x13 is 19,
		/// followed by 20), and late-bound callers rely on these numbers staying as they are.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0x10)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetCertExt([In][MarshalAs(UnmanagedType.BStr)] string szExtIOD);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0x12)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetCertExt2([In][MarshalAs(UnmanagedType.BStr)] string szExtIOD, [In] int offset);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(0x13)]
		public virtual extern string GetUniqueId();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(20)]
		public virtual extern string GetExtensionHex([In][MarshalAs(UnmanagedType.BStr)] string szOid);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0x15)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetUserKeypairId();
	}
}

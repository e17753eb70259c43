/*
 * Declares a creatable COM class whose methods have no managed bodies and forward to the COM
 * object named by the class Guid. Several return plain int codes whose meaning is set on the COM
 * side. Others return further COM wrappers such as CSPTokenX, CertificateCollectionX and
 * CertificateX, so calls chain into the other classes declared here.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace certreqLib
{
	[Guid("CE4C6D45-8717-4F12-A26A-225C1F997CEF")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class CSPEnrollXClass : ICSPEnrollX, CSPEnrollX
	{
		/// <summary>
		/// keyType and Keybits pass straight through as 32-bit ints, and no range is checked on the
		/// managed side.
		/// </summary>
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int GenerateKeyPair([In] int keyType, [In] int Keybits);

		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int Install([In][MarshalAs(UnmanagedType.BStr)] string certa, [In][MarshalAs(UnmanagedType.BStr)] string ekeyblob, [In][MarshalAs(UnmanagedType.BStr)] string certe);

		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int RenewCertificate([In][MarshalAs(UnmanagedType.BStr)] string certa, [In][MarshalAs(UnmanagedType.BStr)] string certe);

		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern CSPTokenX SelectTokenDialog();

		/// <summary>
		/// Returns the collection wrapper, whose Find, GetAt and dialog members then yield single
		/// CertificateX objects.
		/// </summary>
		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern CertificateCollectionX GetCertificateCollection([In][MarshalAs(UnmanagedType.BStr)] string tokenName, [In] int KeyUsage);

		[DispId(6)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern CertificateX GetCertificate([In] int signFlag);

		[DispId(7)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern CSPTokenX GetToken([In][MarshalAs(UnmanagedType.BStr)] string tokenName);

		/// <summary>
		/// Returns a bool, unlike the other methods here that do not return an interface, which all
		/// return int.
		/// </summary>
		[DispId(8)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool KeyExists([In] int signFlag);

		[DispId(9)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int GenerateCSR([In][MarshalAs(UnmanagedType.BStr)] string uniqid);

		[DispId(10)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int GenerateP10([In][MarshalAs(UnmanagedType.BStr)] string xml);
	}
}

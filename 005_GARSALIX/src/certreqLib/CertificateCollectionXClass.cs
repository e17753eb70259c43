/*
 * Declares a creatable COM collection class whose members each forward to the COM object. Apart
 * from Load, every member returns a CertificateX wrapper. It gets one by lookup with Find or
 * GetAt, through a dialog, or by building one from Base64 text, a VARIANT or file paths with a
 * passphrase.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace certreqLib
{
	[Guid("920FDA6B-BA6D-4171-897A-1C44D6E180FA")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class CertificateCollectionXClass : ICertificateCollectionX, CertificateCollectionX
	{
		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern CertificateX Find([In][MarshalAs(UnmanagedType.BStr)] string thumb);

		/// <summary>
		/// pos is passed through unchecked, so whether indexing starts at zero or one is decided on
		/// the COM side.
		/// </summary>
		[DispId(6)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern CertificateX GetAt([In] int pos);

		[DispId(7)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern CertificateX SelectCertificateDialog();

		[DispId(8)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern CertificateX CreateCertificateBase64([In][MarshalAs(UnmanagedType.BStr)] string data);

		/// <summary>
		/// The data goes as a VARIANT, unlike CreateCertificateBase64, which takes a BSTR.
		/// </summary>
		[DispId(9)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern CertificateX CreateCertificateDER([In][MarshalAs(UnmanagedType.Struct)] object data);

		[DispId(10)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern CertificateX CreateCertificateFile([In][MarshalAs(UnmanagedType.BStr)] string crtfile, [In][MarshalAs(UnmanagedType.BStr)] string keyfile, [In][MarshalAs(UnmanagedType.BStr)] string passphrase);

		/// <summary>
		/// Returns an int status, the only member here that does not return a CertificateX.
		/// </summary>
		[DispId(12)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int Load();
	}
}

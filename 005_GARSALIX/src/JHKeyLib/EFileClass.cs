/*
 * Binds .NET to a COM file object. Creating EFileClass instantiates the COM class with the Guid
 * below, and each extern method is forwarded to that instance with strings passed as BSTRs. Input
 * enters through a path (Open) or a string (OpenStream, OpenStreamEx). Other methods return counts
 * and indexed BSTR values, or take a key-store object as IDispatch. No later call takes a file
 * handle, so the loaded content and any key store or URL that was set live inside the one
 * instance, and calls on it share that state.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
namespace JHKeyLib
{
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("AAAB98C3-080B-42D2-B76A-BBE25D83D5A0")]
	public class EFileClass : IEFile, EFile
	{
		// Methods
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int OpenStream([In][MarshalAs(UnmanagedType.BStr)] string szFileB64, [In] int bEfl);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		public virtual extern int Open([In][MarshalAs(UnmanagedType.BStr)] string szFileName, [In] int bEfl);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		public virtual extern int SaveAsEFile([In][MarshalAs(UnmanagedType.BStr)] string szFileName);
		[DispId(4)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern string ComposeEFile();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(5)]
		public virtual extern string GetSourceEFile();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(6)]
		public virtual extern int SaveSourceEFile([In][MarshalAs(UnmanagedType.BStr)] string szFileName);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(7)]
		public virtual extern int IsSourceFileEncrypted();
		/// <summary>
		/// The indexed getters below receive their index unchanged. No range check happens on the
		/// managed side, so what an out-of-range or negative index yields is decided by the COM
		/// object.
		/// </summary>
		[DispId(8)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int GetSignCertCount();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(9)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetSignCert([In] int index);
		[DispId(10)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int GetEncCertCount();
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(11)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern string GetEncCert([In] int index);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(12)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetTSSign([In] int index);
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(13)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern string GetTSTime([In] int index);
		/// <summary>
		/// Unlike its neighbours this index has no [In] attribute, but a by-value int marshals as
		/// in-only by default, so the call behaves the same.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(14)]
		public virtual extern string GetSign(int index);
		[DispId(15)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int GetFileSize([In] int bEfl);
		/// <summary>
		/// 0x10 is dispatch id 16. The ids in this class run from 1 to 26 (0x1A), one per method,
		/// and late-bound callers depend on them staying fixed.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0x10)]
		public virtual extern int Close();
		/// <summary>
		/// KeyStore is marshalled as IDispatch, so it must be a COM object or a managed object the
		/// runtime can expose through IDispatch. Verify, Dec and SetKeyStore take their key-store
		/// argument the same way.
		/// </summary>
		[DispId(0x11)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int Sign([In][MarshalAs(UnmanagedType.IDispatch)] object KeyStore, [In][MarshalAs(UnmanagedType.BStr)] string szTsaUrl);
		/// <summary>
		/// szTsaUrl lacks [In], but a by-value string is in-only by default, so it is sent as a
		/// BSTR just like szEncCert.
		/// </summary>
		[DispId(0x12)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int Enc([In][MarshalAs(UnmanagedType.BStr)] string szEncCert, [MarshalAs(UnmanagedType.BStr)] string szTsaUrl);
		[DispId(0x13)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int Verify([MarshalAs(UnmanagedType.IDispatch)][In] object ketstore, [In] int index);
		[DispId(20)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int Dec([In][MarshalAs(UnmanagedType.IDispatch)] object KeyStore);
		[DispId(0x15)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int IsEFile();
		[DispId(0x16)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetKeyStore([MarshalAs(UnmanagedType.IDispatch)][In] object ketstore);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(0x17)]
		public virtual extern string Version();
		[DispId(0x18)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern string GetSourceFileName();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0x19)]
		public virtual extern void SetTsacallUrl([In][MarshalAs(UnmanagedType.BStr)] string input);
		[DispId(0x1A)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int OpenStreamEx([In][MarshalAs(UnmanagedType.BStr)] string inputStr, [In] int IsB64, [In] int bEfl);
	}
}

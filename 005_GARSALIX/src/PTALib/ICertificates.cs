/*
 * Declares the COM interface of the certificate collection: it enumerates items, adds one by
 * IUnknown, removes one by int index, encrypts a message or a file, and has a selection call that
 * takes and returns an int. It derives from ICollection, but COM interop does not carry inherited
 * members into a ComImport interface's vtable. For that reason GetEnumerator is declared again
 * with new, which gives it the first slot here. CertificatesClass implements this interface with
 * the same dispatch IDs.
 */
namespace PTALib
{
	/// <summary>
	/// ICertificates接口.
	/// </summary>
	[global::System.Runtime.InteropServices.ComImportAttribute()]
	[global::System.Runtime.InteropServices.GuidAttribute("DAABDAEB-817B-4E44-B84E-513E6564FE2C")]
	[global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
	public interface ICertificates : ICollection
	{
		// Methods
		[global::System.Runtime.InteropServices.DispIdAttribute(-4)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new global::System.Collections.IEnumerator GetEnumerator();

		/// <summary>
		/// Member order sets vtable order after GetEnumerator, so Add is the second slot; inserting
		/// a member above it changes which native function each later call reaches.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(0x60030000)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Add([global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IUnknown)] object cert);

		/// <summary>
		/// idx is passed by value as a 32-bit int, with no managed check against the collection's
		/// size.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(0x60030001)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Remove([global::System.Runtime.InteropServices.InAttribute()] int idx);

		/// <summary>
		/// opt defaults to OUTPUT_BASE64. OPTION is a Flags enum, so OUTPUT_WITH_FORMAT (1) or
		/// OUTPUT_WITH_LF (2) can be ORed onto an output choice; for example, OUTPUT_BASE64 |
		/// OUTPUT_WITH_LF is 128 | 2 = 130.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(0x60030002)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
		string EncryptMessage([global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string msg, [global::System.Runtime.InteropServices.ComAliasNameAttribute("PTALib.OPTION")][global::System.Runtime.InteropServices.InAttribute()] global::PTALib.OPTION opt = global::PTALib.OPTION.OUTPUT_BASE64);

		/// <summary>
		/// opt has no default here, and the bool result crosses as VARIANT_BOOL.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(1)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		bool EncryptFileEx([global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string srcFileName, [global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string destFileName, [global::System.Runtime.InteropServices.ComAliasNameAttribute("PTALib.OPTION")][global::System.Runtime.InteropServices.InAttribute()] global::PTALib.OPTION opt);

		/// <summary>
		/// Both the argument and the result are plain ints, not OPTION values.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(2)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		int SelCertByGUI([global::System.Runtime.InteropServices.InAttribute()] int opt);
	}
}

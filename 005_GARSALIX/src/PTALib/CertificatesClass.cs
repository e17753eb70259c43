/*
 * Gives managed code a way to create the COM certificate collection. The class is ComImport with a
 * GUID, so constructing it asks COM to create the object registered under that class ID. The
 * Certificates interface names this class as its coclass, so `new Certificates()` yields the same
 * kind of object. Every member is extern with InternalCall, so the runtime forwards each call to
 * the COM object and no managed body runs. Its members and dispatch IDs repeat those of
 * ICertificates, which the class implements.
 */
namespace PTALib
{
	/// <summary>
	/// Class implementing coclass 实现ICertificates接口.
	/// </summary>
	[global::System.Runtime.InteropServices.GuidAttribute("214F4B1F-62B6-44C9-B705-FA4D08211DC7")]
	[global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
	[global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
	[global::System.Runtime.InteropServices.ComImportAttribute()]
	public class CertificatesClass : PTALib.ICertificates, PTALib.Certificates
	{
		// Methods
		[global::System.Runtime.InteropServices.DispIdAttribute(-4)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		extern public virtual global::System.Collections.IEnumerator GetEnumerator();
		
		/// <summary>
		/// The certificate is marshaled as a bare IUnknown pointer, so any COM object, such as one
		/// held through ICertificate, can be passed without the runtime needing its exact type.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(0x60030000)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern public virtual void Add([global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IUnknown)] object cert);
		
		/// <summary>
		/// idx is a plain int passed by value, and nothing on the managed side checks it against
		/// the number of items.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(0x60030001)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern public virtual void Remove([global::System.Runtime.InteropServices.InAttribute()] int idx);
		
		/// <summary>
		/// msg and the result both cross as BSTRs. If opt is omitted, OUTPUT_BASE64 is used, and C#
		/// compiles that default into each caller, so changing it here only affects callers that
		/// are recompiled.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(0x60030002)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
		extern public virtual string EncryptMessage([global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string msg, [global::System.Runtime.InteropServices.ComAliasNameAttribute("PTALib.OPTION")][global::System.Runtime.InteropServices.InAttribute()] global::PTALib.OPTION opt = global::PTALib.OPTION.OUTPUT_BASE64);
		
		/// <summary>
		/// Unlike EncryptMessage, opt has no default here, so every caller must pick an OPTION
		/// value; success comes back as a bool.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(1)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern public virtual bool EncryptFileEx([global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string srcFileName, [global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string destFileName, [global::System.Runtime.InteropServices.ComAliasNameAttribute("PTALib.OPTION")][global::System.Runtime.InteropServices.InAttribute()] global::PTALib.OPTION opt);
		
		/// <summary>
		/// Takes and returns plain ints rather than OPTION values, so no enum names limit what
		/// callers pass.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(2)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern public virtual int SelCertByGUI([global::System.Runtime.InteropServices.InAttribute()] int opt);
	}
}

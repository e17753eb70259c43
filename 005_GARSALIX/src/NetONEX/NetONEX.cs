/*
 * Declares two creatable COM classes whose work is done entirely in native code. One converts
 * strings and byte data to and from other string forms; the other covers key pair generation,
 * certificate install and renewal, request generation, and token and certificate lookup. Every
 * member is an extern stub that the runtime forwards to the COM object, with strings crossing as
 * BSTRs and untyped values as VARIANTs. No member sets PreserveSig, so a failing HRESULT becomes a
 * COMException rather than a return value.
 */
namespace NetONEX {
	
	/// <summary>
	/// TypeLibType 2 marks the class creatable, and ComImport with this Guid makes `new
	/// Base64XClass()` create the native object by CLSID. ClassInterfaceType.None means no class
	/// interface is generated, so callers reach the object only through the interfaces it
	/// implements.
	/// </summary>
	[global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
	[global::System.Runtime.InteropServices.Guid("96FF53EB-F031-4086-A5E0-D9AAB1BA7241")]
	[global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
	[global::System.Runtime.InteropServices.ComImportAttribute()]
	public class Base64XClass : IBase64X, Base64X {
		
		/// <summary>
		/// data is marshalled as a VARIANT, so a managed byte[] travels as a SAFEARRAY of bytes
		/// inside it, while a string would travel as a BSTR inside it.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
		[global::System.Runtime.InteropServices.DispId(3)]
		public virtual extern string EncodeBytes([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] [global::System.Runtime.InteropServices.In()] object data);
		
		/// <summary>
		/// This takes a string marshalled as a BSTR, so the text crosses as UTF-16 characters and
		/// no byte conversion happens on the managed side; a null string crosses as a null BSTR.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
		[global::System.Runtime.InteropServices.DispId(4)]
		public virtual extern string EncodeString([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] [global::System.Runtime.InteropServices.In()] string data);
		
		/// <summary>
		/// The DispIds in this class are the native object's own identifiers, so renumbering one
		/// binds the call to a different native method.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
		[global::System.Runtime.InteropServices.DispId(5)]
		public virtual extern string EncodeHexString([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] [global::System.Runtime.InteropServices.In()] string data);
		
		/// <summary>
		/// The result crosses as a VARIANT and arrives as object. Its runtime type is whatever the
		/// native side stores, so check it, for example with `as byte[]`, before use.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
		[global::System.Runtime.InteropServices.DispId(6)]
		public virtual extern object DecodeBytes([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] [global::System.Runtime.InteropServices.In()] string data);
		
		/// <summary>
		/// It has the same string-in, string-out shape as the other String methods; how a null or
		/// malformed input is handled is decided by the native object.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
		[global::System.Runtime.InteropServices.DispId(7)]
		public virtual extern string DecodeString([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] [global::System.Runtime.InteropServices.In()] string data);
		
		/// <summary>
		/// A null BSTR from the native side arrives as null, so callers should not assume a
		/// non-null string.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
		[global::System.Runtime.InteropServices.DispId(8)]
		public virtual extern string DecodeHexString([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] [global::System.Runtime.InteropServices.In()] string data);
		
		/// <summary>
		/// The DispId jumps from 8 to 12 here. The gap reflects the native numbering and must stay
		/// as it is rather than be closed up.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
		[global::System.Runtime.InteropServices.DispId(12)]
		public virtual extern string EncodeUtf8String([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] [global::System.Runtime.InteropServices.In()] string data);
		
		/// <summary>
		/// Like the other decoders, a failing HRESULT shows up here as an exception, not as a
		/// special string value.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
		[global::System.Runtime.InteropServices.DispId(13)]
		public virtual extern string DecodeUtf8String([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] [global::System.Runtime.InteropServices.In()] string data);
	}
	
	/// <summary>
	/// The class is creatable by this CLSID. Each int result is a value the native side returns
	/// separately from the HRESULT, so callers have to look at both the returned int and any
	/// exception.
	/// </summary>
	[global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
	[global::System.Runtime.InteropServices.Guid("CD020479-9755-46CD-9BEE-3D9F6CCBC309")]
	[global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
	[global::System.Runtime.InteropServices.ComImportAttribute()]
	public class CSPEnrollXClass : ICSPEnrollX, CSPEnrollX {
		
		/// <summary>
		/// keyType and Keybits pass straight through as 32-bit ints. Nothing on the managed side
		/// checks them, so the native object alone decides which values it accepts.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		[global::System.Runtime.InteropServices.DispId(9)]
		public virtual extern int GenerateKeyPair([global::System.Runtime.InteropServices.In()] int keyType, [global::System.Runtime.InteropServices.In()] int Keybits);
		
		/// <summary>
		/// All three strings cross as BSTRs in the order certa, ekeyblob, certe. Because they share
		/// one type, swapped arguments still compile but reach the wrong native parameters.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		[global::System.Runtime.InteropServices.DispId(10)]
		public virtual extern int Install([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] [global::System.Runtime.InteropServices.In()] string certa, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] [global::System.Runtime.InteropServices.In()] string ekeyblob, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] [global::System.Runtime.InteropServices.In()] string certe);
		
		/// <summary>
		/// It takes the same certa and certe pair as Install but without ekeyblob; both are
		/// positional BSTRs, so order matters here too.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		[global::System.Runtime.InteropServices.DispId(11)]
		public virtual extern int RenewCertificate([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] [global::System.Runtime.InteropServices.In()] string certa, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] [global::System.Runtime.InteropServices.In()] string certe);
		
		/// <summary>
		/// It returns an interface pointer wrapped in a runtime callable wrapper. A null pointer
		/// from the native side arrives as null, and the wrapper keeps the native object alive
		/// until it is released or collected.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
		[global::System.Runtime.InteropServices.DispId(13)]
		public virtual extern CSPTokenX SelectTokenDialog();
		
		/// <summary>
		/// TokenName and KeyUsage pass through unchanged as a BSTR and an int. The collection comes
		/// back as another COM object, so using it makes further cross-boundary calls.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
		[global::System.Runtime.InteropServices.DispId(14)]
		public virtual extern CertificateCollectionX GetCertificateCollection([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] [global::System.Runtime.InteropServices.In()] string TokenName, [global::System.Runtime.InteropServices.In()] int KeyUsage);
		
		/// <summary>
		/// It takes the same int signFlag as KeyExists and, like the other members that return
		/// objects, can yield null.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
		[global::System.Runtime.InteropServices.DispId(15)]
		public virtual extern CertificateX GetCertificate([global::System.Runtime.InteropServices.In()] int signFlag);
		
		/// <summary>
		/// Unlike SelectTokenDialog, which takes no argument, this names the token by a string;
		/// both return the same wrapper type.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
		[global::System.Runtime.InteropServices.DispId(22)]
		public virtual extern CSPTokenX GetToken([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] [global::System.Runtime.InteropServices.In()] string TokenName);
		
		/// <summary>
		/// The bool has no MarshalAs, so COM interop carries it as a VARIANT_BOOL and converts it
		/// to a managed bool.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		[global::System.Runtime.InteropServices.DispId(24)]
		public virtual extern bool KeyExists([global::System.Runtime.InteropServices.In()] int signFlag);
		
		/// <summary>
		/// The result is only an int, so no request text comes back to managed code from this call.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		[global::System.Runtime.InteropServices.DispId(25)]
		public virtual extern int GenerateCSR([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] [global::System.Runtime.InteropServices.In()] string uniqid);
		
		/// <summary>
		/// Like GenerateCSR, it takes one BSTR and returns an int. xml is passed as an opaque
		/// string, with no managed check that it is well-formed.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		[global::System.Runtime.InteropServices.DispId(26)]
		public virtual extern int GenerateP10([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] [global::System.Runtime.InteropServices.In()] string xml);
	}
}

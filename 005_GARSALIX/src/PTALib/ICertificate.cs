/*
 * Declares the COM interface for one certificate, used to sign, verify, encrypt and decrypt
 * messages and files, export the certificate, check a key PIN, and read identity and validity
 * fields. The runtime forwards every call to the COM object behind an instance; no managed code
 * runs. Text and data cross as BSTR strings. How input is read or output is shaped is chosen with
 * OPTION flags on some members and with plain int options on others. Because the interface is
 * dual, managed calls go through vtable slots in declaration order, while late-bound clients reach
 * the same members by dispatch ID.
 */
namespace PTALib
{
	/// <summary>
	/// Casting a COM object to this interface makes the runtime query it for the GUID below; if the
	/// object does not answer to that interface ID, the cast throws InvalidCastException.
	/// </summary>
	[global::System.Runtime.InteropServices.ComImportAttribute()]
	[global::System.Runtime.InteropServices.GuidAttribute("FD617974-52D7-4B03-809A-72408C9317E3")]
	[global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
	public interface ICertificate
	{
		// Methods
		[global::System.Runtime.InteropServices.DispIdAttribute(0x60020009)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
		string SignMessage([global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string msg, [global::System.Runtime.InteropServices.ComAliasNameAttribute("PTALib.OPTION")][global::System.Runtime.InteropServices.InAttribute()] global::PTALib.OPTION opt = global::PTALib.OPTION.OUTPUT_BASE64);
		
		/// <summary>
		/// There is one BSTR input and no return value, so a failure can reach managed code only as
		/// an exception raised from the COM call's failing HRESULT.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(0x6002000a)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void CreateFromStream([global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string stream);
		
		/// <summary>
		/// The default CERT_ENCODE_PEM is compiled into each caller that omits enc. CERT_ENCODING
		/// has no Flags attribute, so its members are single choices rather than bits to combine.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(0x6002000b)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
		string GetEncodedCert([global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.ComAliasNameAttribute("PTALib.CERT_ENCODING")] global::PTALib.CERT_ENCODING enc = global::PTALib.CERT_ENCODING.CERT_ENCODE_PEM);
		
		/// <summary>
		/// Returns an int, not a bool, so callers interpret the number the COM object reports;
		/// checkCRL is 0 when omitted.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(0x6002000c)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		int Verify([global::System.Runtime.InteropServices.InAttribute()] int checkCRL = 0);
		
		/// <summary>
		/// Takes and returns nothing, so its only visible results are side effects in the COM
		/// object or an exception from a failing HRESULT.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(1)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void View();
		
		/// <summary>
		/// The parameterless counterpart of RemoveEx, which adds an int option.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(2)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Remove();
		
		/// <summary>
		/// opt and fileName are marked Optional with no default value. A C# caller that omits them
		/// passes each type's default: opt as 0, which sets none of the PKCS12_OPTION bits, and
		/// fileName as null. The PKCS12_OPTION bits combine; for example, PFX_WITH_KEY |
		/// PFX_WITH_CERT is 1 | 2 = 3.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(3)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
		string ExportPKCS12([global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string password, [global::System.Runtime.InteropServices.ComAliasNameAttribute("PTALib.PKCS12_OPTION")][global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.Optional()] global::PTALib.PKCS12_OPTION opt, [global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.Optional()][global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string fileName);
		
		/// <summary>
		/// SignMessage defaults to OUTPUT_BASE64, but this method defaults to OUTPUT_HEX, so
		/// leaving out the same argument gives a different option value.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(4)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
		string SignLogonData([global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string msg, [global::System.Runtime.InteropServices.ComAliasNameAttribute("PTALib.OPTION")][global::System.Runtime.InteropServices.InAttribute()] global::PTALib.OPTION opt = global::PTALib.OPTION.OUTPUT_HEX);
		
		/// <summary>
		/// The default is the raw value 20, which matches no named OPTION member. An OPTION-typed
		/// argument can hold any int, so that number reaches the COM object unchanged.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(5)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
		string SignFile([global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string fn, [global::System.Runtime.InteropServices.ComAliasNameAttribute("PTALib.OPTION")][global::System.Runtime.InteropServices.InAttribute()] global::PTALib.OPTION opt = (global::PTALib.OPTION)20);
		
		/// <summary>
		/// Both paths cross as BSTRs and opt has no default, so every caller supplies all three;
		/// the bool result crosses as VARIANT_BOOL.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(6)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		bool SignFileEx([global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string srcFileName, [global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string destFileName, [global::System.Runtime.InteropServices.ComAliasNameAttribute("PTALib.OPTION")][global::System.Runtime.InteropServices.InAttribute()] global::PTALib.OPTION opt);
		
		/// <summary>
		/// Takes the same message and option pair as SignMessage plus bFlag, which defaults to
		/// false when omitted.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(7)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
		string SignMessageEx([global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string msg, [global::System.Runtime.InteropServices.ComAliasNameAttribute("PTALib.OPTION")][global::System.Runtime.InteropServices.InAttribute()] global::PTALib.OPTION opt = global::PTALib.OPTION.OUTPUT_BASE64, [global::System.Runtime.InteropServices.InAttribute()] bool bFlag = false);
		
		/// <summary>
		/// opt is a plain int rather than OPTION, so callers pass raw numbers with no enum names to
		/// guide them.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(8)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void RemoveEx([global::System.Runtime.InteropServices.InAttribute()] int opt);
		
		/// <summary>
		/// Like ICertificates.EncryptFileEx, it takes source and destination paths and returns
		/// bool, but its option is a plain int instead of OPTION.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(9)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		bool DecryptFileEx([global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string srcFileName, [global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string destFileName, [global::System.Runtime.InteropServices.InAttribute()] int opt);
		
		/// <summary>
		/// Both p7msg and opt are required; the int option is not typed as OPTION, unlike
		/// SignMessage's.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(10)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
		string DecryptMessage([global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string p7msg, [global::System.Runtime.InteropServices.InAttribute()] int opt);
		
		/// <summary>
		/// The OID crosses as a plain BSTR with no managed check, so malformed text is noticed, if
		/// at all, only by the COM object.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(13)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
		string GetX509ExtByOID([global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string OID);
		
		/// <summary>
		/// Each data string has its own int option, SignOPT for SignData and ContentOPT for
		/// ContentData, so the two inputs can be described by different option values.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(15)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		bool VerifySignature([global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string SignData, [global::System.Runtime.InteropServices.InAttribute()] int SignOPT, [global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string ContentData, [global::System.Runtime.InteropServices.InAttribute()] int ContentOPT);
		
		/// <summary>
		/// OutputData is marked In, so the runtime copies nothing back into it after the call; the
		/// caller's result is only the returned BSTR.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(16)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
		string Encrypt([global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string InputData, [global::System.Runtime.InteropServices.InAttribute()] int InputOPT, [global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string OutputData, [global::System.Runtime.InteropServices.InAttribute()] int OutputOPT);
		
		/// <summary>
		/// Has the same shape as Encrypt: an input string and an output string, each paired with an
		/// int option, and a BSTR result.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(17)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
		string Decrypt([global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string InputData, [global::System.Runtime.InteropServices.InAttribute()] int InputOPT, [global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string OutputData, [global::System.Runtime.InteropServices.InAttribute()] int OutputOPT);
		
		/// <summary>
		/// Takes the two data-and-option pairs of VerifySignature plus a third output pair, six
		/// arguments in all, none of them optional.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(18)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
		string EncodePKCS7Sign([global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string SignData, [global::System.Runtime.InteropServices.InAttribute()] int SignOPT, [global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string ContentData, [global::System.Runtime.InteropServices.InAttribute()] int ContentOPT, [global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string OutputData, [global::System.Runtime.InteropServices.InAttribute()] int OutputOPT);
		
		/// <summary>
		/// The PIN is passed as a BSTR allocated for the call, and the bool result crosses as
		/// VARIANT_BOOL.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(20)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		bool CheckUKeyPIN([global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string PIN);

		// Read by MideVan.TechBidTool.Sign.RenvaVio.CACertCommon_MY: the certificate's subject,
		// common name, serial number and validity period.
		string Subject { [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] get; }

		/// <summary>
		/// These read-only properties have no DispId and come after every method, so in vtable
		/// order their getters follow CheckUKeyPIN; moving or reordering them changes the slots
		/// that managed code calls.
		/// </summary>
		string CommonName { [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] get; }

		/// <summary>
		/// Like the other text properties, this comes back as a BSTR and is converted to a new
		/// managed string on each read.
		/// </summary>
		string SerialNumber { [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] get; }

		/// <summary>
		/// DateTime crosses COM as the DATE type, a day count held in a double. The managed value
		/// therefore has DateTimeKind.Unspecified and is rounded to whole milliseconds.
		/// </summary>
		global::System.DateTime ValidFrom { get; }

		/// <summary>
		/// Each getter is a separate call into the COM object, so checking a date against ValidFrom
		/// and ValidTo twice makes four calls; read them once into locals.
		/// </summary>
		global::System.DateTime ValidTo { get; }
	}
}

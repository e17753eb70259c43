/*
 * Exposes a COM control to managed code as a COM-imported class that holds no managed state: every
 * method is extern with InternalCall, so the runtime forwards each call to the matching member of
 * the activated COM object and converts arguments according to the MarshalAs attributes. Going by
 * their signatures, the members cover window state, document paths and page numbers, base64
 * strings for certificates and seal pictures, printing and toolbar visibility flags. The class
 * keeps no fields, so any state that links one call to the next lives inside the COM object.
 * Events travel the other way, through the source interface named in ComSourceInterfaces, which
 * managed code reaches through IMainWindowEvents_Event.
 */
namespace JHpdfAxLib
{
/// <summary>
/// ComImport means new does not run managed construction code; the runtime activates the registered
/// COM class with the Guid below, and constructing it throws a COMException if that class is not
/// registered on the machine. The TypeLibType flags record that the type library marks the class as
/// creatable, as a control and as aggregatable. ComSourceInterfaces takes a list of source
/// interface names, each ended by a null character, and here it names one. ClassInterfaceType.None
/// stops a class interface from being produced, so COM sees the object only through the interfaces
/// it implements.
/// </summary>
[global::System.Runtime.InteropServices.ComImport]
[global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate | global::System.Runtime.InteropServices.TypeLibTypeFlags.FControl | global::System.Runtime.InteropServices.TypeLibTypeFlags.FAggregatable)]
[global::System.Runtime.InteropServices.ComSourceInterfaces("JHpdfAxLib.IMainWindowEvents\0")]
[global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
[global::System.Runtime.InteropServices.Guid("88D8F930-D980-45B0-A472-5776AB5BCD07")]
public class MainWindowClass :
	global::JHpdfAxLib.IMainWindow,
	MainWindow,
	IMainWindowEvents_Event
{
	/// <summary>
	/// DispId values in this class rise by one per member, from 60 here to 123 on the last member.
	/// They must match the type library's numbering, because late-bound callers reach members by
	/// these numbers. A Boolean parameter with no MarshalAs crosses COM interop as a VARIANT_BOOL,
	/// so true arrives as -1 and false as 0.
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[global::System.Runtime.InteropServices.DispId(60)]
	public virtual extern void setEnabled([global::System.Runtime.InteropServices.In] global::System.Boolean p0);

	/// <summary>
	/// Takes a flag in the opposite sense to setEnabled and sends it to the control unchanged.
	/// Nothing on the managed side reconciles the two calls, so a caller that uses both has to keep
	/// their values consistent.
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[global::System.Runtime.InteropServices.DispId(61)]
	public virtual extern void setDisabled([global::System.Runtime.InteropServices.In] global::System.Boolean p0);

	/// <summary>
	/// The modified flag crosses as a VARIANT_BOOL, like the other Boolean setters in this class.
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[global::System.Runtime.InteropServices.DispId(62)]
	public virtual extern void setWindowModified([global::System.Runtime.InteropServices.In] global::System.Boolean p0);

	/// <summary>
	/// BStr marshalling copies the managed string into a newly allocated BSTR for the duration of
	/// the call and frees it afterwards. A null string crosses as a null BSTR, and an empty string
	/// crosses as a zero-length BSTR, so the control can tell the two apart.
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[global::System.Runtime.InteropServices.DispId(63)]
	public virtual extern void setWindowTitle([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs( global::System.Runtime.InteropServices.UnmanagedType.BStr )] global::System.String p0);

	/// <summary>
	/// Passes the style sheet text as one BSTR with the same copy-and-free marshalling as
	/// setWindowTitle. No parsing or validation happens before the text reaches the control.
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[global::System.Runtime.InteropServices.DispId(64)]
	public virtual extern void setStyleSheet([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs( global::System.Runtime.InteropServices.UnmanagedType.BStr )] global::System.String p_styleSheet);

	/// <summary>
	/// Takes no arguments and returns nothing, so a caller cannot see from this call whether focus
	/// actually moved.
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[global::System.Runtime.InteropServices.DispId(65)]
	public virtual extern void setFocus();

	/// <summary>
	/// Takes the visibility as a flag. show and hide below do the same job without an argument.
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[global::System.Runtime.InteropServices.DispId(66)]
	public virtual extern void setVisible([global::System.Runtime.InteropServices.In] global::System.Boolean p_visible);

	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[global::System.Runtime.InteropServices.DispId(67)]
	public virtual extern void show();

	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[global::System.Runtime.InteropServices.DispId(68)]
	public virtual extern void hide();

	/// <summary>
	/// The VARIANT_BOOL result is converted back to a Boolean, with 0 giving false and any nonzero
	/// value giving true. This member is separate from close_pdf, which has its own DispId of 78.
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[global::System.Runtime.InteropServices.DispId(69)]
	public virtual extern global::System.Boolean close();

	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[global::System.Runtime.InteropServices.DispId(70)]
	public virtual extern void raise();

	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[global::System.Runtime.InteropServices.DispId(71)]
	public virtual extern void lower();

	/// <summary>
	/// The rectangle is an object marshalled as a VARIANT (UnmanagedType.Struct), so any value that
	/// fits in a VARIANT can be passed, and the control decides what it accepts. Optional lets
	/// COM-aware callers leave the argument out. The result comes back as an interface pointer to a
	/// stdole IPictureDisp, which the runtime wraps for managed use.
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[global::System.Runtime.InteropServices.DispId(72)]
	[return: global::System.Runtime.InteropServices.MarshalAs( global::System.Runtime.InteropServices.UnmanagedType.Interface )]
	[return: global::System.Runtime.InteropServices.ComAliasName("stdole.IPictureDisp")]
	public virtual extern global::stdole.IPictureDisp grab([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs( global::System.Runtime.InteropServices.UnmanagedType.Struct )] [global::System.Runtime.InteropServices.Optional] global::System.Object p_rectangle);

	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[global::System.Runtime.InteropServices.DispId(73)]
	public virtual extern void setAnimated([global::System.Runtime.InteropServices.In] global::System.Boolean p_enabled);

	/// <summary>
	/// This flag and the ones at DispIds 73 and 75 are forwarded as VARIANT_BOOL without any
	/// managed check.
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[global::System.Runtime.InteropServices.DispId(74)]
	public virtual extern void setDockNestingEnabled([global::System.Runtime.InteropServices.In] global::System.Boolean p_enabled);

	/// <summary>
	/// The call is forwarded on every platform this code runs on, because the class does nothing
	/// before calling the control.
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[global::System.Runtime.InteropServices.DispId(75)]
	public virtual extern void setUnifiedTitleAndToolBarOnMac([global::System.Runtime.InteropServices.In] global::System.Boolean p_set);

	/// <summary>
	/// Takes no path argument, unlike openpdfpath below, which receives the file path explicitly.
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[global::System.Runtime.InteropServices.DispId(76)]
	public virtual extern void open();

	/// <summary>
	/// The path crosses as a BSTR and reaches the control exactly as given. Nothing on the managed
	/// side checks that the file exists or that the string is non-null.
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[global::System.Runtime.InteropServices.DispId(77)]
	public virtual extern void openpdfpath([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs( global::System.Runtime.InteropServices.UnmanagedType.BStr )] global::System.String p_filepath);

	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[global::System.Runtime.InteropServices.DispId(78)]
	public virtual extern void close_pdf();

	/// <summary>
	/// Neither save nor saveas takes a target path, and neither returns a result, so this signature
	/// gives no managed report of success.
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[global::System.Runtime.InteropServices.DispId(79)]
	public virtual extern void save();

	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[global::System.Runtime.InteropServices.DispId(80)]
	public virtual extern void saveas();

	/// <summary>
	/// The returned BSTR is converted into a managed string and the native BSTR is freed by the
	/// marshaller. A null BSTR comes back as a null string, so callers should handle null as well
	/// as text.
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[global::System.Runtime.InteropServices.DispId(81)]
	[return: global::System.Runtime.InteropServices.MarshalAs( global::System.Runtime.InteropServices.UnmanagedType.BStr )]
	public virtual extern global::System.String GetVersion();

	/// <summary>
	/// All four values are 32-bit signed integers passed as I4. Negative or zero sizes are
	/// forwarded unchanged, since the class has no managed body to check them.
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[global::System.Runtime.InteropServices.DispId(82)]
	public virtual extern void ResizeCtrl([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs( global::System.Runtime.InteropServices.UnmanagedType.I4 )] global::System.Int32 p_x, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs( global::System.Runtime.InteropServices.UnmanagedType.I4 )] global::System.Int32 p_y, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs( global::System.Runtime.InteropServices.UnmanagedType.I4 )] global::System.Int32 p_width, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs( global::System.Runtime.InteropServices.UnmanagedType.I4 )] global::System.Int32 p_height);

	/// <summary>
	/// Returns a BSTR that is converted to a managed string, and may be null in the same way as
	/// GetVersion's result.
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[global::System.Runtime.InteropServices.DispId(83)]
	[return: global::System.Runtime.InteropServices.MarshalAs( global::System.Runtime.InteropServices.UnmanagedType.BStr )]
	public virtual extern global::System.String GetPdfPath();

	/// <summary>
	/// If the string holds the base64 form of a file, it has 4 characters for every 3 bytes. For
	/// example, a 3,000,000-byte file gives 4,000,000 characters, about 8,000,000 bytes once held
	/// as a UTF-16 managed string, and all of it crosses in one BSTR.
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[global::System.Runtime.InteropServices.DispId(84)]
	[return: global::System.Runtime.InteropServices.MarshalAs( global::System.Runtime.InteropServices.UnmanagedType.BStr )]
	public virtual extern global::System.String GetPdfBase64();

	/// <summary>
	/// The count is a 32-bit signed integer returned directly as I4, with no HRESULT-to-exception
	/// mapping declared in between.
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[global::System.Runtime.InteropServices.DispId(85)]
	[return: global::System.Runtime.InteropServices.MarshalAs( global::System.Runtime.InteropServices.UnmanagedType.I4 )]
	public virtual extern global::System.Int32 GetSealCount();

	/// <summary>
	/// Returns a BSTR converted like the other string getters, and the name is used here as it
	/// stands.
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[global::System.Runtime.InteropServices.DispId(86)]
	[return: global::System.Runtime.InteropServices.MarshalAs( global::System.Runtime.InteropServices.UnmanagedType.BStr )]
	public virtual extern global::System.String GetCurUkeySealInfo();

	/// <summary>
	/// This getter and GetCurPdfPageno return 32-bit integers, and GotoPdfPage takes one. The
	/// control fixes which page number counts as the first, so check that before feeding one result
	/// into another call.
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[global::System.Runtime.InteropServices.DispId(87)]
	[return: global::System.Runtime.InteropServices.MarshalAs( global::System.Runtime.InteropServices.UnmanagedType.I4 )]
	public virtual extern global::System.Int32 GetPdfPageCount();

	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[global::System.Runtime.InteropServices.DispId(88)]
	[return: global::System.Runtime.InteropServices.MarshalAs( global::System.Runtime.InteropServices.UnmanagedType.I4 )]
	public virtual extern global::System.Int32 GetCurPdfPageno();

	/// <summary>
	/// The page number is forwarded as I4 with no managed range check. Out-of-range values reach
	/// the control unchanged.
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[global::System.Runtime.InteropServices.DispId(89)]
	public virtual extern void GotoPdfPage([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs( global::System.Runtime.InteropServices.UnmanagedType.I4 )] global::System.Int32 p_nPageno);

	/// <summary>
	/// The VARIANT_BOOL result converts as in close, with 0 giving false and any nonzero value
	/// giving true.
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[global::System.Runtime.InteropServices.DispId(90)]
	public virtual extern global::System.Boolean IsPdfAfterSignature();

	/// <summary>
	/// The server address crosses as a BSTR and is not parsed on the managed side.
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[global::System.Runtime.InteropServices.DispId(91)]
	public virtual extern void SetTimeStampServer([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs( global::System.Runtime.InteropServices.UnmanagedType.BStr )] global::System.String p_sUrl);

	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[global::System.Runtime.InteropServices.DispId(92)]
	public virtual extern void SealMenu();

	/// <summary>
	/// The string is forwarded as a BSTR exactly as the caller supplies it.
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[global::System.Runtime.InteropServices.DispId(93)]
	public virtual extern void SetLicenses([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs( global::System.Runtime.InteropServices.UnmanagedType.BStr )] global::System.String p_strLicenses);

	/// <summary>
	/// EmptySig, EmptySigGetHash and EmptySigBackFill share a name prefix. This class keeps nothing
	/// between them, so any state that ties them together is held by the COM object. The parameter
	/// name with the double underscore is used as it stands.
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[global::System.Runtime.InteropServices.DispId(94)]
	public virtual extern void EmptySig([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs( global::System.Runtime.InteropServices.UnmanagedType.BStr )] global::System.String p__sealPicBase64);

	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[global::System.Runtime.InteropServices.DispId(95)]
	[return: global::System.Runtime.InteropServices.MarshalAs( global::System.Runtime.InteropServices.UnmanagedType.BStr )]
	public virtual extern global::System.String EmptySigGetHash();

	/// <summary>
	/// Takes two BSTR strings, the certificate first and the signature value second. Swapping them
	/// compiles, because both have the same type.
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[global::System.Runtime.InteropServices.DispId(96)]
	public virtual extern void EmptySigBackFill([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs( global::System.Runtime.InteropServices.UnmanagedType.BStr )] global::System.String p_cert, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs( global::System.Runtime.InteropServices.UnmanagedType.BStr )] global::System.String p_sigvalue);

	/// <summary>
	/// The index crosses as a 32-bit int with no managed bounds check, and the same holds for
	/// GetSealPicBase64 below.
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[global::System.Runtime.InteropServices.DispId(97)]
	[return: global::System.Runtime.InteropServices.MarshalAs( global::System.Runtime.InteropServices.UnmanagedType.BStr )]
	public virtual extern global::System.String GetCertBase64([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs( global::System.Runtime.InteropServices.UnmanagedType.I4 )] global::System.Int32 p_nIndex);

	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[global::System.Runtime.InteropServices.DispId(98)]
	[return: global::System.Runtime.InteropServices.MarshalAs( global::System.Runtime.InteropServices.UnmanagedType.BStr )]
	public virtual extern global::System.String GetSealPicBase64([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs( global::System.Runtime.InteropServices.UnmanagedType.I4 )] global::System.Int32 p_nIndex);

	/// <summary>
	/// The first three arguments are x, y and page number, in the same order as SetSignatureParm,
	/// followed by two base64 strings. The Int32 result comes straight from the control.
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[global::System.Runtime.InteropServices.DispId(99)]
	[return: global::System.Runtime.InteropServices.MarshalAs( global::System.Runtime.InteropServices.UnmanagedType.I4 )]
	public virtual extern global::System.Int32 SignatureSeal([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs( global::System.Runtime.InteropServices.UnmanagedType.I4 )] global::System.Int32 p_x, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs( global::System.Runtime.InteropServices.UnmanagedType.I4 )] global::System.Int32 p_y, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs( global::System.Runtime.InteropServices.UnmanagedType.I4 )] global::System.Int32 p_pageno, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs( global::System.Runtime.InteropServices.UnmanagedType.BStr )] global::System.String p_certb64, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs( global::System.Runtime.InteropServices.UnmanagedType.BStr )] global::System.String p_sealbpic64);

	/// <summary>
	/// Takes a single page number as I4, and the name is used as it stands.
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[global::System.Runtime.InteropServices.DispId(100)]
	public virtual extern void AutoSignatureDoSomething([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs( global::System.Runtime.InteropServices.UnmanagedType.I4 )] global::System.Int32 p_page);

	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[global::System.Runtime.InteropServices.DispId(101)]
	public virtual extern void print();

	/// <summary>
	/// The count is returned as a 32-bit signed integer.
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[global::System.Runtime.InteropServices.DispId(102)]
	[return: global::System.Runtime.InteropServices.MarshalAs( global::System.Runtime.InteropServices.UnmanagedType.I4 )]
	public virtual extern global::System.Int32 GetPrintCount();

	/// <summary>
	/// The path crosses as a BSTR and is forwarded without any managed check.
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[global::System.Runtime.InteropServices.DispId(103)]
	public virtual extern void SetSaveasPath([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs( global::System.Runtime.InteropServices.UnmanagedType.BStr )] global::System.String p_SaveasPath);

	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[global::System.Runtime.InteropServices.DispId(104)]
	public virtual extern void SavePDFToNewPath();

	/// <summary>
	/// The btn-prefixed setters that follow take one VARIANT_BOOL flag each and have their own
	/// DispIds, from 107 to 120. Each toolbar button is therefore toggled by a separate call.
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[global::System.Runtime.InteropServices.DispId(105)]
	public virtual extern void MainToolbarVisible([global::System.Runtime.InteropServices.In] global::System.Boolean p_bl);

	/// <summary>
	/// Takes the same kind of flag as the visibility setters around it, but its name describes
	/// enabling rather than visibility.
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[global::System.Runtime.InteropServices.DispId(106)]
	public virtual extern void enableprint([global::System.Runtime.InteropServices.In] global::System.Boolean p_bl);

	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[global::System.Runtime.InteropServices.DispId(107)]
	public virtual extern void btnPrintVisible([global::System.Runtime.InteropServices.In] global::System.Boolean p_bl);

	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[global::System.Runtime.InteropServices.DispId(108)]
	public virtual extern void btnOpenVisible([global::System.Runtime.InteropServices.In] global::System.Boolean p_bl);

	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[global::System.Runtime.InteropServices.DispId(109)]
	public virtual extern void btnPdfPropertyVisible([global::System.Runtime.InteropServices.In] global::System.Boolean p_bl);

	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[global::System.Runtime.InteropServices.DispId(110)]
	public virtual extern void btnZoominVisible([global::System.Runtime.InteropServices.In] global::System.Boolean p_bl);

	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[global::System.Runtime.InteropServices.DispId(111)]
	public virtual extern void btnZoomoutVisible([global::System.Runtime.InteropServices.In] global::System.Boolean p_bl);

	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[global::System.Runtime.InteropServices.DispId(112)]
	public virtual extern void btnZoomOrgVisible([global::System.Runtime.InteropServices.In] global::System.Boolean p_bl);

	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[global::System.Runtime.InteropServices.DispId(113)]
	public virtual extern void btnFirstPageVisible([global::System.Runtime.InteropServices.In] global::System.Boolean p_bl);

	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[global::System.Runtime.InteropServices.DispId(114)]
	public virtual extern void btnPrvPageVisible([global::System.Runtime.InteropServices.In] global::System.Boolean p_bl);

	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[global::System.Runtime.InteropServices.DispId(115)]
	public virtual extern void btnNextPageVisible([global::System.Runtime.InteropServices.In] global::System.Boolean p_bl);

	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[global::System.Runtime.InteropServices.DispId(116)]
	public virtual extern void btnLastPageVisible([global::System.Runtime.InteropServices.In] global::System.Boolean p_bl);

	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[global::System.Runtime.InteropServices.DispId(117)]
	public virtual extern void btnGotoPageVisible([global::System.Runtime.InteropServices.In] global::System.Boolean p_bl);

	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[global::System.Runtime.InteropServices.DispId(118)]
	public virtual extern void btnSignatureVisible([global::System.Runtime.InteropServices.In] global::System.Boolean p_bl);

	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[global::System.Runtime.InteropServices.DispId(119)]
	public virtual extern void btnVerifySigVisible([global::System.Runtime.InteropServices.In] global::System.Boolean p_bl);

	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[global::System.Runtime.InteropServices.DispId(120)]
	public virtual extern void btnSealResultVisible([global::System.Runtime.InteropServices.In] global::System.Boolean p_bl);

	/// <summary>
	/// Four BSTR arguments in order, URL, file, name and path. All are strings, so the compiler
	/// cannot catch a caller who swaps them. The Int32 result comes back directly from the control.
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[global::System.Runtime.InteropServices.DispId(121)]
	[return: global::System.Runtime.InteropServices.MarshalAs( global::System.Runtime.InteropServices.UnmanagedType.I4 )]
	public virtual extern global::System.Int32 UploadFile([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs( global::System.Runtime.InteropServices.UnmanagedType.BStr )] global::System.String p_url, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs( global::System.Runtime.InteropServices.UnmanagedType.BStr )] global::System.String p_file, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs( global::System.Runtime.InteropServices.UnmanagedType.BStr )] global::System.String p_name, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs( global::System.Runtime.InteropServices.UnmanagedType.BStr )] global::System.String p_path);

	/// <summary>
	/// The name is used as it stands. It takes one BSTR path and returns nothing.
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[global::System.Runtime.InteropServices.DispId(122)]
	public virtual extern void DLDS_BS_open([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs( global::System.Runtime.InteropServices.UnmanagedType.BStr )] global::System.String p_qsSaveAsPath);

	/// <summary>
	/// Takes x, y and page number as I4 values, in the same order as the first three arguments of
	/// SignatureSeal.
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[global::System.Runtime.InteropServices.DispId(123)]
	public virtual extern void SetSignatureParm([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs( global::System.Runtime.InteropServices.UnmanagedType.I4 )] global::System.Int32 p_x, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs( global::System.Runtime.InteropServices.UnmanagedType.I4 )] global::System.Int32 p_y, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs( global::System.Runtime.InteropServices.UnmanagedType.I4 )] global::System.Int32 p_pageno);
}
}

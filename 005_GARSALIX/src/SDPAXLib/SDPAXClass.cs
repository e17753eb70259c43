/*
 * Declares a managed wrapper through which .NET code creates an ActiveX control and calls its
 * methods as ordinary instance methods. No member has a managed body: each one is extern with
 * InternalCall, so the runtime forwards every call to the underlying COM object. On the way in,
 * the runtime turns string arguments into BSTRs and short arguments into 16-bit integers, and on
 * the way out it turns BSTR, bool, short and int results back into managed values. The class has
 * no fields, so any state shared between calls is held by the COM object itself. The class also
 * names an event source interface, so handlers attached through the event interface receive the
 * control's notifications.
 */
using System;

namespace SDPAXLib
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	/// <summary>
	/// The Guid is the CLSID that the runtime hands to COM when new SDPAXClass() runs, so it must
	/// match the registered control or creation fails. ComImport is why the members can be extern
	/// with no bodies. ClassInterface None stops the runtime from generating a class interface, so
	/// clients reach the members only through the implemented interfaces.
	/// </summary>
	[Guid("30551D74-0701-4361-916E-7B4847F4B168")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
	[ComImport()]
	[ComSourceInterfaces(typeof(_DSDPAXEvents))]
	[ClassInterface(ClassInterfaceType.None)]
	public class SDPAXClass : _DSDPAX, SDPAX, _DSDPAXEvents_Event
	{
		// Methods:

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(19)]
		public virtual extern bool SaveStampFile([MarshalAs(UnmanagedType.BStr), In] string outFile);

		/// <summary>
		/// PreserveSig keeps the declared signature, so the bool returned here is the control's own
		/// result value. Callers should check it rather than wait for an exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(20)]
		public virtual extern bool ImportDocFile([MarshalAs(UnmanagedType.BStr), In] string inFile);

		/// <summary>
		/// stampPos is marshaled as I2, a signed 16-bit value, so only -32768 to 32767 can reach
		/// the control. Both paths are In-only BSTRs and are never written back to the caller.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(21)]
		public virtual extern bool StampFileNoUI([MarshalAs(UnmanagedType.BStr), In] string inFile, [MarshalAs(UnmanagedType.BStr), In] string outFile, [MarshalAs(UnmanagedType.I2), In] short stampPos);

		/// <summary>
		/// StampOpenVALLEMEX is paired with StampCloseVALLEMEX, which has no return value, so a failed
		/// close cannot be detected by the caller.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(22)]
		public virtual extern bool StampOpenVALLEMEX();

		/// <summary>
		/// The method takes no arguments and returns void, so managed code gets no value from this
		/// call to branch on.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(23)]
		public virtual extern void StampCloseVALLEMEX();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(24)]
		public virtual extern bool LoadFormFile();

		/// <summary>
		/// The managed side does no validation on this or any other method: a null string is passed
		/// on as a null BSTR, and both paths go to the control unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(25)]
		public virtual extern bool EncryptLocalFile([MarshalAs(UnmanagedType.BStr), In] string inFile, [MarshalAs(UnmanagedType.BStr), In] string outFile);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(26)]
		public virtual extern bool DecryptLocalFile([MarshalAs(UnmanagedType.BStr), In] string inFile, [MarshalAs(UnmanagedType.BStr), In] string outFile);

		/// <summary>
		/// remoteSrc is passed as an opaque BSTR, and nothing here checks or parses it before the
		/// call.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(27)]
		public virtual extern bool DecryptRemote([MarshalAs(UnmanagedType.BStr), In] string remoteSrc, [MarshalAs(UnmanagedType.BStr), In] string outFile);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(28)]
		public virtual extern bool OpenVALLEMEX();

		/// <summary>
		/// The DispId values run from 19 to 67 without gaps. Late-bound callers find members by
		/// these numbers, so changing one would send such a call to a different member of the
		/// control.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(29)]
		public virtual extern bool LoadFromSrc([MarshalAs(UnmanagedType.BStr), In] string srcUrl);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(30)]
		public virtual extern void HideStampBut();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(31)]
		public virtual extern void ShowStampBut();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(32)]
		public virtual extern bool SaveEncStampFile([MarshalAs(UnmanagedType.BStr), In] string inFile);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(33)]
		public virtual extern bool StampEncFileNoUI([MarshalAs(UnmanagedType.BStr), In] string inFile, [MarshalAs(UnmanagedType.BStr), In] string outFile, [MarshalAs(UnmanagedType.I2), In] short stampPos);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(34)]
		public virtual extern bool HaveStamp();

		/// <summary>
		/// The returned BSTR is copied into a managed string and the native string is released by
		/// the marshaler. A null BSTR from the control arrives as null.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(35)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string ConvertToStream([MarshalAs(UnmanagedType.BStr), In] string inFile);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(36)]
		public virtual extern bool AddLocalFile([MarshalAs(UnmanagedType.BStr), In] string inFile);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(37)]
		public virtual extern bool AddRemoteFile([MarshalAs(UnmanagedType.BStr), In] string remoteSrc);

		/// <summary>
		/// Page counts come back as a 32-bit int, but StampFileXY, StampPZXY and AddBookmark take
		/// page numbers as I2. A page such as 40000 fits here, yet it overflows short and cannot be
		/// passed to those three methods.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(38)]
		public virtual extern int GetPageTotal();

		/// <summary>
		/// The page number is marshaled as I4, the same width that GetPageTotal and
		/// GetNowPageNumber return, so their values can be passed straight back here.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(39)]
		public virtual extern void GotoPageNum([MarshalAs(UnmanagedType.I4), In] int pageNum);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(40)]
		public virtual extern bool ConvertToFile([MarshalAs(UnmanagedType.BStr), In] string inFile, [MarshalAs(UnmanagedType.BStr), In] string outFile);

		/// <summary>
		/// pageNum, cx and cy are each 16-bit. Converting a larger int to short with an unchecked
		/// cast wraps it, so 32768 arrives as -32768.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(41)]
		public virtual extern bool StampFileXY([MarshalAs(UnmanagedType.I2), In] short pageNum, [MarshalAs(UnmanagedType.I2), In] short cx, [MarshalAs(UnmanagedType.I2), In] short cy);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(42)]
		public virtual extern bool SaveStampFileDlg([MarshalAs(UnmanagedType.BStr), In] string outFile);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(43)]
		public virtual extern void HideButtonIndex([MarshalAs(UnmanagedType.I2), In] short index);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(44)]
		public virtual extern void ShowButtonIndex([MarshalAs(UnmanagedType.I2), In] short index);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(45)]
		public virtual extern bool LoadSDPFromSrc([MarshalAs(UnmanagedType.BStr), In] string srcUrl, [MarshalAs(UnmanagedType.I2), In] short fileType);

		/// <summary>
		/// The count comes back as a short. The same is true of GetStampTotal, while the index
		/// parameters of GetStampSigner and GetStampAll are also I2, so a short from either count
		/// can be used for indexing without a cast.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(46)]
		public virtual extern short GetStampNum();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(47)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string SelectFileDlg();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(48)]
		public virtual extern bool VerifyStampFile([MarshalAs(UnmanagedType.BStr), In] string inFile);

		/// <summary>
		/// The result is a 32-bit int, not a bool like the neighbouring methods, so it comes back
		/// as a number and not as a true or false flag.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(49)]
		public virtual extern int GetSaveStampFile();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(50)]
		public virtual extern bool UploadFile([MarshalAs(UnmanagedType.BStr), In] string inFile);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(51)]
		public virtual extern bool SDPPrintTo([MarshalAs(UnmanagedType.BStr), In] string inFile);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(52)]
		public virtual extern bool SelectSysPrinter();

		/// <summary>
		/// With no MarshalAs on the return, COM interop marshals this bool as a VARIANT_BOOL, as it
		/// does every unannotated bool result in the class.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(53)]
		public virtual extern bool GetNeedSaveDoc();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(54)]
		public virtual extern void CancelStamp();

		/// <summary>
		/// The index is an I2, so it is limited to the short range before any bounds check the
		/// control may apply.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(55)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetStampSigner([MarshalAs(UnmanagedType.I2), In] short index);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(56)]
		public virtual extern void PrintNowSDP();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(57)]
		public virtual extern bool SDPPrintToPrinter([MarshalAs(UnmanagedType.BStr), In] string inFile, [MarshalAs(UnmanagedType.BStr), In] string pName);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(58)]
		public virtual extern short GetStampTotal();

		/// <summary>
		/// bCheckDN is declared as a short rather than a bool, so the flag travels as a 16-bit
		/// integer and the caller picks its numeric values. stampText and SignDN go in as separate
		/// In-only BSTRs.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(59)]
		public virtual extern bool StampPZXY([MarshalAs(UnmanagedType.BStr), In] string stampText, [MarshalAs(UnmanagedType.BStr), In] string SignDN, [MarshalAs(UnmanagedType.I2), In] short bCheckDN, [MarshalAs(UnmanagedType.I2), In] short pageNum, [MarshalAs(UnmanagedType.I2), In] short cx, [MarshalAs(UnmanagedType.I2), In] short cy);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(60)]
		public virtual extern void CloseStampFile();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(61)]
		public virtual extern bool StampWithWord([MarshalAs(UnmanagedType.BStr), In] string stampWord);

		/// <summary>
		/// pageNum is an I2 here, unlike the I4 that GotoPageNum takes, so this method cannot name
		/// pages above 32767.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(62)]
		public virtual extern bool AddBookmark([MarshalAs(UnmanagedType.BStr), In] string strItem, [MarshalAs(UnmanagedType.I2), In] short pageNum);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(63)]
		public virtual extern void GotoByBookmark([MarshalAs(UnmanagedType.BStr), In] string strBookmark);

		/// <summary>
		/// strXML is passed as one In-only BSTR, and nothing parses or checks it on the managed
		/// side before the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(64)]
		public virtual extern bool InsertStampXML([MarshalAs(UnmanagedType.BStr), In] string strXML);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(65)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetStampAll([MarshalAs(UnmanagedType.I2), In] short index);

		/// <summary>
		/// The result goes through the same BSTR-to-string conversion as the other string results,
		/// so callers should allow for null.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(66)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetLastChangeStamp();

		/// <summary>
		/// The result is an int, the same type GotoPageNum accepts, so a caller can save the
		/// current page and return to it later.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(67)]
		public virtual extern int GetNowPageNumber();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(-552)]
		public virtual extern void AboutBox();
	}
}

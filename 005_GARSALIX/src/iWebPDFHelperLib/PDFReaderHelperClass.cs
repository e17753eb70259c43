/*
 * Declares a managed wrapper class for a COM coclass, so .NET code can create that component with
 * new and call its methods and properties as ordinary members. Every member is extern with no
 * managed body, and the runtime forwards each call to the COM object. On the way it copies strings
 * in as BSTRs, passes booleans and object values in their COM default forms, and converts results
 * back into managed values. The COM object keeps its own state between calls, so members that take
 * no arguments act on whatever that state currently is. Events from the object reach .NET through
 * the event interface the class implements.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace iWebPDFHelperLib
{
	/// <summary>
	/// ComImport with this Guid makes new PDFReaderHelperClass() ask COM to create the coclass
	/// registered under that CLSID, so construction throws a COMException when no such server is
	/// registered. TypeLibType 34 combines the FCanCreate (2) and FControl (32) flags.
	/// ClassInterface 0 is ClassInterfaceType.None, so no class interface is generated and callers
	/// go through the implemented interfaces. ComSourceInterfaces takes a null-separated list of
	/// source interface names, and here that list holds one name.
	/// </summary>
	[ComImport]
	[TypeLibType((short)34)]
	[Guid("2AF6CE04-0321-4072-9A79-875778506F84")]
	[ComSourceInterfaces("iWebPDFHelperLib._IPDFReaderHelperEvents\0")]
	[ClassInterface((short)0)]
	public class PDFReaderHelperClass : IPDFReaderHelper, PDFReaderHelper, _IPDFReaderHelperEvents_Event
	{
		/// <summary>
		/// Each DispId is the dispatch identifier that late-bound IDispatch callers use to reach a
		/// member, so changing one makes such callers land on a different member or on none.
		/// MethodImplOptions.InternalCall with extern means there is no managed body. AboutBox
		/// returns void, so the caller gets no status value, but a failing HRESULT from the COM
		/// side is still thrown by the runtime as a COMException.
		/// </summary>
		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AboutBox();

		/// <summary>
		/// [In] with UnmanagedType.BStr copies the managed string into a new BSTR for this call
		/// only, and a null string arrives as a null BSTR rather than an empty one. The int result
		/// is handed back exactly as the COM side returns it, with no checking here.
		/// </summary>
		[DispId(21)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int WebOpenUrlFile([In][MarshalAs(UnmanagedType.BStr)] string sWebUrl);

		/// <summary>
		/// Both arguments are strings marshaled the same way, so swapping sWebUrl and sFileName
		/// still compiles; only the COM object could notice the mistake.
		/// </summary>
		[DispId(22)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int WebDownLoadFile([In][MarshalAs(UnmanagedType.BStr)] string sWebUrl, [In][MarshalAs(UnmanagedType.BStr)] string sFileName);

		/// <summary>
		/// GotoFirstPage, GotoLastPage, GotoPreviousPage and GotoNextPage take no arguments, so the
		/// page each acts from is whatever the COM object already holds, and the int returned is
		/// passed through without interpretation.
		/// </summary>
		[DispId(23)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int GotoFirstPage();

		[DispId(24)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int GotoLastPage();

		[DispId(25)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int GotoPreviousPage();

		[DispId(26)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int GotoNextPage();

		/// <summary>
		/// WebOpen, WebSave, WebClose, WebSaveLocal and WebOpenLocal pass nothing in, so any
		/// address, record or file they depend on can only come from state the COM object holds
		/// when the call is made.
		/// </summary>
		[DispId(27)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int WebOpen();

		/// <summary>
		/// Attribute order has no effect on binding: MethodImpl placed before DispId works the same
		/// as the reverse order used on neighbouring members.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(28)]
		public virtual extern int WebSave();

		[DispId(29)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int WebClose();

		[DispId(30)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int WebSaveLocal();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(31)]
		public virtual extern int WebOpenLocal();

		/// <summary>
		/// With [return: MarshalAs(BStr)], the runtime copies the returned BSTR into a managed
		/// string and frees the native one, so the caller holds only the managed copy. A null BSTR
		/// comes back as a null string, not an empty one.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(32)]
		public virtual extern string WebSaveLocalDialog();

		[DispId(33)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string WebOpenLocalDialog();

		[DispId(34)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int WebSaveLocalFile([In][MarshalAs(UnmanagedType.BStr)] string sFileName);

		[DispId(35)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int WebOpenLocalFile([In][MarshalAs(UnmanagedType.BStr)] string sFileName);

		/// <summary>
		/// WebSetMsgByName and WebGetMsgByName take the field name as the same kind of in-only BSTR
		/// key. The setter reports an int, while the getter returns the stored value as a string.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(36)]
		public virtual extern int WebSetMsgByName([In][MarshalAs(UnmanagedType.BStr)] string sFieldName, [In][MarshalAs(UnmanagedType.BStr)] string sFieldValue);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(37)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string WebGetMsgByName([In][MarshalAs(UnmanagedType.BStr)] string sFieldName);

		[DispId(38)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int WebClearMessage();

		[DispId(39)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int WebSendMessage();

		/// <summary>
		/// Optional with DefaultParameterValue lets callers omit the last three arguments: omitted
		/// FromPage and ToPage become 0 and ShowDlg becomes true. For example, WebPrint(2, name)
		/// sends the same values as WebPrint(2, name, 0, 0, true). The bool crosses to COM as a
		/// VARIANT_BOOL by default.
		/// </summary>
		[DispId(40)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int WebPrint([In] int Copies, [In][MarshalAs(UnmanagedType.BStr)] string PrintName, [Optional, DefaultParameterValue(0)][In] int FromPage, [Optional, DefaultParameterValue(0)][In] int ToPage, [Optional, DefaultParameterValue(true)][In] bool ShowDlg);

		/// <summary>
		/// bEnable is an int, not a bool, so whatever number the caller gives is passed unchanged,
		/// and what a nonzero value means is decided on the COM side.
		/// </summary>
		[DispId(41)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int EnableTools([In][MarshalAs(UnmanagedType.BStr)] string sTools, [In] int bEnable);

		/// <summary>
		/// Six positional arguments with three ints among them. Exchanging SignIndex, PageNo and
		/// mode, or Position and Area, still compiles, so the order shown here is the only guard.
		/// </summary>
		[DispId(46)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int CreateSignature([In] int SignIndex, [In][MarshalAs(UnmanagedType.BStr)] string SignPass, [In] int PageNo, [In] int mode, [In][MarshalAs(UnmanagedType.BStr)] string Position, [In][MarshalAs(UnmanagedType.BStr)] string Area);

		/// <summary>
		/// The C# default type = 0 is written into the caller's code at compile time, so
		/// ShowSignDlg() sends 0.
		/// </summary>
		[DispId(47)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int ShowSignDlg([In] int type = 0);

		[DispId(48)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int ShowCheckDlg();

		[DispId(49)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int ShowParamDlg();

		/// <summary>
		/// SignatureNames returns one string, SignatureItem returns one string for each int Index,
		/// and SignatureCount returns an int. Nothing in managed code checks that Index lies within
		/// the count.
		/// </summary>
		[DispId(50)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string SignatureNames();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(51)]
		public virtual extern string SignatureItem([In] int Index);

		[DispId(52)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int SignatureCount();

		/// <summary>
		/// The default for CardPin is the four-letter text "NULL", not a null reference. A call
		/// that omits CardPin therefore sends that text as a BSTR, while passing null explicitly
		/// sends a null BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(53)]
		public virtual extern int CertificateSign([In] int Index, [Optional, DefaultParameterValue("NULL")][In][MarshalAs(UnmanagedType.BStr)] string CardPin);

		[DispId(54)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int DeleteSignature([In][MarshalAs(UnmanagedType.BStr)] string Password);

		/// <summary>
		/// The int Code is passed as is, and the text comes back as a managed copy of the returned
		/// BSTR; no lookup happens in managed code.
		/// </summary>
		[DispId(55)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern string GetErrorString([In] int Code);

		/// <summary>
		/// The bool result arrives from COM as a VARIANT_BOOL and is converted by the runtime to
		/// true or false.
		/// </summary>
		[DispId(56)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool VerifyPin([In][MarshalAs(UnmanagedType.BStr)] string CardPin);

		/// <summary>
		/// Returns a single int per call for the given pair of PageNo and Index.
		/// </summary>
		[DispId(57)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int GetPageSize([In] int PageNo, [In] int Index);

		[DispId(58)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int GetKeyCount();

		/// <summary>
		/// The name WateMark is used exactly as declared. X and Y default to -1 when omitted, so
		/// WateMark(1, 3, text, 0, 12, 45, false) sends X = -1 and Y = -1. Back is the only bool
		/// among the nine arguments.
		/// </summary>
		[DispId(59)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool WateMark([In] int StartPage, [In] int EndPage, [In][MarshalAs(UnmanagedType.BStr)] string Text1, [In] int nstrok, [In] int fontSize, [In] int Rotate, [In] bool Back, [Optional, DefaultParameterValue(-1)][In] int X, [Optional, DefaultParameterValue(-1)][In] int Y);

		/// <summary>
		/// Pages is a string rather than a page number, so any list or range format is left to the
		/// COM object. Enable is an int flag.
		/// </summary>
		[DispId(66)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int EnablePages([In][MarshalAs(UnmanagedType.BStr)] string Pages, [In] int Enable, [In][MarshalAs(UnmanagedType.BStr)] string Text1);

		/// <summary>
		/// Omitting IsSaveAs sends 1.
		/// </summary>
		[DispId(69)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int ShedCryptoDocument([In] int IsSaveAs = 1);

		/// <summary>
		/// SaveSignData and LoadSignData pass no data through their signatures. SaveSignDataToLocal
		/// returns a string and LoadLocalSignData takes one.
		/// </summary>
		[DispId(72)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int SaveSignData();

		[DispId(73)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int LoadSignData();

		[DispId(74)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int GotoBookMark([In][MarshalAs(UnmanagedType.BStr)] string BookMark);

		/// <summary>
		/// SetPublicParam and SetSignatureParam share the same three-string shape: Name, Value and
		/// HeaderValue, each a separate in-only BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(75)]
		public virtual extern int SetPublicParam([In][MarshalAs(UnmanagedType.BStr)] string Name, [In][MarshalAs(UnmanagedType.BStr)] string Value, [In][MarshalAs(UnmanagedType.BStr)] string HeaderValue);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(76)]
		public virtual extern int SetSignatureParam([In][MarshalAs(UnmanagedType.BStr)] string Name, [In][MarshalAs(UnmanagedType.BStr)] string Value, [In][MarshalAs(UnmanagedType.BStr)] string HeaderValue);

		/// <summary>
		/// Menu and toolbar entries are keyed by a string Index, not an int. EnableUserMenus,
		/// EnableUserTools, DeleteUserMenus and DeleteUserTools take an Index of the same type, and
		/// AppendTools adds an int Icon1.
		/// </summary>
		[DispId(79)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AppendMenu([In][MarshalAs(UnmanagedType.BStr)] string Index, [In][MarshalAs(UnmanagedType.BStr)] string Caption);

		[DispId(80)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AppendTools([In][MarshalAs(UnmanagedType.BStr)] string Index, [In][MarshalAs(UnmanagedType.BStr)] string Caption, [In] int Icon1);

		/// <summary>
		/// FullSize and SmallSize take nothing and return nothing, so their only effect is on the
		/// COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(81)]
		public virtual extern void FullSize();

		[DispId(82)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SmallSize();

		[DispId(88)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int MoveSignature([In] int Index, [In][MarshalAs(UnmanagedType.BStr)] string Pass, [In] int mode, [In][MarshalAs(UnmanagedType.BStr)] string Position);

		/// <summary>
		/// FindFirst and FindNext take no search text and return nothing, so any text they use and
		/// any match they find stay inside the COM object.
		/// </summary>
		[DispId(90)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void FindFirst();

		[DispId(91)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void FindNext();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(92)]
		public virtual extern void EnableUserTools([In][MarshalAs(UnmanagedType.BStr)] string Index, [In] int Enabled);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(93)]
		public virtual extern void EnableUserMenus([In][MarshalAs(UnmanagedType.BStr)] string Index, [In] int Enabled);

		/// <summary>
		/// Start, Trail and Place are plain ints with no range check here. DeletePages and
		/// DeletePagesExt share the same two-int signature.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(96)]
		public virtual extern int ImportPages([In][MarshalAs(UnmanagedType.BStr)] string FileName, [In] int Start, [In] int Trail, [In] int Place);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(97)]
		public virtual extern int DeletePages([In] int Start, [In] int Trail);

		/// <summary>
		/// The parameter list spans two lines but holds a single BSTR argument, and the result is a
		/// managed copy of the returned BSTR.
		/// </summary>
		[DispId(98)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string SearchText(
			[In][MarshalAs(UnmanagedType.BStr)] string Text1);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(103)]
		public virtual extern int GrayDocument([In][MarshalAs(UnmanagedType.BStr)] string ExParam);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(104)]
		public virtual extern int ImportFieldValue([In][MarshalAs(UnmanagedType.BStr)] string FieldName, [In][MarshalAs(UnmanagedType.BStr)] string FieldValue);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(105)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string ExportFieldValue([In][MarshalAs(UnmanagedType.BStr)] string FieldName);

		/// <summary>
		/// Zoom and isMapping are both ints, so a flag here is passed as a number rather than a
		/// bool.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(106)]
		public virtual extern int ImportImagePage([In][MarshalAs(UnmanagedType.BStr)] string FileName, [In] int Zoom, [In] int isMapping);

		[DispId(107)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int ImportTemplate([In][MarshalAs(UnmanagedType.BStr)] string XML);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(108)]
		public virtual extern int WebSaveAccessory();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(110)]
		public virtual extern int GotoPreviousScreen();

		[DispId(111)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int GotoNextScreen();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(112)]
		public virtual extern int GotoViewSignature([In] int Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(113)]
		public virtual extern void CancelSignature();

		/// <summary>
		/// WebSaveLocalFileEx and WebOpenLocalFileEx take the same six BSTR arguments in the same
		/// order, each copied in only, so one set of values fits both calls.
		/// </summary>
		[DispId(114)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int WebSaveLocalFileEx([In][MarshalAs(UnmanagedType.BStr)] string FileName, [In][MarshalAs(UnmanagedType.BStr)] string Password, [In][MarshalAs(UnmanagedType.BStr)] string LocalPath, [In][MarshalAs(UnmanagedType.BStr)] string Ext1, [In][MarshalAs(UnmanagedType.BStr)] string Ext2, [In][MarshalAs(UnmanagedType.BStr)] string Ext3);

		[DispId(115)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int WebOpenLocalFileEx([In][MarshalAs(UnmanagedType.BStr)] string FileName, [In][MarshalAs(UnmanagedType.BStr)] string Password, [In][MarshalAs(UnmanagedType.BStr)] string LocalPath, [In][MarshalAs(UnmanagedType.BStr)] string Ext1, [In][MarshalAs(UnmanagedType.BStr)] string Ext2, [In][MarshalAs(UnmanagedType.BStr)] string Ext3);

		/// <summary>
		/// WebGetMAC and WebGetIP return text exactly as the COM side formats it; no parsing
		/// happens in managed code.
		/// </summary>
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(116)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern string WebGetMAC();

		[DispId(117)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern string WebGetIP();

		[DispId(118)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int HandWriter([In] int type);

		/// <summary>
		/// X, Y, Width and Height are 4-byte floats passed without rounding, while AddComment and
		/// WebInsertImage take int X and Y, so fractional positions are possible only with the
		/// float members.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(120)]
		public virtual extern int InsertImage([In] int PageNo, [In] float X, [In] float Y, [In] float Width, [In] float Height, [In][MarshalAs(UnmanagedType.BStr)] string Image1);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(121)]
		public virtual extern int InsertText([In] int PageNo, [In] float X, [In] float Y, [In][MarshalAs(UnmanagedType.BStr)] string Text1, [In] int fontSize);

		[DispId(122)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int InsertImageByCursor([In][MarshalAs(UnmanagedType.BStr)] string Image1, [In] int isURL);

		/// <summary>
		/// LockScreen and UnlockScreen take no arguments and return an int status from the COM
		/// side.
		/// </summary>
		[DispId(123)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int LockScreen();

		[DispId(124)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int UnlockScreen();

		/// <summary>
		/// SetCoordinate takes a single string and GetCoordinate returns one, so any coordinate
		/// format is defined by the COM object.
		/// </summary>
		[DispId(125)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int SetCoordinate([In][MarshalAs(UnmanagedType.BStr)] string Value);

		[DispId(126)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetCoordinate();

		/// <summary>
		/// Seven arguments; the Ext form further down adds two doubles, ZoomPercent and rDegree,
		/// after the same seven.
		/// </summary>
		[DispId(127)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int SeriesSignature([In] int StartPageNo, [In] int EndPageNo, [In] int Index, [In][MarshalAs(UnmanagedType.BStr)] string Pass, [In] int mode, [In][MarshalAs(UnmanagedType.BStr)] string Postil, [In][MarshalAs(UnmanagedType.BStr)] string Area);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(128)]
		public virtual extern void ShowSearchDlg();

		[DispId(131)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DeleteUserTools([In][MarshalAs(UnmanagedType.BStr)] string Index);

		[DispId(132)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DeleteUserMenus([In][MarshalAs(UnmanagedType.BStr)] string Index);

		/// <summary>
		/// X and Y are ints here, while AddCommentExt takes floats along with six extra strings.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(133)]
		public virtual extern int AddComment([In] int PageNo, [In] int X, [In] int Y, [In][MarshalAs(UnmanagedType.BStr)] string Text1);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(135)]
		public virtual extern int FastSignature([In] int SignIndex, [In][MarshalAs(UnmanagedType.BStr)] string SignPass, [In][MarshalAs(UnmanagedType.BStr)] string Area);

		[DispId(137)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int WebInsertImage([In][MarshalAs(UnmanagedType.BStr)] string Value, [In] int PageNo, [In] int X, [In] int Y);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(138)]
		public virtual extern int ImportFieldValueByXML([In][MarshalAs(UnmanagedType.BStr)] string sXML);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(140)]
		public virtual extern int WebSetScrollBarPos([In] int xPos, [In] int yPos);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(141)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string WebGetKeySN();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(142)]
		public virtual extern int InsertImageByPosition([In][MarshalAs(UnmanagedType.BStr)] string sName, [In] int mode, [In] int nStartPage, [In] int nEndPage, [In] float Width, [In] float Height, [In][MarshalAs(UnmanagedType.BStr)] string sImagePath, [In] int isURL);

		/// <summary>
		/// Unlike WebPrint, every argument is required, and the page range is one string, PageArea,
		/// rather than two ints.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(143)]
		public virtual extern int WebPrintEx([In] int Copies, [In][MarshalAs(UnmanagedType.BStr)] string PrinterName, [In][MarshalAs(UnmanagedType.BStr)] string PageArea, [In] bool ShowDlg);

		[DispId(144)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetTextPostilInfo();

		[DispId(147)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string CheckPdfHasSignature([In][MarshalAs(UnmanagedType.BStr)] string filePath);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(149)]
		public virtual extern int SetSelectState([In] int state);

		[DispId(150)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int WebDoffSealToImage();

		[DispId(153)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int WebImageToPDF([In][MarshalAs(UnmanagedType.BStr)] string sImagePath, [In][MarshalAs(UnmanagedType.BStr)] string sPdfPath);

		/// <summary>
		/// ShowDlg is an int here, while WebPrint and WebPrintEx take a bool for the parameter of
		/// the same name.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(154)]
		public virtual extern int WebPrintControl([In][MarshalAs(UnmanagedType.BStr)] string PrinterName, [In] int MaxPrintCopies, [In] int PrintCopies, [In][MarshalAs(UnmanagedType.BStr)] string PrintPage, [In] int ShowDlg);

		/// <summary>
		/// Ch is an int and Value is a bool, so this call mixes a VARIANT_BOOL with an int.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(156)]
		public virtual extern int EnabledHideKeywords([In] int Ch, [In] bool Value);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(157)]
		public virtual extern void AppendHideKeywords([In][MarshalAs(UnmanagedType.BStr)] string Keywords);

		[DispId(158)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string SaveSignDataToLocal();

		[DispId(159)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int LoadLocalSignData([In][MarshalAs(UnmanagedType.BStr)] string strSignData);

		/// <summary>
		/// Eight arguments; CreateQRCodeSignature takes the same eight in the same order, with
		/// bShowDlg as an int flag and a page span given by lStartPage and lEndPage.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(162)]
		public virtual extern int CreateBarcodeSignature([In][MarshalAs(UnmanagedType.BStr)] string barcodeString, [In] int bShowDlg, [In][MarshalAs(UnmanagedType.BStr)] string SignPass, [In] int lStartPage, [In] int lEndPage, [In] int mode, [In][MarshalAs(UnmanagedType.BStr)] string Position, [In][MarshalAs(UnmanagedType.BStr)] string Area);

		/// <summary>
		/// AppendRevision and ClearRevisions return nothing. GetCurrentRevision and
		/// GetRevisionCustomData return strings, and RevisionCount is a read-only int.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(164)]
		public virtual extern void AppendRevision([In][MarshalAs(UnmanagedType.BStr)] string Revision);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(165)]
		public virtual extern void ClearRevisions();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(166)]
		public virtual extern string GetCurrentRevision([In][MarshalAs(UnmanagedType.BStr)] string CustomData);

		[DispId(168)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern string GetRevisionCustomData([In] int Index);

		/// <summary>
		/// The bool result is converted from VARIANT_BOOL; pwd is sent as an in-only BSTR.
		/// </summary>
		[DispId(169)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool SetCryptPassword([In][MarshalAs(UnmanagedType.BStr)] string pwd);

		/// <summary>
		/// FontColor is a single int rather than separate channels, and AddImageText and
		/// ClearImageText both return void.
		/// </summary>
		[DispId(170)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddImageText([In] int X, [In] int Y, [In] int fontSize, [In] int FontColor, [In][MarshalAs(UnmanagedType.BStr)] string FontName, [In][MarshalAs(UnmanagedType.BStr)] string Text1);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(171)]
		public virtual extern void ClearImageText();

		[DispId(173)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool WebAddBookmark([In][MarshalAs(UnmanagedType.BStr)] string newVal);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(174)]
		public virtual extern bool WebDelBookmark([In][MarshalAs(UnmanagedType.BStr)] string sValue);

		[DispId(175)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string WebGetFilePath();

		/// <summary>
		/// These parameters carry no [In], but by-value parameters are marshaled in only by
		/// default, so they behave like the [In] parameters elsewhere.
		/// </summary>
		[DispId(176)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int CreateSignatureByName([MarshalAs(UnmanagedType.BStr)] string sigName, int StartPage, int EndPage, [MarshalAs(UnmanagedType.BStr)] string pin, int mode, [MarshalAs(UnmanagedType.BStr)] string textPos, [MarshalAs(UnmanagedType.BStr)] string Area);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(177)]
		public virtual extern int CreateRayCodeSignature([In][MarshalAs(UnmanagedType.BStr)] string SignPass, [In] int PageNo, [In] int mode, [In][MarshalAs(UnmanagedType.BStr)] string Position, [In][MarshalAs(UnmanagedType.BStr)] string Area);

		[DispId(178)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int CreateQRCodeSignature([In][MarshalAs(UnmanagedType.BStr)] string QRCodeString, [In] int bShowDlg, [In][MarshalAs(UnmanagedType.BStr)] string SignPass, [In] int lStartPage, [In] int lEndPage, [In] int mode, [In][MarshalAs(UnmanagedType.BStr)] string Position, [In][MarshalAs(UnmanagedType.BStr)] string Area);

		/// <summary>
		/// Colour is given as three separate ints, RColor, GColor and BColor, with FName and FSize
		/// for the font. InsertMoveTextExt adds mode and PosType, and CreateSignatureByString
		/// reuses this layout with mode at the end.
		/// </summary>
		[DispId(181)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int InsertMoveText([In][MarshalAs(UnmanagedType.BStr)] string strInput, [In] int nPage, [In][MarshalAs(UnmanagedType.BStr)] string Pos, [In][MarshalAs(UnmanagedType.BStr)] string FName, [In] int FSize, [In] int RColor, [In] int GColor, [In] int BColor);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(184)]
		public virtual extern int CreateSignatureByImage([In][MarshalAs(UnmanagedType.BStr)] string imageFile, [In][MarshalAs(UnmanagedType.BStr)] string SignPass, [In] bool bProtected, [In] int nStartPageNo, [In] int nEndPageNo, [In] int mode, [In][MarshalAs(UnmanagedType.BStr)] string Position);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(185)]
		public virtual extern int InsertMoveTextExt([In][MarshalAs(UnmanagedType.BStr)] string strInput, [In] int nPage, [In] int mode, [In][MarshalAs(UnmanagedType.BStr)] string Pos, [In] int PosType, [In][MarshalAs(UnmanagedType.BStr)] string FName, [In] int FSize, [In] int RColor, [In] int GColor, [In] int BColor);

		[DispId(188)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int GoToTextComment([In][MarshalAs(UnmanagedType.BStr)] string TextID);

		[DispId(189)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int FastSignatureByImage([In][MarshalAs(UnmanagedType.BStr)] string imageFile, [In][MarshalAs(UnmanagedType.BStr)] string SignPass, [In] bool bProtected);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(191)]
		public virtual extern int GetSpecificSignCount([In][MarshalAs(UnmanagedType.BStr)] string Pages, [In] int SignType);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(194)]
		public virtual extern int CreateSignaturePages([In] int SignIndex, [In][MarshalAs(UnmanagedType.BStr)] string SignPass, [In][MarshalAs(UnmanagedType.BStr)] string Pages, [In] int mode, [In][MarshalAs(UnmanagedType.BStr)] string Position, [MarshalAs(UnmanagedType.BStr)] string Area);

		[DispId(195)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int GoToText([In][MarshalAs(UnmanagedType.BStr)] string strText, [In] int Page, [In] bool Case, [In] bool UpDown, [In] bool Selected);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(196)]
		public virtual extern int IsPagesSigned([In][MarshalAs(UnmanagedType.BStr)] string Pages, [In] int SignType);

		/// <summary>
		/// MarshalAs Struct on an object parameter sends it as a VARIANT by reference, so C#
		/// callers must pass a variable with ref. Whatever object it holds is wrapped in that
		/// VARIANT for the call.
		/// </summary>
		[DispId(197)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int OpenStream([In][MarshalAs(UnmanagedType.Struct)] ref object AStream);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(198)]
		public virtual extern int SaveStream([In][MarshalAs(UnmanagedType.Struct)] ref object AStream);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(199)]
		public virtual extern int SetUserPassWord([In][MarshalAs(UnmanagedType.BStr)] string Password);

		[DispId(201)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int InsertImageByCursorExt([In][MarshalAs(UnmanagedType.BStr)] string strImage, [In] int isURL, [In] int isTrans, [In] int actWidth, [In] int actHeight);

		[DispId(202)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern string GetDocumentID();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(203)]
		public virtual extern int SetPublicInfo([In] int type, [In][MarshalAs(UnmanagedType.BStr)] string Value);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(206)]
		public virtual extern string GetPublicInfo([In] int type);

		[DispId(208)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetTextPosition([In] int PageNo, [In][MarshalAs(UnmanagedType.BStr)] string text, [In] bool Case, [In] int PType);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(209)]
		public virtual extern string GetAnnotTextFile();

		[DispId(210)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int DeletePagesExt([In] int Start, [In] int Trail);

		[DispId(211)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetAnnotString();

		[DispId(212)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int AddCommentExt([In] int PageNo, [In] float X, [In] float Y, [In][MarshalAs(UnmanagedType.BStr)] string text, [In][MarshalAs(UnmanagedType.BStr)] string CTime, [In][MarshalAs(UnmanagedType.BStr)] string MTime, [In][MarshalAs(UnmanagedType.BStr)] string UName, [In][MarshalAs(UnmanagedType.BStr)] string UId, [In][MarshalAs(UnmanagedType.BStr)] string TId);

		[DispId(213)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int StartRect();

		[DispId(214)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern string GetRectInfo();

		[DispId(215)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int InsertImageByString([In] int PageNo, [In] float X, [In] float Y, [In][MarshalAs(UnmanagedType.BStr)] string CTime, [In][MarshalAs(UnmanagedType.BStr)] string MTime, [In][MarshalAs(UnmanagedType.BStr)] string UName, [In][MarshalAs(UnmanagedType.BStr)] string UId, [In][MarshalAs(UnmanagedType.BStr)] string strPic, [In] float Width, [In] float Height);

		[DispId(216)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int SetPostilPenColor();

		[DispId(217)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int SetPostilPenWidth([In] int pWidth);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(218)]
		public virtual extern bool CancelPostil();

		[DispId(219)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int DrawRect([In] int PageNo, [In] float X1, [In] float Y1, [In] float X2, [In] float Y2);

		[DispId(220)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern string GetFieldNames();

		[DispId(221)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetBookMarks();

		[DispId(222)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int GoToAnnot([In][MarshalAs(UnmanagedType.BStr)] string strID);

		/// <summary>
		/// Returns void and hands its result back through the ref string, which is marshaled in
		/// both directions by default, so the BSTR the COM side writes replaces the caller's
		/// variable.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(223)]
		public virtual extern void GetCPUID([MarshalAs(UnmanagedType.BStr)] ref string Result);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(224)]
		public virtual extern string GetHarDiskID();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(226)]
		public virtual extern int InsertImageByPositionExt([In][MarshalAs(UnmanagedType.BStr)] string strLocationInfo, [In] int mode, [In] int nStartPage, [In] int nEndPage, [In] float Width, [In] float Height, [In][MarshalAs(UnmanagedType.BStr)] string strImagePath, [In] int isURL, [In] float TranPre);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(227)]
		public virtual extern int MakeDocOWP([In][MarshalAs(UnmanagedType.BStr)] string OWP);

		[DispId(228)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int CommentWindow([In] int AllOpen);

		/// <summary>
		/// nType is an int passed unchanged, alongside a page span and a string Pos.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(229)]
		public virtual extern int CreateBarCodeImage([In][MarshalAs(UnmanagedType.BStr)] string BarCode, [In] int StartPage, [In] int EndPage, [In] int mode, [In][MarshalAs(UnmanagedType.BStr)] string Pos, [In] int nType);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(230)]
		public virtual extern int FileSize();

		/// <summary>
		/// ZoomPercent and rDegree are 8-byte doubles, while the other numbers stay ints, so
		/// fractional zoom and angle values survive the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(231)]
		public virtual extern int SeriesSignatureExt([In] int StartPageNo, [In] int EndPageNo, [In] int Index, [In][MarshalAs(UnmanagedType.BStr)] string Pass, [In] int mode, [In][MarshalAs(UnmanagedType.BStr)] string Postil, [In][MarshalAs(UnmanagedType.BStr)] string Area, [In] double ZoomPercent, [In] double rDegree);

		[DispId(232)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int SaveLocalFileNoSignature([In][MarshalAs(UnmanagedType.BStr)] string FileName);

		/// <summary>
		/// Tback is a bool sent as a VARIANT_BOOL, and dTran and Rotate are floats.
		/// </summary>
		[DispId(233)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int InsertImageExt([In] int PageNo, [In] float X, [In] float Y, [In] float Width, [In] float Height, [In][MarshalAs(UnmanagedType.BStr)] string ImagePic, [In] bool Tback, [In] float dTran, [In] float Rotate);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(234)]
		public virtual extern string GetTextPositionAll([In][MarshalAs(UnmanagedType.BStr)] string strText, [In][MarshalAs(UnmanagedType.BStr)] string strFileName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(235)]
		public virtual extern int CreateSignatureByString([In][MarshalAs(UnmanagedType.BStr)] string strInput, [In] int nPage, [In][MarshalAs(UnmanagedType.BStr)] string Pos, [In][MarshalAs(UnmanagedType.BStr)] string FName, [In] int FSize, [In] int RColor, [In] int GColor, [In] int BColor, [In] int mode);

		/// <summary>
		/// ClearImageSignSerial and AddImageSignSerial return nothing. SignSerial and
		/// SignSerialEnabled are the related properties.
		/// </summary>
		[DispId(242)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ClearImageSignSerial();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(243)]
		public virtual extern void AddImageSignSerial([In] int fontSize, [In] int FontColor, [In][MarshalAs(UnmanagedType.BStr)] string FontName, [In][MarshalAs(UnmanagedType.BStr)] string SignSerial);

		/// <summary>
		/// Same as DrawRect, plus an int ishighlight flag passed as a number.
		/// </summary>
		[DispId(244)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int DrawRectExt([In] int PageNo, [In] float X1, [In] float Y1, [In] float X2, [In] float Y2, [In] int ishighlight);
		// The properties of IPDFReaderHelper that AxiWebPDFHelperLib.AxPDFReaderHelper reads and sets.
		public virtual extern int Visible { get; set; }
		/// <summary>
		/// Enabled and Visible carry no DispId, unlike the other properties. Each get or set is
		/// still an extern call forwarded to the COM object.
		/// </summary>
		public virtual extern int Enabled { get; set; }
		/// <summary>
		/// String properties declare no MarshalAs because a string defaults to a BSTR in COM
		/// interop: each get returns a managed copy, and each set sends a new BSTR.
		/// </summary>
		[DispId(4)] public virtual extern string WebUrl { get; set; }
		[DispId(5)] public virtual extern string RecordID { get; set; }
		[DispId(6)] public virtual extern string FileName { get; set; }
		[DispId(7)] public virtual extern string UserName { get; set; }
		[DispId(8)] public virtual extern int ShowTools { get; set; }
		/// <summary>
		/// Status has only a getter, so assigning it does not compile. ExtParam has only a setter,
		/// so reading it does not compile.
		/// </summary>
		[DispId(9)] public virtual extern string Status { get; }
		[DispId(10)] public virtual extern string ExtParam { set; }
		[DispId(11)] public virtual extern int SaveRight { get; set; }
		[DispId(12)] public virtual extern int PrintRight { get; set; }
		[DispId(13)] public virtual extern int DisplayMode { get; set; }
		[DispId(14)] public virtual extern int Zoom { get; set; }
		[DispId(15)] public virtual extern int Rotate { get; set; }
		/// <summary>
		/// PageCount is read-only, while CurPage can be read and written.
		/// </summary>
		[DispId(16)] public virtual extern int PageCount { get; }
		[DispId(17)] public virtual extern int CurPage { get; set; }
		[DispId(18)] public virtual extern int AlterUser { get; set; }
		[DispId(19)] public virtual extern string LocalFileName { get; }
		[DispId(20)] public virtual extern int MaxFileSize { get; set; }
		[DispId(42)] public virtual extern int ShowMarks { get; set; }
		[DispId(43)] public virtual extern int ShowMenus { get; set; }
		[DispId(44)] public virtual extern int ShowState { get; set; }
		[DispId(45)] public virtual extern int ShowSides { get; set; }
		/// <summary>
		/// These four bool properties are read-only and are converted from VARIANT_BOOL on each
		/// read.
		/// </summary>
		[DispId(60)] public virtual extern bool PrintStatus { get; }
		[DispId(61)] public virtual extern bool SaveStatus { get; }
		[DispId(62)] public virtual extern bool EditStatus { get; }
		[DispId(63)] public virtual extern bool CopyStatus { get; }
		[DispId(64)] public virtual extern int ShowSigns { get; set; }
		[DispId(65)] public virtual extern int SideWidth { get; set; }
		[DispId(67)] public virtual extern string FileType { get; set; }
		[DispId(68)] public virtual extern int isOpen { get; }
		[DispId(70)] public virtual extern int ShowTitle { get; set; }
		[DispId(71)] public virtual extern int SideColor { get; set; }
		[DispId(77)] public virtual extern string ContentText { get; }
		[DispId(78)] public virtual extern int PrnScreen { get; set; }
		[DispId(83)] public virtual extern string Language { get; set; }
		/// <summary>
		/// Version and VersionEx are read-only strings, fetched afresh on each access.
		/// </summary>
		[DispId(84)] public virtual extern string VersionEx { get; }
		[DispId(85)] public virtual extern string Version { get; }
		[DispId(86)] public virtual extern int HaveSignature { get; }
		[DispId(87)] public virtual extern int EvevtTeam { get; set; }
		[DispId(89)] public virtual extern int CursorState { get; set; }
		[DispId(94)] public virtual extern string CopyRight { set; }
		/// <summary>
		/// Binary is typed object, which COM interop marshals as a VARIANT; callers get back
		/// whatever managed object the runtime builds and must cast it themselves.
		/// </summary>
		[DispId(95)] public virtual extern object Binary { get; set; }
		[DispId(99)] public virtual extern string ExtParam1 { get; set; }
		[DispId(100)] public virtual extern string ExtParam2 { get; set; }
		[DispId(101)] public virtual extern string ThirdTime { get; set; }
		[DispId(102)] public virtual extern string SignatureFileName { get; set; }
		[DispId(109)] public virtual extern int FullScreen { get; set; }
		[DispId(119)] public virtual extern int EnableHandWriter { get; set; }
		[DispId(129)] public virtual extern int ShowSchedule { get; set; }
		[DispId(130)] public virtual extern string AllowSignName { get; set; }
		[DispId(134)] public virtual extern int ShowPostil { get; set; }
		[DispId(136)] public virtual extern int AllowMoveAnnot { get; set; }
		[DispId(139)] public virtual extern bool EnableUpdating { get; set; }
		[DispId(145)] public virtual extern int DocumentModified { get; }
		[DispId(146)] public virtual extern int TextCommentRight { get; set; }
		[DispId(148)] public virtual extern int ShowPostilList { get; set; }
		/// <summary>
		/// Each printer list comes back as a single string, so any separators between entries are
		/// whatever the COM side uses.
		/// </summary>
		[DispId(151)] public virtual extern string LocalPrinterNameList { get; }
		[DispId(152)] public virtual extern string LocalPrinterDriverList { get; }
		[DispId(155)] public virtual extern int SignatureOutputFlags { get; set; }
		[DispId(160)] public virtual extern string UserID { get; set; }
		[DispId(161)] public virtual extern int SignatureMode { get; set; }
		[DispId(163)] public virtual extern int ShowDigitalSignature { get; set; }
		[DispId(167)] public virtual extern int RevisionCount { get; }
		[DispId(172)] public virtual extern bool ImageTextEnabled { get; set; }
		[DispId(179)] public virtual extern int IsPrintControl { get; set; }
		[DispId(180)] public virtual extern int ShowToolBarHint { get; set; }
		[DispId(182)] public virtual extern int ImageAnnotDelRight { get; set; }
		[DispId(183)] public virtual extern int ImageAnnotMoveRight { get; set; }
		[DispId(186)] public virtual extern int SignatureFrom { get; set; }
		[DispId(187)] public virtual extern string UserRole { get; set; }
		[DispId(190)] public virtual extern int IsShowInputBox { get; set; }
		[DispId(192)] public virtual extern string PrintConfig { get; set; }
		[DispId(193)] public virtual extern int WaterMarkVisible { get; set; }
		[DispId(200)] public virtual extern int DBSignType { get; set; }
		[DispId(205)] public virtual extern string ServerURL { get; set; }
		[DispId(207)] public virtual extern string CUSTOMPARAMS { get; set; }
		[DispId(225)] public virtual extern int IsLocalPrint { get; set; }
		/// <summary>
		/// AnnotCoordinate is read-only, and its string format is set by the COM object.
		/// </summary>
		[DispId(236)] public virtual extern string AnnotCoordinate { get; }
		[DispId(237)] public virtual extern string TSServerUrl { get; set; }
		/// <summary>
		/// TSUser and TSPwd can only be written, so a value once set cannot be read back through
		/// this class, unlike TSServerUrl.
		/// </summary>
		[DispId(238)] public virtual extern string TSUser { set; }
		[DispId(239)] public virtual extern string TSPwd { set; }
		[DispId(240)] public virtual extern string SignSerial { get; }
		/// <summary>
		/// SignSerialEnabled is a read-write bool, while SignSerial can only be read.
		/// </summary>
		[DispId(241)] public virtual extern bool SignSerialEnabled { get; set; }
	}
}

/*
 * Declares the managed face of a COM class, identified by its Guid, that opens, shows, seals,
 * signs, annotates and prints PDF documents. No member has managed code: each is an extern stub,
 * and the runtime forwards the call to the COM object, marshaling strings as BSTRs and numbers at
 * their declared widths. Because the results come straight from the object, status arrives as a
 * plain int, short, bool or string that the caller reads itself. Every member works on the same
 * object instance, so settings made by one call stay with that object for the calls that follow.
 * Some operations appear twice under different DispIds and parameter types, such as GoToPage,
 * GetCurPageNo and the time-stamp setup.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace WelviLio
{
	/// <summary>
	/// ComImport with FCanCreate lets `new BELVOVIAPdfSignCtrlClass()` create the COM object
	/// registered under this Guid. ClassInterfaceType.None exposes it only through the listed
	/// interfaces. The ComSourceInterfaces string is a null-terminated list naming the interface
	/// whose methods the object calls back to raise events.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("WelviLio._DSZCAPdfSignCtrlEvents\0"), Guid("27DD22AC-F026-49FB-8733-AABB4DA82B8C"), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport()]
	public class BELVOVIAPdfSignCtrlClass : _DSZCAPdfSignCtrl, BELVOVIAPdfSignCtrl, _DSZCAPdfSignCtrlEvents_Event
	{
		/// <summary>
		/// -552 is the standard dispatch id for an about box, so a host that invokes the stock
		/// about-box member by id reaches this method without knowing its name.
		/// </summary>
		[DispId(-552)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void AboutBox();
		/// <summary>
		/// PreserveSig keeps the control's own return value as the result, so a failure comes back
		/// as a status code rather than as a thrown exception. Callers have to check the returned
		/// int, and BELVOVIA_GetLastErrCode and BELVOVIA_GetErrMsg can turn that code into a message.
		/// </summary>
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern int BELVOVIA_MakeSealByDefault();
		/// <summary>
		/// Each DispId must equal the id the object itself assigns to the member, because
		/// late-bound callers dispatch by that number and a wrong value reaches a different member
		/// or none.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(2)]
		public virtual extern int BELVOVIA_CancelSeal();
		/// <summary>
		/// In a COM interface signature a bool return marshals as a VARIANT_BOOL: 0 becomes false
		/// and any nonzero value becomes true.
		/// </summary>
		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern bool BELVOVIA_IsDocLoaded();
		/// <summary>
		/// The path is handed over as a BSTR built for this call and freed when it returns, so the
		/// object has to copy it if it keeps it. A null string goes across as a null BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(4)]
		public virtual extern int BELVOVIA_LoadDoc([MarshalAs(UnmanagedType.BStr)] string bstrFilePath);
		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern int BELVOVIA_SaveDoc([MarshalAs(UnmanagedType.BStr)] string bstrSavePath);
		[DispId(6)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern int BELVOVIA_DocSaveAs([MarshalAs(UnmanagedType.BStr)] string bstrSaveAsPath);
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(7)]
		public virtual extern int BELVOVIA_CloseDoc();
		/// <summary>
		/// The printable flag travels as a 32-bit int, not a bool, so no conversion happens on the
		/// managed side and the caller picks the exact number passed.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(8)]
		public virtual extern void BELVOVIA_SetSealPrintable(int bPrintable);
		/// <summary>
		/// The managed side does no Base64 work here; the text is passed through exactly as given,
		/// and any decoding or validation happens inside the object.
		/// </summary>
		[DispId(9)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern int BELVOVIA_SetSealPicDataB64([MarshalAs(UnmanagedType.BStr)] string bstrSealPicDataB64);
		/// <summary>
		/// No arguments are passed, so whatever picture or settings the sealing uses must already
		/// be held by the object from earlier calls on this instance.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(10)]
		public virtual extern int BELVOVIA_MakeSeal();
		/// <summary>
		/// Sets the page range used by BELVOVIA_MakePagingSeal, so it is expected to be called before
		/// that method.
		/// </summary>
		[DispId(11)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern int BELVOVIA_SetPagingSealRange(int lStartPageNo, int lEndPageNo);
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(12)]
		public virtual extern int BELVOVIA_MakePagingSeal();
		/// <summary>
		/// Void members like this give the caller nothing to test, so an outcome can only be
		/// learned through a separate query on the same object.
		/// </summary>
		[DispId(13)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void BELVOVIA_DoPubSeal();
		[DispId(14)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void BELVOVIA_DoPrivSeal();
		[DispId(15)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void BELVOVIA_DoPagingSeal();
		/// <summary>
		/// The count is returned as a plain int, so the caller compares it with zero itself to
		/// learn whether any seals are still unsaved.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(16)]
		public virtual extern int BELVOVIA_GetUnSaveSealsCount();
		[DispId(17)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern bool BELVOVIA_IsHasBookMark();
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(18)]
		public virtual extern bool BELVOVIA_IsBookMarkVisable();
		/// <summary>
		/// The visibility flag is an int here, while ShowBookmark further down takes a
		/// VARIANT_BOOL; both reach separate dispatch members.
		/// </summary>
		[DispId(19)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void BELVOVIA_SetBookMarkVisable(int lVisable);
		/// <summary>
		/// The page count is unsigned, so it can never read as negative. A -1 from the object would
		/// arrive as 4294967295, and casting to int turns values above 2147483647 negative.
		/// </summary>
		[DispId(20)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern uint BELVOVIA_GetPageCount();
		[DispId(21)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern uint BELVOVIA_GetCurPageNo();
		/// <summary>
		/// All eight arguments are positional. The seven ints share one type, so swapping lFromPage
		/// with lToPage, or any two of the flags, still compiles and is caught only by the object's
		/// behaviour.
		/// </summary>
		[DispId(22)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern int BELVOVIA_PrintDoc([MarshalAs(UnmanagedType.BStr)] string bstrPrinterName, int blShowDlg, int lFromPage, int lToPage, int blOriSize, int lCopies, int blCollate, int blDulpex);
		/// <summary>
		/// The flag is an int here, whereas EnableDeleteSign takes a bool marshaled as
		/// VARIANT_BOOL; the two are distinct members with their own DispIds.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(23)]
		public virtual extern void BELVOVIA_SetDeleteAble(int bDeleteAble);
		[DispId(24)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern int BELVOVIA_SaveDocAndClose([MarshalAs(UnmanagedType.BStr)] string bstrSavePath);
		[DispId(25)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void BELVOVIA_ShowRightMenu(int bShow);
		/// <summary>
		/// The title is matched by the object, not by managed code, so case and spacing rules are
		/// whatever the object applies.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(26)]
		public virtual extern bool BELVOVIA_GoToCatelogPos([MarshalAs(UnmanagedType.BStr)] string bstrTitle);
		/// <summary>
		/// This three-argument member returns an int status, while GoToPage with DispId 188 takes
		/// only a page index and returns nothing; they are separate dispatch members.
		/// </summary>
		[DispId(27)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern int BELVOVIA_GoToPage(int lPageNo, int lX, int lY);
		/// <summary>
		/// lMatchCase and lFindNext are int flags passed unchanged; the int result is whatever the
		/// object reports for the search.
		/// </summary>
		[DispId(28)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern int BELVOVIA_SearchText([MarshalAs(UnmanagedType.BStr)] string bstrText, int lMatchCase, int lFindNext);
		/// <summary>
		/// Several seal and signature counters are declared: this one, the Ex variant,
		/// GetCurrentSignatureCount returning a short, and BELVOVIA_GetSealCountFromKeyEx. Each is
		/// its own member, so their values need not agree.
		/// </summary>
		[DispId(29)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern int BELVOVIA_GetSealCount();
		/// <summary>
		/// The button id and the show flag are both raw ints, so any value reaches the object
		/// unchecked; which ids exist is up to the object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(30)]
		public virtual extern void BELVOVIA_SetToolButtomShowHide(int lToolButtomId, int blShowHide);
		[DispId(31)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void BELVOVIA_ShowAllToolButtom();
		/// <summary>
		/// The result is an int rather than a bool, so the caller compares it numerically instead
		/// of relying on bool conversion.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(32)]
		public virtual extern int BELVOVIA_IfCurDocModified();
		/// <summary>
		/// A BSTR carries its length, so the whole managed string, embedded null characters
		/// included, is copied for the call.
		/// </summary>
		[DispId(33)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern int BELVOVIA_LoadFromString([MarshalAs(UnmanagedType.BStr)] string bstrPdf);
		/// <summary>
		/// The return value is a BSTR holding the whole current document, the counterpart of
		/// BELVOVIA_LoadFromString.
		/// </summary>
		[DispId(34)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string BELVOVIA_GetCurPdfString();
		/// <summary>
		/// Both strings are passed as separate BSTRs in this order; swapping them still compiles,
		/// since both are plain strings.
		/// </summary>
		[DispId(39)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern int BELVOVIA_MakeSealBySearchText([MarshalAs(UnmanagedType.BStr)] string strCustomName, [MarshalAs(UnmanagedType.BStr)] string strSignVal);
		/// <summary>
		/// The only input is the custom value string; the pages touched are decided by the object.
		/// </summary>
		[DispId(40)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern int BELVOVIA_DoSealByPage([MarshalAs(UnmanagedType.BStr)] string bstrCustomVal);
		[DispId(41)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern int BELVOVIA_getSealFileNo([MarshalAs(UnmanagedType.BStr)] string FiledNoStr);
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(42)]
		public virtual extern int BELVOVIA_getSealInfo(int gnFieldNo, int inNum, [MarshalAs(UnmanagedType.BStr)] string outSealInfo);
		[DispId(43)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern int BELVOVIA_MakeAllPageByCoordinate([MarshalAs(UnmanagedType.BStr)] string strCustomName, int Page_x, int Page_y);
		/// <summary>
		/// The page range and the coordinates are all ints, so the five arguments rely on position
		/// alone to keep start, end, x and y apart.
		/// </summary>
		[DispId(44)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern int BELVOVIA_MakeBatchByPage([MarshalAs(UnmanagedType.BStr)] string strCustomName, int pageStart, int pageEnd, int Page_x, int Page_y);
		[DispId(45)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void BELVOVIA_SetRightMenuButton(int buttonType, int inNum);
		[DispId(46)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void BELVOVIA_ShowOrHideToolbar(int lShowOrHide);
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(47)]
		public virtual extern int BELVOVIA_GetToolbarState();
		[DispId(48)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void BELVOVIA_CancelMakeSeal();
		/// <summary>
		/// The X and Y of the current seal come back through two separate calls, so reading both
		/// means two round trips to the object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(49)]
		public virtual extern int GetCurSealX();
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(50)]
		public virtual extern int GetCurSealY();
		/// <summary>
		/// A returned BSTR is converted to a managed string and freed by the marshaler; a null BSTR
		/// becomes null, so callers should allow for a null result.
		/// </summary>
		[DispId(51)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string BELVOVIA_getSealInfoEx(int lIndex, int lType);
		[DispId(52)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern int BELVOVIA_SetHWMenu(int lShow);
		/// <summary>
		/// These position queries take double coordinates, while the paging and signing calls above
		/// use ints, so values are not converted between the two forms here.
		/// </summary>
		[DispId(53)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern int BELVOVIA_GetIDInfo(double dX, double dY);
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(54)]
		public virtual extern int BELVOVIA_GetVDInfo(double dX, double dY);
		[DispId(55)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern int BELVOVIA_GetHandleSignInfo(double dX, double dY);
		/// <summary>
		/// lType selects which certificate detail comes back; the accepted values are defined by
		/// the object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(56)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string BELVOVIA_GetCurrCertInfo(int lType);
		/// <summary>
		/// The OID is sent as text, in whatever form the object expects.
		/// </summary>
		[DispId(57)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string BELVOVIA_GetCurrCertExt([MarshalAs(UnmanagedType.BStr)] string bstrOid);
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(58)]
		public virtual extern int BELVOVIA_GetLastLocation(int lType);
		[DispId(59)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string BELVOVIA_GetCurrSealInfo(int lType);
		[DispId(60)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string BELVOVIA_GetSealInfoForUser(int lType);
		/// <summary>
		/// The URL is passed as a BSTR; any network access happens inside the object, and the int
		/// result is its status.
		/// </summary>
		[DispId(61)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern int BELVOVIA_LoadFromURL([MarshalAs(UnmanagedType.BStr)] string bstrUrl);
		[DispId(62)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void BELVOVIA_SetCertFilterStrForPdfSign([MarshalAs(UnmanagedType.BStr)] string bstrFilter);
		/// <summary>
		/// Page and position go across as three ints in this order.
		/// </summary>
		[DispId(63)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern int BELVOVIA_SignPdf(int lPageNo, int lX, int lY);
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(64)]
		public virtual extern int BELVOVIA_DeletePdfSign();
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(65)]
		public virtual extern void BELVOVIA_ShowRightCommonMenu(int bShow);
		[DispId(66)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void BELVOVIA_SetAddSignFlag(int lFlag);
		[DispId(67)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void BELVOVIA_DoAddSeal();
		/// <summary>
		/// One seal's data string is passed here, while BELVOVIA_CombineAllSeal takes a single
		/// string for all seals; each is a separate member.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(68)]
		public virtual extern int BELVOVIA_CombineSeal([MarshalAs(UnmanagedType.BStr)] string bstrSealData);
		[DispId(69)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern int BELVOVIA_GetSealCountEx();
		[DispId(70)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern int BELVOVIA_CombineAllSeal([MarshalAs(UnmanagedType.BStr)] string bstrAllSealData);
		/// <summary>
		/// This parameterless form and BELVOVIA_GetSealDataFromKeyEx, which takes an int type, are
		/// distinct members, each returning a BSTR that the marshaler turns into a managed string.
		/// </summary>
		[DispId(71)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string BELVOVIA_GetSealDataFromKey();
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(72)]
		public virtual extern void BELVOVIA_DoAddPagingSeal();
		[DispId(73)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern int BELVOVIA_SetFingerPrint([MarshalAs(UnmanagedType.BStr)] string strSavePicPath);
		/// <summary>
		/// Like every BSTR-returning member here, the native string is freed after conversion, so
		/// the managed result is a separate copy owned by the caller.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(74)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string BELVOVIA_GetHashForUrlFile([MarshalAs(UnmanagedType.BStr)] string bstrUrl);
		[DispId(75)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string BELVOVIA_GetNewSealDataFromOld([MarshalAs(UnmanagedType.BStr)] string bstrHash, [MarshalAs(UnmanagedType.BStr)] string bstrOldData);
		/// <summary>
		/// The file path, page number and double coordinates are passed positionally; the name is
		/// used here exactly as the object exposes it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(76)]
		public virtual extern int CreateEnptySignatureFieldEx([MarshalAs(UnmanagedType.BStr)] string bstrPdfFile, int nPageNo, double dX, double dY);
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(77)]
		public virtual extern int SetEnptySignatureHWEx(double dHeight, double dWidth);
		[DispId(78)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern int GetEnptySignatureCountEx([MarshalAs(UnmanagedType.BStr)] string bstrPdfFile);
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(79)]
		public virtual extern void BELVOVIA_SetAddTimeFlag(int bAddTimeFlag);
		/// <summary>
		/// The DispId jumps to 180 here, and each id from this point on must still match the
		/// object's own numbering for late-bound calls to land.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(180)]
		public virtual extern int BELVOVIA_GetHandWritePic([MarshalAs(UnmanagedType.BStr)] string strSavePicPath);
		/// <summary>
		/// The password travels as a BSTR like any other string argument.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(181)]
		public virtual extern bool OpenFile([MarshalAs(UnmanagedType.BStr)] string FilePath, [MarshalAs(UnmanagedType.BStr)] string Password);
		[DispId(182)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void CloseFile();
		/// <summary>
		/// The result is a 16-bit short, so it can only hold values from -32768 to 32767.
		/// </summary>
		[DispId(183)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern short SaveAs([MarshalAs(UnmanagedType.BStr)] string strFileName);
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(184)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetSDKVersion();
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(185)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetFilePath();
		[DispId(186)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern int GetPageCounts();
		/// <summary>
		/// Both the mode and the result are shorts; the meaning of each value is defined by the
		/// object.
		/// </summary>
		[DispId(187)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern short ShowFullScreen(short nMode);
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(188)]
		public virtual extern void GoToPage(int page_index);
		/// <summary>
		/// nPageIndex is a short, so the highest page index it can express is 32767. The
		/// coordinates are floats, and so is nSignatureIndex, as declared.
		/// </summary>
		[DispId(189)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern bool AddSignatureFromNormalType(short nPageIndex, float dbXAxisCoordinate, float dbYAxisCoordinate, float nSignatureIndex, [MarshalAs(UnmanagedType.BStr)] string strUsbkeyPassword);
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(190)]
		public virtual extern bool AddSignatureFromSearchType([MarshalAs(UnmanagedType.BStr)] string strFindText, short nSignatureIndex, [MarshalAs(UnmanagedType.BStr)] string strUsbkeyPassword);
		/// <summary>
		/// The bool parameter marshals as a VARIANT_BOOL, unlike the int flags taken by the
		/// BELVOVIA_ members.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(191)]
		public virtual extern void EnableDeleteSign(bool bEnable);
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(192)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetCurrentSign2_MergeData();
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(193)]
		public virtual extern short GetCurrentSignatureCount();
		/// <summary>
		/// Page index and both positions are shorts, so each must lie between -32768 and 32767; a
		/// larger int needs an explicit cast that wraps silently in unchecked code, e.g. 40000
		/// becomes -25536.
		/// </summary>
		[DispId(194)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern short AddComment(short nPageIndex, short nXPos, short nYPos, [MarshalAs(UnmanagedType.BStr)] string strContent, [MarshalAs(UnmanagedType.BStr)] string strAuthor);
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(195)]
		public virtual extern void SetDelParam(int nDelParam);
		[DispId(196)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void InitAuthorName([MarshalAs(UnmanagedType.BStr)] string csAuthor);
		[DispId(197)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void ShowBookmark(bool bShow);
		/// <summary>
		/// Position and size are floats, while alpha and rotate are shorts, so fractional values
		/// survive only in the first four numeric arguments.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(198)]
		public virtual extern int AddGenerateCode([MarshalAs(UnmanagedType.BStr)] string numStr, int nPageIndex, float left, float bottom, float picHeight, float picWidth, short alpha, short rotate);
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(199)]
		public virtual extern int AddQRCodeEx([MarshalAs(UnmanagedType.BStr)] string numStr, [MarshalAs(UnmanagedType.BStr)] string search_string, float picWidth, float picHeight);
		/// <summary>
		/// Both match options are bools marshaled as VARIANT_BOOL; open, search and hide happen in
		/// one call, and the single bool result reports all of it.
		/// </summary>
		[DispId(200)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern bool OpenFileAndHideAllText([MarshalAs(UnmanagedType.BStr)] string file_path, [MarshalAs(UnmanagedType.BStr)] string Password, [MarshalAs(UnmanagedType.BStr)] string Searchstring, bool bMatchCase, bool bMatchWholeWord);
		[DispId(201)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern bool OpenFileAndHighlightAllText([MarshalAs(UnmanagedType.BStr)] string file_path, [MarshalAs(UnmanagedType.BStr)] string Password, [MarshalAs(UnmanagedType.BStr)] string Searchstring, bool bMatchCase, bool bMatchWholeWord);
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(202)]
		public virtual extern void PrintFile();
		/// <summary>
		/// InitPrint returns a bool, whereas PrintFile returns nothing, so only this call reports
		/// an outcome.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(203)]
		public virtual extern bool InitPrint(bool bEnablePrint);
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(204)]
		public virtual extern void EnalbeSplitPrintFile(int nPages);
		/// <summary>
		/// The zoom level is given as a string, not a number, so its format is whatever the object
		/// parses.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(205)]
		public virtual extern void ZoomLevel([MarshalAs(UnmanagedType.BStr)] string strZoomLevel);
		[DispId(206)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void GoToNextPage();
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(207)]
		public virtual extern void GoToPrevPage();
		[DispId(208)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void GoToFirstPage();
		[DispId(209)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void GoToLastPage();
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(210)]
		public virtual extern void ShowSignatureSeal(bool bShowSignatureSeal);
		/// <summary>
		/// Height and width come back as floats for one page chosen by a short index, so each page
		/// needs its own call.
		/// </summary>
		[DispId(211)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern float GetPageHeight(short nPageIndex);
		[DispId(212)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern float GetPageWidth(short nPageIndex);
		/// <summary>
		/// ComAliasName only records that fontcolor is an OLE_COLOR in the type library; the value
		/// travels as a plain 32-bit uint. For a plain RGB value the layout is 0x00BBGGRR, so pure
		/// red is 0x000000FF, i.e. 255.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(213)]
		public virtual extern bool AddWaterMark(short page, [MarshalAs(UnmanagedType.BStr)] string strText, float left, float bottom, short fontsize, [ComAliasName("stdole.OLE_COLOR")] uint fontcolor, short textmode, short alpha, short rotate);
		/// <summary>
		/// The index is a short, and the bool result marshals as a VARIANT_BOOL.
		/// </summary>
		[DispId(214)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern bool VerifySignatureState(short nSignatureIndex);
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(215)]
		public virtual extern bool FileExists([MarshalAs(UnmanagedType.BStr)] string file_path);
		/// <summary>
		/// This three-string form and BELVOVIA_InitTimeStampParameter, which adds a leading bool,
		/// are separate members with their own DispIds, so setting one says nothing about the
		/// other.
		/// </summary>
		[DispId(216)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void InitTimeStampParameter([MarshalAs(UnmanagedType.BStr)] string strUrl, [MarshalAs(UnmanagedType.BStr)] string strUserName, [MarshalAs(UnmanagedType.BStr)] string strPassword);
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(217)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetRealSignature([MarshalAs(UnmanagedType.BStr)] string strParam);
		[DispId(218)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern bool USBKeyReady();
		/// <summary>
		/// The code is sent as a BSTR, and the void return leaves no success value to check.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(219)]
		public virtual extern void AddLicense([MarshalAs(UnmanagedType.BStr)] string strCode);
		[DispId(220)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern int BELVOVIA_SetLoadingDispModel(int lDispModel);
		[DispId(221)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetAllSealLoc();
		/// <summary>
		/// The type selector is an int, and the two strings are sent as BSTRs in the order type,
		/// pfx, pass.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(222)]
		public virtual extern int BELVOVIA_SetSignType(int lType, [MarshalAs(UnmanagedType.BStr)] string bstrPfx, [MarshalAs(UnmanagedType.BStr)] string bstrPass);
		[DispId(223)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern int BELVOVIA_SetSeal([MarshalAs(UnmanagedType.BStr)] string bstrSealData);
		/// <summary>
		/// The flag and the status are both ints, so the caller chooses the flag value and reads
		/// the result numerically.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(224)]
		public virtual extern int BELVOVIA_IfAddPagingSeal(int lAddFlag);
		[DispId(225)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern int BELVOVIA_DoMakeSealByData([MarshalAs(UnmanagedType.BStr)] string bstrSealData);
		[DispId(226)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern int BELVOVIA_DoPagingSealByData([MarshalAs(UnmanagedType.BStr)] string bstrSealData);
		[DispId(227)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern int BELVOVIA_AddAnnotation();
		[DispId(228)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string BELVOVIA_GetSealDataFromKeyEx(int lType);
		[DispId(229)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string ReadSealInfoBase64();
		[DispId(230)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void SetUIEX(int Value);
		[DispId(231)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void ShowToolBarButton(short nIndex, bool bShow);
		[DispId(232)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern bool AddSignatureFromMouseType(short nPageStart, short nPageEnd, short nSignatureIndex, float dbXAxisCoordinate, float dbYAxisCoordinate, [MarshalAs(UnmanagedType.BStr)] string strUsbkeyPassword);
		/// <summary>
		/// Mode is a raw int and the result an int status; the managed side adds no checks.
		/// </summary>
		[DispId(233)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern int ShowSealDlgEX(int Mode);
		[DispId(234)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern short GotoBookMarkByBookMarkName([MarshalAs(UnmanagedType.BStr)] string strBookMarkName);
		/// <summary>
		/// This int-returning member is distinct from BELVOVIA_GetCurPageNo, which returns a uint
		/// under DispId 21.
		/// </summary>
		[DispId(235)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern int GetCurPageNo();
		[DispId(236)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern int BELVOVIA_GetLastErrCode();
		/// <summary>
		/// The code is passed as a plain int, so the caller can hand over any status it received
		/// from another member.
		/// </summary>
		[DispId(237)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string BELVOVIA_GetErrMsg(int lErrCode);
		/// <summary>
		/// Unlike InitTimeStampParameter, this form starts with a bool that marshals as a
		/// VARIANT_BOOL, followed by three BSTRs.
		/// </summary>
		[DispId(238)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void BELVOVIA_InitTimeStampParameter(bool bAddTsa, [MarshalAs(UnmanagedType.BStr)] string bstrTsaUrl, [MarshalAs(UnmanagedType.BStr)] string bstrTsaUser, [MarshalAs(UnmanagedType.BStr)] string bstrPassword);
		[DispId(239)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void BELVOVIA_SetPrintShowType(bool bPrintShowType);
		/// <summary>
		/// It takes no arguments, unlike BELVOVIA_PrintDoc with its eight, so every print setting
		/// comes from the object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(240)]
		public virtual extern int BELVOVIA_PrintDocOFShowDlg();
		[DispId(241)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetLocInfoByText([MarshalAs(UnmanagedType.BStr)] string bstrText);
		/// <summary>
		/// The flag is an int, while BELVOVIA_ShowAllToolButtom takes no argument; both are
		/// separate members.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(242)]
		public virtual extern void SetShowAllToolButtom(int lIsShowAll);
		/// <summary>
		/// It returns a plain int count, separate from the other seal counters declared above.
		/// </summary>
		[DispId(243)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern int BELVOVIA_GetSealCountFromKeyEx();
	}
}

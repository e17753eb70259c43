/*
 * Declares the managed view of a COM control that loads PDF documents (from a path, a string or a
 * URL), places and removes seals and signatures, prints, and navigates, searches and shows pages.
 * The methods are called late-bound through IDispatch, so each member is matched to the control by
 * its DispId and not by its name or its position. DispIds run from -552 and 1 up to 243, with gaps
 * between them. String arguments and results cross the boundary as BSTRs. Most methods return an
 * int, bool or short result, and a separate method takes an error code and returns its message.
 */
namespace WelviLio
{
	using System.Runtime.InteropServices;
	
	
	/// <summary>
	/// Because of ComImport with InterfaceIsIDispatch, the runtime does not call through a vtable.
	/// Each method call becomes an IDispatch::Invoke on the DispId in its attribute. Changing a
	/// DispId sends the call to a different member of the control, and changing a parameter type or
	/// BStr marshaling changes how the arguments are packed. Reordering or renaming the methods has
	/// no effect on which member runs. Casting a control object to this interface needs the Guid to
	/// match an interface the control exposes, or the cast fails.
	/// </summary>
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[Guid("706D98E6-B5F8-40A9-8E16-926F4A1CBFCD")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	public interface _DSZCAPdfSignCtrl {
		
		// 索引为 -552 的成员具有方法“AboutBox”。
		[DispId(-552)]
		void AboutBox();
		
		// 索引为 1 的成员具有方法“BELVOVIA_MakeSealByDefault”。
		[DispId(1)]
		int BELVOVIA_MakeSealByDefault();
		
		// 索引为 2 的成员具有方法“BELVOVIA_CancelSeal”。
		[DispId(2)]
		int BELVOVIA_CancelSeal();
		
		// 索引为 3 的成员具有方法“BELVOVIA_IsDocLoaded”。
		[DispId(3)]
		bool BELVOVIA_IsDocLoaded();
		
		// 索引为 4 的成员具有方法“BELVOVIA_LoadDoc”。
		[DispId(4)]
		int BELVOVIA_LoadDoc([MarshalAs(UnmanagedType.BStr)] string bstrFilePath);
		
		// 索引为 5 的成员具有方法“BELVOVIA_SaveDoc”。
		[DispId(5)]
		int BELVOVIA_SaveDoc([MarshalAs(UnmanagedType.BStr)] string bstrSavePath);
		
		// 索引为 6 的成员具有方法“BELVOVIA_DocSaveAs”。
		[DispId(6)]
		int BELVOVIA_DocSaveAs([MarshalAs(UnmanagedType.BStr)] string bstrSaveAsPath);
		
		// 索引为 7 的成员具有方法“BELVOVIA_CloseDoc”。
		[DispId(7)]
		int BELVOVIA_CloseDoc();
		
		// 索引为 8 的成员具有方法“BELVOVIA_SetSealPrintable”。
		[DispId(8)]
		void BELVOVIA_SetSealPrintable(int bPrintable);
		
		// 索引为 9 的成员具有方法“BELVOVIA_SetSealPicDataB64”。
		[DispId(9)]
		int BELVOVIA_SetSealPicDataB64([MarshalAs(UnmanagedType.BStr)] string bstrSealPicDataB64);
		
		// 索引为 10 的成员具有方法“BELVOVIA_MakeSeal”。
		[DispId(10)]
		int BELVOVIA_MakeSeal();
		
		// 索引为 11 的成员具有方法“BELVOVIA_SetPagingSealRange”。
		[DispId(11)]
		int BELVOVIA_SetPagingSealRange(int lStartPageNo, int lEndPageNo);
		
		// 索引为 12 的成员具有方法“BELVOVIA_MakePagingSeal”。
		[DispId(12)]
		int BELVOVIA_MakePagingSeal();
		
		// 索引为 13 的成员具有方法“BELVOVIA_DoPubSeal”。
		[DispId(13)]
		void BELVOVIA_DoPubSeal();
		
		// 索引为 14 的成员具有方法“BELVOVIA_DoPrivSeal”。
		[DispId(14)]
		void BELVOVIA_DoPrivSeal();
		
		// 索引为 15 的成员具有方法“BELVOVIA_DoPagingSeal”。
		[DispId(15)]
		void BELVOVIA_DoPagingSeal();
		
		// 索引为 16 的成员具有方法“BELVOVIA_GetUnSaveSealsCount”。
		[DispId(16)]
		int BELVOVIA_GetUnSaveSealsCount();
		
		// 索引为 17 的成员具有方法“BELVOVIA_IsHasBookMark”。
		[DispId(17)]
		bool BELVOVIA_IsHasBookMark();
		
		// 索引为 18 的成员具有方法“BELVOVIA_IsBookMarkVisable”。
		[DispId(18)]
		bool BELVOVIA_IsBookMarkVisable();
		
		// 索引为 19 的成员具有方法“BELVOVIA_SetBookMarkVisable”。
		[DispId(19)]
		void BELVOVIA_SetBookMarkVisable(int lVisable);
		
		// 索引为 20 的成员具有方法“BELVOVIA_GetPageCount”。
		[DispId(20)]
		uint BELVOVIA_GetPageCount();
		
		// 索引为 21 的成员具有方法“BELVOVIA_GetCurPageNo”。
		[DispId(21)]
		uint BELVOVIA_GetCurPageNo();
		
		// 索引为 22 的成员具有方法“BELVOVIA_PrintDoc”。
		[DispId(22)]
		int BELVOVIA_PrintDoc([MarshalAs(UnmanagedType.BStr)] string bstrPrinterName, int blShowDlg, int lFromPage, int lToPage, int blOriSize, int lCopies, int blCollate, int blDulpex);
		
		// 索引为 23 的成员具有方法“BELVOVIA_SetDeleteAble”。
		[DispId(23)]
		void BELVOVIA_SetDeleteAble(int bDeleteAble);
		
		// 索引为 24 的成员具有方法“BELVOVIA_SaveDocAndClose”。
		[DispId(24)]
		int BELVOVIA_SaveDocAndClose([MarshalAs(UnmanagedType.BStr)] string bstrSavePath);
		
		// 索引为 25 的成员具有方法“BELVOVIA_ShowRightMenu”。
		[DispId(25)]
		void BELVOVIA_ShowRightMenu(int bShow);
		
		// 索引为 26 的成员具有方法“BELVOVIA_GoToCatelogPos”。
		[DispId(26)]
		bool BELVOVIA_GoToCatelogPos([MarshalAs(UnmanagedType.BStr)] string bstrTitle);
		
		// 索引为 27 的成员具有方法“BELVOVIA_GoToPage”。
		[DispId(27)]
		int BELVOVIA_GoToPage(int lPageNo, int lX, int lY);
		
		// 索引为 28 的成员具有方法“BELVOVIA_SearchText”。
		[DispId(28)]
		int BELVOVIA_SearchText([MarshalAs(UnmanagedType.BStr)] string bstrText, int lMatchCase, int lFindNext);
		
		// 索引为 29 的成员具有方法“BELVOVIA_GetSealCount”。
		[DispId(29)]
		int BELVOVIA_GetSealCount();
		
		// 索引为 30 的成员具有方法“BELVOVIA_SetToolButtomShowHide”。
		[DispId(30)]
		void BELVOVIA_SetToolButtomShowHide(int lToolButtomId, int blShowHide);
		
		// 索引为 31 的成员具有方法“BELVOVIA_ShowAllToolButtom”。
		[DispId(31)]
		void BELVOVIA_ShowAllToolButtom();
		
		// 索引为 32 的成员具有方法“BELVOVIA_IfCurDocModified”。
		[DispId(32)]
		int BELVOVIA_IfCurDocModified();
		
		// 索引为 33 的成员具有方法“BELVOVIA_LoadFromString”。
		[DispId(33)]
		int BELVOVIA_LoadFromString([MarshalAs(UnmanagedType.BStr)] string bstrPdf);
		
		// 索引为 34 的成员具有方法“BELVOVIA_GetCurPdfString”。
		[DispId(34)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string BELVOVIA_GetCurPdfString();
		
		// 索引为 39 的成员具有方法“BELVOVIA_MakeSealBySearchText”。
		[DispId(39)]
		int BELVOVIA_MakeSealBySearchText([MarshalAs(UnmanagedType.BStr)] string strCustomName, [MarshalAs(UnmanagedType.BStr)] string strSignVal);
		
		// 索引为 40 的成员具有方法“BELVOVIA_DoSealByPage”。
		[DispId(40)]
		int BELVOVIA_DoSealByPage([MarshalAs(UnmanagedType.BStr)] string bstrCustomVal);
		
		// 索引为 41 的成员具有方法“BELVOVIA_getSealFileNo”。
		[DispId(41)]
		int BELVOVIA_getSealFileNo([MarshalAs(UnmanagedType.BStr)] string FiledNoStr);
		
		// 索引为 42 的成员具有方法“BELVOVIA_getSealInfo”。
		[DispId(42)]
		int BELVOVIA_getSealInfo(int gnFieldNo, int inNum, [MarshalAs(UnmanagedType.BStr)] string outSealInfo);
		
		// 索引为 43 的成员具有方法“BELVOVIA_MakeAllPageByCoordinate”。
		[DispId(43)]
		int BELVOVIA_MakeAllPageByCoordinate([MarshalAs(UnmanagedType.BStr)] string strCustomName, int Page_x, int Page_y);
		
		// 索引为 44 的成员具有方法“BELVOVIA_MakeBatchByPage”。
		[DispId(44)]
		int BELVOVIA_MakeBatchByPage([MarshalAs(UnmanagedType.BStr)] string strCustomName, int pageStart, int pageEnd, int Page_x, int Page_y);
		
		// 索引为 45 的成员具有方法“BELVOVIA_SetRightMenuButton”。
		[DispId(45)]
		void BELVOVIA_SetRightMenuButton(int buttonType, int inNum);
		
		// 索引为 46 的成员具有方法“BELVOVIA_ShowOrHideToolbar”。
		[DispId(46)]
		void BELVOVIA_ShowOrHideToolbar(int lShowOrHide);
		
		// 索引为 47 的成员具有方法“BELVOVIA_GetToolbarState”。
		[DispId(47)]
		int BELVOVIA_GetToolbarState();
		
		// 索引为 48 的成员具有方法“BELVOVIA_CancelMakeSeal”。
		[DispId(48)]
		void BELVOVIA_CancelMakeSeal();
		
		// 索引为 49 的成员具有方法“GetCurSealX”。
		[DispId(49)]
		int GetCurSealX();
		
		// 索引为 50 的成员具有方法“GetCurSealY”。
		[DispId(50)]
		int GetCurSealY();
		
		// 索引为 51 的成员具有方法“BELVOVIA_getSealInfoEx”。
		[DispId(51)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string BELVOVIA_getSealInfoEx(int lIndex, int lType);
		
		// 索引为 52 的成员具有方法“BELVOVIA_SetHWMenu”。
		[DispId(52)]
		int BELVOVIA_SetHWMenu(int lShow);
		
		// 索引为 53 的成员具有方法“BELVOVIA_GetIDInfo”。
		[DispId(53)]
		int BELVOVIA_GetIDInfo(double dX, double dY);
		
		// 索引为 54 的成员具有方法“BELVOVIA_GetVDInfo”。
		[DispId(54)]
		int BELVOVIA_GetVDInfo(double dX, double dY);
		
		// 索引为 55 的成员具有方法“BELVOVIA_GetHandleSignInfo”。
		[DispId(55)]
		int BELVOVIA_GetHandleSignInfo(double dX, double dY);
		
		// 索引为 56 的成员具有方法“BELVOVIA_GetCurrCertInfo”。
		[DispId(56)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string BELVOVIA_GetCurrCertInfo(int lType);
		
		// 索引为 57 的成员具有方法“BELVOVIA_GetCurrCertExt”。
		[DispId(57)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string BELVOVIA_GetCurrCertExt([MarshalAs(UnmanagedType.BStr)] string bstrOid);
		
		// 索引为 58 的成员具有方法“BELVOVIA_GetLastLocation”。
		[DispId(58)]
		int BELVOVIA_GetLastLocation(int lType);
		
		// 索引为 59 的成员具有方法“BELVOVIA_GetCurrSealInfo”。
		[DispId(59)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string BELVOVIA_GetCurrSealInfo(int lType);
		
		// 索引为 60 的成员具有方法“BELVOVIA_GetSealInfoForUser”。
		[DispId(60)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string BELVOVIA_GetSealInfoForUser(int lType);
		
		// 索引为 61 的成员具有方法“BELVOVIA_LoadFromURL”。
		[DispId(61)]
		int BELVOVIA_LoadFromURL([MarshalAs(UnmanagedType.BStr)] string bstrUrl);
		
		// 索引为 62 的成员具有方法“BELVOVIA_SetCertFilterStrForPdfSign”。
		[DispId(62)]
		void BELVOVIA_SetCertFilterStrForPdfSign([MarshalAs(UnmanagedType.BStr)] string bstrFilter);
		
		// 索引为 63 的成员具有方法“BELVOVIA_SignPdf”。
		[DispId(63)]
		int BELVOVIA_SignPdf(int lPageNo, int lX, int lY);
		
		// 索引为 64 的成员具有方法“BELVOVIA_DeletePdfSign”。
		[DispId(64)]
		int BELVOVIA_DeletePdfSign();
		
		// 索引为 65 的成员具有方法“BELVOVIA_ShowRightCommonMenu”。
		[DispId(65)]
		void BELVOVIA_ShowRightCommonMenu(int bShow);
		
		// 索引为 66 的成员具有方法“BELVOVIA_SetAddSignFlag”。
		[DispId(66)]
		void BELVOVIA_SetAddSignFlag(int lFlag);
		
		// 索引为 67 的成员具有方法“BELVOVIA_DoAddSeal”。
		[DispId(67)]
		void BELVOVIA_DoAddSeal();
		
		// 索引为 68 的成员具有方法“BELVOVIA_CombineSeal”。
		[DispId(68)]
		int BELVOVIA_CombineSeal([MarshalAs(UnmanagedType.BStr)] string bstrSealData);
		
		// 索引为 69 的成员具有方法“BELVOVIA_GetSealCountEx”。
		[DispId(69)]
		int BELVOVIA_GetSealCountEx();
		
		// 索引为 70 的成员具有方法“BELVOVIA_CombineAllSeal”。
		[DispId(70)]
		int BELVOVIA_CombineAllSeal([MarshalAs(UnmanagedType.BStr)] string bstrAllSealData);
		
		// 索引为 71 的成员具有方法“BELVOVIA_GetSealDataFromKey”。
		[DispId(71)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string BELVOVIA_GetSealDataFromKey();
		
		// 索引为 72 的成员具有方法“BELVOVIA_DoAddPagingSeal”。
		[DispId(72)]
		void BELVOVIA_DoAddPagingSeal();
		
		// 索引为 73 的成员具有方法“BELVOVIA_SetFingerPrint”。
		[DispId(73)]
		int BELVOVIA_SetFingerPrint([MarshalAs(UnmanagedType.BStr)] string strSavePicPath);
		
		// 索引为 74 的成员具有方法“BELVOVIA_GetHashForUrlFile”。
		[DispId(74)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string BELVOVIA_GetHashForUrlFile([MarshalAs(UnmanagedType.BStr)] string bstrUrl);
		
		// 索引为 75 的成员具有方法“BELVOVIA_GetNewSealDataFromOld”。
		[DispId(75)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string BELVOVIA_GetNewSealDataFromOld([MarshalAs(UnmanagedType.BStr)] string bstrHash, [MarshalAs(UnmanagedType.BStr)] string bstrOldData);
		
		// 索引为 76 的成员具有方法“CreateEnptySignatureFieldEx”。
		[DispId(76)]
		int CreateEnptySignatureFieldEx([MarshalAs(UnmanagedType.BStr)] string bstrPdfFile, int nPageNo, double dX, double dY);
		
		// 索引为 77 的成员具有方法“SetEnptySignatureHWEx”。
		[DispId(77)]
		int SetEnptySignatureHWEx(double dHeight, double dWidth);
		
		// 索引为 78 的成员具有方法“GetEnptySignatureCountEx”。
		[DispId(78)]
		int GetEnptySignatureCountEx([MarshalAs(UnmanagedType.BStr)] string bstrPdfFile);
		
		// 索引为 79 的成员具有方法“BELVOVIA_SetAddTimeFlag”。
		[DispId(79)]
		void BELVOVIA_SetAddTimeFlag(int bAddTimeFlag);
		
		// 索引为 180 的成员具有方法“BELVOVIA_GetHandWritePic”。
		[DispId(180)]
		int BELVOVIA_GetHandWritePic([MarshalAs(UnmanagedType.BStr)] string strSavePicPath);
		
		// 索引为 181 的成员具有方法“OpenFile”。
		[DispId(181)]
		bool OpenFile([MarshalAs(UnmanagedType.BStr)] string FilePath, [MarshalAs(UnmanagedType.BStr)] string Password);
		
		// 索引为 182 的成员具有方法“CloseFile”。
		[DispId(182)]
		void CloseFile();
		
		// 索引为 183 的成员具有方法“SaveAs”。
		[DispId(183)]
		short SaveAs([MarshalAs(UnmanagedType.BStr)] string strFileName);
		
		// 索引为 184 的成员具有方法“GetSDKVersion”。
		[DispId(184)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetSDKVersion();
		
		// 索引为 185 的成员具有方法“GetFilePath”。
		[DispId(185)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetFilePath();
		
		// 索引为 186 的成员具有方法“GetPageCounts”。
		[DispId(186)]
		int GetPageCounts();
		
		// 索引为 187 的成员具有方法“ShowFullScreen”。
		[DispId(187)]
		short ShowFullScreen(short nMode);
		
		// 索引为 188 的成员具有方法“GoToPage”。
		[DispId(188)]
		void GoToPage(int page_index);
		
		// 索引为 189 的成员具有方法“AddSignatureFromNormalType”。
		[DispId(189)]
		bool AddSignatureFromNormalType(short nPageIndex, float dbXAxisCoordinate, float dbYAxisCoordinate, float nSignatureIndex, [MarshalAs(UnmanagedType.BStr)] string strUsbkeyPassword);
		
		// 索引为 190 的成员具有方法“AddSignatureFromSearchType”。
		[DispId(190)]
		bool AddSignatureFromSearchType([MarshalAs(UnmanagedType.BStr)] string strFindText, short nSignatureIndex, [MarshalAs(UnmanagedType.BStr)] string strUsbkeyPassword);
		
		// 索引为 191 的成员具有方法“EnableDeleteSign”。
		[DispId(191)]
		void EnableDeleteSign(bool bEnable);
		
		// 索引为 192 的成员具有方法“GetCurrentSign2_MergeData”。
		[DispId(192)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetCurrentSign2_MergeData();
		
		// 索引为 193 的成员具有方法“GetCurrentSignatureCount”。
		[DispId(193)]
		short GetCurrentSignatureCount();
		
		// 索引为 194 的成员具有方法“AddComment”。
		[DispId(194)]
		short AddComment(short nPageIndex, short nXPos, short nYPos, [MarshalAs(UnmanagedType.BStr)] string strContent, [MarshalAs(UnmanagedType.BStr)] string strAuthor);
		
		// 索引为 195 的成员具有方法“SetDelParam”。
		[DispId(195)]
		void SetDelParam(int nDelParam);
		
		// 索引为 196 的成员具有方法“InitAuthorName”。
		[DispId(196)]
		void InitAuthorName([MarshalAs(UnmanagedType.BStr)] string csAuthor);
		
		// 索引为 197 的成员具有方法“ShowBookmark”。
		[DispId(197)]
		void ShowBookmark(bool bShow);
		
		// 索引为 198 的成员具有方法“AddGenerateCode”。
		[DispId(198)]
		int AddGenerateCode([MarshalAs(UnmanagedType.BStr)] string numStr, int nPageIndex, float left, float bottom, float picHeight, float picWidth, short alpha, short rotate);
		
		// 索引为 199 的成员具有方法“AddQRCodeEx”。
		[DispId(199)]
		int AddQRCodeEx([MarshalAs(UnmanagedType.BStr)] string numStr, [MarshalAs(UnmanagedType.BStr)] string search_string, float picWidth, float picHeight);
		
		// 索引为 200 的成员具有方法“OpenFileAndHideAllText”。
		[DispId(200)]
		bool OpenFileAndHideAllText([MarshalAs(UnmanagedType.BStr)] string file_path, [MarshalAs(UnmanagedType.BStr)] string Password, [MarshalAs(UnmanagedType.BStr)] string Searchstring, bool bMatchCase, bool bMatchWholeWord);
		
		// 索引为 201 的成员具有方法“OpenFileAndHighlightAllText”。
		[DispId(201)]
		bool OpenFileAndHighlightAllText([MarshalAs(UnmanagedType.BStr)] string file_path, [MarshalAs(UnmanagedType.BStr)] string Password, [MarshalAs(UnmanagedType.BStr)] string Searchstring, bool bMatchCase, bool bMatchWholeWord);
		
		// 索引为 202 的成员具有方法“PrintFile”。
		[DispId(202)]
		void PrintFile();
		
		// 索引为 203 的成员具有方法“InitPrint”。
		[DispId(203)]
		bool InitPrint(bool bEnablePrint);
		
		// 索引为 204 的成员具有方法“EnalbeSplitPrintFile”。
		[DispId(204)]
		void EnalbeSplitPrintFile(int nPages);
		
		// 索引为 205 的成员具有方法“ZoomLevel”。
		[DispId(205)]
		void ZoomLevel([MarshalAs(UnmanagedType.BStr)] string strZoomLevel);
		
		// 索引为 206 的成员具有方法“GoToNextPage”。
		[DispId(206)]
		void GoToNextPage();
		
		// 索引为 207 的成员具有方法“GoToPrevPage”。
		[DispId(207)]
		void GoToPrevPage();
		
		// 索引为 208 的成员具有方法“GoToFirstPage”。
		[DispId(208)]
		void GoToFirstPage();
		
		// 索引为 209 的成员具有方法“GoToLastPage”。
		[DispId(209)]
		void GoToLastPage();
		
		// 索引为 210 的成员具有方法“ShowSignatureSeal”。
		[DispId(210)]
		void ShowSignatureSeal(bool bShowSignatureSeal);
		
		// 索引为 211 的成员具有方法“GetPageHeight”。
		[DispId(211)]
		float GetPageHeight(short nPageIndex);
		
		// 索引为 212 的成员具有方法“GetPageWidth”。
		[DispId(212)]
		float GetPageWidth(short nPageIndex);
		
		// 索引为 213 的成员具有方法“AddWaterMark”。
		[DispId(213)]
		bool AddWaterMark(short page, [MarshalAs(UnmanagedType.BStr)] string strText, float left, float bottom, short fontsize, [ComAliasName("stdole.OLE_COLOR")] uint fontcolor, short textmode, short alpha, short rotate);
		
		// 索引为 214 的成员具有方法“VerifySignatureState”。
		[DispId(214)]
		bool VerifySignatureState(short nSignatureIndex);
		
		// 索引为 215 的成员具有方法“FileExists”。
		[DispId(215)]
		bool FileExists([MarshalAs(UnmanagedType.BStr)] string file_path);
		
		// 索引为 216 的成员具有方法“InitTimeStampParameter”。
		[DispId(216)]
		void InitTimeStampParameter([MarshalAs(UnmanagedType.BStr)] string strUrl, [MarshalAs(UnmanagedType.BStr)] string strUserName, [MarshalAs(UnmanagedType.BStr)] string strPassword);
		
		// 索引为 217 的成员具有方法“GetRealSignature”。
		[DispId(217)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetRealSignature([MarshalAs(UnmanagedType.BStr)] string strParam);
		
		// 索引为 218 的成员具有方法“USBKeyReady”。
		[DispId(218)]
		bool USBKeyReady();
		
		// 索引为 219 的成员具有方法“AddLicense”。
		[DispId(219)]
		void AddLicense([MarshalAs(UnmanagedType.BStr)] string strCode);
		
		// 索引为 220 的成员具有方法“BELVOVIA_SetLoadingDispModel”。
		[DispId(220)]
		int BELVOVIA_SetLoadingDispModel(int lDispModel);
		
		// 索引为 221 的成员具有方法“GetAllSealLoc”。
		[DispId(221)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetAllSealLoc();

		// 索引为 222 的成员具有方法“BELVOVIA_SetSignType”。
		[DispId(222)]
		int BELVOVIA_SetSignType(int lType, [MarshalAs(UnmanagedType.BStr)] string bstrPfx, [MarshalAs(UnmanagedType.BStr)] string bstrPass);

		// 索引为 223 的成员具有方法“BELVOVIA_SetSeal”。
		[DispId(223)]
		int BELVOVIA_SetSeal([MarshalAs(UnmanagedType.BStr)] string bstrSealData);

		// 索引为 224 的成员具有方法“BELVOVIA_IfAddPagingSeal”。
		[DispId(224)]
		int BELVOVIA_IfAddPagingSeal(int lAddFlag);

		// 索引为 225 的成员具有方法“BELVOVIA_DoMakeSealByData”。
		[DispId(225)]
		int BELVOVIA_DoMakeSealByData([MarshalAs(UnmanagedType.BStr)] string bstrSealData);

		// 索引为 226 的成员具有方法“BELVOVIA_DoPagingSealByData”。
		[DispId(226)]
		int BELVOVIA_DoPagingSealByData([MarshalAs(UnmanagedType.BStr)] string bstrSealData);

		// 索引为 227 的成员具有方法“BELVOVIA_AddAnnotation”。
		[DispId(227)]
		int BELVOVIA_AddAnnotation();

		// 索引为 228 的成员具有方法“BELVOVIA_GetSealDataFromKeyEx”。
		[DispId(228)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string BELVOVIA_GetSealDataFromKeyEx(int lType);

		// 索引为 229 的成员具有方法“ReadSealInfoBase64”。
		[DispId(229)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string ReadSealInfoBase64();

		// 索引为 230 的成员具有方法“SetUIEX”。
		[DispId(230)]
		void SetUIEX(int Value);

		// 索引为 231 的成员具有方法“ShowToolBarButton”。
		[DispId(231)]
		void ShowToolBarButton(short nIndex, bool bShow);

		// 索引为 232 的成员具有方法“AddSignatureFromMouseType”。
		[DispId(232)]
		bool AddSignatureFromMouseType(short nPageStart, short nPageEnd, short nSignatureIndex, float dbXAxisCoordinate, float dbYAxisCoordinate, [MarshalAs(UnmanagedType.BStr)] string strUsbkeyPassword);

		// 索引为 233 的成员具有方法“ShowSealDlgEX”。
		[DispId(233)]
		int ShowSealDlgEX(int Mode);

		// 索引为 234 的成员具有方法“GotoBookMarkByBookMarkName”。
		[DispId(234)]
		short GotoBookMarkByBookMarkName([MarshalAs(UnmanagedType.BStr)] string strBookMarkName);

		// 索引为 235 的成员具有方法“GetCurPageNo”。
		[DispId(235)]
		int GetCurPageNo();

		// 索引为 236 的成员具有方法“BELVOVIA_GetLastErrCode”。
		[DispId(236)]
		int BELVOVIA_GetLastErrCode();

		// 索引为 237 的成员具有方法“BELVOVIA_GetErrMsg”。
		[DispId(237)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string BELVOVIA_GetErrMsg(int lErrCode);

		// 索引为 238 的成员具有方法“BELVOVIA_InitTimeStampParameter”。
		[DispId(238)]
		void BELVOVIA_InitTimeStampParameter(bool bAddTsa, [MarshalAs(UnmanagedType.BStr)] string bstrTsaUrl, [MarshalAs(UnmanagedType.BStr)] string bstrTsaUser, [MarshalAs(UnmanagedType.BStr)] string bstrPassword);

		// 索引为 239 的成员具有方法“BELVOVIA_SetPrintShowType”。
		[DispId(239)]
		void BELVOVIA_SetPrintShowType(bool bPrintShowType);

		// 索引为 240 的成员具有方法“BELVOVIA_PrintDocOFShowDlg”。
		[DispId(240)]
		int BELVOVIA_PrintDocOFShowDlg();

		// 索引为 241 的成员具有方法“GetLocInfoByText”。
		[DispId(241)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetLocInfoByText([MarshalAs(UnmanagedType.BStr)] string bstrText);

		// 索引为 242 的成员具有方法“SetShowAllToolButtom”。
		[DispId(242)]
		void SetShowAllToolButtom(int lIsShowAll);

		// 索引为 243 的成员具有方法“BELVOVIA_GetSealCountFromKeyEx”。

		[DispId(243)]

		int BELVOVIA_GetSealCountFromKeyEx();

	}
}

/*
 * Declares the managed view of a COM dual interface, so .NET code can call the native object
 * behind IPDFReaderHelper through the runtime-callable wrapper. No member has a body: each call
 * crosses to the native object, with strings sent as BSTRs, bools as VARIANT_BOOLs and object
 * values as VARIANTs. A failure HRESULT from the native side surfaces as an exception. The int,
 * string or bool a member declares is the value the native method hands back on success. Member
 * order is part of the contract, because early-bound calls go through vtable slots taken in
 * declaration order.
 */
namespace iWebPDFHelperLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport marks the type as defined in COM. The Guid is the interface ID the runtime queries
    /// the native object for, so a cast to this interface throws InvalidCastException if
    /// QueryInterface rejects that ID. The TypeLibType value 0x10C0 combines the Dual,
    /// NonExtensible and Dispatchable flags of TypeLibTypeFlags. With no InterfaceType attribute,
    /// the interface is treated as dual and calls use vtable slots after the IUnknown and IDispatch
    /// ones. Inserting, removing or reordering any member therefore shifts every later slot and
    /// routes calls to the wrong native method, whatever the DispIds say.
    /// </summary>
    [ComImport, TypeLibType((short) 0x10C0), Guid("362346FA-372D-456A-A34E-3D82019D3542")]
    public interface IPDFReaderHelper
    {
        /// <summary>
        /// A void member still returns an HRESULT at the native level, and only a failure is
        /// visible, as an exception. DispId values are used only by callers that bind late through
        /// IDispatch, such as scripting or dynamic. They are not contiguous and do not follow
        /// declaration order, so they cannot be used to work out slot positions.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        void AboutBox();
        /// <summary>
        /// [In] with BStr sends the managed string as a BSTR that lives for the duration of the
        /// call, and nothing is copied back. A null string reaches the native side as a null BSTR,
        /// not an empty one. The int result is the native retval, not the HRESULT, because the
        /// HRESULT has already been turned into an exception if it signalled failure.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(21)]
        int WebOpenUrlFile([In, MarshalAs(UnmanagedType.BStr)] string sWebUrl);
        /// <summary>
        /// Both parameters are BSTR strings, so swapping sWebUrl and sFileName still compiles and
        /// only fails, or misbehaves, on the native side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(22)]
        int WebDownLoadFile([In, MarshalAs(UnmanagedType.BStr)] string sWebUrl, [In, MarshalAs(UnmanagedType.BStr)] string sFileName);
        /// <summary>
        /// This member and the three after it take no arguments. Each still passes a hidden retval
        /// pointer, and the C# int is whatever the native method writes there.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(23)]
        int GotoFirstPage();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(24)]
        int GotoLastPage();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(25)]
        int GotoPreviousPage();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(26)]
        int GotoNextPage();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(27)]
        int WebOpen();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(28)]
        int WebSave();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(29)]
        int WebClose();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(30)]
        int WebSaveLocal();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(31)]
        int WebOpenLocal();
        /// <summary>
        /// A BStr return is turned into a managed string, and the marshaler frees the native BSTR,
        /// so the caller holds no native memory afterwards. A null BSTR comes back as null, so
        /// check the result for null before using it as a path.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(32)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string WebSaveLocalDialog();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(33)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string WebOpenLocalDialog();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(34)]
        int WebSaveLocalFile([In, MarshalAs(UnmanagedType.BStr)] string sFileName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(35)]
        int WebOpenLocalFile([In, MarshalAs(UnmanagedType.BStr)] string sFileName);
        /// <summary>
        /// Name and value both travel as BSTRs. Any name is accepted at compile time, so a mistyped
        /// field name is only caught, if at all, by the native method's return value or an
        /// exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(36)]
        int WebSetMsgByName([In, MarshalAs(UnmanagedType.BStr)] string sFieldName, [In, MarshalAs(UnmanagedType.BStr)] string sFieldValue);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(37)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string WebGetMsgByName([In, MarshalAs(UnmanagedType.BStr)] string sFieldName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(38)]
        int WebClearMessage();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(39)]
        int WebSendMessage();
        /// <summary>
        /// FromPage, ToPage and ShowDlg are C# optional parameters. The compiler writes 0, 0 and
        /// true into each call site that omits them, so WebPrint(1, name) sends FromPage 0, ToPage
        /// 0 and ShowDlg true. These defaults are baked into the calling assemblies, so changing
        /// them here only affects code recompiled against this interface. ShowDlg crosses as a
        /// VARIANT_BOOL, the COM default for bool in interface methods.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(40)]
        int WebPrint([In] int Copies, [In, MarshalAs(UnmanagedType.BStr)] string PrintName, [In] int FromPage = 0, [In] int ToPage = 0, [In] bool ShowDlg = true);
        /// <summary>
        /// bEnable is an int, not a bool, so it is sent as a 32-bit integer exactly as given;
        /// passing a C# bool does not compile.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(41)]
        int EnableTools([In, MarshalAs(UnmanagedType.BStr)] string sTools, [In] int bEnable);
        /// <summary>
        /// Ints and strings alternate in six positional parameters. Position and Area are passed
        /// through as BSTRs without any check on the managed side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(46)]
        int CreateSignature([In] int SignIndex, [In, MarshalAs(UnmanagedType.BStr)] string SignPass, [In] int PageNo, [In] int mode, [In, MarshalAs(UnmanagedType.BStr)] string Position, [In, MarshalAs(UnmanagedType.BStr)] string Area);
        /// <summary>
        /// type defaults to 0 when omitted, and the compiler writes that 0 into the calling code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(47)]
        int ShowSignDlg([In] int type = 0);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(48)]
        int ShowCheckDlg();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(49)]
        int ShowParamDlg();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(50)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SignatureNames();
        /// <summary>
        /// Nothing on the managed side checks Index against SignatureCount; an index the native
        /// side rejects shows up as its return value or as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(51)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SignatureItem([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(52)]
        int SignatureCount();
        /// <summary>
        /// CardPin defaults to the four-character string "NULL", not a null reference. Omitting it
        /// sends a BSTR holding those four letters, while passing null explicitly sends a null
        /// BSTR, and the native side receives two different inputs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(53)]
        int CertificateSign([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string CardPin = "NULL");
        [MethodImpl(MethodImplOptions.InternalCall), DispId(54)]
        int DeleteSignature([In, MarshalAs(UnmanagedType.BStr)] string Password);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(55)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetErrorString([In] int Code);
        /// <summary>
        /// The VARIANT_BOOL result maps zero to false and any nonzero value, normally VARIANT_TRUE
        /// (-1), to true.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(56)]
        bool VerifyPin([In, MarshalAs(UnmanagedType.BStr)] string CardPin);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(57)]
        int GetPageSize([In] int PageNo, [In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(58)]
        int GetKeyCount();
        /// <summary>
        /// X and Y default to -1 when omitted. For example, WateMark(1, 3, text, 0, 12, 45, false)
        /// sends X = -1 and Y = -1. Back is a bool and crosses as a VARIANT_BOOL, while nstrok,
        /// fontSize and Rotate are plain ints.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(59)]
        bool WateMark([In] int StartPage, [In] int EndPage, [In, MarshalAs(UnmanagedType.BStr)] string Text1, [In] int nstrok, [In] int fontSize, [In] int Rotate, [In] bool Back, [In] int X = -1, [In] int Y = -1);
        /// <summary>
        /// Enable is an int flag, not a bool, and Pages is a string, so page lists are passed as
        /// text.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(66)]
        int EnablePages([In, MarshalAs(UnmanagedType.BStr)] string Pages, [In] int Enable, [In, MarshalAs(UnmanagedType.BStr)] string Text1);
        /// <summary>
        /// IsSaveAs defaults to 1 at call sites that omit it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(69)]
        int ShedCryptoDocument([In] int IsSaveAs = 1);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(72)]
        int SaveSignData();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(73)]
        int LoadSignData();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(74)]
        int GotoBookMark([In, MarshalAs(UnmanagedType.BStr)] string BookMark);
        /// <summary>
        /// This member and SetSignatureParam have identical signatures of three strings. The
        /// compiler cannot catch a call to the wrong one; they differ only in slot and DispId.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(75)]
        int SetPublicParam([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.BStr)] string Value, [In, MarshalAs(UnmanagedType.BStr)] string HeaderValue);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(76)]
        int SetSignatureParam([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.BStr)] string Value, [In, MarshalAs(UnmanagedType.BStr)] string HeaderValue);
        /// <summary>
        /// Index is typed as string, as are the Index parameters of EnableUserTools,
        /// EnableUserMenus, DeleteUserTools and DeleteUserMenus, so numeric keys must be passed as
        /// text.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(79)]
        void AppendMenu([In, MarshalAs(UnmanagedType.BStr)] string Index, [In, MarshalAs(UnmanagedType.BStr)] string Caption);
        /// <summary>
        /// Icon1 is an int, while Index and Caption are BSTR strings.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(80)]
        void AppendTools([In, MarshalAs(UnmanagedType.BStr)] string Index, [In, MarshalAs(UnmanagedType.BStr)] string Caption, [In] int Icon1);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(81)]
        void FullSize();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(82)]
        void SmallSize();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(88)]
        int MoveSignature([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Pass, [In] int mode, [In, MarshalAs(UnmanagedType.BStr)] string Position);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(90)]
        void FindFirst();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(91)]
        void FindNext();
        /// <summary>
        /// Enabled is an int rather than a bool; EnableUserMenus below has the same shape.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(92)]
        void EnableUserTools([In, MarshalAs(UnmanagedType.BStr)] string Index, [In] int Enabled);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(93)]
        void EnableUserMenus([In, MarshalAs(UnmanagedType.BStr)] string Index, [In] int Enabled);
        /// <summary>
        /// Start, Trail and Place are three adjacent ints, so a misordered call compiles without
        /// complaint.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(96)]
        int ImportPages([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In] int Start, [In] int Trail, [In] int Place);
        /// <summary>
        /// DeletePagesExt further down has the same two-int signature, and the two are told apart
        /// only by slot and DispId.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(97)]
        int DeletePages([In] int Start, [In] int Trail);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(98)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SearchText([In, MarshalAs(UnmanagedType.BStr)] string Text1);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(103)]
        int GrayDocument([In, MarshalAs(UnmanagedType.BStr)] string ExParam);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(104)]
        int ImportFieldValue([In, MarshalAs(UnmanagedType.BStr)] string FieldName, [In, MarshalAs(UnmanagedType.BStr)] string FieldValue);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(105)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ExportFieldValue([In, MarshalAs(UnmanagedType.BStr)] string FieldName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(106)]
        int ImportImagePage([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In] int Zoom, [In] int isMapping);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(107)]
        int ImportTemplate([In, MarshalAs(UnmanagedType.BStr)] string XML);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(108)]
        int WebSaveAccessory();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(110)]
        int GotoPreviousScreen();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(111)]
        int GotoNextScreen();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(112)]
        int GotoViewSignature([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(113)]
        void CancelSignature();
        /// <summary>
        /// All six parameters are strings, and WebOpenLocalFileEx below takes the same six in the
        /// same order. Because Ext1 to Ext3 share one type, a swapped argument is not caught at
        /// compile time.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(114)]
        int WebSaveLocalFileEx([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In, MarshalAs(UnmanagedType.BStr)] string Password, [In, MarshalAs(UnmanagedType.BStr)] string LocalPath, [In, MarshalAs(UnmanagedType.BStr)] string Ext1, [In, MarshalAs(UnmanagedType.BStr)] string Ext2, [In, MarshalAs(UnmanagedType.BStr)] string Ext3);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(115)]
        int WebOpenLocalFileEx([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In, MarshalAs(UnmanagedType.BStr)] string Password, [In, MarshalAs(UnmanagedType.BStr)] string LocalPath, [In, MarshalAs(UnmanagedType.BStr)] string Ext1, [In, MarshalAs(UnmanagedType.BStr)] string Ext2, [In, MarshalAs(UnmanagedType.BStr)] string Ext3);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(116)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string WebGetMAC();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(117)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string WebGetIP();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(118)]
        int HandWriter([In] int type);
        /// <summary>
        /// Coordinates and sizes are 4-byte floats, so double values need an f suffix or a cast, as
        /// in InsertImage(1, 10f, 20f, 100f, 50f, path). PageNo comes first here but after the
        /// image string in WebInsertImage.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(120)]
        int InsertImage([In] int PageNo, [In] float X, [In] float Y, [In] float Width, [In] float Height, [In, MarshalAs(UnmanagedType.BStr)] string Image1);
        /// <summary>
        /// Coordinates are floats, but fontSize is an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(121)]
        int InsertText([In] int PageNo, [In] float X, [In] float Y, [In, MarshalAs(UnmanagedType.BStr)] string Text1, [In] int fontSize);
        /// <summary>
        /// isURL is an int flag, not a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(122)]
        int InsertImageByCursor([In, MarshalAs(UnmanagedType.BStr)] string Image1, [In] int isURL);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(123)]
        int LockScreen();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(124)]
        int UnlockScreen();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(125)]
        int SetCoordinate([In, MarshalAs(UnmanagedType.BStr)] string Value);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(126)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCoordinate();
        /// <summary>
        /// Page range, index and mode are ints, while Pass, Postil and Area are strings.
        /// SeriesSignatureExt repeats this list and adds two doubles.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(127)]
        int SeriesSignature([In] int StartPageNo, [In] int EndPageNo, [In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Pass, [In] int mode, [In, MarshalAs(UnmanagedType.BStr)] string Postil, [In, MarshalAs(UnmanagedType.BStr)] string Area);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(128)]
        void ShowSearchDlg();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(131)]
        void DeleteUserTools([In, MarshalAs(UnmanagedType.BStr)] string Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(132)]
        void DeleteUserMenus([In, MarshalAs(UnmanagedType.BStr)] string Index);
        /// <summary>
        /// X and Y are ints here, while AddCommentExt takes float X and Y. Callers moving between
        /// the two must change the argument types.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(133)]
        int AddComment([In] int PageNo, [In] int X, [In] int Y, [In, MarshalAs(UnmanagedType.BStr)] string Text1);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(135)]
        int FastSignature([In] int SignIndex, [In, MarshalAs(UnmanagedType.BStr)] string SignPass, [In, MarshalAs(UnmanagedType.BStr)] string Area);
        /// <summary>
        /// The image string comes first and PageNo second, the reverse of InsertImage, and X and Y
        /// are ints rather than floats.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(137)]
        int WebInsertImage([In, MarshalAs(UnmanagedType.BStr)] string Value, [In] int PageNo, [In] int X, [In] int Y);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(138)]
        int ImportFieldValueByXML([In, MarshalAs(UnmanagedType.BStr)] string sXML);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(140)]
        int WebSetScrollBarPos([In] int xPos, [In] int yPos);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(141)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string WebGetKeySN();
        /// <summary>
        /// Width and Height are floats between ints, and isURL is an int flag, so numeric literals
        /// must match each position's type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(142)]
        int InsertImageByPosition([In, MarshalAs(UnmanagedType.BStr)] string sName, [In] int mode, [In] int nStartPage, [In] int nEndPage, [In] float Width, [In] float Height, [In, MarshalAs(UnmanagedType.BStr)] string sImagePath, [In] int isURL);
        /// <summary>
        /// ShowDlg is required here, unlike its optional counterpart in WebPrint, and the page
        /// selection is a single string rather than two ints.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(143)]
        int WebPrintEx([In] int Copies, [In, MarshalAs(UnmanagedType.BStr)] string PrinterName, [In, MarshalAs(UnmanagedType.BStr)] string PageArea, [In] bool ShowDlg);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(144)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetTextPostilInfo();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(147)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CheckPdfHasSignature([In, MarshalAs(UnmanagedType.BStr)] string filePath);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(149)]
        int SetSelectState([In] int state);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(150)]
        int WebDoffSealToImage();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(153)]
        int WebImageToPDF([In, MarshalAs(UnmanagedType.BStr)] string sImagePath, [In, MarshalAs(UnmanagedType.BStr)] string sPdfPath);
        /// <summary>
        /// ShowDlg is an int in this method, where WebPrint and WebPrintEx take a bool, so
        /// true/false literals do not compile here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(154)]
        int WebPrintControl([In, MarshalAs(UnmanagedType.BStr)] string PrinterName, [In] int MaxPrintCopies, [In] int PrintCopies, [In, MarshalAs(UnmanagedType.BStr)] string PrintPage, [In] int ShowDlg);
        /// <summary>
        /// Ch is an int and Value a bool, which crosses as a VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(156)]
        int EnabledHideKeywords([In] int Ch, [In] bool Value);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(157)]
        void AppendHideKeywords([In, MarshalAs(UnmanagedType.BStr)] string Keywords);
        /// <summary>
        /// The returned string and the strSignData parameter of LoadLocalSignData are both BSTR
        /// strings, so the types line up for passing one to the other.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(158)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SaveSignDataToLocal();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(159)]
        int LoadLocalSignData([In, MarshalAs(UnmanagedType.BStr)] string strSignData);
        /// <summary>
        /// CreateQRCodeSignature has exactly the same parameter list: a string, an int flag, a
        /// string, three ints and two strings. Mixing the two up is not caught at compile time.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(162)]
        int CreateBarcodeSignature([In, MarshalAs(UnmanagedType.BStr)] string barcodeString, [In] int bShowDlg, [In, MarshalAs(UnmanagedType.BStr)] string SignPass, [In] int lStartPage, [In] int lEndPage, [In] int mode, [In, MarshalAs(UnmanagedType.BStr)] string Position, [In, MarshalAs(UnmanagedType.BStr)] string Area);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(164)]
        void AppendRevision([In, MarshalAs(UnmanagedType.BStr)] string Revision);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(165)]
        void ClearRevisions();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(166)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCurrentRevision([In, MarshalAs(UnmanagedType.BStr)] string CustomData);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(168)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetRevisionCustomData([In] int Index);
        /// <summary>
        /// The bool result follows VARIANT_BOOL mapping: zero is false, anything else is true.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(169)]
        bool SetCryptPassword([In, MarshalAs(UnmanagedType.BStr)] string pwd);
        /// <summary>
        /// FontColor is one int, while InsertMoveText and InsertMoveTextExt take colour as three
        /// separate ints.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(170)]
        void AddImageText([In] int X, [In] int Y, [In] int fontSize, [In] int FontColor, [In, MarshalAs(UnmanagedType.BStr)] string FontName, [In, MarshalAs(UnmanagedType.BStr)] string Text1);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(171)]
        void ClearImageText();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(173)]
        bool WebAddBookmark([In, MarshalAs(UnmanagedType.BStr)] string newVal);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(174)]
        bool WebDelBookmark([In, MarshalAs(UnmanagedType.BStr)] string sValue);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(175)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string WebGetFilePath();
        /// <summary>
        /// These parameters carry no [In] attribute. By-value strings and ints are in-only by
        /// default, so they are marshaled the same way as the [In] parameters elsewhere.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(176)]
        int CreateSignatureByName([MarshalAs(UnmanagedType.BStr)] string sigName, int StartPage, int EndPage, [MarshalAs(UnmanagedType.BStr)] string pin, int mode, [MarshalAs(UnmanagedType.BStr)] string textPos, [MarshalAs(UnmanagedType.BStr)] string Area);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(177)]
        int CreateRayCodeSignature([In, MarshalAs(UnmanagedType.BStr)] string SignPass, [In] int PageNo, [In] int mode, [In, MarshalAs(UnmanagedType.BStr)] string Position, [In, MarshalAs(UnmanagedType.BStr)] string Area);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(178)]
        int CreateQRCodeSignature([In, MarshalAs(UnmanagedType.BStr)] string QRCodeString, [In] int bShowDlg, [In, MarshalAs(UnmanagedType.BStr)] string SignPass, [In] int lStartPage, [In] int lEndPage, [In] int mode, [In, MarshalAs(UnmanagedType.BStr)] string Position, [In, MarshalAs(UnmanagedType.BStr)] string Area);
        /// <summary>
        /// RColor, GColor and BColor are three separate ints. InsertMoveTextExt adds mode and
        /// PosType around Pos, so the two calls are not interchangeable positionally.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(181)]
        int InsertMoveText([In, MarshalAs(UnmanagedType.BStr)] string strInput, [In] int nPage, [In, MarshalAs(UnmanagedType.BStr)] string Pos, [In, MarshalAs(UnmanagedType.BStr)] string FName, [In] int FSize, [In] int RColor, [In] int GColor, [In] int BColor);
        /// <summary>
        /// bProtected is a bool sent as a VARIANT_BOOL; the page range and mode are ints.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(184)]
        int CreateSignatureByImage([In, MarshalAs(UnmanagedType.BStr)] string imageFile, [In, MarshalAs(UnmanagedType.BStr)] string SignPass, [In] bool bProtected, [In] int nStartPageNo, [In] int nEndPageNo, [In] int mode, [In, MarshalAs(UnmanagedType.BStr)] string Position);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(185)]
        int InsertMoveTextExt([In, MarshalAs(UnmanagedType.BStr)] string strInput, [In] int nPage, [In] int mode, [In, MarshalAs(UnmanagedType.BStr)] string Pos, [In] int PosType, [In, MarshalAs(UnmanagedType.BStr)] string FName, [In] int FSize, [In] int RColor, [In] int GColor, [In] int BColor);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(188)]
        int GoToTextComment([In, MarshalAs(UnmanagedType.BStr)] string TextID);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(189)]
        int FastSignatureByImage([In, MarshalAs(UnmanagedType.BStr)] string imageFile, [In, MarshalAs(UnmanagedType.BStr)] string SignPass, [In] bool bProtected);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(191)]
        int GetSpecificSignCount([In, MarshalAs(UnmanagedType.BStr)] string Pages, [In] int SignType);
        /// <summary>
        /// Pages is a string here, while SeriesSignature takes two int page numbers. Area lacks
        /// [In] but, as a by-value string, is marshaled in-only all the same.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(194)]
        int CreateSignaturePages([In] int SignIndex, [In, MarshalAs(UnmanagedType.BStr)] string SignPass, [In, MarshalAs(UnmanagedType.BStr)] string Pages, [In] int mode, [In, MarshalAs(UnmanagedType.BStr)] string Position, [MarshalAs(UnmanagedType.BStr)] string Area);
        /// <summary>
        /// Case, UpDown and Selected are three adjacent bools, so a misordered call compiles; each
        /// crosses as a VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(195)]
        int GoToText([In, MarshalAs(UnmanagedType.BStr)] string strText, [In] int Page, [In] bool Case, [In] bool UpDown, [In] bool Selected);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(196)]
        int IsPagesSigned([In, MarshalAs(UnmanagedType.BStr)] string Pages, [In] int SignType);
        /// <summary>
        /// AStream is passed as a VARIANT by reference. C# requires a variable declared as object
        /// for a ref object parameter, so a variable of a more specific type must first be copied
        /// into an object local. SaveStream below takes the same shape.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(197)]
        int OpenStream([In, MarshalAs(UnmanagedType.Struct)] ref object AStream);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(198)]
        int SaveStream([In, MarshalAs(UnmanagedType.Struct)] ref object AStream);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(199)]
        int SetUserPassWord([In, MarshalAs(UnmanagedType.BStr)] string Password);
        /// <summary>
        /// isURL, isTrans, actWidth and actHeight are all ints, so their order is checked only by
        /// position.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(201)]
        int InsertImageByCursorExt([In, MarshalAs(UnmanagedType.BStr)] string strImage, [In] int isURL, [In] int isTrans, [In] int actWidth, [In] int actHeight);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(202)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetDocumentID();
        /// <summary>
        /// type selects the entry as an int, and GetPublicInfo takes the same int to read it back
        /// as a string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(203)]
        int SetPublicInfo([In] int type, [In, MarshalAs(UnmanagedType.BStr)] string Value);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(206)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetPublicInfo([In] int type);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(208)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetTextPosition([In] int PageNo, [In, MarshalAs(UnmanagedType.BStr)] string text, [In] bool Case, [In] int PType);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(209)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetAnnotTextFile();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(210)]
        int DeletePagesExt([In] int Start, [In] int Trail);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(211)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetAnnotString();
        /// <summary>
        /// X and Y are floats, followed by six strings in a row, so argument order among text,
        /// times and ids is not checked by the compiler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(212)]
        int AddCommentExt([In] int PageNo, [In] float X, [In] float Y, [In, MarshalAs(UnmanagedType.BStr)] string text, [In, MarshalAs(UnmanagedType.BStr)] string CTime, [In, MarshalAs(UnmanagedType.BStr)] string MTime, [In, MarshalAs(UnmanagedType.BStr)] string UName, [In, MarshalAs(UnmanagedType.BStr)] string UId, [In, MarshalAs(UnmanagedType.BStr)] string TId);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(213)]
        int StartRect();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(214)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetRectInfo();
        /// <summary>
        /// Coordinates and sizes are floats, split by five strings, with strPic just before Width
        /// and Height.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(215)]
        int InsertImageByString([In] int PageNo, [In] float X, [In] float Y, [In, MarshalAs(UnmanagedType.BStr)] string CTime, [In, MarshalAs(UnmanagedType.BStr)] string MTime, [In, MarshalAs(UnmanagedType.BStr)] string UName, [In, MarshalAs(UnmanagedType.BStr)] string UId, [In, MarshalAs(UnmanagedType.BStr)] string strPic, [In] float Width, [In] float Height);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(216)]
        int SetPostilPenColor();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(217)]
        int SetPostilPenWidth([In] int pWidth);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(218)]
        bool CancelPostil();
        /// <summary>
        /// DrawRectExt has the same parameters plus a trailing int ishighlight.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(219)]
        int DrawRect([In] int PageNo, [In] float X1, [In] float Y1, [In] float X2, [In] float Y2);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(220)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetFieldNames();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(221)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetBookMarks();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(222)]
        int GoToAnnot([In, MarshalAs(UnmanagedType.BStr)] string strID);
        /// <summary>
        /// The result comes back through the ref parameter, not a return value. The string crosses
        /// as an in/out BSTR, and the caller must pass an assigned variable, since C# requires
        /// definite assignment for ref.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(223)]
        void GetCPUID([MarshalAs(UnmanagedType.BStr)] ref string Result);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(224)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetHarDiskID();
        /// <summary>
        /// TranPre is a float after the int isURL; the rest matches InsertImageByPosition apart
        /// from the first string's name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(226)]
        int InsertImageByPositionExt([In, MarshalAs(UnmanagedType.BStr)] string strLocationInfo, [In] int mode, [In] int nStartPage, [In] int nEndPage, [In] float Width, [In] float Height, [In, MarshalAs(UnmanagedType.BStr)] string strImagePath, [In] int isURL, [In] float TranPre);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(227)]
        int MakeDocOWP([In, MarshalAs(UnmanagedType.BStr)] string OWP);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(228)]
        int CommentWindow([In] int AllOpen);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(229)]
        int CreateBarCodeImage([In, MarshalAs(UnmanagedType.BStr)] string BarCode, [In] int StartPage, [In] int EndPage, [In] int mode, [In, MarshalAs(UnmanagedType.BStr)] string Pos, [In] int nType);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(230)]
        int FileSize();
        /// <summary>
        /// ZoomPercent and rDegree are 8-byte doubles, unlike the float parameters of the image
        /// methods.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(231)]
        int SeriesSignatureExt([In] int StartPageNo, [In] int EndPageNo, [In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Pass, [In] int mode, [In, MarshalAs(UnmanagedType.BStr)] string Postil, [In, MarshalAs(UnmanagedType.BStr)] string Area, [In] double ZoomPercent, [In] double rDegree);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(232)]
        int SaveLocalFileNoSignature([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        /// <summary>
        /// Tback is a bool sent as a VARIANT_BOOL, and dTran and Rotate are floats.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(233)]
        int InsertImageExt([In] int PageNo, [In] float X, [In] float Y, [In] float Width, [In] float Height, [In, MarshalAs(UnmanagedType.BStr)] string ImagePic, [In] bool Tback, [In] float dTran, [In] float Rotate);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(234)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetTextPositionAll([In, MarshalAs(UnmanagedType.BStr)] string strText, [In, MarshalAs(UnmanagedType.BStr)] string strFileName);
        /// <summary>
        /// Colour is passed as three ints, as in InsertMoveText, with mode as a trailing int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(235)]
        int CreateSignatureByString([In, MarshalAs(UnmanagedType.BStr)] string strInput, [In] int nPage, [In, MarshalAs(UnmanagedType.BStr)] string Pos, [In, MarshalAs(UnmanagedType.BStr)] string FName, [In] int FSize, [In] int RColor, [In] int GColor, [In] int BColor, [In] int mode);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(242)]
        void ClearImageSignSerial();
        /// <summary>
        /// FontColor is a single int, and fontSize comes before it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(243)]
        void AddImageSignSerial([In] int fontSize, [In] int FontColor, [In, MarshalAs(UnmanagedType.BStr)] string FontName, [In, MarshalAs(UnmanagedType.BStr)] string SignSerial);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(244)]
        int DrawRectExt([In] int PageNo, [In] float X1, [In] float Y1, [In] float X2, [In] float Y2, [In] int ishighlight);
        // The properties that AxiWebPDFHelperLib.AxPDFReaderHelper reads and sets, with the wrapper's DispIds.
        int Visible { get; set; }
        /// <summary>
        /// Visible and Enabled carry no DispId attribute, unlike every property below. A property's
        /// getter and setter each take their own vtable slot at the point where the property is
        /// declared, so property order matters as much as method order.
        /// </summary>
        int Enabled { get; set; }
        /// <summary>
        /// For late binding, a property's get and put share one DispId. For early binding they are
        /// two separate slots.
        /// </summary>
        [DispId(4)] string WebUrl { get; set; }
        [DispId(5)] string RecordID { get; set; }
        [DispId(6)] string FileName { get; set; }
        [DispId(7)] string UserName { get; set; }
        [DispId(8)] int ShowTools { get; set; }
        /// <summary>
        /// A get-only property has a single slot. Adding a setter here would insert a slot and
        /// shift every member after it.
        /// </summary>
        [DispId(9)] string Status { get; }
        /// <summary>
        /// A set-only property cannot be read back through this interface from managed code.
        /// </summary>
        [DispId(10)] string ExtParam { set; }
        [DispId(11)] int SaveRight { get; set; }
        [DispId(12)] int PrintRight { get; set; }
        [DispId(13)] int DisplayMode { get; set; }
        [DispId(14)] int Zoom { get; set; }
        [DispId(15)] int Rotate { get; set; }
        /// <summary>
        /// Get-only; there is no setter slot, so assigning to it does not compile.
        /// </summary>
        [DispId(16)] int PageCount { get; }
        [DispId(17)] int CurPage { get; set; }
        [DispId(18)] int AlterUser { get; set; }
        [DispId(19)] string LocalFileName { get; }
        [DispId(20)] int MaxFileSize { get; set; }
        [DispId(42)] int ShowMarks { get; set; }
        [DispId(43)] int ShowMenus { get; set; }
        [DispId(44)] int ShowState { get; set; }
        [DispId(45)] int ShowSides { get; set; }
        /// <summary>
        /// This property and the three after it are get-only bools, read from VARIANT_BOOL values:
        /// zero is false, anything else is true.
        /// </summary>
        [DispId(60)] bool PrintStatus { get; }
        [DispId(61)] bool SaveStatus { get; }
        [DispId(62)] bool EditStatus { get; }
        [DispId(63)] bool CopyStatus { get; }
        [DispId(64)] int ShowSigns { get; set; }
        [DispId(65)] int SideWidth { get; set; }
        [DispId(67)] string FileType { get; set; }
        [DispId(68)] int isOpen { get; }
        [DispId(70)] int ShowTitle { get; set; }
        [DispId(71)] int SideColor { get; set; }
        [DispId(77)] string ContentText { get; }
        [DispId(78)] int PrnScreen { get; set; }
        [DispId(83)] string Language { get; set; }
        [DispId(84)] string VersionEx { get; }
        [DispId(85)] string Version { get; }
        [DispId(86)] int HaveSignature { get; }
        [DispId(87)] int EvevtTeam { get; set; }
        [DispId(89)] int CursorState { get; set; }
        /// <summary>
        /// Set-only, like ExtParam, TSUser and TSPwd.
        /// </summary>
        [DispId(94)] string CopyRight { set; }
        /// <summary>
        /// The value crosses as a VARIANT. On get, the runtime converts it according to its variant
        /// type, for example a SAFEARRAY of bytes comes back as byte[], so callers should check the
        /// runtime type before casting.
        /// </summary>
        [DispId(95)] object Binary { get; set; }
        [DispId(99)] string ExtParam1 { get; set; }
        [DispId(100)] string ExtParam2 { get; set; }
        [DispId(101)] string ThirdTime { get; set; }
        [DispId(102)] string SignatureFileName { get; set; }
        [DispId(109)] int FullScreen { get; set; }
        [DispId(119)] int EnableHandWriter { get; set; }
        [DispId(129)] int ShowSchedule { get; set; }
        [DispId(130)] string AllowSignName { get; set; }
        [DispId(134)] int ShowPostil { get; set; }
        [DispId(136)] int AllowMoveAnnot { get; set; }
        /// <summary>
        /// bool properties such as this one cross as VARIANT_BOOL in both directions.
        /// </summary>
        [DispId(139)] bool EnableUpdating { get; set; }
        [DispId(145)] int DocumentModified { get; }
        [DispId(146)] int TextCommentRight { get; set; }
        [DispId(148)] int ShowPostilList { get; set; }
        /// <summary>
        /// Both printer lists are get-only strings.
        /// </summary>
        [DispId(151)] string LocalPrinterNameList { get; }
        [DispId(152)] string LocalPrinterDriverList { get; }
        [DispId(155)] int SignatureOutputFlags { get; set; }
        [DispId(160)] string UserID { get; set; }
        [DispId(161)] int SignatureMode { get; set; }
        [DispId(163)] int ShowDigitalSignature { get; set; }
        [DispId(167)] int RevisionCount { get; }
        [DispId(172)] bool ImageTextEnabled { get; set; }
        [DispId(179)] int IsPrintControl { get; set; }
        [DispId(180)] int ShowToolBarHint { get; set; }
        [DispId(182)] int ImageAnnotDelRight { get; set; }
        [DispId(183)] int ImageAnnotMoveRight { get; set; }
        [DispId(186)] int SignatureFrom { get; set; }
        [DispId(187)] string UserRole { get; set; }
        [DispId(190)] int IsShowInputBox { get; set; }
        [DispId(192)] string PrintConfig { get; set; }
        [DispId(193)] int WaterMarkVisible { get; set; }
        [DispId(200)] int DBSignType { get; set; }
        [DispId(205)] string ServerURL { get; set; }
        [DispId(207)] string CUSTOMPARAMS { get; set; }
        [DispId(225)] int IsLocalPrint { get; set; }
        [DispId(236)] string AnnotCoordinate { get; }
        [DispId(237)] string TSServerUrl { get; set; }
        /// <summary>
        /// TSUser and TSPwd are set-only, so values written here cannot be read back through this
        /// interface.
        /// </summary>
        [DispId(238)] string TSUser { set; }
        [DispId(239)] string TSPwd { set; }
        [DispId(240)] string SignSerial { get; }
        /// <summary>
        /// A bool property, like EnableUpdating, sent as a VARIANT_BOOL.
        /// </summary>
        [DispId(241)] bool SignSerialEnabled { get; set; }
    }
}

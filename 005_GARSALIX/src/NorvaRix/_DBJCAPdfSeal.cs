/*
 * Declares a managed binding to a native COM component's dispatch interface, so .NET code can call
 * that component once a runtime-callable wrapper for it is cast to this type. Each member carries
 * a fixed DispId, and the runtime routes every call through IDispatch::Invoke using that number,
 * so no member has a managed body and all working state lives inside the native object. Arguments
 * travel as VARIANTs: ints as 4-byte integers, floats as 4-byte reals and strings as BSTRs, and
 * int or string results come back the same way. Parameterless members can only act on whatever the
 * native object already holds, since nothing else reaches it, while the File-, FileData- and
 * MultiFile-prefixed members receive their inputs as explicit arguments.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace NorvaRix
{
    /// <summary>
    /// ComImport with the Guid makes a cast of a COM wrapper to this interface a QueryInterface for
    /// exactly that IID, so a changed GUID makes the cast fail with InvalidCastException.
    /// TypeLibType(4096) is TypeLibTypeFlags.FDispatchable and InterfaceType 2 is
    /// ComInterfaceType.InterfaceIsIDispatch, which makes every call late-bound by DispId. The
    /// order of members here therefore does not pick the call target as it would in a vtable
    /// interface, and the DispIds, which run from 1 to 130 without gaps, must match the numbers the
    /// component assigns.
    /// </summary>
    [ComImport]
    [Guid("8667822D-3641-4C91-9006-07FD0191BBEA")]
    [TypeLibType(4096)]
    [InterfaceType((short)2)]
    public interface _DBJCAPdfSeal
    {
        /// <summary>
        /// InternalCall tells the runtime to supply the body, so members are declared without one,
        /// and PreserveSig keeps the declared return type as the call's result. The int returned
        /// here and by the other int members is whatever the component hands back; no meaning for
        /// any value is defined in this declaration.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int Hide_ToolBar();
        
        [DispId(2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int Show_ToolBar();
        
        /// <summary>
        /// Pdf_Open takes no source, while Pdf_Open_path (DispId 13) and Pdf_OpenBase64 (DispId 34)
        /// each take one BSTR. Only those two let the caller say what to open; this one relies
        /// entirely on the component.
        /// </summary>
        [DispId(3), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int Pdf_Open();
        
        [DispId(4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int Pdf_Save();
        
        [DispId(5), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int Pdf_ZoomIn();
        
        [DispId(6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int Pdf_ZoomOut();
        
        [DispId(7), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int Pdf_PageUp();
        
        [DispId(8), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int Pdf_PageDown();
        
        /// <summary>
        /// The page number goes out as a plain 4-byte integer with no range check on the managed
        /// side; any bound is applied by the component.
        /// </summary>
        [DispId(9), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int Pdf_PageOn(int pagenum);
        
        /// <summary>
        /// Pdf_OnSize takes no sizes, unlike Pdf_Reload_page (DispId 14), which receives a width
        /// and a height as two separate ints in that order.
        /// </summary>
        [DispId(10), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int Pdf_OnSize();
        
        [DispId(11), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int Pdf_Sign();
        
        [DispId(12), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int Pdf_Verify();
        
        [DispId(13), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int Pdf_Open_path([MarshalAs(UnmanagedType.BStr)] string pdfpath);
        
        /// <summary>
        /// winW and winH are positional; for a dispinterface the runtime packs arguments into
        /// DISPPARAMS by position, so swapping the two parameter names here would not swap what the
        /// component receives, but swapping their order would.
        /// </summary>
        [DispId(14), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int Pdf_Reload_page(int winW, int winH);
        
        [DispId(15), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int Pdf_GetPageCount();
        
        [DispId(16), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int Pdf_GetPageNum();
        
        /// <summary>
        /// The returned BSTR is converted by the marshaler into an ordinary managed string, so
        /// callers never handle or free the native string themselves.
        /// </summary>
        [DispId(17), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Pdf_GetFileName();
        
        [DispId(18), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Pdf_GetFilePath();
        
        /// <summary>
        /// Parameterless with an int result, so any answer about a change must come from state the
        /// native object keeps between calls.
        /// </summary>
        [DispId(19), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetFileChange();
        
        [DispId(20), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int Pdf_Save_Path([MarshalAs(UnmanagedType.BStr)] string savePath);
        
        [DispId(21), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int Pdf_BatchSign();
        
        [DispId(22), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int Pdf_Go_SignPos();
        
        /// <summary>
        /// Returns void, so the caller gets no status from this call. The flag is an int rather
        /// than a C# bool: a bool would be sent as VT_BOOL, where true is -1, instead of VT_I4,
        /// changing the VARIANT type the component receives.
        /// </summary>
        [DispId(23), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Pdf_Show_Outline(int bShow);
        
        [DispId(24), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Pdf_GetFileBase64();
        
        [DispId(25), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int Pdf_RemoveSign();
        
        /// <summary>
        /// One BSTR plus one int; the managed side passes the string through unchanged, so any
        /// splitting or matching of the names happens in the component.
        /// </summary>
        [DispId(26), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int Pdf_EnableToolBtn([MarshalAs(UnmanagedType.BStr)] string toolBtnNames, int state);
        
        [DispId(27), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int Pdf_GetSealCount();
        
        [DispId(28), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int Pdf_ShowStateBar(int bShow);
        
        [DispId(29), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int Pdf_IsOpen();
        
        [DispId(30), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int Pdf_Close();
        
        [DispId(31), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Pdf_SearchText([MarshalAs(UnmanagedType.BStr)] string searchText);
        
        /// <summary>
        /// Void with two ints in page-then-y order, so neither a status nor a position is reported
        /// back.
        /// </summary>
        [DispId(32), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Pdf_Go_Position(int pageno, int y);
        
        [DispId(33), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int Pdf_SubmitServer([MarshalAs(UnmanagedType.BStr)] string url);
        
        /// <summary>
        /// Pdf_OpenBase64 and Pdf_Open_path share the same shape of one BSTR in and an int out;
        /// only the DispId decides which behaviour runs.
        /// </summary>
        [DispId(34), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int Pdf_OpenBase64([MarshalAs(UnmanagedType.BStr)] string pdfBase64);
        
        [DispId(35), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int Pdf_SaveAs();
        
        [DispId(36), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int Pdf_Print();
        
        [DispId(37), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Pdf_GetPosParam();
        
        /// <summary>
        /// Coordinates are C# floats, sent as 4-byte reals. Because C# has no implicit
        /// double-to-float conversion, callers holding doubles must cast, and precision drops to
        /// about seven significant digits: 123.456789 becomes 123.45679.
        /// </summary>
        [DispId(38), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int Pdf_BatchSignByCoordinate([MarshalAs(UnmanagedType.BStr)] string outFileNameBase64, float xPos, float yPos);
        
        [DispId(39), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int Pdf_GetPageSize(int pageNumber, int type);
        
        /// <summary>
        /// Six positional arguments, two strings followed by four ints. Any two int parameters can
        /// be reordered without a compile error, but the component would then receive each value in
        /// the other's slot, so the order must stay as the component declares it.
        /// </summary>
        [DispId(40), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int FilePrintPDF([MarshalAs(UnmanagedType.BStr)] string inputFileNameBase64, [MarshalAs(UnmanagedType.BStr)] string printDeviceNameBase64, int startPage, int endPage, int printDirection, int printMode);
        
        /// <summary>
        /// Three page ints, two float coordinates and a final int type, in that order.
        /// FileDataBatchSealByCoordinate (DispId 88), MultiFileBatchSealByCoordinate (DispId 64)
        /// and FileBatchSealByCoordinateReturnData (DispId 106) repeat this shape without the
        /// output string or with a string result.
        /// </summary>
        [DispId(41), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int FileBatchSealByCoordinate([MarshalAs(UnmanagedType.BStr)] string inputFileNameBase64, [MarshalAs(UnmanagedType.BStr)] string outputFileNameBase64, int lStartPage, int lEndPage, int lPageNo, float fPdfXPos, float fPdfYPos, int lCoordinateType);
        
        [DispId(42), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int FileGetPageCount([MarshalAs(UnmanagedType.BStr)] string inputFileNameBase64);
        
        [DispId(43), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Pdf_VerifyDetail();
        
        /// <summary>
        /// Base shape of the coordinate seal calls. FileSealNoPicByCoordinate (DispId 63) drops the
        /// two floats, and FileSealPicByCoordinate (DispId 68) appends one more BSTR after bizNum.
        /// </summary>
        [DispId(44), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int FileSealByCoordinate([MarshalAs(UnmanagedType.BStr)] string inputFileNameBase64, [MarshalAs(UnmanagedType.BStr)] string outputFileNameBase64, int lPageNo, float fPdfXPos, float fPdfYPos, [MarshalAs(UnmanagedType.BStr)] string bizNum);
        
        /// <summary>
        /// lSearchType and lMultiSeal are plain ints passed straight through.
        /// FileSealByKeywordsOffset (DispId 100) adds XOffset and YOffset as two more trailing
        /// ints, and the Offset forms for data and multiple files (DispIds 99 and 101) follow it.
        /// </summary>
        [DispId(45), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int FileSealByKeywords([MarshalAs(UnmanagedType.BStr)] string inputFileNameBase64, [MarshalAs(UnmanagedType.BStr)] string outputFileNameBase64, [MarshalAs(UnmanagedType.BStr)] string strKeywordBase64, int lSearchType, int lMultiSeal);
        
        /// <summary>
        /// Two ints after the input string, lVerifyAll before lSigNum. FileDataVerify (DispId 92)
        /// has the identical signature and differs only by DispId.
        /// </summary>
        [DispId(46), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int FileVerify([MarshalAs(UnmanagedType.BStr)] string inputFileNameBase64, int lVerifyAll, int lSigNum);
        
        [DispId(47), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int FilePagingSeal([MarshalAs(UnmanagedType.BStr)] string inputFileNameBase64, [MarshalAs(UnmanagedType.BStr)] string outputFileNameBase64, int lStartPage, int lEndPage, int lStartShare, int lVertPos, int lOffset);
        
        /// <summary>
        /// Returns void and takes nothing, so a caller can observe neither its result nor a failure
        /// code from the return value.
        /// </summary>
        [DispId(48), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Pdf_About();
        
        [DispId(49), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int Pdf_SignContent();
        
        /// <summary>
        /// Pdf_RotateMinus and Pdf_RotateAdd (DispId 51) are both void and parameterless, so any
        /// rotation state they change stays inside the native object.
        /// </summary>
        [DispId(50), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Pdf_RotateMinus();
        
        [DispId(51), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Pdf_RotateAdd();
        
        [DispId(52), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int Pdf_PagingSign();
        
        [DispId(53), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Pdf_SetUrl();
        
        [DispId(54), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Pdf_ShowLeftBar(int lShow);
        
        /// <summary>
        /// The JSON text is passed as an opaque BSTR; nothing on the managed side parses or checks
        /// it, so malformed text reaches the component unchanged.
        /// </summary>
        [DispId(55), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int Pdf_SetWaterMarkInfo([MarshalAs(UnmanagedType.BStr)] string jsonData);
        
        [DispId(56), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Pdf_GetVersion();
        
        [DispId(57), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int FileGetSealCount([MarshalAs(UnmanagedType.BStr)] string inputFileNameBase64);
        
        [DispId(58), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string FileGetPic();
        
        /// <summary>
        /// Returns a string instead of an int status, so the caller's only feedback from this call
        /// is that string's content.
        /// </summary>
        [DispId(59), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string FileDownload([MarshalAs(UnmanagedType.BStr)] string urlBase64, [MarshalAs(UnmanagedType.BStr)] string localpathBase64);
        
        [DispId(60), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string FileBase64Encode([MarshalAs(UnmanagedType.BStr)] string filepathBase64);
        
        [DispId(61), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int FileConfirmSign([MarshalAs(UnmanagedType.BStr)] string srcpathBase64, [MarshalAs(UnmanagedType.BStr)] string outpathBase64, [MarshalAs(UnmanagedType.BStr)] string @params);
        
        [DispId(62), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int FileUpLoad([MarshalAs(UnmanagedType.BStr)] string localpathBase64, [MarshalAs(UnmanagedType.BStr)] string text, [MarshalAs(UnmanagedType.BStr)] string urlBase64);
        
        [DispId(63), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int FileSealNoPicByCoordinate([MarshalAs(UnmanagedType.BStr)] string inputFileNameBase64, [MarshalAs(UnmanagedType.BStr)] string outputFileNameBase64, int lPageNo, [MarshalAs(UnmanagedType.BStr)] string bizNum);
        
        /// <summary>
        /// MultiFile members return a string where the matching single-file members (DispIds 41, 44
        /// and 45) return an int, so callers of the two forms read results in different ways.
        /// </summary>
        [DispId(64), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string MultiFileBatchSealByCoordinate([MarshalAs(UnmanagedType.BStr)] string inputFilePathBase64, [MarshalAs(UnmanagedType.BStr)] string outputFilePathBase64, int lStartPage, int lEndPage, int lPageNo, float fPdfXPos, float fPdfYPos, int lCoordinateType);
        
        [DispId(65), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string MultiFileSealByCoordinate([MarshalAs(UnmanagedType.BStr)] string inputFilePathBase64, [MarshalAs(UnmanagedType.BStr)] string outputFilePathBase64, int lPageNo, float fPdfXPos, float fPdfYPos, [MarshalAs(UnmanagedType.BStr)] string bizNum);
        
        [DispId(66), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string MultiFileSealByKeywords([MarshalAs(UnmanagedType.BStr)] string inputFilePathBase64, [MarshalAs(UnmanagedType.BStr)] string outputFilePathBase64, [MarshalAs(UnmanagedType.BStr)] string strKeywordBase64, int lSearchType, int lMultiSeal);
        
        [DispId(67), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string FileGetSignContentPic([MarshalAs(UnmanagedType.BStr)] string jsonData);
        
        /// <summary>
        /// Seven arguments: the six of FileSealByCoordinate in the same order plus one more
        /// trailing BSTR, so a call that supplies only six arguments will not compile.
        /// </summary>
        [DispId(68), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int FileSealPicByCoordinate([MarshalAs(UnmanagedType.BStr)] string inputFileNameBase64, [MarshalAs(UnmanagedType.BStr)] string outputFileNameBase64, int lPageNo, float fPdfXPos, float fPdfYPos, [MarshalAs(UnmanagedType.BStr)] string bizNum, [MarshalAs(UnmanagedType.BStr)] string sealPicBase64);
        
        [DispId(69), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetUserCert();
        
        /// <summary>
        /// Pdf_SetUserCertId takes a string of the same type that GetUserCert (DispId 69) returns,
        /// so a value obtained from one can be passed straight to the other.
        /// </summary>
        [DispId(70), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int Pdf_SetUserCertId([MarshalAs(UnmanagedType.BStr)] string CertID);
        
        [DispId(71), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string FileLocalOper(int operType, [MarshalAs(UnmanagedType.BStr)] string filepathBase64);
        
        [DispId(72), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string FileTempCopy([MarshalAs(UnmanagedType.BStr)] string srcpathBase64, [MarshalAs(UnmanagedType.BStr)] string outpathBase64);
        
        [DispId(73), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int FileSignContentByCoordinate([MarshalAs(UnmanagedType.BStr)] string inputFileNameBase64, [MarshalAs(UnmanagedType.BStr)] string outputFileNameBase64, int lPageNo, float fPdfXPos, float fPdfYPos, [MarshalAs(UnmanagedType.BStr)] string jsonData);
        
        /// <summary>
        /// Returns an int that fits the errCode parameter of FileGetErrInfo (DispId 75), so the two
        /// can be chained: read the code here, then pass it there to get a string.
        /// </summary>
        [DispId(74), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int FileGetLastErr();
        
        [DispId(75), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string FileGetErrInfo(int errCode);
        
        /// <summary>
        /// Pdf_GetOutlines returns a string and Pdf_GotoOutlineTitle (DispId 77) takes one, so text
        /// read from the first can be fed to the second.
        /// </summary>
        [DispId(76), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Pdf_GetOutlines();
        
        [DispId(77), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int Pdf_GotoOutlineTitle([MarshalAs(UnmanagedType.BStr)] string outlineTitle);
        
        /// <summary>
        /// Two BSTRs in fixed order, stamp first and certificate second; they have the same type,
        /// so swapping them compiles silently.
        /// </summary>
        [DispId(78), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int Pdf_SetStampPicAndCert([MarshalAs(UnmanagedType.BStr)] string sStampBase64, [MarshalAs(UnmanagedType.BStr)] string sCertBase64);
        
        /// <summary>
        /// Pdf_GenerateOriginalSignPdf, Pdf_GenerateOriginalBatchSignPdf (DispId 82) and
        /// Pdf_GenerateOriginalPagingSignPdf (DispId 83) are parameterless, while
        /// Pdf_GenerateOriginalKeywordSignPdf (DispId 84) takes the same keyword, search-type and
        /// multi-seal arguments as FileSealByKeywords.
        /// </summary>
        [DispId(79), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int Pdf_GenerateOriginalSignPdf();
        
        [DispId(80), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Pdf_GetOriginalSignPdfHash();
        
        /// <summary>
        /// Takes one BSTR and returns an int; the string is handed over unchanged, so any decoding
        /// of its content happens in the component.
        /// </summary>
        [DispId(81), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int Pdf_Pack([MarshalAs(UnmanagedType.BStr)] string strBase64SignData);
        
        [DispId(82), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int Pdf_GenerateOriginalBatchSignPdf();
        
        [DispId(83), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int Pdf_GenerateOriginalPagingSignPdf();
        
        [DispId(84), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int Pdf_GenerateOriginalKeywordSignPdf([MarshalAs(UnmanagedType.BStr)] string strKeywordBase64, int lSearchType, int lMultiSeal);
        
        /// <summary>
        /// Input string first, then output string, the same order used by every File member that
        /// has both.
        /// </summary>
        [DispId(85), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int FileRemoveSign([MarshalAs(UnmanagedType.BStr)] string inputFileNameBase64, [MarshalAs(UnmanagedType.BStr)] string outputFileNameBase64);
        
        /// <summary>
        /// FileData members (DispIds 86 to 92, 99 and 103) take no output path parameter. The
        /// sealing ones return a string, which is their only channel back to the caller.
        /// </summary>
        [DispId(86), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int FileDataGetPageCount([MarshalAs(UnmanagedType.BStr)] string inputFileDataBase64);
        
        [DispId(87), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string FileDataSealByCoordinate([MarshalAs(UnmanagedType.BStr)] string inputFileDataBase64, int lPageNo, float fPdfXPos, float fPdfYPos, [MarshalAs(UnmanagedType.BStr)] string bizNum);
        
        [DispId(88), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string FileDataBatchSealByCoordinate([MarshalAs(UnmanagedType.BStr)] string inputFileDataBase64, int lStartPage, int lEndPage, int lPageNo, float fPdfXPos, float fPdfYPos, int lCoordinateType);
        
        [DispId(89), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string FileDataPagingSeal([MarshalAs(UnmanagedType.BStr)] string inputFileDataBase64, int lStartPage, int lEndPage, int lStartShare, int lVertPos, int lOffset);
        
        [DispId(90), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string FileDataSealNoPicByCoordinate([MarshalAs(UnmanagedType.BStr)] string inputFileDataBase64, int lPageNo, [MarshalAs(UnmanagedType.BStr)] string bizNum);
        
        [DispId(91), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string FileDataSealByKeywords([MarshalAs(UnmanagedType.BStr)] string inputFileDataBase64, [MarshalAs(UnmanagedType.BStr)] string strKeywordBase64, int lSearchType, int lMultiSeal);
        
        /// <summary>
        /// Unlike its sibling FileData sealing members, this one returns an int, matching
        /// FileVerify rather than the string-returning FileData calls.
        /// </summary>
        [DispId(92), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int FileDataVerify([MarshalAs(UnmanagedType.BStr)] string inputFileDataBase64, int lVerifyAll, int lSigNum);
        
        [DispId(93), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int Pdf_SetAppData([MarshalAs(UnmanagedType.BStr)] string jsonData);
        
        [DispId(94), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int Pdf_Logout();
        
        [DispId(95), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string FileGetSealInfo();
        
        /// <summary>
        /// Path string first, data string second; both are BSTRs, so reversing them compiles and
        /// sends each value to the other slot.
        /// </summary>
        [DispId(96), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int FileSaveBase64([MarshalAs(UnmanagedType.BStr)] string savePathBase64, [MarshalAs(UnmanagedType.BStr)] string pdfBase64);
        
        /// <summary>
        /// Pdf_HandwritingBoardSign takes an int sign type and Pdf_HWBoardCopyShow (DispId 98) an
        /// int show flag; both are VT_I4, and neither becomes a VT_BOOL.
        /// </summary>
        [DispId(97), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int Pdf_HandwritingBoardSign(int lSignType);
        
        [DispId(98), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int Pdf_HWBoardCopyShow(int lShow);
        
        [DispId(99), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string FileDataSealByKeywordsOffset([MarshalAs(UnmanagedType.BStr)] string inputFileDataBase64, [MarshalAs(UnmanagedType.BStr)] string strKeywordBase64, int lSearchType, int lMultiSeal, int XOffset, int YOffset);
        
        [DispId(100), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int FileSealByKeywordsOffset([MarshalAs(UnmanagedType.BStr)] string inputFileNameBase64, [MarshalAs(UnmanagedType.BStr)] string outputFileNameBase64, [MarshalAs(UnmanagedType.BStr)] string strKeywordBase64, int lSearchType, int lMultiSeal, int XOffset, int YOffset);
        
        [DispId(101), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string MultiFileSealByKeywordsOffset([MarshalAs(UnmanagedType.BStr)] string inputFilePathBase64, [MarshalAs(UnmanagedType.BStr)] string outputFilePathBase64, [MarshalAs(UnmanagedType.BStr)] string strKeywordBase64, int lSearchType, int lMultiSeal, int XOffset, int YOffset);
        
        /// <summary>
        /// The coordinate list arrives as one JSON BSTR plus an int type, in place of the single
        /// page and float pair of FileSealByCoordinate. FileDataSealByCoordinateList (DispId 103)
        /// drops the output string and returns a string.
        /// </summary>
        [DispId(102), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int FileSealByCoordinateList([MarshalAs(UnmanagedType.BStr)] string inputFileNameBase64, [MarshalAs(UnmanagedType.BStr)] string outputFileNameBase64, [MarshalAs(UnmanagedType.BStr)] string jsonData, int lCoordinateType);
        
        [DispId(103), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string FileDataSealByCoordinateList([MarshalAs(UnmanagedType.BStr)] string inputFileDataBase64, [MarshalAs(UnmanagedType.BStr)] string jsonData, int lCoordinateType);
        
        /// <summary>
        /// The ReturnData members (DispIds 104 to 107) mirror FileSealByCoordinate,
        /// FileSealNoPicByCoordinate, FileBatchSealByCoordinate and FileSealByKeywordsOffset with
        /// the output-name argument removed and a string returned in place of the int.
        /// </summary>
        [DispId(104), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string FileSealByCoordinateReturnData([MarshalAs(UnmanagedType.BStr)] string inputFileNameBase64, int lPageNo, float fPdfXPos, float fPdfYPos, [MarshalAs(UnmanagedType.BStr)] string bizNum);
        
        [DispId(105), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string FileSealNoPicByCoordinateReturnData([MarshalAs(UnmanagedType.BStr)] string inputFileNameBase64, int lPageNo, [MarshalAs(UnmanagedType.BStr)] string bizNum);
        
        [DispId(106), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string FileBatchSealByCoordinateReturnData([MarshalAs(UnmanagedType.BStr)] string inputFileNameBase64, int lStartPage, int lEndPage, int lPageNo, float fPdfXPos, float fPdfYPos, int lCoordinateType);
        
        [DispId(107), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string FileSealByKeywordsReturnData([MarshalAs(UnmanagedType.BStr)] string inputFileNameBase64, [MarshalAs(UnmanagedType.BStr)] string strKeywordBase64, int lSearchType, int lMultiSeal, int XOffset, int YOffset);
        
        /// <summary>
        /// DeleteTempFile and CopyLocalFile (DispId 109) return ints; this differs from
        /// FileTempCopy (DispId 72), which takes the same two-string shape as CopyLocalFile but
        /// returns a string.
        /// </summary>
        [DispId(108), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int DeleteTempFile([MarshalAs(UnmanagedType.BStr)] string inputFileNameBase64);
        
        [DispId(109), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int CopyLocalFile([MarshalAs(UnmanagedType.BStr)] string srcpathBase64, [MarshalAs(UnmanagedType.BStr)] string outpathBase64);
        
        /// <summary>
        /// Parallel-sign members span DispIds 110 to 123. The parameterless ones return ints, while
        /// Pdf_GetLastParallelSignData and Pdf_GetAllParallelSignData return strings that can be
        /// passed to the string-taking merge calls.
        /// </summary>
        [DispId(110), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int Pdf_ParallelSignEx();
        
        [DispId(111), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Pdf_GetLastParallelSignData();
        
        [DispId(112), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int Pdf_MergeParallelSignEx([MarshalAs(UnmanagedType.BStr)] string signInfoJson);
        
        /// <summary>
        /// FileMergeParallelSignEx and FileMergeParallelSign (DispId 115) have identical
        /// signatures, so only their DispIds decide which native routine runs; exchanging the two
        /// numbers would swap behaviour with no compile error.
        /// </summary>
        [DispId(113), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int FileMergeParallelSignEx([MarshalAs(UnmanagedType.BStr)] string inputFileNameBase64, [MarshalAs(UnmanagedType.BStr)] string outputFileNameBase64, [MarshalAs(UnmanagedType.BStr)] string signInfoJson);
        
        [DispId(114), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int FileRewritePDF([MarshalAs(UnmanagedType.BStr)] string inputFileNameBase64, [MarshalAs(UnmanagedType.BStr)] string outputFileNameBase64);
        
        [DispId(115), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int FileMergeParallelSign([MarshalAs(UnmanagedType.BStr)] string inputFileNameBase64, [MarshalAs(UnmanagedType.BStr)] string outputFileNameBase64, [MarshalAs(UnmanagedType.BStr)] string signInfoJson);
        
        [DispId(116), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string FileGetParallelSealInfo([MarshalAs(UnmanagedType.BStr)] string inputFileNameBase64);
        
        [DispId(117), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Pdf_GetKeySealPicList();
        
        [DispId(118), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int Pdf_BatchParallelSign();
        
        /// <summary>
        /// Same seven arguments as FileSealByKeywordsOffset, but this member returns a string
        /// instead of an int.
        /// </summary>
        [DispId(119), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string FileParallelSealByKeywords([MarshalAs(UnmanagedType.BStr)] string inputFileNameBase64, [MarshalAs(UnmanagedType.BStr)] string outputFileNameBase64, [MarshalAs(UnmanagedType.BStr)] string strKeywordBase64, int lSearchType, int lMultiSeal, int XOffset, int YOffset);
        
        [DispId(120), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Pdf_GetAllParallelSignData();
        
        [DispId(121), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int Pdf_MergeParallelSignArray([MarshalAs(UnmanagedType.BStr)] string signInfoJson);
        
        [DispId(122), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Pdf_GetLastSignPart();
        
        /// <summary>
        /// Although prefixed Pdf_, this member takes explicit input and output strings plus a third
        /// string whose type matches what Pdf_GetLastSignPart (DispId 122) returns.
        /// </summary>
        [DispId(123), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int Pdf_PackLastSignPart([MarshalAs(UnmanagedType.BStr)] string inputFileNameBase64, [MarshalAs(UnmanagedType.BStr)] string outputFileNameBase64, [MarshalAs(UnmanagedType.BStr)] string lastSignPart);
        
        [DispId(124), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetSealList();
        
        /// <summary>
        /// Pdf_AddQR, Pdf_AddBookMark and Pdf_DeleteBookMark (DispIds 126 and 127) each take one
        /// BSTR and return an int; the managed side sends the text unchanged.
        /// </summary>
        [DispId(125), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int Pdf_AddQR([MarshalAs(UnmanagedType.BStr)] string jsonData);
        
        [DispId(126), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int Pdf_AddBookMark([MarshalAs(UnmanagedType.BStr)] string strBookmark);
        
        [DispId(127), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int Pdf_DeleteBookMark([MarshalAs(UnmanagedType.BStr)] string strBookmark);
        
        [DispId(128), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Pdf_GetAllSignInfo();
        
        /// <summary>
        /// Two BSTRs, the hidden keyword then the replacement; their order is positional and not
        /// checked on the managed side.
        /// </summary>
        [DispId(129), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int Pdf_ReplaceShowString([MarshalAs(UnmanagedType.BStr)] string hideKeyword, [MarshalAs(UnmanagedType.BStr)] string replaceString);
        
        /// <summary>
        /// The last declared member. Any member added later needs the DispId the component assigns,
        /// which cannot be inferred by counting on from 130.
        /// </summary>
        [DispId(130), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int Pdf_SetHideSealState(int hideSealState);
    }
}

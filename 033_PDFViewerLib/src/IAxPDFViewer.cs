/*
 * Declares the managed view of a COM interface whose methods are all carried out by an unmanaged
 * object. The runtime wraps that object and forwards each call through this declaration,
 * marshaling strings as BSTRs, bools as VARIANT_BOOLs and optional object arguments as VARIANTs.
 * Members are grouped by DispId ranges covering display settings, file transfer, navigation, zoom,
 * handwriting, certificates, signature placement and signing, verification, search and printing.
 * Three members return further COM interfaces, so a result from one call becomes a handle for
 * later calls. The interface holds no managed state, and any required call order is kept inside
 * the COM object.
 */
namespace PDFViewerLib
{
    using System.Runtime.InteropServices;
    using System.Security;
    
    
    /// <summary>
    /// ComImport means there is no managed implementation; the interface is reached only by casting
    /// a COM object wrapper, and the GUID is the IID used in that QueryInterface, so it must match
    /// the type library or the cast throws InvalidCastException. Without an InterfaceType attribute
    /// the interface is dual by default, so early-bound calls use vtable slots in declaration
    /// order; inserting, removing or reordering members shifts every later slot. The flag value
    /// 4288 is 4096 + 128 + 64, the TypeLibTypeFlags FDispatchable, FNonExtensible and FDual.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("3C707B4C-B27A-4B9C-A18F-EC621CD20B95")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4288)))]
    public interface IAxPDFViewer
    {
        
        /// <summary>
        /// The bool is marshaled as a VARIANT_BOOL, so true arrives as -1 and false as 0. Each
        /// DispId records the dispatch identifier the type library assigns, and these values must
        /// stay equal to the type library's.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void ToggleToolbar([System.Runtime.InteropServices.InAttribute()] bool bShow);
        
        /// <summary>
        /// PreserveSig is not set, so a failing HRESULT from the object is raised as an exception
        /// in the caller instead of being returned; the void signature hides the HRESULT entirely.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void ToggleButton_SaveAs([System.Runtime.InteropServices.InAttribute()] bool bShow);
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void ToggleButton_Print([System.Runtime.InteropServices.InAttribute()] bool bShow);
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        void EnableCueBanner([System.Runtime.InteropServices.InAttribute()] bool bEnable);
        
        /// <summary>
        /// The policy is a plain 32-bit int passed unchanged; no enum limits it on the managed
        /// side, so the compiler accepts any value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        void EnableSidebar([System.Runtime.InteropServices.InAttribute()] int nPolicy);
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        void EnableRemoveSignature([System.Runtime.InteropServices.InAttribute()] int nPolicy);
        
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        void EnableCopyContent([System.Runtime.InteropServices.InAttribute()] bool bEnable);
        
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        void ToggleButton_Sign([System.Runtime.InteropServices.InAttribute()] bool bShow);
        
        /// <summary>
        /// The string is copied into a newly allocated BSTR for the call and freed afterwards by
        /// the marshaler; a null string is passed as a null BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        void SetSM2CSPList([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strSM2CSPList);
        
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        void SetPKCS11Module([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strP11Module);
        
        /// <summary>
        /// Zero and negative values are not rejected by this declaration; the int crosses to the
        /// object exactly as given.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        void SetConnectTimeout([System.Runtime.InteropServices.InAttribute()] int nMilliseconds);
        
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        void SetTimestampServer([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strURL);
        
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        void SetSignatureHashAlg([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strHashAlg);
        
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        void SetImageBehindText([System.Runtime.InteropServices.InAttribute()] bool bEnable);
        
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        void CompatibleWith2ndGenerationKey([System.Runtime.InteropServices.InAttribute()] bool bEnable);
        
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        void SetSubFilter([System.Runtime.InteropServices.InAttribute()] int nPolicy);
        
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        void OpenLocalFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strPath);
        
        /// <summary>
        /// The optional cookie is an object marshaled as a VARIANT, so it may hold a string or
        /// another convertible value. A C# caller may omit it, in which case Type.Missing is passed
        /// and reaches the object as a VT_ERROR VARIANT holding DISP_E_PARAMNOTFOUND.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        void OpenWebFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strURL, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object strCookie);
        
        /// <summary>
        /// The returned BSTR becomes the method's result and its native buffer is freed by the
        /// marshaler; a null BSTR turns into a null string, so callers must allow for null.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string UploadCurrentFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strURL, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object strCookie);
        
        [System.Runtime.InteropServices.DispIdAttribute(35)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetFilePath();
        
        [System.Runtime.InteropServices.DispIdAttribute(36)]
        void CloseFile();
        
        [System.Runtime.InteropServices.DispIdAttribute(37)]
        void AddHttpRequestHeader([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strHeader);
        
        [System.Runtime.InteropServices.DispIdAttribute(38)]
        void SetHttpRequestBody([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strBody);
        
        /// <summary>
        /// The int is the method's retval; the real HRESULT is consumed by the marshaler, so a
        /// failure surfaces as an exception, not as a returned count.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(48)]
        int GetPageCount();
        
        [System.Runtime.InteropServices.DispIdAttribute(49)]
        int GetCurrentPageNo();
        
        /// <summary>
        /// float maps to a 4-byte single in COM. The page number is passed as given, and this
        /// declaration fixes neither its base nor its valid range.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(50)]
        float GetPageWidth([System.Runtime.InteropServices.InAttribute()] int nPageNo);
        
        [System.Runtime.InteropServices.DispIdAttribute(51)]
        float GetPageHeight([System.Runtime.InteropServices.InAttribute()] int nPageNo);
        
        /// <summary>
        /// Page numbers here share the same unchecked int convention as the size queries; no
        /// managed bounds check exists before the call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(52)]
        void GoToPage([System.Runtime.InteropServices.InAttribute()] int nPageNo);
        
        [System.Runtime.InteropServices.DispIdAttribute(53)]
        void GoToPrevPage();
        
        [System.Runtime.InteropServices.DispIdAttribute(54)]
        void GoToNextPage();
        
        [System.Runtime.InteropServices.DispIdAttribute(55)]
        void GoToFirstPage();
        
        [System.Runtime.InteropServices.DispIdAttribute(56)]
        void GoToLastPage();
        
        [System.Runtime.InteropServices.DispIdAttribute(57)]
        void GoToBookmark([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strTitle);
        
        [System.Runtime.InteropServices.DispIdAttribute(64)]
        void ZoomOut();
        
        [System.Runtime.InteropServices.DispIdAttribute(65)]
        void ZoomIn();
        
        /// <summary>
        /// The factor crosses as a 4-byte single, so a value such as 1.1 is rounded to the nearest
        /// single before the object sees it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(66)]
        void ZoomTo([System.Runtime.InteropServices.InAttribute()] float fFactor);
        
        /// <summary>
        /// The result is read back as a single, so a factor set through ZoomTo may differ from it
        /// in the low digits.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(67)]
        float ZoomValue();
        
        [System.Runtime.InteropServices.DispIdAttribute(68)]
        void ViewRotateLeft();
        
        [System.Runtime.InteropServices.DispIdAttribute(69)]
        void ViewRotateRigth();
        
        [System.Runtime.InteropServices.DispIdAttribute(70)]
        int GetViewRotation();
        
        /// <summary>
        /// These four members take no document arguments; they act on whatever state the COM object
        /// currently holds.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(80)]
        void DuplicateDocToExtendScreen();
        
        [System.Runtime.InteropServices.DispIdAttribute(81)]
        void RemoveDocOnExtendScreen();
        
        [System.Runtime.InteropServices.DispIdAttribute(82)]
        int GetExtendScreenWidth();
        
        [System.Runtime.InteropServices.DispIdAttribute(83)]
        int GetExtendScreenHeight();
        
        /// <summary>
        /// The four ints go in the order x, y, width, height. Since all share one type, swapped
        /// positional arguments still compile, so callers must follow this order.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(84)]
        void SetHandwritingDialogPosition([System.Runtime.InteropServices.InAttribute()] int x, [System.Runtime.InteropServices.InAttribute()] int y, [System.Runtime.InteropServices.InAttribute()] int nWidth, [System.Runtime.InteropServices.InAttribute()] int nHeight);
        
        /// <summary>
        /// The alpha value is an int passed unchanged; no range is enforced on the managed side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(85)]
        void SetHandwritingDialogTransparent([System.Runtime.InteropServices.InAttribute()] int nAlpha);
        
        /// <summary>
        /// The pen width is the only input, and the string result comes back as a
        /// freed-and-converted BSTR that may be null.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(86)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string OpenHandwritingDialog([System.Runtime.InteropServices.InAttribute()] int nPenWidth);
        
        [System.Runtime.InteropServices.DispIdAttribute(87)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetHandwritingData();
        
        /// <summary>
        /// All four filters are separate BSTRs in a fixed order: subject, issuer, serial number,
        /// algorithm. A reordered argument list still compiles because every parameter is a string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(96)]
        void SelectSignCert([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strSubjectFilter, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strIssuerFilter, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strCertSN, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strAlgorithm);
        
        /// <summary>
        /// Both strings are passed as BSTRs; the method returns nothing, so a failure is reported
        /// only as an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(97)]
        void SetSignCert([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strBase64PrivCert, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strPassword);
        
        [System.Runtime.InteropServices.DispIdAttribute(98)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetSignCertInfo([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strType);
        
        /// <summary>
        /// Only the algorithm is required; either optional VARIANT may be omitted independently,
        /// and an omitted one arrives as a missing value rather than an empty string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(99)]
        void SetUseExternalSigner([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strSignAlg, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object strBase64SM2PubCert, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object strUserParam);
        
        /// <summary>
        /// bAttached travels as a VARIANT_BOOL (-1 or 0) and the trailing user parameter is an
        /// optional VARIANT; the four required arguments keep their declared order.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(100)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string SignHashPKCS7([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strSignAlg, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strHashAlg, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strBase64Hash, [System.Runtime.InteropServices.InAttribute()] bool bAttached, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object strUserParam);
        
        [System.Runtime.InteropServices.DispIdAttribute(112)]
        void DragToPlaceSignature();
        
        /// <summary>
        /// With no argument the cursor image arrives as a missing VARIANT, so
        /// ClickToPlaceSignature() is a valid call from C#.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(113)]
        void ClickToPlaceSignature([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object strCursorImage);
        
        [System.Runtime.InteropServices.DispIdAttribute(114)]
        void ResetMouseAction();
        
        /// <summary>
        /// The three optional arguments are object, not int, so the marshaler sends whatever type
        /// the caller supplies: 90 becomes a VT_I4 VARIANT while 90.0 becomes VT_R8. Nothing in
        /// this declaration forces an integer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(117)]
        void AddSignaturePosition([System.Runtime.InteropServices.InAttribute()] int nPageNo, [System.Runtime.InteropServices.InAttribute()] float x, [System.Runtime.InteropServices.InAttribute()] float y, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object nRotation, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object nFlags, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object strIdentifier);
        
        /// <summary>
        /// The count is a plain int retval; errors surface as exceptions, not as a negative count.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(118)]
        int GetSignaturePositionCount();
        
        /// <summary>
        /// The returned interface pointer is wrapped in a runtime callable wrapper typed as
        /// PreviewSignature; that wrapper holds a reference that keeps the COM object alive until
        /// it is released or collected.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(119)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        PreviewSignature GetSignaturePosition([System.Runtime.InteropServices.InAttribute()] int nIndex);
        
        [System.Runtime.InteropServices.DispIdAttribute(120)]
        void RemoveAllSignaturePositions();
        
        /// <summary>
        /// The seal name is an optional VARIANT; when omitted it arrives as a missing value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(128)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string ReadKeyImage([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object strSealName);
        
        [System.Runtime.InteropServices.DispIdAttribute(130)]
        void SignFile_Invisible();
        
        /// <summary>
        /// The rectangle is given as two corner points (x0, y0) and (x1, y1) as singles; the second
        /// text is optional and arrives as a missing VARIANT when omitted.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(131)]
        void SignFile_Text([System.Runtime.InteropServices.InAttribute()] int nPageNo, [System.Runtime.InteropServices.InAttribute()] float x0, [System.Runtime.InteropServices.InAttribute()] float y0, [System.Runtime.InteropServices.InAttribute()] float x1, [System.Runtime.InteropServices.InAttribute()] float y1, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strText1, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object strText2);
        
        /// <summary>
        /// Position is a single point plus one required image string; unlike the key-image variant,
        /// nothing here is optional.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(132)]
        void SignFile_Image([System.Runtime.InteropServices.InAttribute()] int nPageNo, [System.Runtime.InteropServices.InAttribute()] float x, [System.Runtime.InteropServices.InAttribute()] float y, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strImage);
        
        [System.Runtime.InteropServices.DispIdAttribute(133)]
        void SignFile_KeyImage([System.Runtime.InteropServices.InAttribute()] int nPageNo, [System.Runtime.InteropServices.InAttribute()] float x, [System.Runtime.InteropServices.InAttribute()] float y, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object strSealName);
        
        /// <summary>
        /// Three ints and three floats sit next to each other, so swapped first and last page or
        /// piece values compile silently; arguments must match the declared order exactly. bDuplex
        /// crosses as a VARIANT_BOOL.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(134)]
        void SignCrossPageSeal([System.Runtime.InteropServices.InAttribute()] int nType, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strImage, [System.Runtime.InteropServices.InAttribute()] int nFirstPage, [System.Runtime.InteropServices.InAttribute()] int nLastPage, [System.Runtime.InteropServices.InAttribute()] float fFirstPiece, [System.Runtime.InteropServices.InAttribute()] float fLastPiece, [System.Runtime.InteropServices.InAttribute()] float fOffset, [System.Runtime.InteropServices.InAttribute()] bool bDuplex, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object strSealName);
        
        [System.Runtime.InteropServices.DispIdAttribute(144)]
        int GetSigFieldCount();
        
        /// <summary>
        /// The index is an int passed unchecked; the returned name is a converted BSTR that may be
        /// null.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(145)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetSigFieldName([System.Runtime.InteropServices.InAttribute()] int nIndex);
        
        /// <summary>
        /// Signing by field name mirrors SignFile_Text but takes a field name in place of page and
        /// coordinates.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(146)]
        void SignField_Text([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strFieldName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strText1, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object strText2);
        
        [System.Runtime.InteropServices.DispIdAttribute(147)]
        void SignField_Image([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strFieldName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strImage);
        
        [System.Runtime.InteropServices.DispIdAttribute(148)]
        void SignField_KeyImage([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strFieldName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object strSealName);
        
        [System.Runtime.InteropServices.DispIdAttribute(160)]
        int GetSignatureCount();
        
        /// <summary>
        /// The result is wrapped as a PDFSignature RCW; it is a separate COM object with its own
        /// lifetime, held alive by its wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(161)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        PDFSignature VerifySignature([System.Runtime.InteropServices.InAttribute()] int nIndex);
        
        [System.Runtime.InteropServices.DispIdAttribute(162)]
        void RemoveLastSignature();
        
        [System.Runtime.InteropServices.DispIdAttribute(163)]
        void RemoveAllSignatures();
        
        /// <summary>
        /// bSensitive crosses as a VARIANT_BOOL; the int result is the retval, with failures raised
        /// as exceptions.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(176)]
        int FindKeyword([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strKeyword, [System.Runtime.InteropServices.InAttribute()] bool bSensitive);
        
        /// <summary>
        /// The returned FindResult is another RCW-wrapped interface, obtained by int index without
        /// any managed bounds check.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(177)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        FindResult GetFindResult([System.Runtime.InteropServices.InAttribute()] int nIndex);
        
        [System.Runtime.InteropServices.DispIdAttribute(192)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetDefaultPrinter();
        
        /// <summary>
        /// Both arguments are optional VARIANTs, so PrintFile() with no arguments is valid from C#,
        /// and each omitted argument arrives as a missing value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(193)]
        void PrintFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object strPrinterName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object strOptions);
        
        /// <summary>
        /// The flags are a raw int; the printer list comes back as a single converted BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(194)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetAllPrinters([System.Runtime.InteropServices.InAttribute()] int nFlags);
        
        /// <summary>
        /// DispIds 3841 and 3842 stand well apart from the rest, which end at 194; this gap has no
        /// effect on vtable calls, which follow declaration order.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3841)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetVersion();
        
        /// <summary>
        /// Like every other string return here, the result may be null when the object returns a
        /// null BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3842)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetLastErrorDesc();
    }
}

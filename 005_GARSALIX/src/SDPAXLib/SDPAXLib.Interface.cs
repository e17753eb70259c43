/*
 * Declares the IDispatch interface through which managed code calls an ActiveX control. Each call
 * is resolved by its DispId and sent through IDispatch, so member order and C# names do not decide
 * which native member runs. String arguments and results cross as BSTRs, and short parameters are
 * 16-bit integers that callers must keep in range. The runtime supplies every body, so the
 * declarations take effect only on a COM object for the control that has been cast to this
 * interface.
 */
namespace SDPAXLib
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  /// <summary>
  /// The GUID must equal the interface ID the control exposes; otherwise casting the COM object to
  /// this interface throws InvalidCastException. FHidden keeps the interface out of type browsers
  /// but does not stop calls.
  /// </summary>
  [Guid("867AFB7B-E3F7-4A1C-BC62-BB94C4D14761")]
  [ComImport]
  [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
  [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
  public interface _DSDPAX
  {
    /// <summary>
    /// PreserveSig with InternalCall leaves the body to the runtime's COM interop layer, so no
    /// managed code runs here. The pair repeats on every member below, so a new member needs both
    /// flags and a DispId the control actually defines.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(19)]
    bool SaveStampFile([In, MarshalAs(UnmanagedType.BStr)] string outFile);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(20)]
    bool ImportDocFile([In, MarshalAs(UnmanagedType.BStr)] string inFile);

    /// <summary>
    /// stampPos is a short (VT_I2), so an int position has to be cast, and values above 32767
    /// cannot be passed.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(21)]
    bool StampFileNoUI([In, MarshalAs(UnmanagedType.BStr)] string inFile, [In, MarshalAs(UnmanagedType.BStr)] string outFile, short stampPos);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(22)]
    bool StampOpenVALLEMEX();

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(23)]
    void StampCloseVALLEMEX();

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(24)]
    bool LoadFormFile();

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(25)]
    bool EncryptLocalFile([In, MarshalAs(UnmanagedType.BStr)] string inFile, [In, MarshalAs(UnmanagedType.BStr)] string outFile);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(26)]
    bool DecryptLocalFile([In, MarshalAs(UnmanagedType.BStr)] string inFile, [In, MarshalAs(UnmanagedType.BStr)] string outFile);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(27)]
    bool DecryptRemote([In, MarshalAs(UnmanagedType.BStr)] string remoteSrc, [In, MarshalAs(UnmanagedType.BStr)] string outFile);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(28)]
    bool OpenVALLEMEX();

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(29)]
    bool LoadFromSrc([In, MarshalAs(UnmanagedType.BStr)] string srcUrl);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(30)]
    void HideStampBut();

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(31)]
    void ShowStampBut();

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(32)]
    bool SaveEncStampFile([In, MarshalAs(UnmanagedType.BStr)] string inFile);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(33)]
    bool StampEncFileNoUI([In, MarshalAs(UnmanagedType.BStr)] string inFile, [In, MarshalAs(UnmanagedType.BStr)] string outFile, short stampPos);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(34)]
    bool HaveStamp();

    /// <summary>
    /// The return MarshalAs makes the marshaler copy the returned BSTR into a managed string and
    /// free the native one, so callers own only the managed copy.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(35)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string ConvertToStream([In, MarshalAs(UnmanagedType.BStr)] string inFile);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(36)]
    bool AddLocalFile([In, MarshalAs(UnmanagedType.BStr)] string inFile);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(37)]
    bool AddRemoteFile([In, MarshalAs(UnmanagedType.BStr)] string remoteSrc);

    /// <summary>
    /// The page total is a 32-bit int, while GetStampNum and GetStampTotal return 16-bit shorts;
    /// mixing them in arithmetic widens the shorts to int implicitly.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(38)]
    int GetPageTotal();

    /// <summary>
    /// The page number goes out as a 32-bit int, a wider range than the short page parameters of
    /// StampFileXY, AddBookmark and StampPZXY.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(39)]
    void GotoPageNum(int pageNum);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(40)]
    bool ConvertToFile([In, MarshalAs(UnmanagedType.BStr)] string inFile, [In, MarshalAs(UnmanagedType.BStr)] string outFile);

    /// <summary>
    /// Page and both coordinates are shorts. For example, page 40000 can be passed to GotoPageNum
    /// but cannot be passed here without overflowing.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(41)]
    bool StampFileXY(short pageNum, short cx, short cy);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(42)]
    bool SaveStampFileDlg([In, MarshalAs(UnmanagedType.BStr)] string outFile);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(43)]
    void HideButtonIndex(short index);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(44)]
    void ShowButtonIndex(short index);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(45)]
    bool LoadSDPFromSrc([In, MarshalAs(UnmanagedType.BStr)] string srcUrl, short fileType);

    /// <summary>
    /// A short result, so counts above 32767 cannot be represented.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(46)]
    short GetStampNum();

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(47)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string SelectFileDlg();

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(48)]
    bool VerifyStampFile([In, MarshalAs(UnmanagedType.BStr)] string inFile);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(49)]
    int GetSaveStampFile();

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(50)]
    bool UploadFile([In, MarshalAs(UnmanagedType.BStr)] string inFile);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(51)]
    bool SDPPrintTo([In, MarshalAs(UnmanagedType.BStr)] string inFile);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(52)]
    bool SelectSysPrinter();

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(53)]
    bool GetNeedSaveDoc();

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(54)]
    void CancelStamp();

    /// <summary>
    /// index is a 16-bit short, and the signer comes back as a marshaled BSTR copy, as in
    /// GetStampAll.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(55)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetStampSigner(short index);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(56)]
    void PrintNowSDP();

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(57)]
    bool SDPPrintToPrinter([In, MarshalAs(UnmanagedType.BStr)] string inFile, [In, MarshalAs(UnmanagedType.BStr)] string pName);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(58)]
    short GetStampTotal();

    /// <summary>
    /// bCheckDN is a short, not a bool, so the flag is passed as a number. The two strings come
    /// first, then page, x and y in the same order as StampFileXY.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(59)]
    bool StampPZXY([In, MarshalAs(UnmanagedType.BStr)] string stampText, [In, MarshalAs(UnmanagedType.BStr)] string SignDN, short bCheckDN, short pageNum, short cx, short cy);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(60)]
    void CloseStampFile();

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(61)]
    bool StampWithWord([In, MarshalAs(UnmanagedType.BStr)] string stampWord);

    /// <summary>
    /// The bookmark text is a BSTR and its page is a short, the same range limit as StampFileXY.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(62)]
    bool AddBookmark([In, MarshalAs(UnmanagedType.BStr)] string strItem, short pageNum);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(63)]
    void GotoByBookmark([In, MarshalAs(UnmanagedType.BStr)] string strBookmark);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(64)]
    bool InsertStampXML([In, MarshalAs(UnmanagedType.BStr)] string strXML);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(65)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetStampAll(short index);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(66)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetLastChangeStamp();

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(67)]
    int GetNowPageNumber();

    /// <summary>
    /// -552 is the standard DISPID_ABOUTBOX dispatch ID, which is why this member alone falls
    /// outside the 19 to 67 run used above.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(-552)]
    void AboutBox();
  }
}

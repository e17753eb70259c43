// The IGateOper interface that JHKeyLib's GateOperClass implements and no file holds: the members that
// GateOperClass declares, with its DispIds.
namespace JHKeyLib
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Interface of the GateOperClass object, as GateOperClass declares it.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IGateOper
    {
        [DispId(1)] void SetTimeout([In] int msMaxWait);
        [DispId(2)] void SetURL([In][MarshalAs(UnmanagedType.BStr)] string szUrl);
        [DispId(3)] int ReqSM2Sign([In][MarshalAs(UnmanagedType.BStr)] string szSrc, [In] int nFmt);
        [DispId(4)] int ReqCertLogin([In][MarshalAs(UnmanagedType.IDispatch)] object KeyStore, [MarshalAs(UnmanagedType.BStr), In] string szApp);
        [DispId(5)] int ReqVerifySig([MarshalAs(UnmanagedType.BStr), In] string sig, [MarshalAs(UnmanagedType.BStr), In] string szSrc, [In] int nFmt, [MarshalAs(UnmanagedType.BStr), In] string szCert);
        [DispId(6)] [return: MarshalAs(UnmanagedType.BStr)] string GetLastSvrSig();
        [DispId(7)] [return: MarshalAs(UnmanagedType.BStr)] string GetLastSvrCert();
        [return: MarshalAs(UnmanagedType.BStr)] [DispId(8)] string GetLastSvrTS();
        [return: MarshalAs(UnmanagedType.BStr)] [DispId(9)] string GetLastErrText();
        [DispId(10)] [return: MarshalAs(UnmanagedType.BStr)] string GetToken();
        [DispId(11)] int ReqUploadMedRecord([In][MarshalAs(UnmanagedType.BStr)] string szApp, [MarshalAs(UnmanagedType.BStr), In] string appid, [MarshalAs(UnmanagedType.BStr), In] string docid, [MarshalAs(UnmanagedType.BStr), In] string docname, [In][MarshalAs(UnmanagedType.BStr)] string textinfo, [In][MarshalAs(UnmanagedType.BStr)] string SignData, [MarshalAs(UnmanagedType.BStr), In] string signcert, [MarshalAs(UnmanagedType.BStr), In] string signdate);
        [return: MarshalAs(UnmanagedType.BStr)] [DispId(12)] string GetSvrStorageSerial();
        [return: MarshalAs(UnmanagedType.BStr)] [DispId(13)] string GetSvrStorageId();
        [DispId(14)] [return: MarshalAs(UnmanagedType.BStr)] string GetSvrStorageTime();
        [return: MarshalAs(UnmanagedType.BStr)] [DispId(15)] string GetSvrStorageSig();
        [DispId(0x10)] [return: MarshalAs(UnmanagedType.BStr)] string GetSvrStoreCert();
        [return: MarshalAs(UnmanagedType.BStr)] [DispId(0x11)] string GetClicert();
        [return: MarshalAs(UnmanagedType.BStr)] [DispId(0x12)] string GetClisig();
        [DispId(0x13)] [return: MarshalAs(UnmanagedType.BStr)] string GetSvrStorageTimestamp();
        [DispId(20)] int ReqVerifySign([MarshalAs(UnmanagedType.BStr), In] string input, [MarshalAs(UnmanagedType.BStr), In] string signRet, [In][MarshalAs(UnmanagedType.BStr)] string signcert);
    }
}

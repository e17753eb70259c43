// The IEFile interface that JHKeyLib's EFileClass implements and no file holds: the members that
// EFileClass declares, with its DispIds.
namespace JHKeyLib
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Interface of the EFileClass object, as EFileClass declares it.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IEFile
    {
        [DispId(1)] int OpenStream([In][MarshalAs(UnmanagedType.BStr)] string szFileB64, [In] int bEfl);
        [DispId(2)] int Open([In][MarshalAs(UnmanagedType.BStr)] string szFileName, [In] int bEfl);
        [DispId(3)] int SaveAsEFile([In][MarshalAs(UnmanagedType.BStr)] string szFileName);
        [DispId(4)] [return: MarshalAs(UnmanagedType.BStr)] string ComposeEFile();
        [return: MarshalAs(UnmanagedType.BStr)] [DispId(5)] string GetSourceEFile();
        [DispId(6)] int SaveSourceEFile([In][MarshalAs(UnmanagedType.BStr)] string szFileName);
        [DispId(7)] int IsSourceFileEncrypted();
        [DispId(8)] int GetSignCertCount();
        [DispId(9)] [return: MarshalAs(UnmanagedType.BStr)] string GetSignCert([In] int index);
        [DispId(10)] int GetEncCertCount();
        [return: MarshalAs(UnmanagedType.BStr)] [DispId(11)] string GetEncCert([In] int index);
        [DispId(12)] [return: MarshalAs(UnmanagedType.BStr)] string GetTSSign([In] int index);
        [return: MarshalAs(UnmanagedType.BStr)] [DispId(13)] string GetTSTime([In] int index);
        [return: MarshalAs(UnmanagedType.BStr)] [DispId(14)] string GetSign(int index);
        [DispId(15)] int GetFileSize([In] int bEfl);
        [DispId(0x10)] int Close();
        [DispId(0x11)] int Sign([In][MarshalAs(UnmanagedType.IDispatch)] object KeyStore, [In][MarshalAs(UnmanagedType.BStr)] string szTsaUrl);
        [DispId(0x12)] int Enc([In][MarshalAs(UnmanagedType.BStr)] string szEncCert, [MarshalAs(UnmanagedType.BStr)] string szTsaUrl);
        [DispId(0x13)] int Verify([MarshalAs(UnmanagedType.IDispatch)][In] object ketstore, [In] int index);
        [DispId(20)] int Dec([In][MarshalAs(UnmanagedType.IDispatch)] object KeyStore);
        [DispId(0x15)] int IsEFile();
        [DispId(0x16)] void SetKeyStore([MarshalAs(UnmanagedType.IDispatch)][In] object ketstore);
        [return: MarshalAs(UnmanagedType.BStr)] [DispId(0x17)] string Version();
        [DispId(0x18)] [return: MarshalAs(UnmanagedType.BStr)] string GetSourceFileName();
        [DispId(0x19)] void SetTsacallUrl([In][MarshalAs(UnmanagedType.BStr)] string input);
        [DispId(0x1A)] int OpenStreamEx([In][MarshalAs(UnmanagedType.BStr)] string inputStr, [In] int IsB64, [In] int bEfl);
    }
}

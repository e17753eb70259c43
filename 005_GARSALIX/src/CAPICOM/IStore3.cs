// The IStore3 interface that CAPICOM's StoreClass implements and no file holds: the public members that StoreClass
// declares.
namespace CAPICOM
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;

    /// <summary>
    /// An interface of the StoreClass object.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IStore3
    {
        [DispId(1)] void Open([In] CAPICOM_STORE_LOCATION StoreLocation = CAPICOM_STORE_LOCATION.CAPICOM_CURRENT_USER_STORE, [In][MarshalAs(UnmanagedType.BStr)] string StoreName = "My", [In] CAPICOM_STORE_OPEN_MODE OpenMode = CAPICOM_STORE_OPEN_MODE.CAPICOM_STORE_OPEN_READ_ONLY);
        [DispId(2)] void Add([In][MarshalAs(UnmanagedType.Interface)] ICertificate pVal);
        [DispId(3)] void Remove([In][MarshalAs(UnmanagedType.Interface)] ICertificate pVal);
        [DispId(4)] [return: MarshalAs(UnmanagedType.BStr)] string Export([In] CAPICOM_STORE_SAVE_AS_TYPE SaveAs = CAPICOM_STORE_SAVE_AS_TYPE.CAPICOM_STORE_SAVE_AS_SERIALIZED, [In] CAPICOM_ENCODING_TYPE EncodingType = CAPICOM_ENCODING_TYPE.CAPICOM_ENCODE_BASE64);
        [DispId(5)] void Import([In][MarshalAs(UnmanagedType.BStr)] string EncodedStore);
        [DispId(6)] void Load([In][MarshalAs(UnmanagedType.BStr)] string FileName, [In][MarshalAs(UnmanagedType.BStr)] string Password = "", [In] CAPICOM_KEY_STORAGE_FLAG KeyStorageFlag = CAPICOM_KEY_STORAGE_FLAG.CAPICOM_KEY_STORAGE_DEFAULT);
        [DispId(9)] bool Delete();
        [DispId(10)] void Close();
        void CloseHandle([In] int hCertStore);
    }
}

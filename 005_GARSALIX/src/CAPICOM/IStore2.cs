// The IStore2 interface that CAPICOM's StoreClass implements and no file holds: the members that StoreClass
// implements explicitly for it.
namespace CAPICOM
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;

    /// <summary>
    /// An interface of the StoreClass object.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IStore2
    {
        ICertificates Certificates { [return: MarshalAs(UnmanagedType.Interface)] get; }
        void Open([In] CAPICOM_STORE_LOCATION StoreLocation, [In][MarshalAs(UnmanagedType.BStr)] string StoreName, [In] CAPICOM_STORE_OPEN_MODE OpenMode);
        void Add([In][MarshalAs(UnmanagedType.Interface)] ICertificate pVal);
        void Remove([In][MarshalAs(UnmanagedType.Interface)] ICertificate pVal);
        [return: MarshalAs(UnmanagedType.BStr)] string Export([In] CAPICOM_STORE_SAVE_AS_TYPE SaveAs, [In] CAPICOM_ENCODING_TYPE EncodingType);
        void Import([In][MarshalAs(UnmanagedType.BStr)] string EncodedStore);
        void Load([In][MarshalAs(UnmanagedType.BStr)] string FileName, [In][MarshalAs(UnmanagedType.BStr)] string Password, [In] CAPICOM_KEY_STORAGE_FLAG KeyStorageFlag);
    }
}

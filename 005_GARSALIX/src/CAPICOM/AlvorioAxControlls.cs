/*
 * Declares managed bindings for two COM components and the native structures that go with them, so
 * that .NET code can call into them without writing any marshaling itself. Each class is imported
 * through COM. Its methods have no managed bodies, so the runtime turns every call into a call on
 * the registered COM object. Strings cross as BSTRs, and interface arguments cross as COM
 * interface pointers. The structs copy native layouts field for field, so their field order and
 * packing must stay exactly as declared.
 */
using CAPICOM;
using CRYPTONJYYKITLib;
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CAPICOM
{
    /// <summary>
    /// Creating this class with new activates the coclass registered under this GUID, which fails
    /// if that class is not registered. Because the class interface is None, callers must reach the
    /// object through the interfaces it lists. DefaultMember makes Certificates the default
    /// property for late-bound callers.
    /// </summary>
    [Guid("91D221C4-0CD4-461C-A728-01D509321556")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [DefaultMember("Certificates")]
    public class StoreClass : Store, IStore3, ICertStore, IStore2, IStore
    {
        /// <summary>
        /// When called with no arguments, this opens the current user's "My" store as read-only. A
        /// caller who needs to add or remove certificates must pass a different open mode. Because
        /// the signature is not PreserveSig, a failing HRESULT from the COM side surfaces as a
        /// COMException and not as a return code.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual void Open([In] CAPICOM_STORE_LOCATION StoreLocation = CAPICOM_STORE_LOCATION.CAPICOM_CURRENT_USER_STORE, [In][MarshalAs(UnmanagedType.BStr)] string StoreName = "My", [In] CAPICOM_STORE_OPEN_MODE OpenMode = CAPICOM_STORE_OPEN_MODE.CAPICOM_STORE_OPEN_READ_ONLY);

        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual void Add([In][MarshalAs(UnmanagedType.Interface)] ICertificate pVal);

        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual void Remove([In][MarshalAs(UnmanagedType.Interface)] ICertificate pVal);

        /// <summary>
        /// With both defaults, the store is exported in serialized form and encoded as Base64 text
        /// in the returned BSTR.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string Export([In] CAPICOM_STORE_SAVE_AS_TYPE SaveAs = CAPICOM_STORE_SAVE_AS_TYPE.CAPICOM_STORE_SAVE_AS_SERIALIZED, [In] CAPICOM_ENCODING_TYPE EncodingType = CAPICOM_ENCODING_TYPE.CAPICOM_ENCODE_BASE64);

        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual void Import([In][MarshalAs(UnmanagedType.BStr)] string EncodedStore);

        /// <summary>
        /// Password defaults to an empty string, so an empty BSTR is passed when none is given;
        /// KeyStorageFlag defaults to the library's default storage flag.
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual void Load([In][MarshalAs(UnmanagedType.BStr)] string FileName, [In][MarshalAs(UnmanagedType.BStr)] string Password = "", [In] CAPICOM_KEY_STORAGE_FLAG KeyStorageFlag = CAPICOM_KEY_STORAGE_FLAG.CAPICOM_KEY_STORAGE_DEFAULT);

        /// <summary>
        /// The bool result is marshaled from the COM boolean that the method returns through its
        /// retval slot.
        /// </summary>
        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual bool Delete();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(10)]
        public extern virtual void Close();

        /// <summary>
        /// The explicit IStore2 members below carry no DispIds or defaults of their own. They fill
        /// that interface's vtable slots, so a call made through an IStore2 reference is dispatched
        /// to the COM object through those slots.
        /// </summary>
        extern ICertificates IStore2.Certificates
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Unlike the public Open, this version has no default values, so callers using the IStore2
        /// type must pass all three arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void IStore2.Open([In] CAPICOM_STORE_LOCATION StoreLocation, [In][MarshalAs(UnmanagedType.BStr)] string StoreName, [In] CAPICOM_STORE_OPEN_MODE OpenMode);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void IStore2.Add([In][MarshalAs(UnmanagedType.Interface)] ICertificate pVal);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void IStore2.Remove([In][MarshalAs(UnmanagedType.Interface)] ICertificate pVal);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        extern string IStore2.Export([In] CAPICOM_STORE_SAVE_AS_TYPE SaveAs, [In] CAPICOM_ENCODING_TYPE EncodingType);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void IStore2.Import([In][MarshalAs(UnmanagedType.BStr)] string EncodedStore);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void IStore2.Load([In][MarshalAs(UnmanagedType.BStr)] string FileName, [In][MarshalAs(UnmanagedType.BStr)] string Password, [In] CAPICOM_KEY_STORAGE_FLAG KeyStorageFlag);

        /// <summary>
        /// The IStore members repeat the same operations for the oldest interface. Code holding an
        /// IStore reference therefore reaches the same COM object through that interface's own
        /// vtable.
        /// </summary>
        extern ICertificates IStore.Certificates
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void IStore.Open([In] CAPICOM_STORE_LOCATION StoreLocation, [In][MarshalAs(UnmanagedType.BStr)] string StoreName, [In] CAPICOM_STORE_OPEN_MODE OpenMode);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void IStore.Add([In][MarshalAs(UnmanagedType.Interface)] ICertificate pVal);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void IStore.Remove([In][MarshalAs(UnmanagedType.Interface)] ICertificate pVal);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        extern string IStore.Export([In] CAPICOM_STORE_SAVE_AS_TYPE SaveAs, [In] CAPICOM_ENCODING_TYPE EncodingType);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void IStore.Import([In][MarshalAs(UnmanagedType.BStr)] string EncodedStore);
        /// <summary>
        /// The handle crosses as a 32-bit int, so the value passed must fit in four bytes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual void CloseHandle([In] int hCertStore);
    }
}

namespace CAPICOM
{
    /// <summary>
    /// Pack = 4 places pointer fields on 4-byte boundaries even in a 64-bit process. On 64-bit the
    /// offsets are 0, 8, 16, 20, 24, 28 and 36, for a total size of 40 bytes. On 32-bit each field
    /// is 4 bytes wide, giving a total of 28.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    [ComConversionLoss]
    public struct _CRYPT_KEY_PROV_INFO
    {
        /// <summary>
        /// Both names are marshaled as pointers to null-terminated UTF-16 strings, not as BSTRs.
        /// </summary>
        [MarshalAs(UnmanagedType.LPWStr)]
        public string pwszContainerName;
        [MarshalAs(UnmanagedType.LPWStr)]
        public string pwszProvName;
        public uint dwProvType;
        public uint dwFlags;
        public uint cProvParam;
        /// <summary>
        /// ComConversionLoss marks that the native array became a raw IntPtr here. The caller must
        /// lay out cProvParam consecutive _CRYPT_KEY_PROV_PARAM entries in unmanaged memory and
        /// pass their address; with a zero count the pointer goes unread.
        /// </summary>
        [ComConversionLoss]
        public IntPtr rgProvParam;
        public uint dwKeySpec;
    }

    /// <summary>
    /// Under Pack = 4 this struct is 16 bytes on 32-bit. On 64-bit it is 20 bytes, with pbData at
    /// offset 4, cbData at 12 and dwFlags at 16.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    [ComConversionLoss]
    public struct _CRYPT_KEY_PROV_PARAM
    {
        public uint dwParam;
        /// <summary>
        /// pbData points to cbData bytes of unmanaged memory, which the caller allocates and keeps
        /// alive for as long as the struct is in use.
        /// </summary>
        [ComConversionLoss]
        public IntPtr pbData;
        public uint cbData;
        public uint dwFlags;
    }


    /// <summary>
    /// This type is a native union: both fields start at offset 0, so the struct is only 4 bytes
    /// wide. Writing either field overwrites the other, so only one of them is meaningful at a
    /// time.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Pack = 4)]
    public struct __MIDL___MIDL_itf_capicom_0001_0064_0024
    {
        [FieldOffset(0)]
        public uint hCryptProv;
        [FieldOffset(0)]
        public uint hNCryptKey;
    }

    /// <summary>
    /// The size is 12 bytes: cbSize at 0, the 4-byte union at 4 and dwKeySpec at 8. Native code
    /// commonly checks a cbSize field, so it is usually set to the struct's marshaled size before
    /// the struct is passed.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct _CERT_KEY_CONTEXT
    {
        public uint cbSize;
        public __MIDL___MIDL_itf_capicom_0001_0064_0024 __MIDL____MIDL_itf_capicom_0001_00640106;
        public uint dwKeySpec;
    }
}
namespace CRYPTONJYYKITLib
{
    /// <summary>
    /// As with StoreClass, new activates the COM class registered under this GUID. Every call below
    /// is forwarded to that object, and a failing HRESULT is raised as a COMException.
    /// </summary>
    [Guid("FF4527C4-04A2-43AA-B0D8-3066AC2FFA0E")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class CryptoNJYYAgentClass : ICryptoNJYYAgent, CryptoNJYYAgent
    {
        /// <summary>
        /// The filters are passed as BSTRs. hParentWndHandle is a C# long and so crosses as a
        /// 64-bit integer in both 32-bit and 64-bit processes. The bool result is converted from
        /// the COM boolean that comes back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1)]
        public extern virtual bool SelectSignCert([In][MarshalAs(UnmanagedType.BStr)] string bstrSubjectDNFilter, [In][MarshalAs(UnmanagedType.BStr)] string bstrIssuerDNFilter, [In][MarshalAs(UnmanagedType.BStr)] string bstrSerialNumFilter, [In] long hParentWndHandle);

        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string GetSignCertInfo([In][MarshalAs(UnmanagedType.BStr)] string bstrInfoType);

        /// <summary>
        /// The source file is passed by path in a BSTR, so the COM object reads the file itself.
        /// Only the path string and the hash algorithm name cross the boundary, and the result
        /// comes back as a BSTR string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual string SignFilePKCS1([In][MarshalAs(UnmanagedType.BStr)] string bstrSourceFile, [In][MarshalAs(UnmanagedType.BStr)] string bstrHashAlg);

        /// <summary>
        /// All five inputs, including the signature and the certificate content, travel as strings.
        /// Only the bool result comes back.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual bool VerifyFileSignaturePKCS1([In][MarshalAs(UnmanagedType.BStr)] string bstrSignature, [In][MarshalAs(UnmanagedType.BStr)] string bstrSigngnatureType, [In][MarshalAs(UnmanagedType.BStr)] string bstrSourceFile, [In][MarshalAs(UnmanagedType.BStr)] string bstrHashAlg, [In][MarshalAs(UnmanagedType.BStr)] string bstrBase64CertContent);

        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual bool SelectEncryptCert([In][MarshalAs(UnmanagedType.BStr)] string bstrSubjectDNFilter, [In][MarshalAs(UnmanagedType.BStr)] string bstrIssuerDNFilter, [In][MarshalAs(UnmanagedType.BStr)] string bstrSerialNumFilter, [In] long hParentWndHandle);

        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual bool SelectEncryptCertByFile([In][MarshalAs(UnmanagedType.BStr)] string bstrEncryptCertFilePath);

        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string GetEncryptCertInfo([In][MarshalAs(UnmanagedType.BStr)] string bstrInfoType);

        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(8)]
        public extern virtual string EncryptMsgCMSEnvelope([In][MarshalAs(UnmanagedType.BStr)] string bstrMessage, [In][MarshalAs(UnmanagedType.BStr)] string bstrEncryptAlg);

        [DispId(9)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual string DecryptMsgCMSEnvelope([In][MarshalAs(UnmanagedType.BStr)] string bstrEnvelope);

        /// <summary>
        /// All five arguments are BSTR strings, and the method returns a single BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(10)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string SymEncryptFile([In][MarshalAs(UnmanagedType.BStr)] string bstrSourceFile, [In][MarshalAs(UnmanagedType.BStr)] string bstrSourceFileHash, [In][MarshalAs(UnmanagedType.BStr)] string bstrSymEncAlgorithm, [In][MarshalAs(UnmanagedType.BStr)] string bstrEncryptedFilePath, [In][MarshalAs(UnmanagedType.BStr)] string bstrDecryptedFilePath);

        /// <summary>
        /// Takes four BSTR paths and names and reports its result only as a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(11)]
        public extern virtual bool SymDecryptFile([In][MarshalAs(UnmanagedType.BStr)] string bstrEncryptedFile, [In][MarshalAs(UnmanagedType.BStr)] string bstrSymEncAlgorithm, [In][MarshalAs(UnmanagedType.BStr)] string bstrHexSymKeyAndVerifyData, [In][MarshalAs(UnmanagedType.BStr)] string bstrPlainFile);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(12)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string CalculateDataHash([In][MarshalAs(UnmanagedType.BStr)] string bstrSourceData);

        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual string CalculateFileHash([In][MarshalAs(UnmanagedType.BStr)] string bstrSourceFile);

        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string GetVersion();

        /// <summary>
        /// Takes no arguments and returns a BSTR, which the marshaler converts to a managed string
        /// and frees.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual string GetLastErrorDesc();

        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(16)]
        public extern virtual string GetUSBKeySN();
    }
}

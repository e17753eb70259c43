/*
 * Exposes a COM automation component that works with a USB key through late-bound calls: login and
 * logout, certificate export and inspection, signing and verification, public-key encryption and
 * private-key decryption, random generation and device queries. _DSecSz describes the calls as an
 * IDispatch interface. SecSzClass is the creatable class whose extern methods the runtime forwards
 * to the registered COM object, so no method body exists in managed code. Each call is routed by
 * its DispId, so the numbers on the interface and on the class must stay identical and match the
 * component's own table. Every string argument and string result crosses the boundary as a BSTR,
 * including certificates, data and signatures.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SecSzLib
{
    /// <summary>
    /// The GUID must equal the interface identifier that the component registers.
    /// InterfaceIsIDispatch makes the runtime call each member through IDispatch::Invoke by its
    /// DispId rather than through a vtable slot, so member order here does not matter but the
    /// DispIds do.
    /// </summary>
    [ComImport]
    [Guid("237FF53A-5D53-45B8-B5BD-725562C18D59")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DSecSz
    {
        /// <summary>
        /// PreserveSig keeps the declared bool as the method's result instead of treating it as an
        /// out value behind an HRESULT, and InternalCall leaves the body to the runtime's COM
        /// bridge.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1)]
        bool SOF_Login([MarshalAs(UnmanagedType.BStr)]
        string ContainerName, [MarshalAs(UnmanagedType.BStr)]
        string Password);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        bool SOF_Logout();

        /// <summary>
        /// SOF_ExportUserCert and SOF_ExportExChangeUserCert take the same container name and
        /// differ only by DispId, so swapping 3 and 4 would silently invoke the other export.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SOF_ExportUserCert([MarshalAs(UnmanagedType.BStr)]
        string ContainerName);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SOF_ExportExChangeUserCert([MarshalAs(UnmanagedType.BStr)]
        string ContainerName);

        /// <summary>
        /// The signature comes back as a string, and the verify calls at DispIds 17 and 19 also
        /// take their SignData as a string, so no conversion sits between signing and verifying.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SOF_SignData([MarshalAs(UnmanagedType.BStr)]
        string ContainerName, [MarshalAs(UnmanagedType.BStr)]
        string InData);

        /// <summary>
        /// InfoType is a plain int that selects which field to read, and its valid codes are set by
        /// the component. SOF_GetCertInfoByOid at DispId 7 reads a field named by an OID string
        /// instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SOF_GetCertInfo([MarshalAs(UnmanagedType.BStr)]
        string Cert, int InfoType);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(7)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SOF_GetCertInfoByOid([MarshalAs(UnmanagedType.BStr)]
        string Cert, [MarshalAs(UnmanagedType.BStr)]
        string Oid);

        /// <summary>
        /// Encryption identifies the recipient by a certificate string, while decryption at DispId
        /// 9 takes a CertID, so the two ends of a round trip are named differently.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(8)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SOF_PubKeyEncrypt([MarshalAs(UnmanagedType.BStr)]
        string Cert, [MarshalAs(UnmanagedType.BStr)]
        string InData);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(9)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SOF_PriKeyDecrypt([MarshalAs(UnmanagedType.BStr)]
        string CertID, [MarshalAs(UnmanagedType.BStr)]
        string InData);

        /// <summary>
        /// This has the same parameter shape as SOF_PubKeyEncrypt but its own DispId, so the
        /// component picks the long-data handling from which entry is invoked, not from any flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(10)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SOF_PubKeyEncryptLongData([MarshalAs(UnmanagedType.BStr)]
        string Cert, [MarshalAs(UnmanagedType.BStr)]
        string InData);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(11)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SOF_PriKeyDecryptLongData([MarshalAs(UnmanagedType.BStr)]
        string CertID, [MarshalAs(UnmanagedType.BStr)]
        string InData);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(12)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SOF_GetDeviceInfoOnUsbKey();

        /// <summary>
        /// RandomLen passes through with no check here, so zero or negative lengths reach the
        /// component unchanged. The random data returns as a string.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(13)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SOF_GenRandom(int RandomLen);

        /// <summary>
        /// This takes no arguments, so it can be polled before calls that need a container or a
        /// password.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(14)]
        bool SOF_IsDeviceConnect();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(15)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SOF_GetKeyType();

        /// <summary>
        /// This combines a password with a key-type query in one call and, unlike SOF_Login, takes
        /// no container name.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(16)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SOF_LoginGetKeyType([MarshalAs(UnmanagedType.BStr)]
        string Password);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(17)]
        bool SOF_VerifySignedData([MarshalAs(UnmanagedType.BStr)]
        string Cert, [MarshalAs(UnmanagedType.BStr)]
        string InData, [MarshalAs(UnmanagedType.BStr)]
        string SignData);

        /// <summary>
        /// Byte data crosses as text in InDataBase64 because no member of this interface takes a
        /// byte array. SOF_VerifySignedByteArrayData at DispId 19 takes the same kind of string.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(18)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SOF_SignByteArrayData([MarshalAs(UnmanagedType.BStr)]
        string ContainerName, [MarshalAs(UnmanagedType.BStr)]
        string InDataBase64);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(19)]
        bool SOF_VerifySignedByteArrayData([MarshalAs(UnmanagedType.BStr)]
        string Cert, [MarshalAs(UnmanagedType.BStr)]
        string InDataBase64, [MarshalAs(UnmanagedType.BStr)]
        string SignData);

        /// <summary>
        /// This passes no password text in either direction, so any password entry happens inside
        /// the component and the bool is its only result.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(20)]
        bool SOF_ChangeUserPasswordGui();
    }

    /// <summary>
    /// Creating SecSzClass with new asks COM to instantiate the class registered under this GUID.
    /// That fails at run time if the class is not registered.
    /// </summary>
    [ComImport]
    [Guid("2D603A7F-2713-4BB7-8638-D2C74CD63364")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("SecSzLib._DSecSzEvents\0")]
    public class SecSzClass : _DSecSz, SecSz, _DSecSzEvents_Event
    {
        /// <summary>
        /// Each extern member repeats the interface's DispId and marshaling so that a call through
        /// the class and a call through _DSecSz reach the same dispatch entry. A mismatch would
        /// send one of the two paths to a different method.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern bool SOF_Login([MarshalAs(UnmanagedType.BStr)]
        string ContainerName, [MarshalAs(UnmanagedType.BStr)]
        string Password);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern bool SOF_Logout();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SOF_ExportUserCert([MarshalAs(UnmanagedType.BStr)]
        string ContainerName);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SOF_ExportExChangeUserCert([MarshalAs(UnmanagedType.BStr)]
        string ContainerName);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SOF_SignData([MarshalAs(UnmanagedType.BStr)]
        string ContainerName, [MarshalAs(UnmanagedType.BStr)]
        string InData);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SOF_GetCertInfo([MarshalAs(UnmanagedType.BStr)]
        string Cert, int InfoType);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(7)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SOF_GetCertInfoByOid([MarshalAs(UnmanagedType.BStr)]
        string Cert, [MarshalAs(UnmanagedType.BStr)]
        string Oid);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(8)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SOF_PubKeyEncrypt([MarshalAs(UnmanagedType.BStr)]
        string Cert, [MarshalAs(UnmanagedType.BStr)]
        string InData);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(9)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SOF_PriKeyDecrypt([MarshalAs(UnmanagedType.BStr)]
        string CertID, [MarshalAs(UnmanagedType.BStr)]
        string InData);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(10)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SOF_PubKeyEncryptLongData([MarshalAs(UnmanagedType.BStr)]
        string Cert, [MarshalAs(UnmanagedType.BStr)]
        string InData);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(11)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SOF_PriKeyDecryptLongData([MarshalAs(UnmanagedType.BStr)]
        string CertID, [MarshalAs(UnmanagedType.BStr)]
        string InData);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(12)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SOF_GetDeviceInfoOnUsbKey();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(13)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SOF_GenRandom(int RandomLen);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(14)]
        public virtual extern bool SOF_IsDeviceConnect();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(15)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SOF_GetKeyType();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(16)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SOF_LoginGetKeyType([MarshalAs(UnmanagedType.BStr)]
        string Password);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(17)]
        public virtual extern bool SOF_VerifySignedData([MarshalAs(UnmanagedType.BStr)]
        string Cert, [MarshalAs(UnmanagedType.BStr)]
        string InData, [MarshalAs(UnmanagedType.BStr)]
        string SignData);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(18)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SOF_SignByteArrayData([MarshalAs(UnmanagedType.BStr)]
        string ContainerName, [MarshalAs(UnmanagedType.BStr)]
        string InDataBase64);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(19)]
        public virtual extern bool SOF_VerifySignedByteArrayData([MarshalAs(UnmanagedType.BStr)]
        string Cert, [MarshalAs(UnmanagedType.BStr)]
        string InDataBase64, [MarshalAs(UnmanagedType.BStr)]
        string SignData);

        /// <summary>
        /// This is the last entry in the table. Any new member needs the same DispId on both the
        /// interface and the class, matching the number the component assigns.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(20)]
        public virtual extern bool SOF_ChangeUserPasswordGui();
    }
}

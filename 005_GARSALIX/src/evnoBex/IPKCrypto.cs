/*
 * Declares a managed view of an existing COM crypto component so .NET code can call it through
 * interop, with every string crossing the boundary as a BSTR. Most operations appear twice: a
 * one-shot method that takes all input at once, and an Init/Update/Final set. In that set, Init
 * returns an int handle that the caller passes back to each Update and then to Final. The file
 * variants use the same handle pattern, but their Final methods return bool rather than a string.
 * Selectors such as dtHash and encType are plain ints whose meaning lives in the native component.
 */
namespace evnoBex
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid is the interface identifier the runtime uses when querying the COM object, so it
    /// must match the native definition exactly. FDual lets callers bind either through IDispatch
    /// by DispId or through the vtable. Vtable slots follow declaration order here, so members must
    /// not be reordered, inserted or removed.
    /// </summary>
    [ComImport, Guid("F356203E-B900-4355-9896-A7737A6826FE"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    public interface IPKCrypto
    {
        /// <summary>
        /// InternalCall marks these members as having no managed body; calls go through the
        /// runtime's COM interop layer to the native object, and a BSTR return becomes a managed
        /// string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(1)]
        string GetDigest(int dtHash, [MarshalAs(UnmanagedType.BStr)] string lpszPlainData, [MarshalAs(UnmanagedType.BStr)] string CertData);
        /// <summary>
        /// As a property, UserID takes a get slot and a set slot in the vtable between GetDigest
        /// and DigestInit, so it counts when keeping declaration order intact.
        /// </summary>
        [DispId(2)]
        string UserID { [return: MarshalAs(UnmanagedType.BStr)] get; [param: MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// Returns the int handle that DigestUpdate and DigestFinal take; the certificate string is
        /// supplied here, not at Final.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        int DigestInit(int dtHash, [MarshalAs(UnmanagedType.BStr)] string lpszCertData);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        bool DigestUpdate(int handle, [MarshalAs(UnmanagedType.BStr)] string lpszData);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(5)]
        string DigestFinal(int handle);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(6)]
        string GenerateSymmKey(int encType);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string EncryptSymm(int encType, [MarshalAs(UnmanagedType.BStr)] string lpszPlainData, [MarshalAs(UnmanagedType.BStr)] string lpszKey);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
        int EncryptSymmInit(int encType, [MarshalAs(UnmanagedType.BStr)] string lpszKey);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
        bool EncryptSymmUpdate(int handle, [MarshalAs(UnmanagedType.BStr)] string lpszData);
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string EncryptSymmFinal(int handle);
        /// <summary>
        /// Returns an unsigned code. The other methods report only a bool, an int handle or a
        /// string, so this is the member a caller queries for a numeric reason after such a result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
        uint GetLastErrorCode();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string DecryptSymm(int encType, [MarshalAs(UnmanagedType.BStr)] string lpszEncData, [MarshalAs(UnmanagedType.BStr)] string lpszKey);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(13)]
        int DecryptSymmInit(int encType, [MarshalAs(UnmanagedType.BStr)] string lpszKey);
        [DispId(14), MethodImpl(MethodImplOptions.InternalCall)]
        bool DecryptSymmUpdate(int handle, [MarshalAs(UnmanagedType.BStr)] string lpszData);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(15)]
        string DecryptSymmFinal(int handle);
        /// <summary>
        /// DispIds from here on mix hex and decimal, for example 0x10 is 16 and 40 is 0x28. Read
        /// together, they run from 1 through 0x31 (49) with each value used once, and new IDs must
        /// not collide with them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x10)]
        string Encrypt([MarshalAs(UnmanagedType.BStr)] string lpszPlainData, [MarshalAs(UnmanagedType.BStr)] string lpszCertData);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x11)]
        int EncryptInit([MarshalAs(UnmanagedType.BStr)] string lpszCertData);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12)]
        bool EncryptUpdate(int handle, [MarshalAs(UnmanagedType.BStr)] string lpszData);
        [DispId(0x13), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string EncryptFinal(int handle);
        /// <summary>
        /// VerifyInfo comes back as a COM interface pointer rather than a BSTR, so the caller
        /// receives an object, not a string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(20)]
        [return: MarshalAs(UnmanagedType.Interface)]
        VerifyInfo VerifySignatureP1([MarshalAs(UnmanagedType.BStr)] string lpszPlainData, [MarshalAs(UnmanagedType.BStr)] string lpszSignedData, [MarshalAs(UnmanagedType.BStr)] string lpszCertData);
        /// <summary>
        /// The argument order differs from the one-shot VerifySignatureP1: Init takes cert data
        /// first and signed data second, and the plain data arrives later through
        /// VerifySignatureP1Update.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x15)]
        int VerifySignatureP1Init([MarshalAs(UnmanagedType.BStr)] string lpszCertData, [MarshalAs(UnmanagedType.BStr)] string lpszSignedData);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x16)]
        bool VerifySignatureP1Update(int handle, [MarshalAs(UnmanagedType.BStr)] string lpszPlainData);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x17)]
        [return: MarshalAs(UnmanagedType.Interface)]
        VerifyInfo VerifySignatureP1Final(int handle);
        /// <summary>
        /// The P7 variants take no certificate argument, unlike the P1 variants. The one-shot call
        /// passes only plain and signed data, and Init passes only signed data.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x18)]
        VerifyInfo VerifySignatureP7([MarshalAs(UnmanagedType.BStr)] string lpszPlainData, [MarshalAs(UnmanagedType.BStr)] string lpszSignedData);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x19)]
        int VerifySignatureP7Init([MarshalAs(UnmanagedType.BStr)] string lpszSignedData);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1a)]
        bool VerifySignatureP7Update(int handle, [MarshalAs(UnmanagedType.BStr)] string lpszPlainData);
        [DispId(0x1b), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        VerifyInfo VerifySignatureP7Final(int handle);
        /// <summary>
        /// The order is data, dtHash, url, user, password, with the hash selector as an int between
        /// BSTRs; positional callers must keep that order.
        /// </summary>
        [DispId(0x1c), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string TimestampSign([MarshalAs(UnmanagedType.BStr)] string lpszData, int dtHash, [MarshalAs(UnmanagedType.BStr)] string lpszUrl, [MarshalAs(UnmanagedType.BStr)] string lpszUser, [MarshalAs(UnmanagedType.BStr)] string lpszPassword);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1d)]
        bool CheckCertificateWithRoot([MarshalAs(UnmanagedType.BStr)] string lpszCertData, [MarshalAs(UnmanagedType.BStr)] string lpszRootCertData);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(30)]
        bool CheckCertificateWithCRL([MarshalAs(UnmanagedType.BStr)] string lpszCertData, [MarshalAs(UnmanagedType.BStr)] string lpszCrlData);
        [DispId(0x1f), MethodImpl(MethodImplOptions.InternalCall)]
        bool CheckCertificateWithOCSP([MarshalAs(UnmanagedType.BStr)] string lpszCertData, [MarshalAs(UnmanagedType.BStr)] string lpszRootCertData, [MarshalAs(UnmanagedType.BStr)] string lpszUrl);
        /// <summary>
        /// The paths are given at Init. The matching FinalFile takes only the handle and returns a
        /// bool, so there is no string result to collect as with EncryptSymmFinal.
        /// </summary>
        [DispId(0x20), MethodImpl(MethodImplOptions.InternalCall)]
        int EncryptSymmInitFile(int encType, [MarshalAs(UnmanagedType.BStr)] string lpszKey, [MarshalAs(UnmanagedType.BStr)] string lpszFile);
        [DispId(0x21), MethodImpl(MethodImplOptions.InternalCall)]
        bool EncryptSymmFinalFile(int handle);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x22)]
        int DecryptSymmInitFile(int encType, [MarshalAs(UnmanagedType.BStr)] string lpszKey, [MarshalAs(UnmanagedType.BStr)] string lpszFile);
        [DispId(0x23), MethodImpl(MethodImplOptions.InternalCall)]
        bool DecryptSymmFinalFile(int handle);
        [DispId(0x24), MethodImpl(MethodImplOptions.InternalCall)]
        int EncryptInitFile([MarshalAs(UnmanagedType.BStr)] string lpszCertData, [MarshalAs(UnmanagedType.BStr)] string lpszFileEnc);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x25)]
        bool EncryptFinalFile(int handle);
        /// <summary>
        /// For ints and BSTRs, the explicit In attributes match the default one-way marshaling
        /// direction from caller to component.
        /// </summary>
        [DispId(0x26), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Envelope([In] int encType, [In, MarshalAs(UnmanagedType.BStr)] string lpszPlainData, [In, MarshalAs(UnmanagedType.BStr)] string lpszCert);
        [DispId(0x27), MethodImpl(MethodImplOptions.InternalCall)]
        int EnvelopeInit([In] int encType, [In, MarshalAs(UnmanagedType.BStr)] string lpszCert);
        /// <summary>
        /// Takes two paths, the envelope file and then the cipher file, after encType and cert;
        /// EnvelopeFinalFile then takes only the handle.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(40)]
        int EnvelopeInitFile([In] int encType, [In, MarshalAs(UnmanagedType.BStr)] string lpszCert, [In, MarshalAs(UnmanagedType.BStr)] string lpszEnvelopeFile, [In, MarshalAs(UnmanagedType.BStr)] string lpszCipherFile);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x29)]
        bool EnvelopeUpdate([In] int hHandle, [In, MarshalAs(UnmanagedType.BStr)] string lpszOriginal);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x2a)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string EnvelopeFinal([In] int hHandle);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x2b)]
        bool EnvelopeFinalFile([In] int hHandle);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x2c)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string DigestFile([In] int digType, [In, MarshalAs(UnmanagedType.BStr)] string filePath);
        /// <summary>
        /// The path arguments swap positions between EncryptSymmFile and DecryptSymmFile. Encrypt
        /// takes the original path and then the cipher path, while decrypt takes the cipher path
        /// and then the original, so the source path comes first in both.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x2d)]
        bool EncryptSymmFile([In] int encType, [In, MarshalAs(UnmanagedType.BStr)] string symmKey, [In, MarshalAs(UnmanagedType.BStr)] string oriFilePath, [In, MarshalAs(UnmanagedType.BStr)] string cipFilePath);
        [DispId(0x2e), MethodImpl(MethodImplOptions.InternalCall)]
        bool DecryptSymmFile([In] int encType, [In, MarshalAs(UnmanagedType.BStr)] string symmKey, [In, MarshalAs(UnmanagedType.BStr)] string cipFilePath, [In, MarshalAs(UnmanagedType.BStr)] string oriFilePath);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x2f)]
        bool EncryptFile([In, MarshalAs(UnmanagedType.BStr)] string CertData, [In, MarshalAs(UnmanagedType.BStr)] string oriFilePath, [In, MarshalAs(UnmanagedType.BStr)] string cipFilePath);
        [DispId(0x30), MethodImpl(MethodImplOptions.InternalCall)]
        bool EncryptEnvelopeFile([In] int encType, [In, MarshalAs(UnmanagedType.BStr)] string CertData, [In, MarshalAs(UnmanagedType.BStr)] string oriFilePath, [In, MarshalAs(UnmanagedType.BStr)] string cipFilePath);
        /// <summary>
        /// Unlike the symmetric methods, this takes no encType selector, only plain data and key
        /// data as BSTRs, and it returns a BSTR.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x31)]
        string EncryptOfECKey([MarshalAs(UnmanagedType.BStr)] string lpszPlainData, [MarshalAs(UnmanagedType.BStr)] string lpszKeyData);
    }
}

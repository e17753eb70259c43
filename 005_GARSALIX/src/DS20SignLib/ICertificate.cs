/*
 * Declares an imported COM dual interface whose members managed code calls on the underlying
 * object, either through the vtable or by dispatch id. Strings travel as BSTRs and object
 * parameters as VARIANTs. Because the interface is imported, declaration order fixes the vtable
 * slots and each DispId must match the type library, so members must not be reordered or
 * renumbered.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DS20SignLib
{
    [ComImport]
    [Guid("4F9DB487-4507-42E8-935F-B5425D4E16AD")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface ICertificate
    {
        #region Methods

        [DispId(10)]
        string SignMessage(
            [In, MarshalAs(UnmanagedType.BStr)] string msg,
            [In] int opt = 0);

        /// <summary>
        /// ComAliasName keeps the type library's enum alias. Omitting the argument passes
        /// CERT_ENCODE_BASE64.
        /// </summary>
        [DispId(11)]
        string GetEncodedCert(
            [In, ComAliasName("DS20SignLib.CERT_ENCODING")] CERT_ENCODING enc = CERT_ENCODING.CERT_ENCODE_BASE64);

        /// <summary>
        /// arg2 and arg3 are Optional without defaults, so when they are omitted the interop layer
        /// passes Missing.Value, which COM receives as an absent optional VARIANT.
        /// </summary>
        [DispId(12)]
        string ExportPKCS12(
            [In, MarshalAs(UnmanagedType.Struct)] object arg1,
            [In, Optional, MarshalAs(UnmanagedType.Struct)] object arg2,
            [In, Optional, MarshalAs(UnmanagedType.Struct)] object arg3);

        [DispId(13)]
        void Remove();

        [DispId(14)]
        void View();

        [DispId(15)]
        string SignFile(
            [In, MarshalAs(UnmanagedType.BStr)] string filename);

        [DispId(16)]
        string CryptPubKey(
            [In, MarshalAs(UnmanagedType.BStr)] string msg,
            [In] int lLen);

        [DispId(17)]
        string DecryptPriKey(
            [In, MarshalAs(UnmanagedType.BStr)] string msg,
            [In] int lLen);

        [DispId(18)]
        int CryptFilePubKey(
            [In, MarshalAs(UnmanagedType.BStr)] string infile,
            [In, MarshalAs(UnmanagedType.BStr)] string outfile);

        [DispId(19)]
        int DecryptFilePriKey(
            [In, MarshalAs(UnmanagedType.BStr)] string infile,
            [In, MarshalAs(UnmanagedType.BStr)] string outfile);

        /// <summary>
        /// When arg1 is omitted, Missing.Value is passed in its VARIANT.
        /// </summary>
        [DispId(20)]
        int VerifyValid(
            [In] int lFlag,
            [In, Optional, MarshalAs(UnmanagedType.Struct)] object arg1);

        [DispId(21)]
        string EnvelopedEncryptMsg(
            [In, MarshalAs(UnmanagedType.BStr)] string msg,
            [In] int lLen);

        [DispId(22)]
        string Sign(
            [In, MarshalAs(UnmanagedType.BStr)] string msg);

        [DispId(23)]
        string EnvSignFile(
            [In, MarshalAs(UnmanagedType.BStr)] string strFile,
            [In] int opt = 0);

        /// <summary>
        /// DispIds switch to hex here: 0x18 is 24, which continues directly after 23.
        /// </summary>
        [DispId(0x18)]
        void SetUsbKeyPin(
            [In, MarshalAs(UnmanagedType.BStr)] string strPin);

        [DispId(0x19)]
        int GetLastErr();

        [DispId(0x1A)]
        string DirectCryptPubKey(
            [In, MarshalAs(UnmanagedType.BStr)] string strMsg,
            [In] int lLen);

        [DispId(0x1B)]
        string DirectDecryptPriKey(
            [In, MarshalAs(UnmanagedType.BStr)] string strData,
            [In] int lLen);

        [DispId(0x1C)]
        string GetSplitDN(
            [In, MarshalAs(UnmanagedType.BStr)] string split);

        [DispId(0x1D)]
        int HasPrivateKey();

        /// <summary>
        /// 30 equals 0x1E, so the decimal and hex ids stay one sequence.
        /// </summary>
        [DispId(30)]
        int CryptFilePubKey2(
            [In, MarshalAs(UnmanagedType.BStr)] string infile,
            [In, MarshalAs(UnmanagedType.BStr)] string outfile);

        [DispId(0x1F)]
        int DecryptFilePriKey2(
            [In, MarshalAs(UnmanagedType.BStr)] string infile,
            [In, MarshalAs(UnmanagedType.BStr)] string outfile);

        [DispId(0x20)]
        void SetAlgType(
            [In] int _type);

        [DispId(0x22)]
        int GetCRLPointCnt();

        [DispId(0x23)]
        string GetCRLPoint(
            [In] int idx);

        [DispId(0x25)]
        int GetSysLastErr();

        /// <summary>
        /// isIssure is declared as an int, so it marshals as a 32-bit integer rather than a
        /// VARIANT_BOOL.
        /// </summary>
        [DispId(0x26)]
        string GetCertRDN(
            [In] int isIssure,
            [In] int lRdnType);

        [DispId(0x27)]
        string EnvelopedSignFile(
            [In, MarshalAs(UnmanagedType.BStr)] string strFile);

        /// <summary>
        /// Same call shape as GetCertRDN, but the RDN type is passed as a BSTR instead of an int.
        /// </summary>
        [DispId(40)]
        string GetCertRDNEx(
            [In] int isIssure,
            [In, MarshalAs(UnmanagedType.BStr)] string lRdnTypeStr);

        [DispId(0x2A)]
        int CSPCheckUsbKeyPin(
            [In, MarshalAs(UnmanagedType.BStr)] string userPin);

        /// <summary>
        /// ulDays marshals as an unsigned 32-bit value. A DateTime cannot be a C# default value, so
        /// DateTimeConstant supplies the tick count that the compiler inserts when dateServerLocal
        /// is omitted. The DateTime then marshals as an OLE date.
        /// </summary>
        [DispId(0x2B)]
        int CheckRemainingDaysValid(
            [In, MarshalAs(UnmanagedType.U4)] uint ulDays,
	        [In, Optional, DateTimeConstant(599264352000000000L)] DateTime dateServerLocal);
        #endregion
    }
}

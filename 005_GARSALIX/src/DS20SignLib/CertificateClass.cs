/*
 * Declares a managed COM interop class for a single certificate. Every member is an extern
 * InternalCall tagged with a DispId, so the runtime forwards each call to the COM object created
 * for the class GUID, and no logic runs in managed code. Strings cross the boundary as BSTRs and
 * object parameters as VARIANTs. Int and string results come back from the COM side as returned.
 * Each call acts on the COM instance behind this wrapper.
 */
namespace DS20SignLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with this Guid makes constructing the class activate the registered COM class by
    /// that CLSID. ClassInterfaceType.None generates no class interface, so callers reach the
    /// members through the ICertificate and Certificate interfaces it implements.
    /// </summary>
    [Guid("33ABB4B7-86E1-47AB-8615-8C591615FB5C"), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport, ClassInterface(ClassInterfaceType.None)]
    public class CertificateClass : ICertificate, Certificate
    {
        /// <summary>
        /// Late-bound callers invoke members by these DispId numbers, so each one must match the
        /// COM side or dispatch reaches the wrong member. The default opt of 0 is compiled into the
        /// caller when omitted.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(10)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SignMessage([In, MarshalAs(UnmanagedType.BStr)] string msg, [In] int opt = 0);
        /// <summary>
        /// When enc is omitted, the caller passes CERT_ENCODE_BASE64, and the certificate comes
        /// back as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(11)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetEncodedCert([In, ComAliasName("DS20SignLib.CERT_ENCODING")] CERT_ENCODING enc = CERT_ENCODING.CERT_ENCODE_BASE64);
        /// <summary>
        /// arg1 is required, while arg2 and arg3 are Optional. All three are marshaled as VARIANTs
        /// (UnmanagedType.Struct), so any VARIANT-compatible value can be passed, and an omitted
        /// optional arrives as a missing-parameter VARIANT.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)][DispId(12), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string ExportPKCS12([In, MarshalAs(UnmanagedType.Struct)] object arg1, [MarshalAs(UnmanagedType.Struct), In, Optional] object arg2, [Optional, In, MarshalAs(UnmanagedType.Struct)] object arg3);
        /// <summary>
        /// Remove and View take no arguments and return nothing, so their target is whatever
        /// certificate this COM instance holds.
        /// </summary>
        [DispId(13), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Remove();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(14)]
        public virtual extern void View();
        [DispId(15), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SignFile([In, MarshalAs(UnmanagedType.BStr)] string filename);
        /// <summary>
        /// lLen is sent separately from msg and is never derived from it here, so the caller must
        /// supply a length consistent with the message. The same holds for the other msg/lLen pairs
        /// in this class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string CryptPubKey([In, MarshalAs(UnmanagedType.BStr)] string msg, [In] int lLen);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x11)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string DecryptPriKey([In, MarshalAs(UnmanagedType.BStr)] string msg, [In] int lLen);
        /// <summary>
        /// The file variants take input and output paths as BSTRs and report an int status instead
        /// of returning data.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12)]
        public virtual extern int CryptFilePubKey([In, MarshalAs(UnmanagedType.BStr)] string infile, [In, MarshalAs(UnmanagedType.BStr)] string outfile);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x13)]
        public virtual extern int DecryptFilePriKey([In, MarshalAs(UnmanagedType.BStr)] string infile, [MarshalAs(UnmanagedType.BStr), In] string outfile);
        /// <summary>
        /// lFlag goes through unchanged, and arg1 is an Optional VARIANT that may be left out.
        /// </summary>
        [DispId(20), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int VerifyValid([In] int lFlag, [Optional, In, MarshalAs(UnmanagedType.Struct)] object arg1);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x15)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string EnvelopedEncryptMsg([In, MarshalAs(UnmanagedType.BStr)] string msg, [In] int lLen);
        [DispId(0x16), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Sign([In, MarshalAs(UnmanagedType.BStr)] string msg);
        [return: MarshalAs(UnmanagedType.BStr)][MethodImpl(MethodImplOptions.InternalCall), DispId(0x17)]
        public virtual extern string EnvSignFile([In, MarshalAs(UnmanagedType.BStr)] string strFile, [In] int opt = 0);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x18)]
        public virtual extern void SetUsbKeyPin([In, MarshalAs(UnmanagedType.BStr)] string strPin);
        /// <summary>
        /// GetLastErr and GetSysLastErr each return a raw int, and nothing in this class interprets
        /// either value.
        /// </summary>
        [DispId(0x19), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetLastErr();
        [return: MarshalAs(UnmanagedType.BStr)][DispId(0x1a), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string DirectCryptPubKey([In, MarshalAs(UnmanagedType.BStr)] string strMsg, [In] int lLen);
        [DispId(0x1b), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string DirectDecryptPriKey([In, MarshalAs(UnmanagedType.BStr)] string strData, [In] int lLen);
        [return: MarshalAs(UnmanagedType.BStr)][DispId(0x1c), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string GetSplitDN([In, MarshalAs(UnmanagedType.BStr)] string split);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1d)]
        public virtual extern int HasPrivateKey();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(30)]
        public virtual extern int CryptFilePubKey2([In, MarshalAs(UnmanagedType.BStr)] string infile, [In, MarshalAs(UnmanagedType.BStr)] string outfile);
        [DispId(0x1f), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int DecryptFilePriKey2([In, MarshalAs(UnmanagedType.BStr)] string infile, [In, MarshalAs(UnmanagedType.BStr)] string outfile);
        /// <summary>
        /// The DispId numbering skips values, so the IDs cannot be derived from member order and
        /// must be copied exactly when members are added.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x20)]
        public virtual extern void SetAlgType([In] int _type);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x22)]
        public virtual extern int GetCRLPointCnt();
        /// <summary>
        /// The class does no range check on idx, so callers should bound it with GetCRLPointCnt.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)][DispId(0x23), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string GetCRLPoint([In] int idx);
        [DispId(0x25), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetSysLastErr();
        /// <summary>
        /// Both ints pass through as-is. GetCertRDNEx does the same job but takes the RDN selector
        /// as a string.
        /// </summary>
        [DispId(0x26), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetCertRDN([In] int isIssure, [In] int lRdnType);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x27)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string EnvelopedSignFile([In, MarshalAs(UnmanagedType.BStr)] string strFile);
        [DispId(40), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetCertRDNEx([In] int isIssure, [MarshalAs(UnmanagedType.BStr), In] string lRdnTypeStr);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x2a)]
        public virtual extern int CSPCheckUsbKeyPin([MarshalAs(UnmanagedType.BStr), In] string userPin);
        /// <summary>
        /// ulDays is unsigned, so negative day counts cannot be passed. If dateServerLocal is
        /// omitted, the fixed DateTimeConstant tick value is compiled into the call, not the
        /// current time.
        /// </summary>
        [DispId(0x2b), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int CheckRemainingDaysValid([In] uint ulDays, [DateTimeConstant(599264352000000000L), Optional, In] DateTime dateServerLocal);
    }
}

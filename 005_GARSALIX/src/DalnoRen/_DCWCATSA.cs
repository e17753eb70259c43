/*
 * Declares a late-bound COM dispatch interface through which managed code drives an external
 * component for hashing, signing and verifying, certificate queries, time-stamp requests,
 * symmetric and public-key encryption, seal images and small named-value storage. No logic runs
 * here: the runtime turns each call into an IDispatch invocation keyed by the member's DispId,
 * passes the string arguments as declared, and hands back the component's int or string result.
 * Several operations are split into an action that returns an int and a parameterless getter that
 * returns a string, so the getter can only report state held inside the COM object, which ties its
 * result to earlier calls on the same instance. Length arguments travel beside their strings and
 * are never computed here.
 */
namespace DalnoRen {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Reflection;

    /// <summary>
    /// ComImport with InterfaceIsIDispatch means calls do not go through a vtable: each one is sent
    /// through IDispatch::Invoke with the member's DispId, so DispIds, not method names or
    /// declaration order, decide which server routine runs. The Guid is the interface ID the object
    /// is queried for and must stay as it is. DefaultMember names About, which also holds DispId 0,
    /// the dispatch ID IDispatch reserves for an object's default member.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("E4AD34FD-C8A6-4BEF-87EB-6C355B8DBEB0")]
    [DefaultMember("About")]
    [ComImport]
    public interface _DCWCATSA
    {
        /// <summary>
        /// About returns nothing, so it yields no status; as DispId 0 it is also what a late-bound
        /// caller reaches when it uses the object as a default value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(0)]
        void About();
        /// <summary>
        /// The int result is handed back uninterpreted; callers decide what counts as success.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(1)]
        int SDCAInit();
        /// <summary>
        /// Returns void, so there is no status to check after this call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(2)]
        void SDCAFree();
        /// <summary>
        /// Takes no input, so the certificate it works on is chosen inside the COM object, and the
        /// int is the only feedback.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(3)]
        int SDCAReadCert();
        /// <summary>
        /// Takes one string, while SDCAHashEx takes the content plus a separate int length. The int
        /// result is a status, not the hash; the parameterless SDCAGetHashData is the member that
        /// returns a string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(4)]
        int SDCAHash([In][MarshalAs(UnmanagedType.BStr)] string ProDataPath);
        /// <summary>
        /// DataLen is not derived from ProData here; the caller computes it, and nothing checks
        /// that it agrees with ProData.Length.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(5)]
        int SDCAHashEx([In][MarshalAs(UnmanagedType.BStr)] string ProData, [In] int DataLen);
        /// <summary>
        /// Has no parameters, so its string comes from the COM object's state; calling it on a
        /// different instance than the one that hashed reports that other instance's state.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SDCAGetHashData();
        /// <summary>
        /// Same shape as SDCAHash: a single string in, an int status out, with the string result
        /// fetched separately through SDCAGetSignedData.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(7)]
        int SDCASignData([In][MarshalAs(UnmanagedType.BStr)] string ProDataPath);
        /// <summary>
        /// Content and length pair like SDCAHashEx; DataLen is passed through unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(8)]
        int SDCASignDataEx([In][MarshalAs(UnmanagedType.BStr)] string ProData, [In] int DataLen);
        /// <summary>
        /// Parameterless string getter for the signing pair above, reading state held by the COM
        /// object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(9)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SDCAGetSignedData();
        /// <summary>
        /// The six arguments are three content/length pairs. SignLen is a short while ContentLen
        /// and CertLen are int, so a signature length above 32767 cannot be passed: (short)40000
        /// wraps to -25536 in an unchecked context and throws OverflowException in a checked one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(10)]
        int SDCAVerifySignValue([In][MarshalAs(UnmanagedType.BStr)] string SourceContent, [In] int ContentLen, [In][MarshalAs(UnmanagedType.BStr)] string SignData, [In] short SignLen, [In][MarshalAs(UnmanagedType.BStr)] string PubCertStr, [In] int CertLen);
        /// <summary>
        /// One string in and an int status out; the produced text is read back with SDCAGetReq.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(11)]
        int SDCACreateReq([In][MarshalAs(UnmanagedType.BStr)] string ProDataPath);
        /// <summary>
        /// Content/length variant of SDCACreateReq; DataLen is supplied by the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(12)]
        int SDCACreateReqEx([In][MarshalAs(UnmanagedType.BStr)] string ProData, [In] int DataLen);
        /// <summary>
        /// Parameterless getter whose string is held by the COM object; its shape matches the
        /// CodedTimeStampReq argument of SDCATsaRequest.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(13)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SDCAGetReq();
        /// <summary>
        /// Host, port and object name are separate arguments. ServerPort is an int, and nothing
        /// here keeps it within 0 to 65535. CodedTimeStampReq and ReqLen form another
        /// content/length pair.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(14)]
        int SDCATsaRequest([In][MarshalAs(UnmanagedType.BStr)] string ServerSite, [In] int ServerPort, [In][MarshalAs(UnmanagedType.BStr)] string ServerObjName, [In][MarshalAs(UnmanagedType.BStr)] string CodedTimeStampReq, [In] int ReqLen);
        /// <summary>
        /// Parameterless getter reading back state the COM object keeps, paired by shape with
        /// SDCATsaRequest.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(15)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SDCAGetResp();
        /// <summary>
        /// Takes the time-stamp text and its length only; no certificate or source argument is
        /// passed, unlike SDCATimeStamp.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(16)]
        int SDCATimeStampVerify([In][MarshalAs(UnmanagedType.BStr)] string TimeStamp, [In] int TimeStampLen);
        /// <summary>
        /// Flag is an int passed through untouched; its values are not defined in this interface.
        /// The last argument is one SourcePath string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(17)]
        int SDCATimeStamp([In][MarshalAs(UnmanagedType.BStr)] string TimeStamp, [In] int TimeStampLen, [In] int Flag, [In][MarshalAs(UnmanagedType.BStr)] string PublicCertPath, [In][MarshalAs(UnmanagedType.BStr)] string SourcePath);
        /// <summary>
        /// Same as SDCATimeStamp except that the final SourcePath string is replaced by a
        /// ProData/DataLen pair.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(18)]
        int SDCATimeStampEx([In][MarshalAs(UnmanagedType.BStr)] string TimeStamp, [In] int TimeStampLen, [In] int Flag, [In][MarshalAs(UnmanagedType.BStr)] string PublicCertPath, [In][MarshalAs(UnmanagedType.BStr)] string ProData, [In] int DataLen);
        /// <summary>
        /// These two parameterless getters (DispIds 19 and 20) return strings held by the COM
        /// object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(19)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SDCAGetTime();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(20)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SDCAGetTsaCert();
        /// <summary>
        /// Takes a path string, while SDCAImportCertStr takes certificate text and its length; both
        /// return an int status.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(21)]
        int SDCAImportPublicCert([In][MarshalAs(UnmanagedType.BStr)] string PublicCertPath);
        /// <summary>
        /// CertLen is supplied by the caller and not checked against certstr here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(22)]
        int SDCAImportCertStr([In][MarshalAs(UnmanagedType.BStr)] string certstr, [In] int CertLen);
        /// <summary>
        /// Export counterpart taking a path and returning an int; SDCAExportCertStr returns the
        /// certificate as a string instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(23)]
        int SDCAExportPublicCert([In][MarshalAs(UnmanagedType.BStr)] string PublicCertPath);
        /// <summary>
        /// Parameterless, so the exported certificate comes from state inside the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(24)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SDCAExportCertStr();
        /// <summary>
        /// These two parameterless getters (DispIds 25 and 26) return path strings from the
        /// component.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(25)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SDCAGetSystemPath();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(26)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SDCAGetTempPath();
        /// <summary>
        /// Writes savecontent with a caller-supplied ContentLen to savepath; the int is its only
        /// status.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(27)]
        int SDCASaveStr([In][MarshalAs(UnmanagedType.BStr)] string savepath, [In][MarshalAs(UnmanagedType.BStr)] string savecontent, [In] int ContentLen);
        /// <summary>
        /// TimeStamp/TimeStampLen form a content/length pair; TSATime and PDFBar are further
        /// strings passed as given.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(28)]
        int SDCAGenerateBar([In][MarshalAs(UnmanagedType.BStr)] string TimeStamp, [In] int TimeStampLen, [In][MarshalAs(UnmanagedType.BStr)] string TSATime, [In][MarshalAs(UnmanagedType.BStr)] string PDFBar);
        /// <summary>
        /// One string in and an int status out; no decoded value is returned by this member.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(29)]
        int SDCAReadBarCode([In][MarshalAs(UnmanagedType.BStr)] string PDFBar);
        /// <summary>
        /// Takes no arguments, so the int it returns can only reflect state kept in the COM object
        /// by earlier calls on this instance.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(30)]
        int SDCAGetLastErr();
        /// <summary>
        /// sealtype and rgbflag are plain ints whose meanings are not defined here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(31)]
        int SDCAMakeSeal([In][MarshalAs(UnmanagedType.BStr)] string maintext, [In][MarshalAs(UnmanagedType.BStr)] string picpath, [In] int sealtype, [In] int rgbflag);
        /// <summary>
        /// picindex selects among pictures inside the component; keypwd and picpath are passed as
        /// given.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(32)]
        int SDCAShowSinglePic([In][MarshalAs(UnmanagedType.BStr)] string keypwd, [In] int picindex, [In][MarshalAs(UnmanagedType.BStr)] string picpath, [In] int rgbflag);
        /// <summary>
        /// The length is passed separately from pwd and is not computed here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(33)]
        int SDCAVerifyPin([In][MarshalAs(UnmanagedType.BStr)] string pwd, [In] int len);
        /// <summary>
        /// Parameterless, unlike SDCAVerifyPin, so any PIN it checks must come from state or input
        /// handled by the component.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(34)]
        int SDCAVerifyPriKeyPin();
        /// <summary>
        /// These parameterless getters (DispIds 35 to 38) return certificate fields from state
        /// inside the COM object; the spelling SDCAGetCertIssuser only affects managed callers,
        /// since dispatch uses DispId 35.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(35)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SDCAGetCertIssuser();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(36)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SDCAGetCertSubject();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(37)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SDCAGetCertStartTime();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(38)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SDCAGetCertEndTime();
        /// <summary>
        /// Parameterless string getter for a certificate held by the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(39)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SDCAGetSignCert();
        /// <summary>
        /// The signing family uses distinct names instead of overloads because each variant needs
        /// its own DispId. This one takes only the message.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(40)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Signature([In][MarshalAs(UnmanagedType.BStr)] string message);
        /// <summary>
        /// Adds issuerCN and ownerOU strings to the message, the same extra pair used by the other
        /// _2 members and by Signature_file.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(41)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Signature_2([In][MarshalAs(UnmanagedType.BStr)] string message, [In][MarshalAs(UnmanagedType.BStr)] string issuerCN, [In][MarshalAs(UnmanagedType.BStr)] string ownerOU);
        /// <summary>
        /// Takes a file path and pin alongside the message; Signature_p12d below drops the pin
        /// argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(42)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Signature_p12([In][MarshalAs(UnmanagedType.BStr)] string message, [In][MarshalAs(UnmanagedType.BStr)] string filePath, [In][MarshalAs(UnmanagedType.BStr)] string pin);
        /// <summary>
        /// Same as Signature_p12 without the pin argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(43)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Signature_p12d([In][MarshalAs(UnmanagedType.BStr)] string message, [In][MarshalAs(UnmanagedType.BStr)] string filePath);
        /// <summary>
        /// Takes a file path where Signature_2 takes a message, with the same issuerCN/ownerOU
        /// pair.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(44)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Signature_file([In][MarshalAs(UnmanagedType.BStr)] string filePath, [In][MarshalAs(UnmanagedType.BStr)] string issuerCN, [In][MarshalAs(UnmanagedType.BStr)] string ownerOU);
        /// <summary>
        /// Counterpart shape to Signature_file: a signature string and a file path in, an int
        /// status out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(45)]
        int Verify_file([In][MarshalAs(UnmanagedType.BStr)] string sig, [In][MarshalAs(UnmanagedType.BStr)] string filePath);
        /// <summary>
        /// Takes the signature and the message as strings and returns an int status.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(46)]
        int Verify([In][MarshalAs(UnmanagedType.BStr)] string sig, [In][MarshalAs(UnmanagedType.BStr)] string message);
        /// <summary>
        /// fileAddress and base64Cert go in as strings; the result comes back as a string rather
        /// than an int status.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(47)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string PublicKeyEncrypt([In][MarshalAs(UnmanagedType.BStr)] string fileAddress, [In][MarshalAs(UnmanagedType.BStr)] string base64Cert);
        /// <summary>
        /// The decryption family mirrors the signing one: a plain form, a _2 form with
        /// issuerCN/ownerOU, and p12 forms taking a file path.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(48)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string PrivateKeyDecrypt([In][MarshalAs(UnmanagedType.BStr)] string cipMessage);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(49)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string PrivateKeyDecrypt_2([In][MarshalAs(UnmanagedType.BStr)] string cipMessage, [In][MarshalAs(UnmanagedType.BStr)] string issuerCN, [In][MarshalAs(UnmanagedType.BStr)] string ownerOU);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(50)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string PrivateKeyDecrypt_p12([In][MarshalAs(UnmanagedType.BStr)] string cipMessage, [In][MarshalAs(UnmanagedType.BStr)] string filePath, [In][MarshalAs(UnmanagedType.BStr)] string pin);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(51)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string PrivateKeyDecrypt_p12d([In][MarshalAs(UnmanagedType.BStr)] string cipMessage, [In][MarshalAs(UnmanagedType.BStr)] string filePath);
        /// <summary>
        /// Differs from PrivateKeyDecrypt_p12 in taking pinPath where that member takes pin.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(52)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string PrivateKeyDecrypt_p12i([In][MarshalAs(UnmanagedType.BStr)] string cipMessage, [In][MarshalAs(UnmanagedType.BStr)] string filePath, [In][MarshalAs(UnmanagedType.BStr)] string pinPath);
        /// <summary>
        /// Takes a certSn string and a pin in place of a file path.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(53)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string PrivateKeyDecryptByCerSn([In][MarshalAs(UnmanagedType.BStr)] string cipMessage, [In][MarshalAs(UnmanagedType.BStr)] string certSn, [In][MarshalAs(UnmanagedType.BStr)] string pin);
        /// <summary>
        /// storeType is an int passed through unchanged; its accepted values are not defined in
        /// this interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(54)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CertSerialNumber([In] int storeType);
        /// <summary>
        /// Adds the issuerCN/ownerOU pair to the storeType argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(55)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CertSerialNumber_2([In] int storeType, [In][MarshalAs(UnmanagedType.BStr)] string issuerCN, [In][MarshalAs(UnmanagedType.BStr)] string ownerOU);
        /// <summary>
        /// Same storeType-only and storeType-plus-names pattern as CertSerialNumber.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(56)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CertProperty([In] int storeType);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(57)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CertProperty_2([In] int storeType, [In][MarshalAs(UnmanagedType.BStr)] string issuerCN, [In][MarshalAs(UnmanagedType.BStr)] string ownerOU);
        /// <summary>
        /// type is an int passed through; the _2 form adds issuerCN and ownerOU.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(58)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetPublicKeyFromCert([In] int type);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(59)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetPublicKeyFromCert_2([In] int type, [In][MarshalAs(UnmanagedType.BStr)] string issuerCN, [In][MarshalAs(UnmanagedType.BStr)] string ownerOU);
        /// <summary>
        /// Three certificate-related strings in and an int status out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(60)]
        int VerifyCert([In][MarshalAs(UnmanagedType.BStr)] string sBase64Cert, [In][MarshalAs(UnmanagedType.BStr)] string sTrustCert, [In][MarshalAs(UnmanagedType.BStr)] string sCRL);
        /// <summary>
        /// Parameterless, so the key text it returns comes from the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(61)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string TriDesKey();
        /// <summary>
        /// Takes a key and a file name; TriDesEncrypt_Ex takes a message string in place of the
        /// file name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(62)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string TriDesEncrypt([In][MarshalAs(UnmanagedType.BStr)] string key, [In][MarshalAs(UnmanagedType.BStr)] string fileName);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(63)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string TriDesEncrypt_Ex([In][MarshalAs(UnmanagedType.BStr)] string key, [In][MarshalAs(UnmanagedType.BStr)] string message);
        /// <summary>
        /// Returns an int rather than text and names an output fileName.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(64)]
        int TriDesDecrypt([In][MarshalAs(UnmanagedType.BStr)] string key, [In][MarshalAs(UnmanagedType.BStr)] string cipMessage, [In][MarshalAs(UnmanagedType.BStr)] string fileName);
        /// <summary>
        /// String-in, string-out variant of TriDesDecrypt.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(65)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string TriDesDecrypt_Ex([In][MarshalAs(UnmanagedType.BStr)] string key, [In][MarshalAs(UnmanagedType.BStr)] string cipMessage);
        /// <summary>
        /// Parameterless int result supplied by the component.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(66)]
        int GetKeyCount();
        /// <summary>
        /// One pin string in and an int status out, with no separate length argument unlike
        /// SDCAVerifyPin.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(67)]
        int EnterPin([In][MarshalAs(UnmanagedType.BStr)] string pin);
        /// <summary>
        /// Parameterless key getter; the HTSCB2 members below follow the same text and file
        /// variants as the TriDes ones.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(68)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetSCB2Key();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(69)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string HTSCB2Enc([In][MarshalAs(UnmanagedType.BStr)] string key, [In][MarshalAs(UnmanagedType.BStr)] string plaintext);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(70)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string HTSCB2EncFile([In][MarshalAs(UnmanagedType.BStr)] string key, [In][MarshalAs(UnmanagedType.BStr)] string filePath);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(71)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string HTSCB2Dec([In][MarshalAs(UnmanagedType.BStr)] string key, [In][MarshalAs(UnmanagedType.BStr)] string cryptograph);
        /// <summary>
        /// Returns an int and writes to filePath, like TriDesDecrypt.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(72)]
        int HTSCB2DecFile([In][MarshalAs(UnmanagedType.BStr)] string key, [In][MarshalAs(UnmanagedType.BStr)] string cipMessage, [In][MarshalAs(UnmanagedType.BStr)] string filePath);
        /// <summary>
        /// These parameters are declared LPWStr, unlike the BStr used by most members.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(73)]
        int WriteFilePath([In][MarshalAs(UnmanagedType.LPWStr)] string pin, [In][MarshalAs(UnmanagedType.LPWStr)] string name, [In][MarshalAs(UnmanagedType.LPWStr)] string filePath);
        /// <summary>
        /// filePath is an [In] string, so nothing the component writes into it reaches the caller;
        /// the int is the only output.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(74)]
        int GetFilePath([In][MarshalAs(UnmanagedType.LPWStr)] string name, [In][MarshalAs(UnmanagedType.LPWStr)] string filePath);
        /// <summary>
        /// The pin accompanies name and value, and the int is the only status.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(75)]
        int WriteFile([In][MarshalAs(UnmanagedType.BStr)] string pin, [In][MarshalAs(UnmanagedType.BStr)] string name, [In][MarshalAs(UnmanagedType.BStr)] string value);
        /// <summary>
        /// Takes only the name, without a pin, and returns the stored text as a string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(76)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetFile([In][MarshalAs(UnmanagedType.BStr)] string name);
        /// <summary>
        /// Returns a string rather than an int status, unlike WriteFile.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(77)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string DelFile([In][MarshalAs(UnmanagedType.BStr)] string pin, [In][MarshalAs(UnmanagedType.BStr)] string name);
        /// <summary>
        /// size is an int passed through; issuerCN and ownerOU follow the same pattern as the
        /// signing members.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(78)]
        int GenPic([In] int size, [In][MarshalAs(UnmanagedType.BStr)] string filePath, [In][MarshalAs(UnmanagedType.BStr)] string issuerCN, [In][MarshalAs(UnmanagedType.BStr)] string ownerOU);
        /// <summary>
        /// One time string in and an int status out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(79)]
        int VerifyTime([In][MarshalAs(UnmanagedType.BStr)] string Time);
        /// <summary>
        /// cert is declared LPStr, differing from the BStr and LPWStr parameters elsewhere; type is
        /// an int passed through.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(80)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CertParse([In][MarshalAs(UnmanagedType.LPStr)] string cert, [In] int type);
        /// <summary>
        /// issuerCN and ownerOU are declared LPStr here, unlike the BStr declarations on the _2
        /// members.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(81)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCert([In] int storeType, [In][MarshalAs(UnmanagedType.LPStr)] string issuerCN, [In][MarshalAs(UnmanagedType.LPStr)] string ownerOU);
        /// <summary>
        /// message, key3des and publickey are declared LPWStr; the envelope comes back as a BStr
        /// string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(82)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string PackEnvelope([In][MarshalAs(UnmanagedType.LPWStr)] string message, [In][MarshalAs(UnmanagedType.LPWStr)] string key3des, [In][MarshalAs(UnmanagedType.LPWStr)] string publickey);
        /// <summary>
        /// Takes only the enveloped text, so any key it uses must be held by the component.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(83)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string UnpackEnvelope([In][MarshalAs(UnmanagedType.LPWStr)] string cipMessage);
        /// <summary>
        /// Path variant of PackEnvelope taking filePath in place of message.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(84)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string PackEnvelopePath([In][MarshalAs(UnmanagedType.LPWStr)] string filePath, [In][MarshalAs(UnmanagedType.LPWStr)] string key3des, [In][MarshalAs(UnmanagedType.LPWStr)] string publickey);
        /// <summary>
        /// filePath is an [In] string, so the int result is the only value the caller receives.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(85)]
        int UnpackEnvelopePath([In][MarshalAs(UnmanagedType.LPWStr)] string filePath, [In][MarshalAs(UnmanagedType.LPWStr)] string cipMessage);
        /// <summary>
        /// Parameterless int getter supplied by the component.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(86)]
        int GetUserPinRetryNum();
        /// <summary>
        /// Parameterless string getter supplied by the component.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(87)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetSerialNum();
        /// <summary>
        /// Declared before DispIds 88 and 90, showing declaration order does not follow DispId
        /// order; reordering members is harmless, but renumbering a DispId sends calls to a
        /// different routine.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(92)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Signature_file2([In][MarshalAs(UnmanagedType.BStr)] string filePath, [In][MarshalAs(UnmanagedType.BStr)] string issuerCN, [In][MarshalAs(UnmanagedType.BStr)] string ownerOU);
        /// <summary>
        /// Counterpart shape to Signature_file2, returning an int status.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(93)]
        int Verify_file2([In][MarshalAs(UnmanagedType.BStr)] string sig, [In][MarshalAs(UnmanagedType.BStr)] string filePath);
        /// <summary>
        /// Takes a key, an input file name and an output file name, returning an int status.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(88)]
        int AesEncrypt([In][MarshalAs(UnmanagedType.BStr)] string key, [In][MarshalAs(UnmanagedType.BStr)] string fileName, [In][MarshalAs(UnmanagedType.BStr)] string cipFileName);
        /// <summary>
        /// Same shape as AesEncrypt with the two file names swapped in role.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(90)]
        int AesDecrypt([In][MarshalAs(UnmanagedType.BStr)] string key, [In][MarshalAs(UnmanagedType.BStr)] string cipFileName, [In][MarshalAs(UnmanagedType.BStr)] string fileName);
        /// <summary>
        /// Parameterless int result supplied by the component.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(94)]
        int DevEvent();
    }
}

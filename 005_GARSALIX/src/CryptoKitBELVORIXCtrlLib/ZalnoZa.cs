/*
 * Declares managed bindings for a COM control that selects certificates, signs and verifies data
 * and files, and encrypts and decrypts CMS envelopes. A creatable class and a dispatch interface
 * expose the same 21 methods, with DispIds 3 through 23. Each call therefore becomes an IDispatch
 * invocation carrying that number and BSTR-marshaled strings. A second dispatch interface serves
 * as the class's event source and declares the two callbacks the control can raise, with DispIds 1
 * and 2. Two delegates give .NET handlers the matching signatures, and none of the methods has a
 * managed body.
 */
namespace CryptoKitBELVORIXCtrlLib {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("E26F6F19-7CA8-4992-9BAA-038A99E1C474")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("CryptoKitBELVORIXCtrlLib._DCppActivexSecondEvents\0")]
    public partial class CryptoKitBELVORIXCtrlClass : _DCppActivexSecond, CryptoKitBELVORIXCtrl, _DCppActivexSecondEvents_Event {
        /// <summary>
        /// Every member of this class is extern with InternalCall, so the runtime supplies the body
        /// and forwards the call to the COM object created from the class GUID. Each DispId must
        /// stay equal to the one on the matching _DCppActivexSecond member, because that interface
        /// is IDispatch-only and the number, not the C# name, selects the method in the control.
        /// The three filters go in as BSTRs, and the int comes back exactly as the control returns
        /// it.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern int SelectCertificate([In][MarshalAs(UnmanagedType.BStr)] string subjectDNFilter, [MarshalAs(UnmanagedType.BStr), In] string issuerDNFilter, [MarshalAs(UnmanagedType.BStr), In] string serialNumFilter);

        /// <summary>
        /// Has no parameters; the marshaler converts the returned BSTR to a managed string and
        /// releases the native copy.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetLastErrorDesc();

        /// <summary>
        /// InfoTypeID is passed through as an opaque string. No managed code checks which values
        /// are accepted, so any value reaches the control unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetSignCertInfo([In][MarshalAs(UnmanagedType.BStr)] string InfoTypeID);

        /// <summary>
        /// Source data crosses as a BSTR, which holds UTF-16 text. Since the parameter type is
        /// string, binary input would need a text encoding chosen by the caller, and the signature
        /// also comes back as a string.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SignMsgPKCS1([In][MarshalAs(UnmanagedType.BStr)] string bstrSourceData);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(7)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SignMsgPKCS7([In][MarshalAs(UnmanagedType.BStr)] string bstrSourceData);

        /// <summary>
        /// The result is a plain int from the control. These declarations give no mapping from its
        /// values to valid or invalid, so any interpretation belongs to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(8)]
        public virtual extern int VerifyMsgSignaturePKCS1([MarshalAs(UnmanagedType.BStr), In] string bSignature, [MarshalAs(UnmanagedType.BStr), In] string bstrSourceData, [In][MarshalAs(UnmanagedType.BStr)] string bstrCertData);

        /// <summary>
        /// Takes only the signature string, unlike the PKCS1 check above, which also takes source
        /// data and certificate data. In the attached PKCS#7 form the signed content travels inside
        /// the signature itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(9)]
        public virtual extern int VerifyMsgSignaturePKCS7Attached([MarshalAs(UnmanagedType.BStr), In] string bSignature);

        /// <summary>
        /// The argument is a file path string, not file content. Managed code never opens the file;
        /// the path is handed over as-is for the control to resolve.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(10)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SignFilePKCS1([MarshalAs(UnmanagedType.BStr), In] string bstrSourceFile);

        /// <summary>
        /// Detached-form counterpart: the verifier at DispId 13 takes both the signature string and
        /// a source file path.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(11)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SignFilePKCS7Detached([In][MarshalAs(UnmanagedType.BStr)] string bstrSourceFile);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(12)]
        public virtual extern int VerifyFileSignaturePKCS1([In][MarshalAs(UnmanagedType.BStr)] string bSignature, [MarshalAs(UnmanagedType.BStr), In] string bstrSourceFile, [In][MarshalAs(UnmanagedType.BStr)] string bstrCertData);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(13)]
        public virtual extern int VerifyFileSignaturePKCS7Detached([MarshalAs(UnmanagedType.BStr), In] string bSignature, [MarshalAs(UnmanagedType.BStr), In] string bstrSourceFile);

        /// <summary>
        /// Has the same parameter shape as SelectCertificate. Only DispId 14 versus 3 tells the
        /// control which of the two is meant.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(14)]
        public virtual extern int SelectEncryptCertificate([MarshalAs(UnmanagedType.BStr), In] string subjectDNFilter, [MarshalAs(UnmanagedType.BStr), In] string issuerDNFilter, [MarshalAs(UnmanagedType.BStr), In] string serialNumFilter);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(15)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetEncryptCertInfo([In][MarshalAs(UnmanagedType.BStr)] string InfoTypeID);

        /// <summary>
        /// From here the DispIds are written in hexadecimal: 0x10 is 16, continuing the decimal run
        /// that ended at 15, and 0x13 is 19, just before the decimal 20 below. Both the message and
        /// the certificate travel as strings.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x10)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string EncryptMsgCMSEnvelopeEx([MarshalAs(UnmanagedType.BStr), In] string bstrMessage, [MarshalAs(UnmanagedType.BStr), In] string bstrEncryptCert);

        /// <summary>
        /// Unlike the message form, this returns an int instead of a string. The algorithm is given
        /// as a free-form string rather than an enum, so no managed validation happens before the
        /// call.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x11)]
        public virtual extern int EncryptFileCMSEnvelopeEx([MarshalAs(UnmanagedType.BStr), In] string inFilePath, [MarshalAs(UnmanagedType.BStr), In] string outFilePath, [In][MarshalAs(UnmanagedType.BStr)] string bstrEncryptAlg);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x12)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string DecryptMsgCMSEnvelopeEx([MarshalAs(UnmanagedType.BStr), In] string bstrEnvelope);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x13)]
        public virtual extern int DecryptFileCMSEnvelopeEx([In][MarshalAs(UnmanagedType.BStr)] string bstrEncryptedFile, [In][MarshalAs(UnmanagedType.BStr)] string bstrPlainTextFile);

        /// <summary>
        /// 20 here is decimal and equals 0x14, so the numbering stays contiguous into 0x15 on the
        /// next method.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(20)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetDevKeyNumInfo();

        /// <summary>
        /// The name starts in lower case, unlike its neighbours. The call binds by DispId 0x15
        /// (21), so renaming it in C# would not change which control method runs, as long as the
        /// DispId here and on the interface stay in step. The PIN is sent as an ordinary BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x15)]
        public virtual extern int verifyPIN([MarshalAs(UnmanagedType.BStr), In] string passWord);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x16)]
        public virtual extern int VerifyNoMsgSignaturePKCS7Attached([MarshalAs(UnmanagedType.BStr), In] string bSignature, [MarshalAs(UnmanagedType.BStr), In] string bstrSourceData);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x17)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string DecryptP7MsgCMSEnvelopeEx([In][MarshalAs(UnmanagedType.BStr)] string bstrEnvelope);
    }

    /// <summary>
    /// Dispatch interface implemented by the class. Because it is InterfaceIsIDispatch, calling a
    /// member through it performs IDispatch::Invoke with that member's DispId, and there is no
    /// vtable layout to preserve. Reordering members here has no effect, but changing a DispId
    /// does.
    /// </summary>
    [ComImport]
    [Guid("9D710B79-9076-444B-9E64-8693899E038A")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DCppActivexSecond {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(3)]
        int SelectCertificate([In][MarshalAs(UnmanagedType.BStr)] string subjectDNFilter, [MarshalAs(UnmanagedType.BStr), In] string issuerDNFilter, [MarshalAs(UnmanagedType.BStr), In] string serialNumFilter);

        /// <summary>
        /// The attributes are listed in a different order than on the class copy. Attribute order
        /// has no effect; only their values must agree.
        /// </summary>
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        string GetLastErrorDesc();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetSignCertInfo([In][MarshalAs(UnmanagedType.BStr)] string InfoTypeID);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SignMsgPKCS1([In][MarshalAs(UnmanagedType.BStr)] string bstrSourceData);

        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(7)]
        string SignMsgPKCS7([In][MarshalAs(UnmanagedType.BStr)] string bstrSourceData);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(8)]
        int VerifyMsgSignaturePKCS1([MarshalAs(UnmanagedType.BStr), In] string bSignature, [MarshalAs(UnmanagedType.BStr), In] string bstrSourceData, [In][MarshalAs(UnmanagedType.BStr)] string bstrCertData);

        [DispId(9)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int VerifyMsgSignaturePKCS7Attached([MarshalAs(UnmanagedType.BStr), In] string bSignature);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(10)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SignFilePKCS1([MarshalAs(UnmanagedType.BStr), In] string bstrSourceFile);

        [DispId(11)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SignFilePKCS7Detached([In][MarshalAs(UnmanagedType.BStr)] string bstrSourceFile);

        [DispId(12)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int VerifyFileSignaturePKCS1([In][MarshalAs(UnmanagedType.BStr)] string bSignature, [MarshalAs(UnmanagedType.BStr), In] string bstrSourceFile, [In][MarshalAs(UnmanagedType.BStr)] string bstrCertData);

        [DispId(13)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int VerifyFileSignaturePKCS7Detached([MarshalAs(UnmanagedType.BStr), In] string bSignature, [MarshalAs(UnmanagedType.BStr), In] string bstrSourceFile);

        [DispId(14)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SelectEncryptCertificate([MarshalAs(UnmanagedType.BStr), In] string subjectDNFilter, [MarshalAs(UnmanagedType.BStr), In] string issuerDNFilter, [MarshalAs(UnmanagedType.BStr), In] string serialNumFilter);

        [DispId(15)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetEncryptCertInfo([In][MarshalAs(UnmanagedType.BStr)] string InfoTypeID);

        [DispId(0x10)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string EncryptMsgCMSEnvelopeEx([MarshalAs(UnmanagedType.BStr), In] string bstrMessage, [MarshalAs(UnmanagedType.BStr), In] string bstrEncryptCert);

        [DispId(0x11)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int EncryptFileCMSEnvelopeEx([MarshalAs(UnmanagedType.BStr), In] string inFilePath, [MarshalAs(UnmanagedType.BStr), In] string outFilePath, [In][MarshalAs(UnmanagedType.BStr)] string bstrEncryptAlg);

        [DispId(0x12)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string DecryptMsgCMSEnvelopeEx([MarshalAs(UnmanagedType.BStr), In] string bstrEnvelope);

        [DispId(0x13)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int DecryptFileCMSEnvelopeEx([In][MarshalAs(UnmanagedType.BStr)] string bstrEncryptedFile, [In][MarshalAs(UnmanagedType.BStr)] string bstrPlainTextFile);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(20)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetDevKeyNumInfo();

        [DispId(0x15)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int verifyPIN([MarshalAs(UnmanagedType.BStr), In] string passWord);

        /// <summary>
        /// Unlike the one-argument attached check at DispId 9, this takes the signature and the
        /// source data separately.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x16)]
        int VerifyNoMsgSignaturePKCS7Attached([MarshalAs(UnmanagedType.BStr), In] string bSignature, [MarshalAs(UnmanagedType.BStr), In] string bstrSourceData);

        /// <summary>
        /// DispId 0x17 (23) closes the range 3 to 23, which matches the class member for member.
        /// </summary>
        [DispId(0x17)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string DecryptP7MsgCMSEnvelopeEx([In][MarshalAs(UnmanagedType.BStr)] string bstrEnvelope);
    }

    /// <summary>
    /// This interface is named in the class's ComSourceInterfaces string, where the trailing \0
    /// ends the list of source interfaces. The control calls out through it, so DispIds 1 and 2
    /// here are separate from the 3 to 23 used for calls into the control.
    /// </summary>
    [ComImport]
    [Guid("68ECF3E3-FDE8-42BF-BEF1-1F647ABF038A")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _DCppActivexSecondEvents {
        /// <summary>
        /// Carries one BSTR from the control to the subscriber. The CallJsFun delegate below has
        /// the same single string parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1)]
        void CallJsFun([In][MarshalAs(UnmanagedType.BStr)] string strFirst);

        /// <summary>
        /// Takes no arguments, and UseJsFunEventHandler mirrors it with an empty parameter list.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        void UseJsFun();
    }

    /// <summary>
    /// ComVisible(false) keeps this handler type out of COM exposure; it exists so managed code can
    /// subscribe. Its parameter keeps the same BStr marshaling as CallJsFun.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DCppActivexSecondEvents_CallJsFunEventHandler([MarshalAs(UnmanagedType.BStr), In] string strFirst);

    /// <summary>
    /// Parameterless handler type matching UseJsFun, also hidden from COM.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DCppActivexSecondEvents_UseJsFunEventHandler();
}

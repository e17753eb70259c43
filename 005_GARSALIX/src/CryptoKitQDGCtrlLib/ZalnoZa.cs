#pragma warning disable 1591

namespace CryptoKitQDGCtrlLib
{
    /// <summary>
    /// CryptoKitQDGCtrlClass
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("E26F6F19-7CA8-4992-9BAA-220899E1C474")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.ComSourceInterfacesAttribute("CryptoKitQDGCtrlLib._DCppActivexSecondEvents\0")]
    public class CryptoKitQDGCtrlClass : _DCppActivexSecond, CryptoKitQDGCtrl, _DCppActivexSecondEvents_Event {
        
        /// <summary>
        /// Sends the three filters to the component as BSTRs under DispId 3 and returns its int
        /// unchanged. The matching rules for subject, issuer and serial filters live inside the
        /// component. A null managed string goes across as a null BSTR, and nothing here gives that
        /// or an empty string a meaning. Keep the argument order: all three are strings, so
        /// swapping two still compiles and marshals but hands the component the wrong filter.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(3)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern int SelectCertificate([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string subjectDNFilter, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string issuerDNFilter, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string serialNumFilter);
        
        /// <summary>
        /// Takes no arguments, so the text it returns (DispId 4) can depend only on state held by
        /// the component and not on anything passed in this call. The returned BSTR is copied into
        /// a managed string. A null BSTR arrives as null, so guard against null before using the
        /// text.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(4)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetLastErrorDesc();
        
        /// <summary>
        /// Passes one selector string as a BSTR under DispId 5 and returns the component's text.
        /// The set of selector values it accepts is defined inside the component, not by this
        /// declaration. Like every string result here, a null BSTR from the component becomes a
        /// null managed string.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(5)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetSignCertInfo([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string InfoTypeID);
        
        /// <summary>
        /// Hands the data to the component as a BSTR (UTF-16) under DispId 6 and returns the result
        /// as text. Any conversion of that text to bytes before signing happens inside the
        /// component. A later verification therefore has to be given exactly the same string, since
        /// a change of even one character sends different input.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(6)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string SignMsgPKCS1([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrSourceData);
        
        /// <summary>
        /// Same shape as SignMsgPKCS1 but dispatched under DispId 7. The two differ only by DispId
        /// here, so exchanging their ids would silently call the other signing routine without any
        /// compile error.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(7)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string SignMsgPKCS7([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrSourceData);
        
        /// <summary>
        /// Sends signature, data and certificate text, in that order, under DispId 8 and returns an
        /// int for the caller to test. This is the only message-level verify that takes the data
        /// and certificate as arguments.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(8)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern int VerifyMsgSignaturePKCS1([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bSignature, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrSourceData, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrCertData);
        
        /// <summary>
        /// Takes only the signature string under DispId 9, with no data or certificate argument.
        /// Whatever it checks must therefore come from that string itself or from the component's
        /// own state.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(9)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern int VerifyMsgSignaturePKCS7Attached([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bSignature);

        /// <summary>
        /// Passes a file path, not file contents, under DispId 10, so the component opens the file
        /// itself. A relative path is resolved against whatever working directory the component
        /// sees. The signature comes back as text.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(10)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string SignFilePKCS1([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrSourceFile);
        
        /// <summary>
        /// Signs the file named by the path under DispId 11 and returns the result as text.
        /// VerifyFileSignaturePKCS7Detached takes both a signature and a file path, so its result
        /// is checked by handing back that text together with the same path.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(11)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string SignFilePKCS7Detached([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrSourceFile);
        
        /// <summary>
        /// Mirrors VerifyMsgSignaturePKCS1 under DispId 12, with a file path in the middle slot
        /// instead of the data. As there, all three arguments are strings, so their order is kept
        /// only by the caller.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(12)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern int VerifyFileSignaturePKCS1([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bSignature, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrSourceFile, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrCertData);
        
        /// <summary>
        /// Takes the signature and the file path under DispId 13 and, unlike the PKCS1 file check,
        /// no certificate text. Any certificate it needs must come from the signature string or the
        /// component's state.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(13)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern int VerifyFileSignaturePKCS7Detached([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bSignature, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrSourceFile);
        
        /// <summary>
        /// Has the same three-filter shape as SelectCertificate but is a separate dispatch member.
        /// Filters passed here reach DispId 14, never the signing selection at DispId 3.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(14)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern int SelectEncryptCertificate([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string subjectDNFilter, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string issuerDNFilter, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string serialNumFilter);
        
        /// <summary>
        /// Encryption-side counterpart of GetSignCertInfo, dispatched under DispId 15 with the same
        /// one-selector, text-result shape.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(15)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetEncryptCertInfo([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string InfoTypeID);
        
        /// <summary>
        /// Sends the message and a certificate as text under DispId 16 and returns the envelope as
        /// text. Here the certificate is an argument, while the matching decrypt call takes only
        /// the envelope.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(16)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string EncryptMsgCMSEnvelopeEx([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrMessage, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrEncryptCert);
        
        /// <summary>
        /// Works on files under DispId 17: it reads from inFilePath, writes to outFilePath and
        /// returns an int instead of the envelope. The algorithm is named by a string whose
        /// accepted values are defined by the component. Unlike the message form, it takes no
        /// certificate argument.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(17)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern int EncryptFileCMSEnvelopeEx([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string inFilePath, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string outFilePath, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrEncryptAlg);
        
        /// <summary>
        /// Takes only the envelope text under DispId 18 and returns the decrypted content as text.
        /// Any private key it uses must already be held by the component, since none is passed.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(18)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string DecryptMsgCMSEnvelopeEx([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrEnvelope);
        
        /// <summary>
        /// Reads the encrypted file and writes the plain-text file, both named by paths, under
        /// DispId 19. The outcome is reported only through the returned int.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(19)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern int DecryptFileCMSEnvelopeEx([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrEncryptedFile, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrPlainTextFile);
        
        /// <summary>
        /// Takes no arguments under DispId 20 and returns text. Its content, like
        /// GetLastErrorDesc's, depends only on the component.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(20)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetDevKeyNumInfo();
        
        /// <summary>
        /// Sends the PIN as a BSTR under DispId 21 and returns an int for the caller to test. The
        /// lower-case name is what ties this member to the interface member of the same name.
        /// Renaming only one side leaves the interface member unimplemented, and the class no
        /// longer compiles.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(21)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern int verifyPIN([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string passWord);
    }

    /// <summary>
    /// _DCppActivexSecond
    /// </summary>
    [global::System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(2)))]
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("9D710B79-9076-444B-9E64-8693899E2208")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4096)))]
    public interface _DCppActivexSecond {
        
        /// <summary>
        /// Interface form of DispId 3. The class member with the same name and signature implements
        /// it implicitly, so signature changes have to be made in both places.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(3)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        int SelectCertificate([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string subjectDNFilter, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string issuerDNFilter, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string serialNumFilter);
        
        /// <summary>
        /// DispId 4 on the interface. A call through an interface-typed reference and a call
        /// through the class both reach the same component member.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(4)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetLastErrorDesc();
        
        /// <summary>
        /// DispId 5. Its string selector and string result must keep matching the class
        /// declaration.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(5)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetSignCertInfo([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string InfoTypeID);
        
        /// <summary>
        /// DispId 6. The return attribute makes the result a BSTR here as on the class, and the
        /// marshalling must stay identical on both.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(6)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        string SignMsgPKCS1([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrSourceData);
        
        /// <summary>
        /// DispId 7. Dispatch uses the id, not the name, so editing the id here without the class
        /// would route calls differently depending on which reference type the caller holds.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(7)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        string SignMsgPKCS7([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrSourceData);
        
        /// <summary>
        /// DispId 8, with three string arguments whose order has to match the class member.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(8)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        int VerifyMsgSignaturePKCS1([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bSignature, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrSourceData, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrCertData);
        
        /// <summary>
        /// DispId 9, single signature argument.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(9)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        int VerifyMsgSignaturePKCS7Attached([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bSignature);
        
        /// <summary>
        /// DispId 10, path in and text out.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(10)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        string SignFilePKCS1([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrSourceFile);
        
        /// <summary>
        /// DispId 11, path in and text out.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(11)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        string SignFilePKCS7Detached([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrSourceFile);
        
        /// <summary>
        /// DispId 12, with the file path between signature and certificate text.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(12)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        int VerifyFileSignaturePKCS1([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bSignature, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrSourceFile, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrCertData);
        
        /// <summary>
        /// DispId 13, with two arguments and no certificate text.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(13)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        int VerifyFileSignaturePKCS7Detached([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bSignature, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrSourceFile);
        
        /// <summary>
        /// DispId 14, the encryption-side selection, kept distinct from DispId 3.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(14)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        int SelectEncryptCertificate([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string subjectDNFilter, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string issuerDNFilter, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string serialNumFilter);
        
        /// <summary>
        /// DispId 15, one selector in and text out.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(15)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetEncryptCertInfo([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string InfoTypeID);
        
        /// <summary>
        /// DispId 16, with message and certificate both taken as text.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(16)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        string EncryptMsgCMSEnvelopeEx([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrMessage, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrEncryptCert);
        
        /// <summary>
        /// DispId 17, with in path, out path and algorithm name, returning an int.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(17)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        int EncryptFileCMSEnvelopeEx([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string inFilePath, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string outFilePath, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrEncryptAlg);
        
        /// <summary>
        /// DispId 18, envelope text in and plain text out.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(18)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        string DecryptMsgCMSEnvelopeEx([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrEnvelope);
        
        /// <summary>
        /// DispId 19, with encrypted path then plain-text path.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(19)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        int DecryptFileCMSEnvelopeEx([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrEncryptedFile, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrPlainTextFile);
        
        /// <summary>
        /// DispId 20, no arguments and text out.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(20)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetDevKeyNumInfo();
        
        /// <summary>
        /// DispId 21. The name must stay spelled exactly as on the class for the implicit
        /// implementation to hold.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(21)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        int verifyPIN([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string passWord);
    }

    /// <summary>
    /// _DCppActivexSecondEvents
    /// </summary>
    [global::System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(2)))]
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("68ECF3E3-FDE8-42BF-BEF1-1F647ABF2208")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4096)))]
    public interface _DCppActivexSecondEvents {
        
        /// <summary>
        /// Event raised by the component under DispId 1 with one BSTR argument. The class's
        /// ComSourceInterfaces string names this interface as its event source, and the trailing
        /// null character ends that name list as the attribute's string form requires.
        /// _DCppActivexSecondEvents_CallJsFunEventHandler has the same single string parameter, so
        /// handlers of that delegate type match this event. Event DispIds belong to this interface,
        /// so ids 1 and 2 do not clash with the method ids 3 to 21.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        void CallJsFun([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strFirst);
        
        /// <summary>
        /// Argument-less event under DispId 2, matched by
        /// _DCppActivexSecondEvents_UseJsFunEventHandler, which also takes no parameters. Changing
        /// either this signature or the delegate alone breaks that match.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        void UseJsFun();
    }

    /// <summary>
    /// _DCppActivexSecondEvents_CallJsFunEventHandler
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DCppActivexSecondEvents_CallJsFunEventHandler([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strFirst);

    /// <summary>
    /// _DCppActivexSecondEvents_UseJsFunEventHandler
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DCppActivexSecondEvents_UseJsFunEventHandler();
}

#pragma warning disable 1591

namespace CryptoKitJNSCtrlLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    

    /// <summary>
    /// The CoClass CryptoKitJNSCtrlClass.
    /// </summary>
    [ComImport]
    [Guid("E26F6F19-7CA8-4992-9BAA-65D799E1C474")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(_DCppActivexSecondEvents))]
    public class CryptoKitJNSCtrlClass : _DCppActivexSecond, CryptoKitJNSCtrl, _DCppActivexSecondEvents_Event
    {
        /// <summary>
        /// Each member here is extern and has no body. Because the class is ComImport, the runtime
        /// routes the call to the created COM object. The DispId must equal the one on the matching
        /// interface member, or the call reaches a different native member. The three filters go
        /// out as BSTRs, and a null string is sent as a null BSTR.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SelectCertificate([MarshalAs(UnmanagedType.BStr)] string subjectDNFilter, [MarshalAs(UnmanagedType.BStr)] string issuerDNFilter, [MarshalAs(UnmanagedType.BStr)] string serialNumFilter);
        /// <summary>
        /// Takes no input and returns the native BSTR converted to a managed string; the marshaler
        /// frees the native copy. A null BSTR comes back as null, so callers should check before
        /// using the text.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetLastErrorDesc();
        /// <summary>
        /// Returns text selected by InfoTypeID. The id values it accepts are decided by the native
        /// control; this binding does not restrict them.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetSignCertInfo([MarshalAs(UnmanagedType.BStr)] string InfoTypeID);
        /// <summary>
        /// Both message-signing members have one shape, a single BSTR in and a BSTR out, and differ
        /// only in DispId, 6 versus 7. Swapping the ids would compile cleanly but call the other
        /// member at run time.
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SignMsgPKCS1([MarshalAs(UnmanagedType.BStr)] string bstrSourceData);
        [DispId(7)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SignMsgPKCS7([MarshalAs(UnmanagedType.BStr)] string bstrSourceData);
        /// <summary>
        /// The int result is passed back exactly as the native member returns it. This binding
        /// gives the value no meaning of its own, so callers should not assume zero or nonzero
        /// means success.
        /// </summary>
        [DispId(8)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int VerifyMsgSignaturePKCS1([MarshalAs(UnmanagedType.BStr)] string bSignature, [MarshalAs(UnmanagedType.BStr)] string bstrSourceData, [MarshalAs(UnmanagedType.BStr)] string bstrCertData);
        /// <summary>
        /// Takes only the signature string, unlike the member at DispId 8, which also takes source
        /// data and certificate text as separate BSTRs.
        /// </summary>
        [DispId(9)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int VerifyMsgSignaturePKCS7Attached([MarshalAs(UnmanagedType.BStr)] string bSignature);
        /// <summary>
        /// The argument is a file path passed as text. Reading the file happens inside the native
        /// object, not in managed code.
        /// </summary>
        [DispId(10)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SignFilePKCS1([MarshalAs(UnmanagedType.BStr)] string bstrSourceFile);
        [DispId(11)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SignFilePKCS7Detached([MarshalAs(UnmanagedType.BStr)] string bstrSourceFile);
        /// <summary>
        /// Dispatch passes arguments by position, not by name. Reordering these three parameters
        /// would send the native member the wrong strings, and the compiler would not catch it.
        /// </summary>
        [DispId(12)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int VerifyFileSignaturePKCS1([MarshalAs(UnmanagedType.BStr)] string bSignature, [MarshalAs(UnmanagedType.BStr)] string bstrSourceFile, [MarshalAs(UnmanagedType.BStr)] string bstrCertData);
        /// <summary>
        /// Takes two arguments in the same order as the member at DispId 12, but without the
        /// certificate string.
        /// </summary>
        [DispId(13)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int VerifyFileSignaturePKCS7Detached([MarshalAs(UnmanagedType.BStr)] string bSignature, [MarshalAs(UnmanagedType.BStr)] string bstrSourceFile);
        /// <summary>
        /// Has the same three-string signature as SelectCertificate, so only the DispId, 14 versus
        /// 3, tells the two apart at run time.
        /// </summary>
        [DispId(14)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SelectEncryptCertificate([MarshalAs(UnmanagedType.BStr)] string subjectDNFilter, [MarshalAs(UnmanagedType.BStr)] string issuerDNFilter, [MarshalAs(UnmanagedType.BStr)] string serialNumFilter);
        [DispId(15)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetEncryptCertInfo([MarshalAs(UnmanagedType.BStr)] string InfoTypeID);
        /// <summary>
        /// The message and the certificate both travel as BSTR text. This binding offers no
        /// overload that takes raw bytes.
        /// </summary>
        [DispId(16)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string EncryptMsgCMSEnvelopeEx([MarshalAs(UnmanagedType.BStr)] string bstrMessage, [MarshalAs(UnmanagedType.BStr)] string bstrEncryptCert);
        /// <summary>
        /// Takes two paths and an algorithm name, all as BSTRs. Any output file is written by the
        /// native object, and the int comes back unchanged from it.
        /// </summary>
        [DispId(17)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int EncryptFileCMSEnvelopeEx([MarshalAs(UnmanagedType.BStr)] string inFilePath, [MarshalAs(UnmanagedType.BStr)] string outFilePath, [MarshalAs(UnmanagedType.BStr)] string bstrEncryptAlg);
        /// <summary>
        /// Takes one BSTR and returns one BSTR, with the same null handling as the other
        /// string-returning members.
        /// </summary>
        [DispId(18)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string DecryptMsgCMSEnvelopeEx([MarshalAs(UnmanagedType.BStr)] string bstrEnvelope);
        /// <summary>
        /// Takes the encrypted file path first and the plaintext path second. Swapping them would
        /// pass the paths to the native member in the wrong roles.
        /// </summary>
        [DispId(19)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DecryptFileCMSEnvelopeEx([MarshalAs(UnmanagedType.BStr)] string bstrEncryptedFile, [MarshalAs(UnmanagedType.BStr)] string bstrPlainTextFile);
        [DispId(20)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetDevKeyNumInfo();
        /// <summary>
        /// The managed PIN string is copied into a BSTR for the call. The managed original stays in
        /// memory until it is collected, because .NET strings are immutable and cannot be cleared
        /// in place.
        /// </summary>
        [DispId(21)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int verifyPIN([MarshalAs(UnmanagedType.BStr)] string passWord);
    }

    /// <summary>
    /// The _DCppActivexSecond Interface.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("9D710B79-9076-444B-9E64-8693899EA2DF")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DCppActivexSecond
    {
        /// <summary>
        /// Because this interface is IDispatch-only, calls are resolved at run time by these
        /// DispIds, not by member order. Members may be reordered, but each id must stay unique and
        /// match the class member of the same name.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SelectCertificate([MarshalAs(UnmanagedType.BStr)] string subjectDNFilter, [MarshalAs(UnmanagedType.BStr)] string issuerDNFilter, [MarshalAs(UnmanagedType.BStr)] string serialNumFilter);

        [DispId(4)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetLastErrorDesc();

        [DispId(5)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetSignCertInfo([MarshalAs(UnmanagedType.BStr)] string InfoTypeID);

        [DispId(6)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SignMsgPKCS1([MarshalAs(UnmanagedType.BStr)] string bstrSourceData);

        [DispId(7)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SignMsgPKCS7([MarshalAs(UnmanagedType.BStr)] string bstrSourceData);

        /// <summary>
        /// Same positional rule as the class: the signature, source, and certificate strings must
        /// stay in this order.
        /// </summary>
        [DispId(8)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int VerifyMsgSignaturePKCS1([MarshalAs(UnmanagedType.BStr)] string bSignature, [MarshalAs(UnmanagedType.BStr)] string bstrSourceData, [MarshalAs(UnmanagedType.BStr)] string bstrCertData);

        [DispId(9)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int VerifyMsgSignaturePKCS7Attached([MarshalAs(UnmanagedType.BStr)] string bSignature);

        [DispId(10)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SignFilePKCS1([MarshalAs(UnmanagedType.BStr)] string bstrSourceFile);

        [DispId(11)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SignFilePKCS7Detached([MarshalAs(UnmanagedType.BStr)] string bstrSourceFile);

        [DispId(12)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int VerifyFileSignaturePKCS1([MarshalAs(UnmanagedType.BStr)] string bSignature, [MarshalAs(UnmanagedType.BStr)] string bstrSourceFile, [MarshalAs(UnmanagedType.BStr)] string bstrCertData);

        [DispId(13)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int VerifyFileSignaturePKCS7Detached([MarshalAs(UnmanagedType.BStr)] string bSignature, [MarshalAs(UnmanagedType.BStr)] string bstrSourceFile);

        [DispId(14)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SelectEncryptCertificate([MarshalAs(UnmanagedType.BStr)] string subjectDNFilter, [MarshalAs(UnmanagedType.BStr)] string issuerDNFilter, [MarshalAs(UnmanagedType.BStr)] string serialNumFilter);

        [DispId(15)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetEncryptCertInfo([MarshalAs(UnmanagedType.BStr)] string InfoTypeID);

        [DispId(16)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string EncryptMsgCMSEnvelopeEx([MarshalAs(UnmanagedType.BStr)] string bstrMessage, [MarshalAs(UnmanagedType.BStr)] string bstrEncryptCert);

        [DispId(17)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int EncryptFileCMSEnvelopeEx([MarshalAs(UnmanagedType.BStr)] string inFilePath, [MarshalAs(UnmanagedType.BStr)] string outFilePath, [MarshalAs(UnmanagedType.BStr)] string bstrEncryptAlg);

        [DispId(18)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string DecryptMsgCMSEnvelopeEx([MarshalAs(UnmanagedType.BStr)] string bstrEnvelope);

        [DispId(19)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int DecryptFileCMSEnvelopeEx([MarshalAs(UnmanagedType.BStr)] string bstrEncryptedFile, [MarshalAs(UnmanagedType.BStr)] string bstrPlainTextFile);

        /// <summary>
        /// Takes no arguments and returns a BSTR, converted the same way as GetLastErrorDesc.
        /// </summary>
        [DispId(20)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetDevKeyNumInfo();

        /// <summary>
        /// The PIN is sent as a BSTR and an int is returned, matching the class member at DispId
        /// 21.
        /// </summary>
        [DispId(21)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int verifyPIN([MarshalAs(UnmanagedType.BStr)] string passWord);
    }

    /// <summary>
    /// This source interface is called by the COM object, not by the host. ComSourceInterfaces on
    /// the class links subscriptions to it, so managed handlers receive these calls as events.
    /// </summary>
    [ComImport]
    [Guid("68ECF3E3-FDE8-42BF-BEF1-1F647ABF0E0A")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DCppActivexSecondEvents
    {
        /// <summary>
        /// Ids 1 and 2 belong to this event interface alone, so they do not clash with the method
        /// ids 3 to 21 on _DCppActivexSecond.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void CallJsFun([MarshalAs(UnmanagedType.BStr)] string strFirst);

        /// <summary>
        /// Takes no arguments, so a handler learns only that the callback fired.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void UseJsFun();
    }

    /// <summary>
    /// Handler type for CallJsFun; its BStr argument arrives as a managed string. ComVisible(false)
    /// keeps the delegate out of any type library exported from this assembly.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DCppActivexSecondEvents_CallJsFunEventHandler([MarshalAs(UnmanagedType.BStr)] string strFirst);

    /// <summary>
    /// Parameterless handler type matching UseJsFun. It is also hidden from COM by
    /// ComVisible(false).
    /// </summary>
    [ComVisible(false)]
    public delegate void _DCppActivexSecondEvents_UseJsFunEventHandler();
}

#pragma warning disable 1591

namespace CryptoKitSDYCCtrlLib {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System;
    
    
    /// <summary>
    /// ComImport with FCanCreate lets managed code instantiate the control with new, and the
    /// runtime creates the registered COM object from this Guid. If the Guid does not match the
    /// registered control, creation fails. ClassInterfaceType.None means no extra class interface
    /// is generated, so calls reach the control only through the implemented interfaces.
    /// ComSourceInterfaces tells the runtime which dispinterface to sink when a handler subscribes
    /// to the control's events.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("E26F6F19-7CA8-4992-9BAA-040899E1C474")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(_DCppActivexSecondEvents))]
    [ComImport()]
    public class CryptoKitSDYCCtrlClass : _DCppActivexSecond, CryptoKitSDYCCtrl, _DCppActivexSecondEvents_Event {
        
        /// <summary>
        /// Extern InternalCall members have no managed body; the runtime forwards each call to the
        /// COM object. DispId 3 must match the same member in _DCppActivexSecond, because a
        /// dispatch call is routed by this number and not by the method name.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SelectCertificate([MarshalAs(UnmanagedType.BStr)] string subjectDNFilter, [MarshalAs(UnmanagedType.BStr)] string issuerDNFilter, [MarshalAs(UnmanagedType.BStr)] string serialNumFilter);
        
        /// <summary>
        /// Takes no arguments, so whatever it returns comes from the control's own state. Call it
        /// on the same instance whose earlier call is of interest.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetLastErrorDesc();
        
        /// <summary>
        /// The string argument selects which item to read, and the result comes back as a BSTR that
        /// the marshaler copies into a managed string.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetSignCertInfo([MarshalAs(UnmanagedType.BStr)] string InfoTypeID);
        
        /// <summary>
        /// PKCS#1 produces a bare signature value that carries neither the data nor a certificate.
        /// For this reason the matching verify call at DispId 8 needs all three passed back in.
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SignMsgPKCS1([MarshalAs(UnmanagedType.BStr)] string bstrSourceData);
        
        /// <summary>
        /// Counterpart of SignMsgPKCS1 that returns a PKCS#7 result. The data travels in and the
        /// signed output travels out as BSTR strings.
        /// </summary>
        [DispId(7)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SignMsgPKCS7([MarshalAs(UnmanagedType.BStr)] string bstrSourceData);
        
        /// <summary>
        /// Argument order is signature, then source data, then certificate data. Swapping the first
        /// two still compiles, because all three are strings.
        /// </summary>
        [DispId(8)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int VerifyMsgSignaturePKCS1([MarshalAs(UnmanagedType.BStr)] string bSignature, [MarshalAs(UnmanagedType.BStr)] string bstrSourceData, [MarshalAs(UnmanagedType.BStr)] string bstrCertData);
        
        /// <summary>
        /// Takes only the signature string, so any data and signer details it checks must be
        /// carried inside that PKCS#7 value.
        /// </summary>
        [DispId(9)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int VerifyMsgSignaturePKCS7Attached([MarshalAs(UnmanagedType.BStr)] string bSignature);
        
        /// <summary>
        /// Receives a file path rather than the data itself, so the file is read by the native
        /// control in its own process context.
        /// </summary>
        [DispId(10)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SignFilePKCS1([MarshalAs(UnmanagedType.BStr)] string bstrSourceFile);
        
        /// <summary>
        /// The detached PKCS#7 output does not embed the file content. Verifying it later at DispId
        /// 13 needs the same file path again.
        /// </summary>
        [DispId(11)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SignFilePKCS7Detached([MarshalAs(UnmanagedType.BStr)] string bstrSourceFile);
        
        /// <summary>
        /// Mirrors DispId 8 but takes a file path in the middle position instead of the source
        /// data.
        /// </summary>
        [DispId(12)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int VerifyFileSignaturePKCS1([MarshalAs(UnmanagedType.BStr)] string bSignature, [MarshalAs(UnmanagedType.BStr)] string bstrSourceFile, [MarshalAs(UnmanagedType.BStr)] string bstrCertData);
        
        /// <summary>
        /// Takes no certificate argument, unlike the PKCS#1 file check. Anything needed beyond the
        /// signature and the file must come from the signature itself or from the control.
        /// </summary>
        [DispId(13)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int VerifyFileSignaturePKCS7Detached([MarshalAs(UnmanagedType.BStr)] string bSignature, [MarshalAs(UnmanagedType.BStr)] string bstrSourceFile);
        
        /// <summary>
        /// Takes the same three filter strings as SelectCertificate but is a separate dispatch
        /// member. Selecting here does not go through DispId 3.
        /// </summary>
        [DispId(14)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SelectEncryptCertificate([MarshalAs(UnmanagedType.BStr)] string subjectDNFilter, [MarshalAs(UnmanagedType.BStr)] string issuerDNFilter, [MarshalAs(UnmanagedType.BStr)] string serialNumFilter);
        
        /// <summary>
        /// Same shape as GetSignCertInfo at DispId 5, but a separate dispatch member with its own
        /// DispId.
        /// </summary>
        [DispId(15)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetEncryptCertInfo([MarshalAs(UnmanagedType.BStr)] string InfoTypeID);
        
        /// <summary>
        /// The recipient certificate is passed in explicitly as the second string argument
        /// alongside the message.
        /// </summary>
        [DispId(16)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string EncryptMsgCMSEnvelopeEx([MarshalAs(UnmanagedType.BStr)] string bstrMessage, [MarshalAs(UnmanagedType.BStr)] string bstrEncryptCert);
        
        /// <summary>
        /// Works on two paths plus an algorithm string and returns an int. No recipient certificate
        /// is passed here, unlike the message variant at DispId 16.
        /// </summary>
        [DispId(17)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int EncryptFileCMSEnvelopeEx([MarshalAs(UnmanagedType.BStr)] string inFilePath, [MarshalAs(UnmanagedType.BStr)] string outFilePath, [MarshalAs(UnmanagedType.BStr)] string bstrEncryptAlg);
        
        /// <summary>
        /// Receives only the envelope string. Whatever key material decryption needs is not
        /// supplied through this call.
        /// </summary>
        [DispId(18)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string DecryptMsgCMSEnvelopeEx([MarshalAs(UnmanagedType.BStr)] string bstrEnvelope);
        
        /// <summary>
        /// The first path is read and the second is written by the native control, and the int
        /// result is the only value returned.
        /// </summary>
        [DispId(19)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DecryptFileCMSEnvelopeEx([MarshalAs(UnmanagedType.BStr)] string bstrEncryptedFile, [MarshalAs(UnmanagedType.BStr)] string bstrPlainTextFile);
        
        /// <summary>
        /// Parameterless string getter dispatched at DispId 20.
        /// </summary>
        [DispId(20)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetDevKeyNumInfo();
        
        /// <summary>
        /// The lowercase name is the exposed member name and is kept as is. Dispatch is by DispId
        /// 21, so the casing does not affect routing.
        /// </summary>
        [DispId(21)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int verifyPIN([MarshalAs(UnmanagedType.BStr)] string passWord);
        
        /// <summary>
        /// Last dispatched member, DispId 22, returning a BSTR converted to a managed string.
        /// </summary>
        [DispId(22)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetOcxVersion();
    }
    
    /// <summary>
    /// Dispatch interface the class implements. InterfaceIsIDispatch means calls go through
    /// IDispatch::Invoke using the DispIds, so its members and numbers must stay identical to those
    /// on CryptoKitSDYCCtrlClass.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("9D710B79-9076-444B-9E64-8693899E0408")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport()]
    public interface _DCppActivexSecond {
        
        /// <summary>
        /// DispIds start at 3 here because 1 and 2 belong to the members of the event interface.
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
        
        [DispId(20)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetDevKeyNumInfo();
        
        [DispId(21)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int verifyPIN([MarshalAs(UnmanagedType.BStr)] string passWord);
        
        /// <summary>
        /// Any member added to the class must also be added here with the same DispId and
        /// signature, or calls made through the interface type will not reach it.
        /// </summary>
        [DispId(22)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOcxVersion();
    }
    
    /// <summary>
    /// Outgoing event interface named by ComSourceInterfaces on the class. The runtime implements a
    /// sink for it and forwards the control's callbacks to subscribed delegates.
    /// </summary>
    [Guid("68ECF3E3-FDE8-42BF-BEF1-1F647ABF0408")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [ComImport()]
    public interface _DCppActivexSecondEvents {
        
        /// <summary>
        /// DispId 1 on the event side. Its single BSTR argument arrives as the string passed to
        /// _DCppActivexSecondEvents_CallJsFunEventHandler.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void CallJsFun([MarshalAs(UnmanagedType.BStr)] string strFirst);
        
        /// <summary>
        /// DispId 2 takes no arguments and matches the parameterless delegate below.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void UseJsFun();
    }
    
    /// <summary>
    /// ComVisible(false) keeps this delegate from being exported to COM. It exists only so managed
    /// handlers can subscribe, and its signature must match CallJsFun at DispId 1.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DCppActivexSecondEvents_CallJsFunEventHandler([MarshalAs(UnmanagedType.BStr)] string strFirst);
    
    /// <summary>
    /// Handler type for UseJsFun. Like the one above, it is hidden from COM and must stay
    /// parameterless to match DispId 2.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DCppActivexSecondEvents_UseJsFunEventHandler();
}
#pragma warning restore 1591

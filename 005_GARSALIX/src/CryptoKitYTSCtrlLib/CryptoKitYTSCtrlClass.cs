/*
 * Declares the .NET view of a COM ActiveX control that offers certificate selection, message and
 * file signing and verification, and CMS envelope encryption and decryption. The control is
 * reached only through IDispatch, so each call is routed by the DispId on the member. For that
 * reason _DCppActivexSecond and CryptoKitYTSCtrlClass must give each method the same DispId.
 * Strings cross the boundary as BSTRs in both directions. _DCppActivexSecondEvents is the outgoing
 * interface the control raises events on, and the two delegates give the .NET handler shapes for
 * its two events.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CryptoKitYTSCtrlLib {


	/// <summary>
	/// Outgoing interface the control raises events on. The class names it in ComSourceInterfaces,
	/// which is what lets the runtime hook .NET handlers to these DispIds.
	/// </summary>
	[ComImport, Guid("68ECF3E3-FDE8-42BF-BEF1-1F647ABF03ED"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface _DCppActivexSecondEvents {
		/// <summary>
		/// DispId 1 is how the control identifies this event to the runtime. Its BSTR argument
		/// reaches the handler converted to a managed string.
		/// </summary>
		[DispId(1)]
		void CallJsFun([MarshalAs(UnmanagedType.BStr)] string strFirst);

		[DispId(2)]
		void UseJsFun();
	}

	/// <summary>
	/// Dispatch-only interface, so no vtable layout is assumed and member order here does not
	/// matter. Each DispId must still match the one the control exposes.
	/// </summary>
	[ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable), Guid("9D710B79-9076-444B-9E64-8693899E03ED"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface _DCppActivexSecond {

		/// <summary>
		/// Dispatch arguments are positional, so the filters must come in the order subject DN,
		/// issuer DN, serial number. Swapping two of them would apply each value to the wrong
		/// filter.
		/// </summary>
		[DispId(3)]
		int SelectCertificate([MarshalAs(UnmanagedType.BStr)] string subjectDNFilter, [MarshalAs(UnmanagedType.BStr)] string issuerDNFilter, [MarshalAs(UnmanagedType.BStr)] string serialNumFilter);

		[DispId(4)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetLastErrorDesc();

		[DispId(5)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetSignCertInfo([MarshalAs(UnmanagedType.BStr)] string InfoTypeID);

		[DispId(6)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string SignMsgPKCS1([MarshalAs(UnmanagedType.BStr)] string bstrSourceData);

		[DispId(7)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string SignMsgPKCS7([MarshalAs(UnmanagedType.BStr)] string bstrSourceData);

		/// <summary>
		/// Takes the signature, the source data and the certificate data as three positional
		/// strings, in that order.
		/// </summary>
		[DispId(8)]
		int VerifyMsgSignaturePKCS1([MarshalAs(UnmanagedType.BStr)] string bSignature, [MarshalAs(UnmanagedType.BStr)] string bstrSourceData, [MarshalAs(UnmanagedType.BStr)] string bstrCertData);

		/// <summary>
		/// Takes only the signature, because an attached PKCS#7 signature carries the signed
		/// content inside it.
		/// </summary>
		[DispId(9)]
		int VerifyMsgSignaturePKCS7Attached([MarshalAs(UnmanagedType.BStr)] string bSignature);

		[DispId(10)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string SignFilePKCS1([MarshalAs(UnmanagedType.BStr)] string bstrSourceFile);

		[DispId(11)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string SignFilePKCS7Detached([MarshalAs(UnmanagedType.BStr)] string bstrSourceFile);

		/// <summary>
		/// File counterpart of the PKCS#1 check: the second argument is a file path, not the data
		/// itself.
		/// </summary>
		[DispId(12)]
		int VerifyFileSignaturePKCS1([MarshalAs(UnmanagedType.BStr)] string bSignature, [MarshalAs(UnmanagedType.BStr)] string bstrSourceFile, [MarshalAs(UnmanagedType.BStr)] string bstrCertData);

		/// <summary>
		/// A detached signature holds no content, so the source file path has to be passed
		/// alongside it.
		/// </summary>
		[DispId(13)]
		int VerifyFileSignaturePKCS7Detached([MarshalAs(UnmanagedType.BStr)] string bSignature, [MarshalAs(UnmanagedType.BStr)] string bstrSourceFile);

		[DispId(14)]
		int SelectEncryptCertificate([MarshalAs(UnmanagedType.BStr)] string subjectDNFilter, [MarshalAs(UnmanagedType.BStr)] string issuerDNFilter, [MarshalAs(UnmanagedType.BStr)] string serialNumFilter);

		[DispId(15)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetEncryptCertInfo([MarshalAs(UnmanagedType.BStr)] string InfoTypeID);

		/// <summary>
		/// Takes the message and the recipient's encryption certificate as strings and returns the
		/// envelope as a string.
		/// </summary>
		[DispId(16)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string EncryptMsgCMSEnvelopeEx([MarshalAs(UnmanagedType.BStr)] string bstrMessage, [MarshalAs(UnmanagedType.BStr)] string bstrEncryptCert);

		/// <summary>
		/// Unlike the message form, this returns an int and not the envelope. The output location
		/// is given by outFilePath, and the algorithm is named by the third string.
		/// </summary>
		[DispId(17)]
		int EncryptFileCMSEnvelopeEx([MarshalAs(UnmanagedType.BStr)] string inFilePath, [MarshalAs(UnmanagedType.BStr)] string outFilePath, [MarshalAs(UnmanagedType.BStr)] string bstrEncryptAlg);

		[DispId(18)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string DecryptMsgCMSEnvelopeEx([MarshalAs(UnmanagedType.BStr)] string bstrEnvelope);

		[DispId(19)]
		int DecryptFileCMSEnvelopeEx([MarshalAs(UnmanagedType.BStr)] string bstrEncryptedFile, [MarshalAs(UnmanagedType.BStr)] string bstrPlainTextFile);

		[DispId(20)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetDevKeyNumInfo();

		[DispId(21)]
		int verifyPIN([MarshalAs(UnmanagedType.BStr)] string passWord);
	}

	#region EventHandlers


	/// <summary>
	/// Handler signatures for the control's two events. ComVisible(false) keeps these delegates out
	/// of anything exported to COM, since they serve the .NET side of event hookup.
	/// </summary>
	[ComVisibleAttribute(false)]
	public delegate void _DCppActivexSecondEvents_CallJsFunEventHandler([MarshalAs(UnmanagedType.BStr)] string strFirst);

	[ComVisibleAttribute(false)]
	public delegate void _DCppActivexSecondEvents_UseJsFunEventHandler();
	#endregion

	[ComSourceInterfaces("CryptoKitYTSCtrlLib._DCppActivexSecondEvents\0")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("E26F6F19-7CA8-4992-9BAA-03ED99E1C474")]
	[ComImport]
	public partial class CryptoKitYTSCtrlClass : _DCppActivexSecond, CryptoKitYTSCtrl, _DCppActivexSecondEvents_Event {

		/// <summary>
		/// Each method is extern with InternalCall, so it has no managed body. The runtime forwards
		/// the call to the COM object created for this class, whose CLSID is the class Guid.
		/// PreserveSig keeps the declared return type as the result, so it is not translated from
		/// an HRESULT.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(3)]
		public virtual extern int SelectCertificate([MarshalAs(UnmanagedType.BStr)] string subjectDNFilter, [MarshalAs(UnmanagedType.BStr)] string issuerDNFilter, [MarshalAs(UnmanagedType.BStr)] string serialNumFilter);

		/// <summary>
		/// The marshaler copies a returned BSTR into a managed string and frees the native one.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(4)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetLastErrorDesc();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(5)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetSignCertInfo([MarshalAs(UnmanagedType.BStr)] string InfoTypeID);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(6)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string SignMsgPKCS1([MarshalAs(UnmanagedType.BStr)] string bstrSourceData);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(7)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string SignMsgPKCS7([MarshalAs(UnmanagedType.BStr)] string bstrSourceData);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(8)]
		public virtual extern int VerifyMsgSignaturePKCS1([MarshalAs(UnmanagedType.BStr)] string bSignature, [MarshalAs(UnmanagedType.BStr)] string bstrSourceData, [MarshalAs(UnmanagedType.BStr)] string bstrCertData);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(9)]
		public virtual extern int VerifyMsgSignaturePKCS7Attached([MarshalAs(UnmanagedType.BStr)] string bSignature);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(10)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string SignFilePKCS1([MarshalAs(UnmanagedType.BStr)] string bstrSourceFile);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(11)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string SignFilePKCS7Detached([MarshalAs(UnmanagedType.BStr)] string bstrSourceFile);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(12)]
		public virtual extern int VerifyFileSignaturePKCS1([MarshalAs(UnmanagedType.BStr)] string bSignature, [MarshalAs(UnmanagedType.BStr)] string bstrSourceFile, [MarshalAs(UnmanagedType.BStr)] string bstrCertData);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(13)]
		public virtual extern int VerifyFileSignaturePKCS7Detached([MarshalAs(UnmanagedType.BStr)] string bSignature, [MarshalAs(UnmanagedType.BStr)] string bstrSourceFile);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(14)]
		public virtual extern int SelectEncryptCertificate([MarshalAs(UnmanagedType.BStr)] string subjectDNFilter, [MarshalAs(UnmanagedType.BStr)] string issuerDNFilter, [MarshalAs(UnmanagedType.BStr)] string serialNumFilter);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(15)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetEncryptCertInfo([MarshalAs(UnmanagedType.BStr)] string InfoTypeID);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(16)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string EncryptMsgCMSEnvelopeEx([MarshalAs(UnmanagedType.BStr)] string bstrMessage, [MarshalAs(UnmanagedType.BStr)] string bstrEncryptCert);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(17)]
		public virtual extern int EncryptFileCMSEnvelopeEx([MarshalAs(UnmanagedType.BStr)] string inFilePath, [MarshalAs(UnmanagedType.BStr)] string outFilePath, [MarshalAs(UnmanagedType.BStr)] string bstrEncryptAlg);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(18)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string DecryptMsgCMSEnvelopeEx([MarshalAs(UnmanagedType.BStr)] string bstrEnvelope);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(19)]
		public virtual extern int DecryptFileCMSEnvelopeEx([MarshalAs(UnmanagedType.BStr)] string bstrEncryptedFile, [MarshalAs(UnmanagedType.BStr)] string bstrPlainTextFile);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(20)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetDevKeyNumInfo();

		/// <summary>
		/// Managed calls reach this method by DispId 21. The lowercase name matters only to callers
		/// that bind by name.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(21)]
		public virtual extern int verifyPIN([MarshalAs(UnmanagedType.BStr)] string passWord);
	}
}

/*
 * Exposes a COM signing and sealing component to .NET. The _DzSignSealAPI dispatch interface lists
 * its operations by DispId, and zSignSealAPIClass is a creatable COM import whose extern methods
 * the runtime forwards to the registered COM object under those same DispIds. String arguments and
 * results cross as BSTRs, and the other results come back as plain int or bool values. For events,
 * _DzSignSealAPIEvents_EventProvider wraps an object that must be a connection point container.
 * Its Init looks up one connection point by a fixed interface GUID and prepares a list for
 * _DzSignSealAPIEvents_SinkHelper instances, and it depends on the constructor having stored the
 * container first.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace zSignSealAPILib
{
    /// <summary>
    /// _DzSignSealAPIEvents_SinkHelper
    /// </summary>
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class _DzSignSealAPIEvents_SinkHelper : _DzSignSealAPIEvents
	{
		/// <summary>
		/// Starts at zero. Its int type matches the cookie that IConnectionPoint.Advise returns and
		/// Unadvise takes, and because it is public, code outside the helper can set and read it.
		/// </summary>
		public int m_dwCookie;

		/// <summary>
		/// The constructor is internal, so only code in this assembly can create sinks.
		/// ClassInterface None means COM sees the helper only through the event interface it
		/// implements, and FHidden keeps it out of type-library browsing.
		/// </summary>
		internal _DzSignSealAPIEvents_SinkHelper()
		{
			m_dwCookie = 0;
		}

	}

    /// <summary>
    /// _DzSignSealAPIEvents_EventProvider
    /// </summary>
	internal sealed partial class _DzSignSealAPIEvents_EventProvider : _DzSignSealAPIEvents_Event, IDisposable
	{
        /// <summary>
        /// Set only by the constructor and read by Init, so Init must not run before construction
        /// has stored the container.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// Created empty by Init rather than by the constructor, so it stays null until Init has
        /// run.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Holds the single connection point that Init finds for the GUID built there; it is null
        /// before Init.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Looks up the event connection point and then creates the sink-helper list. Both fields
        /// stay null until this runs, so any member that uses them needs Init called first.
        /// </summary>
        private void Init()
		{
			IConnectionPoint tmp = null;
			// Built from a fixed 16-byte array in the byte order that the Guid(byte[]) constructor
			// expects; FindConnectionPoint matches this ID against the outgoing interfaces the
			// container supports.
			Guid g = new Guid(new byte[]{ 0xCF, 0x15, 0xD3, 0xAD, 0xFE, 0x51, 0x8C, 0x4D, 0x83, 0x5D, 0x1F, 0xB0, 0xEC, 0x6B, 0x90, 0xD3 });
            // Asks the container for the connection point of that interface ID; the result arrives
            // through the out parameter tmp, which starts as null.
            m_ConnectionPointContainer.FindConnectionPoint(ref g, out tmp);
            
            m_ConnectionPoint = (IConnectionPoint)tmp;
            // Each call to Init makes a fresh list, so calling Init again drops any helpers
            // recorded in the earlier list.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

        /// <summary>
        /// _DzSignSealAPIEvents_EventProvider
        /// </summary>
		public _DzSignSealAPIEvents_EventProvider(object ConnectionPointContainer)
		{
			// Stores the container and does no COM lookup. A non-null object that does not
			// implement IConnectionPointContainer makes this cast throw InvalidCastException here.
			// A null argument passes the cast and only fails later, when Init calls
			// FindConnectionPoint on it.
			m_ConnectionPointContainer = (IConnectionPointContainer)ConnectionPointContainer;
		}

        /// <summary>
        /// Dispose
        /// </summary>
        public void Dispose()
		{
			// Calls Finalize directly and then uses GC.SuppressFinalize to tell the runtime not to
			// run the finalizer for this object later, so the garbage collector does not repeat
			// that cleanup.
			Finalize();
			GC.SuppressFinalize(this);
		}
	}

    /// <summary>
    /// _DzSignSealAPI
    /// </summary>
    [ComImport,
    Guid("19296CC7-734C-4CBA-A008-3F9E527AA62D"),
    InterfaceType(ComInterfaceType.InterfaceIsIDispatch),
    TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _DzSignSealAPI
    {
        /// <summary>
        /// The interface is IDispatch-only, so each call is bound by its DispId rather than by its
        /// position in this list. -552 is the standard OLE DispId for an about box.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-552)]
        void AboutBox();
        /// <summary>
        /// Takes no argument and returns a BSTR that is marshalled into a .NET string. Every string
        /// parameter and string result in this interface is marshalled as a BSTR in the same way.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetUKeyList();
        /// <summary>
        /// Takes one string, strKeySN, and returns a string; the call is routed through DispId 2.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ReadSealInfo([In, MarshalAs(UnmanagedType.BStr)] string strKeySN);
        /// <summary>
        /// Takes the same single UKeySN string as GetEncryptCert below; the two differ only in
        /// DispId, 3 versus 4.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetSignCert([In, MarshalAs(UnmanagedType.BStr)] string UKeySN);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetEncryptCert([In, MarshalAs(UnmanagedType.BStr)] string UKeySN);
        /// <summary>
        /// The certificate readers at DispIds 5 to 9, 18 and 24 share one signature: a single
        /// strCertB64 string in and a string out.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCertSN([In, MarshalAs(UnmanagedType.BStr)] string strCertB64);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCertSubjectUnit([In, MarshalAs(UnmanagedType.BStr)] string strCertB64);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(7)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getCertNotBeforeDate([In, MarshalAs(UnmanagedType.BStr)] string strCertB64);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(8)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getCertNotAfterDate([In, MarshalAs(UnmanagedType.BStr)] string strCertB64);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(9)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCertIssuerDN([In, MarshalAs(UnmanagedType.BStr)] string strCertB64);
        /// <summary>
        /// Returns an int rather than a string, so callers check a numeric result. It takes three
        /// strings plus an int signType.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(10)]
        int VerifySignData([In, MarshalAs(UnmanagedType.BStr)] string signCertB64, [In, MarshalAs(UnmanagedType.BStr)] string originalB64, [In, MarshalAs(UnmanagedType.BStr)] string signValueB64, int signType);
        /// <summary>
        /// Has exactly the parameter list and return type of VerifySignData; only its DispId, 11,
        /// selects a different COM member.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(11)]
        int VerifySignDataBySvr([In, MarshalAs(UnmanagedType.BStr)] string signCertB64, [In, MarshalAs(UnmanagedType.BStr)] string originalB64, [In, MarshalAs(UnmanagedType.BStr)] string signValueB64, int signType);
        /// <summary>
        /// Takes two strings, strInDataB64 and encCertB64, and returns one string. DecryptData at
        /// DispId 13 takes digitalEnvelopeB64 and strPin instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(12)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string EncryptData([In, MarshalAs(UnmanagedType.BStr)] string strInDataB64, [In, MarshalAs(UnmanagedType.BStr)] string encCertB64);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(13)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string DecryptData([In, MarshalAs(UnmanagedType.BStr)] string digitalEnvelopeB64, [In, MarshalAs(UnmanagedType.BStr)] string strPin);
        /// <summary>
        /// This is the only member of the interface that returns bool; the dispatch result is
        /// converted to a .NET bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(14)]
        bool VerifyPIN([In, MarshalAs(UnmanagedType.BStr)] string UKeySN, [In, MarshalAs(UnmanagedType.BStr)] string strPin);
        /// <summary>
        /// Takes the same kind of int signType parameter as the two verify methods, together with
        /// UKeySN and originalB64 strings, and returns a string.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(15)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SignData([In, MarshalAs(UnmanagedType.BStr)] string UKeySN, [In, MarshalAs(UnmanagedType.BStr)] string originalB64, int signType);
        /// <summary>
        /// Returns an int whose type matches the nCode parameter of GetErrorString at DispId 17.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(16)]
        int GetLastErrorCode();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(17)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetErrorString(int nCode);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(18)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetSubjectKeyID([In, MarshalAs(UnmanagedType.BStr)] string strCertB64);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(19)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetA11NetInfo();
        /// <summary>
        /// GetSealList and GetSeal both take strSubjectID first; GetSeal also takes strEsID.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(20)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetSealList([In, MarshalAs(UnmanagedType.BStr)] string strSubjectID);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(21)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetSeal([In, MarshalAs(UnmanagedType.BStr)] string strSubjectID, [In, MarshalAs(UnmanagedType.BStr)] string strEsID);
        /// <summary>
        /// Passes strSrcFilePath and strDestFilePath as BSTR strings together with encCertB64, and
        /// returns an int status rather than data.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(22)]
        int EncryptFile([In, MarshalAs(UnmanagedType.BStr)] string strSrcFilePath, [In, MarshalAs(UnmanagedType.BStr)] string strDestFilePath, [In, MarshalAs(UnmanagedType.BStr)] string encCertB64);
        /// <summary>
        /// Mirrors EncryptFile's shape, except that the third argument is strPin instead of a
        /// certificate string.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(23)]
        int DecryptFile([In, MarshalAs(UnmanagedType.BStr)] string strSrcFilePath, [In, MarshalAs(UnmanagedType.BStr)] string strDestFilePath, [In, MarshalAs(UnmanagedType.BStr)] string strPin);
        /// <summary>
        /// With this member, DispIds 1 through 24 are contiguous, and -552 is the one member
        /// outside that range.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(24)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCertSubjectDN([In, MarshalAs(UnmanagedType.BStr)] string strCertB64);
    }

    /// <summary>
    /// zSignSealAPIClass
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate),
    Guid("B547C144-AAC9-4864-9FFE-A5666E19AAF6"), ClassInterface(ClassInterfaceType.None),
    ComSourceInterfaces("zSignSealAPILib._DzSignSealAPIEvents\0\0")]
    public class zSignSealAPIClass : _DzSignSealAPI, zSignSealAPI, _DzSignSealAPIEvents_Event
    {
        /// <summary>
        /// Creating this class with new asks COM to instantiate the coclass registered under its
        /// CLSID. ComSourceInterfaces names the event interface in a null-separated list that ends
        /// with two null characters. Each extern method declared with InternalCall has no managed
        /// body; the runtime routes the call to the COM object behind the instance.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetUKeyList();
        /// <summary>
        /// Uses DispId 2, as in _DzSignSealAPI. Each class method must keep the same DispId as its
        /// interface counterpart, or it would invoke a different COM member.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string ReadSealInfo([In, MarshalAs(UnmanagedType.BStr)] string strKeySN);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetSignCert([In, MarshalAs(UnmanagedType.BStr)] string UKeySN);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetEncryptCert([In, MarshalAs(UnmanagedType.BStr)] string UKeySN);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetCertSN([In, MarshalAs(UnmanagedType.BStr)] string strCertB64);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetCertSubjectUnit([In, MarshalAs(UnmanagedType.BStr)] string strCertB64);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(7)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string getCertNotBeforeDate([In, MarshalAs(UnmanagedType.BStr)] string strCertB64);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(8)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string getCertNotAfterDate([In, MarshalAs(UnmanagedType.BStr)] string strCertB64);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(9)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetCertIssuerDN([In, MarshalAs(UnmanagedType.BStr)] string strCertB64);
        /// <summary>
        /// Returns the raw int from the COM call unchanged; no managed code inspects it before the
        /// caller does.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(10)]
        public virtual extern int VerifySignData([In, MarshalAs(UnmanagedType.BStr)] string signCertB64, [In, MarshalAs(UnmanagedType.BStr)] string originalB64, [In, MarshalAs(UnmanagedType.BStr)] string signValueB64, int signType);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(11)]
        public virtual extern int VerifySignDataBySvr([In, MarshalAs(UnmanagedType.BStr)] string signCertB64, [In, MarshalAs(UnmanagedType.BStr)] string originalB64, [In, MarshalAs(UnmanagedType.BStr)] string signValueB64, int signType);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(12)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string EncryptData([In, MarshalAs(UnmanagedType.BStr)] string strInDataB64, [In, MarshalAs(UnmanagedType.BStr)] string encCertB64);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(13)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string DecryptData([In, MarshalAs(UnmanagedType.BStr)] string digitalEnvelopeB64, [In, MarshalAs(UnmanagedType.BStr)] string strPin);
        /// <summary>
        /// Marshals the dispatch result back as a .NET bool, matching VerifyPIN in the interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(14)]
        public virtual extern bool VerifyPIN([In, MarshalAs(UnmanagedType.BStr)] string UKeySN, [In, MarshalAs(UnmanagedType.BStr)] string strPin);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(15)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SignData([In, MarshalAs(UnmanagedType.BStr)] string UKeySN, [In, MarshalAs(UnmanagedType.BStr)] string originalB64, int signType);
        /// <summary>
        /// Returns an int that can be passed straight to GetErrorString as its nCode argument,
        /// since the types match.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(16)]
        public virtual extern int GetLastErrorCode();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(17)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetErrorString(int nCode);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(18)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetSubjectKeyID([In, MarshalAs(UnmanagedType.BStr)] string strCertB64);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(19)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetA11NetInfo();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(20)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetSealList([In, MarshalAs(UnmanagedType.BStr)] string strSubjectID);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(21)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetSeal([In, MarshalAs(UnmanagedType.BStr)] string strSubjectID, [In, MarshalAs(UnmanagedType.BStr)] string strEsID);
        /// <summary>
        /// Passes the file paths to the COM object as BSTR strings; any access to the files happens
        /// on the COM side.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(22)]
        public virtual extern int EncryptFile([In, MarshalAs(UnmanagedType.BStr)] string strSrcFilePath, [In, MarshalAs(UnmanagedType.BStr)] string strDestFilePath, [In, MarshalAs(UnmanagedType.BStr)] string encCertB64);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(23)]
        public virtual extern int DecryptFile([In, MarshalAs(UnmanagedType.BStr)] string strSrcFilePath, [In, MarshalAs(UnmanagedType.BStr)] string strDestFilePath, [In, MarshalAs(UnmanagedType.BStr)] string strPin);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(24)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetCertSubjectDN([In, MarshalAs(UnmanagedType.BStr)] string strCertB64);
        /// <summary>
        /// Declared last here but first in the interface. Because binding uses DispId -552,
        /// declaration order does not change which COM member runs.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-552)]
        public virtual extern void AboutBox();
    }
}

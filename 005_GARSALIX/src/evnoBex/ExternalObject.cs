/*
 * Declares managed wrappers for COM classes that work with seals, X.509 certificate reading, key
 * device enumeration, signature verification results, and PFX-based signing and decryption. Each
 * class is marked ComImport with a Guid, so creating it with new makes the runtime create the COM
 * object registered under that Guid. Every method is an extern stub with no managed body, and the
 * runtime forwards each call to that object. DispId values tie each method to a dispatch member on
 * the COM side. Three classes name an event source interface, and DeviceEvent is the event
 * interface declared here. Streaming calls share an int handle across their Init, Update and Final
 * members.
 */
using System;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using HtmlDocument = System.Windows.Forms.HtmlDocument;

namespace evnoBex
{
    /// <summary>
    /// FCanCreate marks the class as creatable. ClassInterfaceType.None means no class interface is
    /// generated, so callers reach the object through the interfaces it implements. String results
    /// come back as BSTRs, which is the COM interop default for string, and long maps to a 64-bit
    /// integer on the COM side.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("A0CF8610-FEA7-46D0-8EC2-4C7C9BABA8A5"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class SZSealClass : ISZSeal, SZSeal
    {
        /// <summary>
        /// InternalCall with MethodCodeType.Runtime gives the method no managed body; the runtime
        /// routes the call to the COM object. The DispId is the member's dispatch number and must
        /// stay equal to the number the COM type uses. The order of the attributes on each line
        /// does not matter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1)]
        public virtual extern int GetVersion();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(2)]
        public virtual extern string GetIssuers();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(3)]
        public virtual extern string GetSealID();
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int GetSealType();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(5)]
        public virtual extern string GetSealName();
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern long GetCreateDate();
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern long GetValidFromDate();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(8)]
        public virtual extern long GetExpiryDate();
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern string GetMakerCert();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(10)]
        public virtual extern int GetUserCount();
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern string GetUserCert(int nIndex);
        [DispId(12), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int GetSealWidth();
        [DispId(13), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int GetSealHeight();
        [DispId(14), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern string GetSealImageFormat();
        [DispId(15), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern string GetSealImageData();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(16)]
        public virtual extern int GetExtDataCount();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(17)]
        public virtual extern string GetExtDataID(int nIndex);
        [DispId(18), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern string GetExtDataValue(int nIndex);
        [DispId(19), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern string GetElecSealData();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(20)]
        public virtual extern int GetSealPtr();
    }


    /// <summary>
    /// ComSourceInterfaces takes a null-separated list of full type names, so the trailing "\0"
    /// ends the list. The text must keep naming evnoBex._IX509ReaderEvents exactly, or
    /// renaming the namespace or interface breaks event hookup. FLicensed and FControl mark this as
    /// a licensed control.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FControl), Guid("B9E0A72C-E96A-476C-B8B5-F3FC9F6AD7FA"), ComSourceInterfaces("evnoBex._IX509ReaderEvents\0")]
    public class X509ReaderClass : IX509Reader, X509Reader, _IX509ReaderEvents_Event
    {
        /// <summary>
        /// Decode takes the certificate as a BSTR and reports success as a bool. The getters below
        /// take no certificate of their own, so they read state held by the COM object, and in this
        /// class only Decode supplies that state.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1)]
        public virtual extern bool Decode([MarshalAs(UnmanagedType.BStr)] string lpszCertStream);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(2)]
        public virtual extern string GetCertData();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(3)]
        public virtual extern string GetVersion();
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern string GetSerialNumber();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(5)]
        public virtual extern string GetIssuer(int distName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(6)]
        public virtual extern string GetSubject(int distName);
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern long GetExpdateBegin();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(8)]
        public virtual extern long GetExpdateEnd();
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern string GetExtion([MarshalAs(UnmanagedType.BStr)] string lpszOID);
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int GetSignatureAlgorithmType();
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int GetUsage();
        [DispId(12), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern string GetPublicKey();
    }



    /// <summary>
    /// This uses the same terminated-list event naming as X509ReaderClass, with _IUKeyEnginesEvents
    /// as the source. The runtime connects to that source when handlers are added through the
    /// implemented _IUKeyEnginesEvents_Event interface.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("evnoBex._IUKeyEnginesEvents\0"), Guid("4CC8ACDC-1DCF-4156-AF3C-8DACF95E8EC9"), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FControl)]
    public class UKeyEnginesClass : IUKeyEngines, UKeyEngines, _IUKeyEnginesEvents_Event
    {
        /// <summary>
        /// GetUKeyCount gives the range of indexes that GetUKey accepts. GetUKey returns a COM
        /// interface pointer, which the runtime wraps so it can be used as a managed KeyObject. Its
        /// nIndex is marked [In], so it is sent to COM and not copied back.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int GetUKeyCount();
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern KeyObject GetUKey([In] int nIndex);
    }

    /// <summary>
    /// ComVisible(false) keeps this delegate out of COM exports. Its parameters mirror DeviceEvent
    /// below, so a handler receives the two BSTR strings and the int nEvent exactly as the COM
    /// object raised them.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IUKeyEnginesEvents_DeviceEventEventHandler([MarshalAs(UnmanagedType.BStr)] string strKeyName, [MarshalAs(UnmanagedType.BStr)] string strKeyID, int nEvent);

    /// <summary>
    /// InterfaceIsIDispatch makes this a dispatch-only interface. The COM object calls DeviceEvent
    /// through IDispatch::Invoke using DispId 1, so that id, not the method name, is what must
    /// match the COM source.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("2095112D-DC34-4941-AC61-89D759746D44")]
    public interface _IUKeyEnginesEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1)]
        void DeviceEvent([MarshalAs(UnmanagedType.BStr)] string strKeyName, [MarshalAs(UnmanagedType.BStr)] string strKeyID, int nEvent);
    }

    /// <summary>
    /// This class is creatable, but unlike the licensed controls it has no event source. IsValid
    /// and GetSignedCertCount take no index. The other six members take nIndex within the count
    /// from GetSignedCertCount, so every per-signer and timestamp query for one signer uses the
    /// same index value.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("8E6FDDFF-DF45-4677-B60B-30E2E3A2D0B2"), ClassInterface(ClassInterfaceType.None)]
    public class VerifyInfoClass : IVerifyInfo, VerifyInfo
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1)]
        public virtual extern bool IsValid();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(2)]
        public virtual extern int GetSignedCertCount();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(3)]
        public virtual extern bool IsSignedValid(int nIndex);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern string GetSignedCert(int nIndex);
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool HasTimestamp(int nIndex);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(6)]
        public virtual extern bool IsTimestampValid(int nIndex);
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern long GetTimestampTime(int nIndex);
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern string GetTimestampCert(int nIndex);
    }


    /// <summary>
    /// This is a licensed, creatable control with _IPfxObjectEvents as its event source, named
    /// under the same terminated-list rule as X509ReaderClass. LoadPfxFile and LoadPfxStream take
    /// the container, from a path or a BSTR, together with its password. The signing and decryption
    /// members take no key argument, so they work with state held by the COM object.
    /// </summary>
    [ComImport, Guid("86B62386-2E57-478D-B274-D34306DF8358"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FControl), ComSourceInterfaces("evnoBex._IPfxObjectEvents\0")]
    public class PfxObjectClass : IPfxObject, PfxObject, _IPfxObjectEvents_Event
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1)]
        public virtual extern bool LoadPfxFile([In, MarshalAs(UnmanagedType.BStr)] string lpszFilePath, [In, MarshalAs(UnmanagedType.BStr)] string lpszPassword);
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool LoadPfxStream([In, MarshalAs(UnmanagedType.BStr)] string lpszPfxData, [In, MarshalAs(UnmanagedType.BStr)] string lpszPassword);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(3)]
        public virtual extern string GetCertificate();
        /// <summary>
        /// The DispIds jump from 3 to 8 here. Each id is bound to its COM member, so the ids must
        /// not be renumbered to close the gap. SetTimestampParam, SetCRL and SetOCSP return void,
        /// so none of them reports success to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(8)]
        public virtual extern void SetTimestampParam([In, MarshalAs(UnmanagedType.BStr)] string lpszUrl, [MarshalAs(UnmanagedType.BStr), In] string lpszUserName, [In, MarshalAs(UnmanagedType.BStr)] string lpszPassword);
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SetCRL([In, MarshalAs(UnmanagedType.BStr)] string lpszUrl);
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SetOCSP([MarshalAs(UnmanagedType.BStr), In] string lpszUrl, [MarshalAs(UnmanagedType.BStr), In] string lpszRoot);
        /// <summary>
        /// Each operation comes in a one-shot form and a streaming form. In the streaming form,
        /// Init returns an int, and the matching Update and Final take that int as hHandle. Update
        /// returns a bool, while Final returns the string result, so keep each handle paired with
        /// its own Update and Final calls.
        /// </summary>
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern string SignP1([In, MarshalAs(UnmanagedType.BStr)] string lpszPlainData);
        [DispId(12), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int SignP1Init();
        [DispId(13), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool SignP1Update([In] int hHandle, [MarshalAs(UnmanagedType.BStr), In] string lpszPlainData);
        [DispId(14), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern string SignP1Final([In] int hHandle);
        /// <summary>
        /// In streaming, bDetached is passed only to SignP7Init, because Update and Final do not
        /// take it. The detached choice is therefore fixed for the whole life of that handle.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(15)]
        public virtual extern string SignP7([In, MarshalAs(UnmanagedType.BStr)] string lpszPlainData, [In] bool bDetached);
        [DispId(16), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int SignP7Init([In] bool bDetached);
        [DispId(17), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool SignP7Update([In] int hHandle, [MarshalAs(UnmanagedType.BStr), In] string lpszPlainData);
        [DispId(18), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern string SignP7Final([In] int hHandle);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(19)]
        public virtual extern string Decrypt([MarshalAs(UnmanagedType.BStr), In] string lpszEncData);
        [DispId(20), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int DecryptInit();
        /// <summary>
        /// The file variants take an output path, lpszFilePlain, at Init. Their FinalFile
        /// counterparts return a bool, not the string that DecryptFinal and DecryptEnvelopeFinal
        /// return.
        /// </summary>
        [DispId(21), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int DecryptInitFile([In, MarshalAs(UnmanagedType.BStr)] string lpszFilePlain);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(22)]
        public virtual extern bool DecryptUpdate([In] int hHandle, [In, MarshalAs(UnmanagedType.BStr)] string lpszEncData);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(23)]
        public virtual extern string DecryptFinal([In] int hHandle);
        [DispId(24), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool DecryptFinalFile([In] int hHandle);
        /// <summary>
        /// The envelope members take lpszEnvelop alongside the encrypted data. In the streaming
        /// form it goes only to the Init call, so one envelope applies to a whole handle.
        /// </summary>
        [DispId(25), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern string DecryptEnvelope([In, MarshalAs(UnmanagedType.BStr)] string lpszEnvelop, [In, MarshalAs(UnmanagedType.BStr)] string lpszEncData);
        [DispId(26), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int DecryptEnvelopeInit([MarshalAs(UnmanagedType.BStr), In] string lpszEnvelop);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(27)]
        public virtual extern int DecryptEnvelopeInitFile([In, MarshalAs(UnmanagedType.BStr)] string lpszEnvelop, [In, MarshalAs(UnmanagedType.BStr)] string lpszFilePlain);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(28)]
        public virtual extern bool DecryptEnvelopeUpdate([In] int hHandle, [In, MarshalAs(UnmanagedType.BStr)] string lpszEncData);
        [DispId(29), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern string DecryptEnvelopeFinal([In] int hHandle);
        [DispId(30), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool DecryptEnvelopeFinalFile([In] int hHandle);
        /// <summary>
        /// The error code is returned as a uint. A code at or above 0x80000000 therefore shows as a
        /// positive number, not the negative value it would have as an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(31)]
        public virtual extern uint GetLastErrorCode();
        [DispId(32), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int GetKeyPtr();
        /// <summary>
        /// These two file forms take a pair of paths and return only a bool, unlike Decrypt and
        /// DecryptEnvelope, which return a string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(33)]
        public virtual extern bool DecryptFile([In, MarshalAs(UnmanagedType.BStr)] string cipFilePath, [MarshalAs(UnmanagedType.BStr), In] string oriFilePath);
        [DispId(34), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool DecryptEnvelopeFile([In, MarshalAs(UnmanagedType.BStr)] string cipFilePath, [In, MarshalAs(UnmanagedType.BStr)] string oriFilePath);
    }


}

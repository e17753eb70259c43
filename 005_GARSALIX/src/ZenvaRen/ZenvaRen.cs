/*
 * Wraps a COM web-seal control in a managed class whose methods are all extern calls, which the
 * runtime routes to the COM object by dispatch id. The calls cover seal listing, login, signing
 * and sealing, display, verification, configuration and version queries. No logic runs on the
 * managed side, so results, state and errors all come from the COM object. The second namespace
 * block lists the integer enumerations for content encoding, seal result format, stamp type,
 * verification items and version type.
 */
namespace ZenvaRen
{
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    /// <summary>
    /// ComImport with a fixed Guid binds this class to the registered COM class. TypeLibType 0x22
    /// combines the FCanCreate and FControl flags, and ClassInterface value 0 means no class
    /// interface is generated. ComSourceInterfaces names _IWebSealCtrlEvents as the event source;
    /// the trailing null character ends that null-separated list.
    /// </summary>
    [ComImport, TypeLibType((short) 0x22), Guid("AD05FC92-22B4-47D3-9D3A-A8558CBFB912"), ComSourceInterfaces("ZenvaRen._IWebSealCtrlEvents\0"), ClassInterface((short) 0)]
    public class WebSealCtrlClass : IWebSealCtrl, WebSealCtrl, _IWebSealCtrlEvents_Event
    {
        /// <summary>
        /// Each member is an extern InternalCall, so its body lives in the COM object and the
        /// DispId picks which dispatch member runs; changing a DispId or a MarshalAs attribute
        /// changes what the COM side receives.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x26)]
        public virtual extern bool AutoRefresh([In] bool isRefresh, [In] int delay);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x25)]
        public virtual extern bool IsConfigEditable([In, MarshalAs(UnmanagedType.BStr)] string cfgItemName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1e)]
        public virtual extern int GetClientVersion();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x21)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetClientDetailVersionInfo();
        /// <summary>
        /// The return is marshalled as a VARIANT (UnmanagedType.Struct on object), so the caller
        /// gets whatever boxed type the COM side placed in the variant and must cast it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1b)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetConfig([In, MarshalAs(UnmanagedType.BStr)] string argName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetCert([In, MarshalAs(UnmanagedType.BStr)] string sealSN);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1f)]
        public virtual extern VersionType GetBaseVersionType();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetTimeStamp();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x20)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetClientVersionInfo();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x2a)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetTimeStampCert();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x17)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetCurrentSealInfo([In, MarshalAs(UnmanagedType.BStr)] string name);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x18)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetCurrentSealResultInfo([In, MarshalAs(UnmanagedType.BStr)] string name);
        /// <summary>
        /// Counterpart of GetConfig: varValue crosses as a VARIANT, so its managed type decides the
        /// variant type the COM object receives.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1c)]
        public virtual extern void SetConfig([In, MarshalAs(UnmanagedType.BStr)] string argName, [In, MarshalAs(UnmanagedType.Struct)] object varValue);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetSealInfo([In, MarshalAs(UnmanagedType.BStr)] string sealSN, [In, MarshalAs(UnmanagedType.BStr)] string name);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetSeal([In, MarshalAs(UnmanagedType.BStr)] string sealSN);
        /// <summary>
        /// Login and Logout both key on sealSN, the same serial-number string taken by GetSeal,
        /// GetCert, Sign and the other sealing calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
        public virtual extern void Login([In, MarshalAs(UnmanagedType.BStr)] string sealSN, [In, MarshalAs(UnmanagedType.BStr)] string password);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
        public virtual extern void Logout([In, MarshalAs(UnmanagedType.BStr)] string sealSN);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SelectSealByCert([In, MarshalAs(UnmanagedType.BStr)] string cert);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Sign([In, MarshalAs(UnmanagedType.BStr)] string content, [In, MarshalAs(UnmanagedType.BStr)] string sealSN, [In] CONTENT_ENCODE contentEncode);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SignAndSeal([In, MarshalAs(UnmanagedType.BStr)] string content, [In, MarshalAs(UnmanagedType.BStr)] string sealSN, [In] CONTENT_ENCODE contentEncode, [In] bool isShow);
        /// <summary>
        /// Unlike SignAndSeal this returns nothing; pNotify is marshalled as an IDispatch pointer,
        /// so the object passed must be exposable to COM through IDispatch.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(12)]
        public virtual extern void SignAndSealAsyn([In, MarshalAs(UnmanagedType.BStr)] string content, [In, MarshalAs(UnmanagedType.BStr)] string sealSN, [In] CONTENT_ENCODE contentEncode, [In] bool isShow, [In, MarshalAs(UnmanagedType.IDispatch)] object pNotify);
        /// <summary>
        /// The optional sealResultType defaults to SEAL_RESULT_TYPE_AUTO; the default is stored in
        /// metadata, so callers that omit the argument pass that value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(13)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SignAndSealForResult([In, MarshalAs(UnmanagedType.BStr)] string content, [In, MarshalAs(UnmanagedType.BStr)] string sealSN, [In] CONTENT_ENCODE contentEncode, [In] bool attachContent, [In] bool isShow, [In] SEAL_RESULT_TYPE sealResultType = SEAL_RESULT_TYPE.SEAL_RESULT_TYPE_AUTO);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(14)]
        public virtual extern void SignAndSealForResultAsyn([In, MarshalAs(UnmanagedType.BStr)] string content, [In, MarshalAs(UnmanagedType.BStr)] string sealSN, [In] CONTENT_ENCODE contentEncode, [In] bool attachContent, [In] bool isShow, [In, MarshalAs(UnmanagedType.IDispatch)] object pNotify, [In] SEAL_RESULT_TYPE sealResultType = SEAL_RESULT_TYPE.SEAL_RESULT_TYPE_AUTO);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(15)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetSelectedSeal();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x11)]
        public virtual extern void ShowSeal([In, MarshalAs(UnmanagedType.BStr)] string seal, [In, MarshalAs(UnmanagedType.BStr)] string cert, [In, MarshalAs(UnmanagedType.BStr)] string timestamp, [In, MarshalAs(UnmanagedType.BStr)] string verifyResult, [In] STAMP_TYPE stampType = STAMP_TYPE.STAMP_TYPE_AUTO);
        /// <summary>
        /// Takes one combined sealResult string, where ShowSeal takes the seal, cert and timestamp
        /// as separate strings.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12)]
        public virtual extern void ShowSealWithResult([In, MarshalAs(UnmanagedType.BStr)] string sealResult, [In, MarshalAs(UnmanagedType.BStr)] string verifyResult, [In] SEAL_RESULT_TYPE sealResultType = SEAL_RESULT_TYPE.SEAL_RESULT_TYPE_AUTO);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x13)]
        public virtual extern void VerifyAndShowSealWithResult([In, MarshalAs(UnmanagedType.BStr)] string sealResult, [In] CONTENT_ENCODE contentEncode, [In, MarshalAs(UnmanagedType.BStr)] string content, [In] SEAL_RESULT_TYPE sealResultType = SEAL_RESULT_TYPE.SEAL_RESULT_TYPE_AUTO);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x27)]
        public virtual extern void VerifySignatureAndShowSealWithResult([In, MarshalAs(UnmanagedType.BStr)] string sealResult, [In] CONTENT_ENCODE contentEncode, [In, MarshalAs(UnmanagedType.BStr)] string content, [In] SEAL_RESULT_TYPE sealResultType = SEAL_RESULT_TYPE.SEAL_RESULT_TYPE_AUTO);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(20)]
        public virtual extern void VerifyAndShowSealWithResultAsyn([In, MarshalAs(UnmanagedType.BStr)] string sealResult, [In] CONTENT_ENCODE contentEncode, [In, MarshalAs(UnmanagedType.BStr)] string content, [In, MarshalAs(UnmanagedType.IDispatch)] object pNotify, [In] SEAL_RESULT_TYPE sealResultType = SEAL_RESULT_TYPE.SEAL_RESULT_TYPE_AUTO);
        /// <summary>
        /// Takes no seal or content, so it can only report on state held inside the COM object from
        /// earlier calls; the item read defaults to VT_VERIFY_RESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x15)]
        public virtual extern int GetVerifyResult([In] VERIFY_TYPE verifyItem = VERIFY_TYPE.VT_VERIFY_RESULT);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x16)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetVerifyResultMessage([In] VERIFY_TYPE verifyItem = VERIFY_TYPE.VT_VERIFY_RESULT);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1a)]
        public virtual extern void Reset();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1d)]
        public virtual extern int GetVersion();
        /// <summary>
        /// Returns nothing; a failure the COM object reports as an error HRESULT surfaces in
        /// managed code as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x22)]
        public virtual extern void VerifyCert([In, MarshalAs(UnmanagedType.BStr)] string cert);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x23)]
        public virtual extern void VerifySignature([In, MarshalAs(UnmanagedType.BStr)] string content, [MarshalAs(UnmanagedType.BStr)] string cert, [MarshalAs(UnmanagedType.BStr)] string signature, [In] CONTENT_ENCODE contentEncode = CONTENT_ENCODE.ENCODE_NONE);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x24)]
        public virtual extern void VerifyCertSignature([In, MarshalAs(UnmanagedType.BStr)] string content, [MarshalAs(UnmanagedType.BStr)] string cert, [MarshalAs(UnmanagedType.BStr)] string signature, [In] CONTENT_ENCODE contentEncode = CONTENT_ENCODE.ENCODE_NONE);
        /// <summary>
        /// The timestampCert default is the one-character string "0", not null, so omitting the
        /// argument sends that string to the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x2c)]
        public virtual extern void VerifyAndShowSeal([In, MarshalAs(UnmanagedType.BStr)] string seal, [In, MarshalAs(UnmanagedType.BStr)] string cert, [In, MarshalAs(UnmanagedType.BStr)] string content, [In] CONTENT_ENCODE contentEncode, [In, MarshalAs(UnmanagedType.BStr)] string pSignature, [In, MarshalAs(UnmanagedType.BStr)] string timestamp, [In, MarshalAs(UnmanagedType.BStr)] string timestampCert = "0", [In] STAMP_TYPE stampType = STAMP_TYPE.STAMP_TYPE_AUTO);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x2d)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetVerifySealPic();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x29)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SignAndSealWithoutTimeStampCert([In, MarshalAs(UnmanagedType.BStr)] string content, [In, MarshalAs(UnmanagedType.BStr)] string sealSN, [In] CONTENT_ENCODE contentEncode, [In] bool isShow);
        /// <summary>
        /// Index-based lookup alongside GetSealSn and GetSealCount; no range check happens on this
        /// side, so the index reaches the COM object unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetSealName([In] int index);
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetSealCount();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x2b)]
        public virtual extern void ShowSealWithTimeStampCert([In, MarshalAs(UnmanagedType.BStr)] string seal, [In, MarshalAs(UnmanagedType.BStr)] string cert, [In, MarshalAs(UnmanagedType.BStr)] string timestamp, [In, MarshalAs(UnmanagedType.BStr)] string timestampCert, [In, MarshalAs(UnmanagedType.BStr)] string verifyResult, [In] STAMP_TYPE stampType = STAMP_TYPE.STAMP_TYPE_AUTO);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetSealSn([In] int index);
        /// <summary>
        /// Passes two BSTR strings and returns nothing; any checking of them happens inside the COM
        /// object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x19)]
        public virtual extern void SetAppInfo([In, MarshalAs(UnmanagedType.BStr)] string appName, [In, MarshalAs(UnmanagedType.BStr)] string appVersion);
    }
}

namespace ZenvaRen
{
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    /// <summary>
    /// ENCODE_NONE is 1 and ENCODE_BASE64 is 2, so the enum's zero default matches neither named
    /// encoding.
    /// </summary>
    public enum _CONTENT_ENCODE
    {
        ENCODE_BASE64 = 2,
        ENCODE_NONE = 1
    }

    public enum _SEAL_RESULT_TYPE
    {
        /// <summary>
        /// AUTO is 0x64 (100), set well apart from the concrete formats 0, 1 and 2; a
        /// default-initialised value of this enum is SEAL_RESULT_TYPE_CUSTOM, not AUTO.
        /// </summary>
        SEAL_RESULT_TYPE_AUTO = 0x64,
        SEAL_RESULT_TYPE_CUSTOM = 0,
        SEAL_RESULT_TYPE_GM = 1,
        SEAL_RESULT_TYPE_PKCS_7 = 2
    }

    public enum _STAMP_TYPE
    {
        /// <summary>
        /// Same layout as _SEAL_RESULT_TYPE: AUTO is 100 and CUSTOM is 0, so a default-initialised
        /// value is CUSTOM.
        /// </summary>
        STAMP_TYPE_AUTO = 0x64,
        STAMP_TYPE_CUSTOM = 0,
        STAMP_TYPE_GM = 1
    }

    public enum _VERIFY_TYPE
    {
        /// <summary>
        /// Every member except VT_VERIFY_RESULT is a single bit: 1, 2, 4, 8, then 0x10 through
        /// 0x200 and 0x1000, with 0x400 and 0x800 left unnamed.
        /// </summary>
        VT_SEAL_CERT_BINDING = 0x200,
        VT_SEAL_DATE = 8,
        VT_SEAL_ISSUER_CERT = 2,
        VT_SEAL_RESULT_SIGNATURE = 0x100,
        VT_SEAL_SIGNATURE = 1,
        VT_SEAL_STATUS = 4,
        VT_TIMESTAMP_CERT = 0x40,
        VT_TIMESTAMP_DIGEST = 0x80,
        VT_TIMESTAMP_SIGNATURE = 0x20,
        VT_TIMESTAMP_STATUS = 0x10,
        VT_USER_CERT = 0x1000,
        /// <summary>
        /// 0x7fffffff (int.MaxValue) sets all 31 low bits, so it contains every other member's bit;
        /// for example, 0x7fffffff &amp; 0x1000 equals 0x1000.
        /// </summary>
        VT_VERIFY_RESULT = 0x7fffffff
    }

    public enum _VERSION_TYPE
    {
        /// <summary>
        /// WEB_SEAL_SINGLE is 1 and WEB_SEAL_NET is 2, leaving 0 without a name.
        /// </summary>
        WEB_SEAL_NET = 2,
        WEB_SEAL_SINGLE = 1
    }
}

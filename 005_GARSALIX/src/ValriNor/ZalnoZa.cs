/*
 * Declares managed COM interop bindings for an unmanaged seal and signing control, and holds no
 * managed logic of its own. Every call on IWebSealCtrl goes through the runtime to the COM object
 * that implements it, with strings crossing as BSTRs and object values as VARIANTs. The enums
 * supply the typed arguments and results for those calls: content encoding, seal result format,
 * stamp format, verification items and base version type. Events are modeled separately by the
 * dispatch-only _ICertMgrEvents interface and its parameterless handler delegate. The bindings are
 * matched to the native object by GUID, by DispId and, for the dual interface, by declaration
 * order, so these values must match the native type library.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ValriNor
{
    /// <summary>
    /// InterfaceType 2 is InterfaceIsIDispatch, so this interface is reached only through
    /// IDispatch::Invoke. TypeLibType 4096 is the dispatchable flag. A caller invoking DispId 1
    /// reaches DeviceChangeEvent, so the number binds the call, not the method's name or position.
    /// </summary>
    [ComImport]
    [TypeLibType((short)4096)]
    [InterfaceType((short)2)]
    [Guid("59B3BFD5-6CC5-4FFA-90E8-C1E5AFCB42E8")]
    public interface _ICertMgrEvents
    {
        /// <summary>
        /// InternalCall with the Runtime code type means there is no managed body; the runtime
        /// forwards the call to the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1)]
        void DeviceChangeEvent();
    }

    /// <summary>
    /// ComVisible(false) keeps the delegate out of COM exposure. Its empty parameter list and void
    /// return match DeviceChangeEvent, so a handler of this type can be called with exactly what
    /// that event carries, which is nothing.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ICertMgrEvents_DeviceChangeEventEventHandler();
}

namespace ZenvaRen
{
    /// <summary>
    /// The Guid attribute identifies the enum in the type library. Neither member is 0, so
    /// default(CONTENT_ENCODE), as in an uninitialized field, holds a value with no named member.
    /// </summary>
    [Guid("8B63294B-7A25-4568-833A-E177534BBDDA")]
    public enum CONTENT_ENCODE
    {
        ENCODE_NONE = 1,
        ENCODE_BASE64 = 2
    }

    /// <summary>
    /// TypeLibType 0x10C0 combines the dual (0x40), nonextensible (0x80) and dispatchable (0x1000)
    /// flags. With no InterfaceType attribute the interface is bound as dual, so early-bound calls
    /// use vtable slots assigned in declaration order. Moving, inserting or removing a member
    /// shifts every later slot and calls the wrong native method, even though the DispIds stay the
    /// same.
    /// </summary>
    [ComImport, TypeLibType((short)0x10C0), Guid("1EB7446C-1BE0-4D85-9031-73DBD302D98A")]
    public interface IWebSealCtrl
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        int GetSealCount();
        
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetSealSn([In] int index);
        
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetSealName([In] int index);
        
        /// <summary>
        /// The result is a VARIANT unpacked to object, so its managed type (string, number, or null
        /// for VT_EMPTY) depends on what the native side returns for the given serial and name.
        /// Callers must check the type before casting.
        /// </summary>
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetSealInfo([In, MarshalAs(UnmanagedType.BStr)] string sealSN, [In, MarshalAs(UnmanagedType.BStr)] string name);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCert([In, MarshalAs(UnmanagedType.BStr)] string sealSN);
        
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetSeal([In, MarshalAs(UnmanagedType.BStr)] string sealSN);
        
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Login([In, MarshalAs(UnmanagedType.BStr)] string sealSN, [In, MarshalAs(UnmanagedType.BStr)] string password);
        
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Logout([In, MarshalAs(UnmanagedType.BStr)] string sealSN);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(9)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SelectSealByCert([In, MarshalAs(UnmanagedType.BStr)] string cert);
        
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(10)]
        string Sign([In, MarshalAs(UnmanagedType.BStr)] string content, [In, MarshalAs(UnmanagedType.BStr)] string sealSN, [In, ComAliasName("ZenvaRen.CONTENT_ENCODE")] CONTENT_ENCODE contentEncode);
        
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(11)]
        string SignAndSeal([In, MarshalAs(UnmanagedType.BStr)] string content, [In, MarshalAs(UnmanagedType.BStr)] string sealSN, [In, ComAliasName("ZenvaRen.CONTENT_ENCODE")] CONTENT_ENCODE contentEncode, [In] bool isShow);
        
        /// <summary>
        /// The async variants return nothing and take pNotify marshaled as IDispatch, so the object
        /// passed must expose IDispatch. Any outcome has to come back through calls on that object
        /// rather than through a return value.
        /// </summary>
        [DispId(12), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SignAndSealAsyn([In, MarshalAs(UnmanagedType.BStr)] string content, [In, MarshalAs(UnmanagedType.BStr)] string sealSN, [In, ComAliasName("ZenvaRen.CONTENT_ENCODE")] CONTENT_ENCODE contentEncode, [In] bool isShow, [In, MarshalAs(UnmanagedType.IDispatch)] object pNotify);
        
        /// <summary>
        /// An omitted sealResultType is sent as SEAL_RESULT_TYPE_AUTO (100). C# compiles optional
        /// defaults into each call site, so changing a default here reaches callers only when they
        /// are recompiled. The adjacent bools attachContent and isShow can be swapped without a
        /// compiler error.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(13)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SignAndSealForResult([In, MarshalAs(UnmanagedType.BStr)] string content, [In, MarshalAs(UnmanagedType.BStr)] string sealSN, [In, ComAliasName("ZenvaRen.CONTENT_ENCODE")] CONTENT_ENCODE contentEncode, [In] bool attachContent, [In] bool isShow, [In, ComAliasName("ZenvaRen.SEAL_RESULT_TYPE")] SEAL_RESULT_TYPE sealResultType = SEAL_RESULT_TYPE.SEAL_RESULT_TYPE_AUTO);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(14)]
        void SignAndSealForResultAsyn([In, MarshalAs(UnmanagedType.BStr)] string content, [In, MarshalAs(UnmanagedType.BStr)] string sealSN, [In, ComAliasName("ZenvaRen.CONTENT_ENCODE")] CONTENT_ENCODE contentEncode, [In] bool attachContent, [In] bool isShow, [In, MarshalAs(UnmanagedType.IDispatch)] object pNotify, [In, ComAliasName("ZenvaRen.SEAL_RESULT_TYPE")] SEAL_RESULT_TYPE sealResultType = SEAL_RESULT_TYPE.SEAL_RESULT_TYPE_AUTO);
        
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(15), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        string GetSelectedSeal();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x10)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetTimeStamp();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x11)]
        void ShowSeal([In, MarshalAs(UnmanagedType.BStr)] string seal, [In, MarshalAs(UnmanagedType.BStr)] string cert, [In, MarshalAs(UnmanagedType.BStr)] string timestamp, [In, MarshalAs(UnmanagedType.BStr)] string verifyResult, [In, ComAliasName("ZenvaRen.STAMP_TYPE")] STAMP_TYPE stampType = STAMP_TYPE.STAMP_TYPE_AUTO);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x12)]
        void ShowSealWithResult([In, MarshalAs(UnmanagedType.BStr)] string sealResult, [In, MarshalAs(UnmanagedType.BStr)] string verifyResult, [In, ComAliasName("ZenvaRen.SEAL_RESULT_TYPE")] SEAL_RESULT_TYPE sealResultType = SEAL_RESULT_TYPE.SEAL_RESULT_TYPE_AUTO);
        
        [DispId(0x13), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void VerifyAndShowSealWithResult([In, MarshalAs(UnmanagedType.BStr)] string sealResult, [In, ComAliasName("ZenvaRen.CONTENT_ENCODE")] CONTENT_ENCODE contentEncode, [In, MarshalAs(UnmanagedType.BStr)] string content, [In, ComAliasName("ZenvaRen.SEAL_RESULT_TYPE")] SEAL_RESULT_TYPE sealResultType = SEAL_RESULT_TYPE.SEAL_RESULT_TYPE_AUTO);
        
        /// <summary>
        /// This member is placed here but has DispId 0x27 (39), between 0x13 and 20. Late-bound
        /// calls go by that number, while its dual vtable slot follows this position, so both its
        /// place and its number must be kept.
        /// </summary>
        [DispId(0x27), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void VerifySignatureAndShowSealWithResult([In, MarshalAs(UnmanagedType.BStr)] string sealResult, [In, ComAliasName("ZenvaRen.CONTENT_ENCODE")] CONTENT_ENCODE contentEncode, [In, MarshalAs(UnmanagedType.BStr)] string content, [In, ComAliasName("ZenvaRen.SEAL_RESULT_TYPE")] SEAL_RESULT_TYPE sealResultType = SEAL_RESULT_TYPE.SEAL_RESULT_TYPE_AUTO);
        
        /// <summary>
        /// DispId 20 in decimal equals 0x14, which continues the sequence from 0x13. Decimal and
        /// hex forms are mixed through the interface; for example, 30 is 0x1e.
        /// </summary>
        [DispId(20), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void VerifyAndShowSealWithResultAsyn([In, MarshalAs(UnmanagedType.BStr)] string sealResult, [In, ComAliasName("ZenvaRen.CONTENT_ENCODE")] CONTENT_ENCODE contentEncode, [In, MarshalAs(UnmanagedType.BStr)] string content, [In, MarshalAs(UnmanagedType.IDispatch)] object pNotify, [In, ComAliasName("ZenvaRen.SEAL_RESULT_TYPE")] SEAL_RESULT_TYPE sealResultType = SEAL_RESULT_TYPE.SEAL_RESULT_TYPE_AUTO);
        
        /// <summary>
        /// With no argument this asks about VT_VERIFY_RESULT, whose value 0x7fffffff has the bit of
        /// every other VERIFY_TYPE member set. GetVerifyResultMessage below uses the same default.
        /// </summary>
        [DispId(0x15), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int GetVerifyResult([In, ComAliasName("ZenvaRen.VERIFY_TYPE")] VERIFY_TYPE verifyItem = VERIFY_TYPE.VT_VERIFY_RESULT);
        
        [DispId(0x16), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetVerifyResultMessage([In, ComAliasName("ZenvaRen.VERIFY_TYPE")] VERIFY_TYPE verifyItem = VERIFY_TYPE.VT_VERIFY_RESULT);
        
        /// <summary>
        /// GetCurrentSealInfo and GetCurrentSealResultInfo take only a name, unlike GetSealInfo,
        /// which also takes a serial number. Like it, they return a VARIANT whose managed type must
        /// be checked before use.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x17), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        object GetCurrentSealInfo([In, MarshalAs(UnmanagedType.BStr)] string name);
        
        [DispId(0x18), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetCurrentSealResultInfo([In, MarshalAs(UnmanagedType.BStr)] string name);
        
        [DispId(0x19), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetAppInfo([In, MarshalAs(UnmanagedType.BStr)] string appName, [In, MarshalAs(UnmanagedType.BStr)] string appVersion);
        
        [DispId(0x1a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Reset();
        
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1b)]
        object GetConfig([In, MarshalAs(UnmanagedType.BStr)] string argName);
        
        /// <summary>
        /// varValue is sent as a VARIANT, so the managed value's type decides the VARIANT type: an
        /// int becomes VT_I4 and a string becomes VT_BSTR. GetConfig returns the same kind of
        /// untyped object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1c)]
        void SetConfig([In, MarshalAs(UnmanagedType.BStr)] string argName, [In, MarshalAs(UnmanagedType.Struct)] object varValue);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1d)]
        int GetVersion();
        
        [DispId(30), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int GetClientVersion();
        
        /// <summary>
        /// The result arrives as a 32-bit integer cast to VersionType. A number other than 1 or 2
        /// still yields a VersionType value with no named member, so a switch on it needs a default
        /// branch.
        /// </summary>
        [return: ComAliasName("ZenvaRen.VersionType")]
        [DispId(0x1f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        VersionType GetBaseVersionType();
        
        [DispId(0x20), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetClientVersionInfo();
        
        [DispId(0x21), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetClientDetailVersionInfo();
        
        [DispId(0x22), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void VerifyCert([In, MarshalAs(UnmanagedType.BStr)] string cert);
        
        /// <summary>
        /// contentEncode defaults here to ENCODE_NONE (1), not to an AUTO value as the seal-result
        /// methods do. Callers that omit it send 1, and the same holds for VerifyCertSignature
        /// below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x23)]
        void VerifySignature([In, MarshalAs(UnmanagedType.BStr)] string content, [MarshalAs(UnmanagedType.BStr)] string cert, [MarshalAs(UnmanagedType.BStr)] string signature, [In, ComAliasName("ZenvaRen.CONTENT_ENCODE")] CONTENT_ENCODE contentEncode = CONTENT_ENCODE.ENCODE_NONE);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x24)]
        void VerifyCertSignature([In, MarshalAs(UnmanagedType.BStr)] string content, [MarshalAs(UnmanagedType.BStr)] string cert, [MarshalAs(UnmanagedType.BStr)] string signature, [In, ComAliasName("ZenvaRen.CONTENT_ENCODE")] CONTENT_ENCODE contentEncode = CONTENT_ENCODE.ENCODE_NONE);
        
        [DispId(0x25), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool IsConfigEditable([In, MarshalAs(UnmanagedType.BStr)] string cfgItemName);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x26)]
        bool AutoRefresh([In] bool isRefresh, [In] int delay);
        
        [DispId(0x29), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SignAndSealWithoutTimeStampCert([In, MarshalAs(UnmanagedType.BStr)] string content, [In, MarshalAs(UnmanagedType.BStr)] string sealSN, [In, ComAliasName("ZenvaRen.CONTENT_ENCODE")] CONTENT_ENCODE contentEncode, [In] bool isShow);
        
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x2a)]
        string GetTimeStampCert();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x2b)]
        void ShowSealWithTimeStampCert([In, MarshalAs(UnmanagedType.BStr)] string seal, [In, MarshalAs(UnmanagedType.BStr)] string cert, [In, MarshalAs(UnmanagedType.BStr)] string timestamp, [In, MarshalAs(UnmanagedType.BStr)] string timestampCert, [In, MarshalAs(UnmanagedType.BStr)] string verifyResult, [In, ComAliasName("ZenvaRen.STAMP_TYPE")] STAMP_TYPE stampType = STAMP_TYPE.STAMP_TYPE_AUTO);
        
        /// <summary>
        /// An omitted timestampCert is passed as the literal string "0" and an omitted stampType as
        /// STAMP_TYPE_AUTO (100). Both defaults are compiled into the caller, so a call that leaves
        /// timestampCert out sends "0", never null or an empty BSTR.
        /// </summary>
        [DispId(0x2c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void VerifyAndShowSeal([In, MarshalAs(UnmanagedType.BStr)] string seal, [In, MarshalAs(UnmanagedType.BStr)] string cert, [In, MarshalAs(UnmanagedType.BStr)] string content, [In, ComAliasName("ZenvaRen.CONTENT_ENCODE")] CONTENT_ENCODE contentEncode, [In, MarshalAs(UnmanagedType.BStr)] string pSignature, [In, MarshalAs(UnmanagedType.BStr)] string timestamp, [In, MarshalAs(UnmanagedType.BStr)] string timestampCert = "0", [In, ComAliasName("ZenvaRen.STAMP_TYPE")] STAMP_TYPE stampType = STAMP_TYPE.STAMP_TYPE_AUTO);
        
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x2d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        string GetVerifySealPic();
    }

    /// <summary>
    /// The values run 0, 1, 2 and then 100 for AUTO, so code that loops over or range-checks 0 to 2
    /// leaves AUTO out. AUTO is the default for every SEAL_RESULT_TYPE parameter in IWebSealCtrl.
    /// </summary>
    [Guid("ED0D3E3D-02CB-40FA-AA52-987F82BC8554")]
    public enum SEAL_RESULT_TYPE
    {
        SEAL_RESULT_TYPE_CUSTOM = 0,
        SEAL_RESULT_TYPE_GM = 1,
        SEAL_RESULT_TYPE_PKCS_7 = 2,
        SEAL_RESULT_TYPE_AUTO = 100
    }

    /// <summary>
    /// This enum follows SEAL_RESULT_TYPE's numbering, with 100 for AUTO, but has no member with
    /// the value 2. It is the optional last parameter of ShowSeal, ShowSealWithTimeStampCert and
    /// VerifyAndShowSeal.
    /// </summary>
    [Guid("4FF59056-A695-4D05-9CD9-2B7269B2D292")]
    public enum STAMP_TYPE
    {
        STAMP_TYPE_CUSTOM = 0,
        STAMP_TYPE_GM = 1,
        STAMP_TYPE_AUTO = 100
    }

    /// <summary>
    /// Every value except VT_VERIFY_RESULT is a distinct power of two, so each occupies its own
    /// bit. For example, VT_SEAL_SIGNATURE | VT_SEAL_STATUS is 1 + 4 = 5, and ToString on that
    /// value prints "5" because no member equals 5.
    /// </summary>
    [Guid("B765C45A-F998-4B33-85DF-0E7F42AA883D")]
    public enum VERIFY_TYPE
    {
        VT_SEAL_SIGNATURE = 1,
        VT_SEAL_ISSUER_CERT = 2,
        VT_SEAL_STATUS = 4,
        VT_SEAL_DATE = 8,
        VT_TIMESTAMP_STATUS = 0x10,
        VT_TIMESTAMP_SIGNATURE = 0x20,
        VT_TIMESTAMP_CERT = 0x40,
        VT_TIMESTAMP_DIGEST = 0x80,
        VT_SEAL_RESULT_SIGNATURE = 0x100,
        VT_SEAL_CERT_BINDING = 0x200,
        VT_USER_CERT = 0x1000,
        /// <summary>
        /// 0x7fffffff is int.MaxValue, with every bit set except the sign bit, so it contains the
        /// bit of every other member. It is the default item for GetVerifyResult and
        /// GetVerifyResultMessage.
        /// </summary>
        VT_VERIFY_RESULT = 0x7fffffff
    }

    /// <summary>
    /// VersionType is returned by GetBaseVersionType. Like CONTENT_ENCODE, its values start at 1,
    /// so 0 has no name.
    /// </summary>
    [Guid("9EB9234F-16BE-4246-8C94-AC3A710E6CE7")]
    public enum VersionType
    {
        WEB_SEAL_SINGLE = 1,
        WEB_SEAL_NET = 2
    }
}

/*
 * Declares the managed view of a COM type library: a creatable USB monitor object that registers
 * and unregisters vendor and product id pairs and reports the devices present, a dispatch event
 * interface through which it reports insertions and removals, matching delegates for managed
 * handlers, and constant sets used with the library. The runtime routes calls on the monitor class
 * to the COM object, so none of its members has a managed body.
 */
namespace SignXLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComSourceInterfaces names the event interface in a null-terminated list. Together with
    /// _IUsbMonitorEvents_Event, it lets managed code attach delegates that the COM object fires
    /// through the dispatch ids of _IUsbMonitorEvents.
    /// </summary>
    [ComImport, Guid("EB1D9769-6116-429A-81AF-8F0D454F8490"), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("SignXLib._IUsbMonitorEvents\0"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
public class UsbMonitorClass : IUsbMonitor, UsbMonitor, _IUsbMonitorEvents_Event
{

        /// <summary>
        /// Each extern member is tied to its COM method by DispId, and the BStr parameters cross as
        /// COM strings.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020000)]
        public virtual extern void Register([In] ushort nVendorId, [In] ushort nProductId, [In, MarshalAs(UnmanagedType.BStr)] string bsDeviceName, [In, MarshalAs(UnmanagedType.BStr)] string bsDesc);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020001)]
        public virtual extern void UnRegister([In] ushort nVendorId, [In] ushort nProductId);
        /// <summary>
        /// Its dispatch id 0x60020003 is one above that of the member declared after it, so
        /// declaration order does not follow id order. The ids, not the order, identify the calls.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020003)]
        public virtual extern string GetExistedUsbAsJson();
        /// <summary>
        /// MarshalAs Struct returns a COM VARIANT as object, so callers must check its runtime type
        /// before using it.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020002)]
        public virtual extern object GetExistedUsbAsStringArray();
}


[ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable), Guid("9EBA7580-3AA2-42C9-A578-C7838419FF31"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
public interface _IUsbMonitorEvents
{
    /// <summary>
    /// The COM object raises removals through dispatch id 1 and insertions through id 2, so
    /// changing an id would stop the matching handler from being called.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
    void UsbRemove(ushort nIdVendor, ushort nIdProduct, [MarshalAs(UnmanagedType.BStr)] string bsDeviceName, [MarshalAs(UnmanagedType.BStr)] string bsDesc);
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
    void UsbInsert(ushort nIdVendor, ushort nIdProduct, [MarshalAs(UnmanagedType.BStr)] string bsDeviceName, [MarshalAs(UnmanagedType.BStr)] string bsDesc);
}

/// <summary>
/// The signature mirrors UsbInsert, so a managed handler gets the same vendor id, product id, name
/// and description. ComVisible false keeps the delegate out of what COM sees.
/// </summary>
[ComVisible(false)]
public delegate void _IUsbMonitorEvents_UsbInsertEventHandler(ushort nIdVendor, ushort nIdProduct, [MarshalAs(UnmanagedType.BStr)] string bsDeviceName, [MarshalAs(UnmanagedType.BStr)] string bsDesc);

[ComVisible(false)]
public delegate void _IUsbMonitorEvents_UsbRemoveEventHandler(ushort nIdVendor, ushort nIdProduct, [MarshalAs(UnmanagedType.BStr)] string bsDeviceName, [MarshalAs(UnmanagedType.BStr)] string bsDesc);


/// <summary>
/// The nonzero values are separate bits (1, 2 and 4), so they can be joined with bitwise OR; for
/// example, 1 | 4 gives 5. Zero is what an unset field of this type holds.
/// </summary>
public enum __MIDL___MIDL_itf_SignX_0001_0065_0001
{
	PROVIDER_UNDEFINE,
	PROVIDER_CSP = 0x1,
	PROVIDER_SKF = 0x2,
	PROVIDER_KPSDK = 0x4
}

public enum __MIDL___MIDL_itf_SignX_0001_0065_0002
{
	CERT_TYPE_UNKNOWN,
	CERT_TYPE_RSA = 0x1,
	CERT_TYPE_SM2 = 0x2
}

public enum __MIDL___MIDL_itf_SignX_0001_0065_0003
{
	SYM_ALGOR_DES,
	SYM_ALGOR_3DES = 0x1,
	SYM_ALGOR_AES = 0x2,
	SYM_ALGOR_SM4 = 0x3
}

public enum __MIDL___MIDL_itf_SignX_0001_0065_0004
{
	DIGEST_TYPE_NONE,
	DIGEST_TYPE_MD5 = 0x1,
	DIGEST_TYPE_SHA1 = 0x2,
	DIGEST_TYPE_SM3 = 0x3
}

public enum __MIDL___MIDL_itf_SignX_0001_0065_0005
{
	ENCODING_NONE,
	ENCODING_GBK = 0x1,
	ENCODING_UNICODE = 0x2,
	ENCODING_UTF8 = 0x3
}

public enum __MIDL___MIDL_itf_SignX_0001_0065_0006
{
	/// <summary>
	/// Implicitly 0, which is the value an unset field of this type holds.
	/// </summary>
	CERT_ENCODE_BASE64,
	CERT_ENCODE_PEM = 0x1
}

public enum __MIDL___MIDL_itf_SignX_0001_0065_0008
{
	SGD_SM1_ECB = 257,
	SGD_SM1_CBC = 258,
	SGD_SM1_CFB = 260,
	SGD_SM1_OFB = 264,
	SGD_SM1_MAC = 272,
	SGD_SSF33_ECB = 513,
	SGD_SSF33_CBC = 514,
	SGD_SSF33_CFB = 516,
	SGD_SSF33_OFB = 520,
	SGD_SSF33_MAC = 528
}

public enum __MIDL___MIDL_itf_SignX_0001_0065_0011
{
	SGD_SHA1_RSA = 4098,
	SGD_SHA256_RSA = 4100,
	SGD_SM3_RSA = 4097,
	SGD_SM3_SM2 = 131329
}

public enum __MIDL___MIDL_itf_SignX_0001_0065_0012
{
	SGD_GET_CERT_VERSION = 1,
	SGD_GET_CERT_SERIAL = 2,
	SGD_GET_CERT_SIGNALG = 3,
	SGD_GET_CERT_ISSUER_C = 4,
	SGD_GET_CERT_ISSUER_O = 5,
	SGD_GET_CERT_ISSUER_OU = 6,
	SGD_GET_CERT_ISSUER_S = 7,
	SGD_GET_CERT_ISSUER_CN = 8,
	SGD_GET_CERT_ISSUER_L = 9,
	/// <summary>
	/// 0x10 is 16, not 10, so numbering jumps from 9 to 16 and leaves 10 to 15 unused. Later
	/// members keep the hex reading, and 50 equals 0x32, in step with its neighbours.
	/// </summary>
	SGD_GET_CERT_ISSUER_E = 0x10,
	SGD_GET_CERT_NOTBEFORE = 0x11,
	SGD_GET_CERT_AFTER = 0x12,
	SGD_GET_CERT_SUBJECT_C = 0x13,
	SGD_GET_CERT_SUBJECT_O = 0x14,
	SGD_GET_CERT_SUBJECT_OU = 0x15,
	SGD_GET_CERT_SUBJECT_S = 0x16,
	SGD_GET_CERT_SUBJECT_CN = 0x17,
	SGD_GET_CERT_SUBJECT_L = 0x18,
	SGD_GET_CERT_SUBJECT_E = 0x19,
	SGD_GET_CERT_ISSUER_DN = 0x20,
	SGD_GET_CERT_SUBJECT_DN = 0x21,
	SGD_GET_CERT_DER_PUBKEY = 0x22,
	SGD_GET_CERT_DER_EXTENSIONS = 0x23,
	SGD_EXT_AUTHORITYKEYIDENTIFIER = 0x24,
	SGD_EXT_SUBJECTKEYIDENTIFIER = 0x25,
	SGD_EXT_KEYUSAGE = 0x26,
	SGD_EXT_PRIVATEKEYUSAGEPERIOD = 0x27,
	SGD_EXT_CERTIFICATEPOLICIES = 0x28,
	SGD_EXT_POLICYMAPPINGS = 0x29,
	SGD_EXT_BASICCONSTRAINTS = 0x30,
	SGD_EXT_POLICYCONSTRAINTS = 0x31,
	SGD_EXT_EXTKEYUSAGE = 50,
	SGD_EXT_CRLDISTRIBUTIONPO = 0x33,
	SGD_EXT_NETSCAPE_CERT_TYPE = 0x34,
	SGD_EXT_CERT_UNIQUEID = 0x35,
	SGD_EXT_IDENTIFYCARDNUMBER = 0x36,
	SGD_EXT_INURANCENUMBER = 0x37,
	SGD_EXT_ICREGISTRATIONNUMBER = 0x38,
	SGD_EXT_ORGANIZATIONCODE = 0x39,
	SGD_EXT_TAXATIONNUMBER = 0x40
}

public enum __MIDL___MIDL_itf_SignX_0001_0065_0013
{
	CERT_SUBJECT = 1,
	CERT_UNIQUEID = 2,
	CERT_DEPT = 3,
	CERT_ISSUE = 4,
	CERT_DEVICETYPE = 8,
	CERT_CATYPE = 9,
	CERT_KEYTYPE = 10,
	CERT_DEVICENAME = 13,
	CERT_DEVICEPROVIDER = 14,
	CERT_DEVICEAFFIX = 15,
	CERT_SIGNPATH = 0x10,
	CERT_EXCHPATH = 0x11,
	CERT_SIGNPFXPATH = 0x12,
	CERT_EXCHPFXPATH = 0x13,
	CERT_UNIQUEIDOID = 0x16
}

public enum __MIDL___MIDL_itf_SignX_0001_0065_0014
{
	P7_ORIGIN_DATA = 1,
	P7_SIGNER_CERT = 2,
	P7_SIGNED_DATA = 3
}

public enum __MIDL___MIDL_itf_SignX_0001_0065_0015
{
	XMLSIGN_XML = 1,
	XMLSIGN_DIGEST = 2,
	XMLSIGN_SIGNED_DATA = 3,
	XMLSIGN_CERT = 4,
	XMLSIGN_DIGEST_ALG = 5,
	XMLSIGN_SIGN_ALG = 6
}
}

/*
 * Declares managed views of two COM surfaces: a PDF document object reached through IPdfDocument,
 * and part of the CAPICOM library. IPdfDocument takes most inputs as VARIANT-wrapped objects and
 * returns IDispatch objects, BSTR strings, bools or ints. The CAPICOM part pairs an imported
 * attribute collection class with enums whose integer values are passed to CAPICOM calls as
 * selectors, flags and error codes. Every member here is either a COM stub or a constant, so
 * nothing runs in managed code. Correct behaviour depends on the GUIDs, member order, dispatch IDs
 * and enum values matching the native side.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Net.Security;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Security;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;
using CAPICOM;
using DaltaviaPdfSealLib;
using System.Runtime.InteropServices;
using System.Security.Principal;



namespace DaltaviaPdfSealLib
{
    /// <summary>
    /// Casting a COM object to this type uses the Guid as the interface ID. No InterfaceType
    /// attribute is given, so the CLR treats the interface as dual. Early-bound calls then go
    /// through the vtable in declaration order, while IDispatch callers go by DispId. Reordering
    /// members or changing an ID therefore sends calls to a different native function.
    /// </summary>
    [ComImport, Guid("502C819D-0363-4334-BBFA-B44F6E794DC5"), DefaultMember("Document"), TypeLibType(4160)]
    public interface IPdfDocument
    {
        /// <summary>
        /// Parameters marked UnmanagedType.Struct are marshaled as VARIANTs, so callers may pass
        /// any COM-compatible value. Results marked IDispatch arrive as plain objects, to be used
        /// late-bound.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object SignSeal([MarshalAs(UnmanagedType.Struct), In] object Parameters);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        bool ShowVerify([MarshalAs(UnmanagedType.Struct), In] object Parameters);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object SignQFSeal([MarshalAs(UnmanagedType.Struct), In] object Parameters);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        bool DeleteSeal();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        bool AutoVerify();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object DelBookMark([MarshalAs(UnmanagedType.Struct), In] object Parameters);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object AddBookMark([MarshalAs(UnmanagedType.Struct), In] object Parameters);
        /// <summary>
        /// The BStr return is turned into a managed string by the marshaler, which also frees the
        /// native BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string PutQRcode([MarshalAs(UnmanagedType.Struct), In] object Parameters);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetBookMark([MarshalAs(UnmanagedType.Struct), In] object Parameters);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(13)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object CombineSeal([MarshalAs(UnmanagedType.Struct), In] object Parameters);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(14)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object OverlapKeyWord([MarshalAs(UnmanagedType.Struct), In] object Parameters);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(15)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetDsignOfDoc([MarshalAs(UnmanagedType.Struct), In] object Parameters);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(16)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetMDOfDoc();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(17)]
        bool HandWrite();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(18)]
        bool UserInput();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(19)]
        void InputW([In] int page, [In] int x, [In] int y);
        /// <summary>
        /// The four coordinates are ordered x1, x2, y1, y2 rather than as two points, so both x
        /// values must be passed before the y values.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(20)]
        void Stress([In] int page, [In] int x1, [In] int x2, [In] int y1, [In] int y2);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(21)]
        bool RevokeLastStep();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(22)]
        bool DrawMode([In] int mode);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(23)]
        void MakeQRCode([MarshalAs(UnmanagedType.Struct), In] object Parameters);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(25)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object SignSealFromSealInfo([MarshalAs(UnmanagedType.Struct), In] object Parameters);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(26)]
        int GetSealsCount();
        /// <summary>
        /// GetSeal, GetSealPage, GetSealX and GetSealY all take an idx, which lets the same number
        /// read several facts about one seal. GetSealsCount above gives the number of seals.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(27)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetSeal([In] int idx);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(28)]
        int GetSealPage([In] int idx);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(29)]
        int GetSealX([In] int idx);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(30)]
        int GetSealY([In] int idx);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(31)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Search([MarshalAs(UnmanagedType.Struct), In] object Parameters);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(32)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetDeviceSealImg();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(33)]
        void BatchSignSeal([MarshalAs(UnmanagedType.Struct), In] object Parameters);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(34)]
        void RecoverKeyWord();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(35)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Resign([MarshalAs(UnmanagedType.Struct), In] object Parameters);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(36)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetSignInfo([In] int bNew);
        /// <summary>
        /// SignInfo goes across as a BSTR; a null string arrives as a null BSTR rather than an
        /// empty one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(37)]
        void MergeSeal([MarshalAs(UnmanagedType.BStr), In] string SignInfo);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(38)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string MultiDocResign([MarshalAs(UnmanagedType.BStr), In] string SignInfo, [MarshalAs(UnmanagedType.BStr), In] string HashXML);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(39)]
        int KeywordSign([MarshalAs(UnmanagedType.Struct), In] object Parameters);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(40)]
        bool VerifySignInfo([MarshalAs(UnmanagedType.BStr), In] string SignInfo);
        /// <summary>
        /// DispIds only need to be unique, not contiguous, so the jump to 101 does not affect
        /// binding. A new member needs an ID not used anywhere above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(101)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetDevSerialNumber();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(102)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetDevSeals();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(103)]
        void JumpToBookMark([MarshalAs(UnmanagedType.BStr), In] string bmName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(104)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object SignQFSealEx([MarshalAs(UnmanagedType.Struct), In] object Parameters);
    }
}
namespace CAPICOM
{
    /// <summary>
    /// As a ComImport class, `new AttributesClass()` creates the COM object registered under this
    /// CLSID. ClassInterfaceType.None means no class interface is generated, so the class is used
    /// through the interfaces it lists. The extern members have no managed body, and each call is
    /// forwarded to the COM object. GetEnumerator carries DispId -4, the standard new-enum ID, and
    /// its custom marshaler wraps the returned IEnumVARIANT as an IEnumerator so foreach works.
    /// </summary>
    [Guid("933013A9-64C8-4485-ACEF-4908C3692A33"), ComImport, ClassInterface(ClassInterfaceType.None)]
    public class AttributesClass : IAttributes, Attributes, IEnumerable
    {
        // Methods
        [DispId(-4), TypeLibFunc(1), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
        /// <summary>
        /// The attribute is handed over as a COM interface pointer, not copied into managed memory.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        public virtual extern void Add([MarshalAs(UnmanagedType.Interface), In] Attribute pVal);
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Remove([In] int Index);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Clear();
    }
    /// <summary>
    /// Members without explicit values are numbered from 0 upward, so SEARCH_ANY is 0,
    /// GLOBAL_CATALOG 1 and DEFAULT_DOMAIN 2. CAPICOM receives these integers, not the names, so
    /// reordering members in this or any enum below changes what is sent.
    /// </summary>
    public enum CAPICOM_ACTIVE_DIRECTORY_SEARCH_LOCATION
    {
        CAPICOM_SEARCH_ANY,
        CAPICOM_SEARCH_GLOBAL_CATALOG,
        CAPICOM_SEARCH_DEFAULT_DOMAIN
    }

    /// <summary>
    /// SIGNING_TIME is 0, so a default-initialised field of this type selects it.
    /// </summary>
    public enum CAPICOM_ATTRIBUTE
    {
        CAPICOM_AUTHENTICATED_ATTRIBUTE_SIGNING_TIME,
        CAPICOM_AUTHENTICATED_ATTRIBUTE_DOCUMENT_NAME,
        CAPICOM_AUTHENTICATED_ATTRIBUTE_DOCUMENT_DESCRIPTION
    }
    public enum CAPICOM_CERTIFICATES_SAVE_AS_TYPE
    {
        CAPICOM_CERTIFICATES_SAVE_AS_SERIALIZED,
        CAPICOM_CERTIFICATES_SAVE_AS_PKCS7,
        CAPICOM_CERTIFICATES_SAVE_AS_PFX
    }

    /// <summary>
    /// The implicit count runs from SHA1_HASH = 0 to KEY_USAGE = 12. For example, TIME_VALID is 9
    /// and TIME_EXPIRED is 11.
    /// </summary>
    public enum CAPICOM_CERTIFICATE_FIND_TYPE
    {
        CAPICOM_CERTIFICATE_FIND_SHA1_HASH,
        CAPICOM_CERTIFICATE_FIND_SUBJECT_NAME,
        CAPICOM_CERTIFICATE_FIND_ISSUER_NAME,
        CAPICOM_CERTIFICATE_FIND_ROOT_NAME,
        CAPICOM_CERTIFICATE_FIND_TEMPLATE_NAME,
        CAPICOM_CERTIFICATE_FIND_EXTENSION,
        CAPICOM_CERTIFICATE_FIND_EXTENDED_PROPERTY,
        CAPICOM_CERTIFICATE_FIND_APPLICATION_POLICY,
        CAPICOM_CERTIFICATE_FIND_CERTIFICATE_POLICY,
        CAPICOM_CERTIFICATE_FIND_TIME_VALID,
        CAPICOM_CERTIFICATE_FIND_TIME_NOT_YET_VALID,
        CAPICOM_CERTIFICATE_FIND_TIME_EXPIRED,
        CAPICOM_CERTIFICATE_FIND_KEY_USAGE
    }
    public enum CAPICOM_CERTIFICATE_INCLUDE_OPTION
    {
        CAPICOM_CERTIFICATE_INCLUDE_CHAIN_EXCEPT_ROOT,
        CAPICOM_CERTIFICATE_INCLUDE_WHOLE_CHAIN,
        CAPICOM_CERTIFICATE_INCLUDE_END_ENTITY_ONLY
    }
    public enum CAPICOM_CERTIFICATE_SAVE_AS_TYPE
    {
        CAPICOM_CERTIFICATE_SAVE_AS_PFX,
        CAPICOM_CERTIFICATE_SAVE_AS_CER
    }
    public enum CAPICOM_CERT_INFO_TYPE
    {
        CAPICOM_CERT_INFO_SUBJECT_SIMPLE_NAME,
        CAPICOM_CERT_INFO_ISSUER_SIMPLE_NAME,
        CAPICOM_CERT_INFO_SUBJECT_EMAIL_NAME,
        CAPICOM_CERT_INFO_ISSUER_EMAIL_NAME,
        CAPICOM_CERT_INFO_SUBJECT_UPN,
        CAPICOM_CERT_INFO_ISSUER_UPN,
        CAPICOM_CERT_INFO_SUBJECT_DNS_NAME,
        CAPICOM_CERT_INFO_ISSUER_DNS_NAME
    }
    /// <summary>
    /// NONE, TRUSTED_ROOT and TIME_VALIDITY take 0, 1 and 2 implicitly, and the rest are explicit
    /// powers of two, so checks combine with bitwise OR. The type has no [Flags] attribute, so
    /// ToString on a combination that is not itself a member prints a number.
    /// </summary>
    public enum CAPICOM_CHECK_FLAG
    {
        CAPICOM_CHECK_NONE,
        CAPICOM_CHECK_TRUSTED_ROOT,
        CAPICOM_CHECK_TIME_VALIDITY,
        CAPICOM_CHECK_SIGNATURE_VALIDITY = 4,
        CAPICOM_CHECK_ONLINE_REVOCATION_STATUS = 8,
        CAPICOM_CHECK_OFFLINE_REVOCATION_STATUS = 0x10,
        CAPICOM_CHECK_COMPLETE_CHAIN = 0x20,
        CAPICOM_CHECK_NAME_CONSTRAINTS = 0x40,
        CAPICOM_CHECK_BASIC_CONSTRAINTS = 0x80,
        CAPICOM_CHECK_NESTED_VALIDITY_PERIOD = 0x100,
        /// <summary>
        /// 0x1ef is every single-bit check from 1 through 0x100 except OFFLINE_REVOCATION_STATUS
        /// (0x10): 0x1ff minus 0x10.
        /// </summary>
        CAPICOM_CHECK_ONLINE_ALL = 0x1ef,
        /// <summary>
        /// 0x1f7 is 0x1ff minus ONLINE_REVOCATION_STATUS (0x08), so it keeps the offline revocation
        /// bit instead.
        /// </summary>
        CAPICOM_CHECK_OFFLINE_ALL = 0x1f7
    }

    public enum CAPICOM_EKU
    {
        CAPICOM_EKU_OTHER,
        CAPICOM_EKU_SERVER_AUTH,
        CAPICOM_EKU_CLIENT_AUTH,
        CAPICOM_EKU_CODE_SIGNING,
        CAPICOM_EKU_EMAIL_PROTECTION,
        CAPICOM_EKU_SMARTCARD_LOGON,
        CAPICOM_EKU_ENCRYPTING_FILE_SYSTEM
    }
    /// <summary>
    /// BASE64 is 0 and BINARY is 1.
    /// </summary>
    public enum CAPICOM_ENCODING_TYPE
    {
        CAPICOM_ENCODE_BASE64,
        CAPICOM_ENCODE_BINARY,
        /// <summary>
        /// ANY is set apart at -1 so it cannot collide with the numbered encodings.
        /// </summary>
        CAPICOM_ENCODE_ANY = -1
    }
    public enum CAPICOM_ENCRYPTION_ALGORITHM
    {
        CAPICOM_ENCRYPTION_ALGORITHM_RC2,
        CAPICOM_ENCRYPTION_ALGORITHM_RC4,
        CAPICOM_ENCRYPTION_ALGORITHM_DES,
        CAPICOM_ENCRYPTION_ALGORITHM_3DES,
        CAPICOM_ENCRYPTION_ALGORITHM_AES
    }

    /// <summary>
    /// MAXIMUM is 0, so leaving a field of this type at its default requests the maximum key
    /// length.
    /// </summary>
    public enum CAPICOM_ENCRYPTION_KEY_LENGTH
    {
        CAPICOM_ENCRYPTION_KEY_LENGTH_MAXIMUM,
        CAPICOM_ENCRYPTION_KEY_LENGTH_40_BITS,
        CAPICOM_ENCRYPTION_KEY_LENGTH_56_BITS,
        CAPICOM_ENCRYPTION_KEY_LENGTH_128_BITS,
        CAPICOM_ENCRYPTION_KEY_LENGTH_192_BITS,
        CAPICOM_ENCRYPTION_KEY_LENGTH_256_BITS
    }
    /// <summary>
    /// The values are negative signed 32-bit integers, the same form COMException.ErrorCode
    /// reports. A caught error can be compared directly, for example
    /// (CAPICOM_ERROR_CODE)ex.ErrorCode == CAPICOM_ERROR_CODE.CAPICOM_E_CANCELLED. Codes outside
    /// this list still cast without error, and Enum.IsDefined tells them apart.
    /// </summary>
    public enum CAPICOM_ERROR_CODE
    {
        CAPICOM_E_ENCODE_INVALID_TYPE = -2138570496,
        CAPICOM_E_EKU_INVALID_OID = -2138570240,
        CAPICOM_E_EKU_OID_NOT_INITIALIZED = -2138570239,
        CAPICOM_E_CERTIFICATE_NOT_INITIALIZED = -2138570224,
        CAPICOM_E_CERTIFICATE_NO_PRIVATE_KEY = -2138570223,
        CAPICOM_E_CHAIN_NOT_BUILT = -2138570208,
        CAPICOM_E_STORE_NOT_OPENED = -2138570192,
        CAPICOM_E_STORE_EMPTY = -2138570191,
        CAPICOM_E_STORE_INVALID_OPEN_MODE = -2138570190,
        CAPICOM_E_STORE_INVALID_SAVE_AS_TYPE = -2138570189,
        CAPICOM_E_ATTRIBUTE_NAME_NOT_INITIALIZED = -2138570176,
        CAPICOM_E_ATTRIBUTE_VALUE_NOT_INITIALIZED = -2138570175,
        CAPICOM_E_ATTRIBUTE_INVALID_NAME = -2138570174,
        CAPICOM_E_ATTRIBUTE_INVALID_VALUE = -2138570173,
        CAPICOM_E_SIGNER_NOT_INITIALIZED = -2138570160,
        CAPICOM_E_SIGNER_NOT_FOUND = -2138570159,
        CAPICOM_E_SIGNER_NO_CHAIN = -2138570158,
        CAPICOM_E_SIGNER_INVALID_USAGE = -2138570157,
        CAPICOM_E_SIGN_NOT_INITIALIZED = -2138570144,
        CAPICOM_E_SIGN_INVALID_TYPE = -2138570143,
        CAPICOM_E_SIGN_NOT_SIGNED = -2138570142,
        CAPICOM_E_INVALID_ALGORITHM = -2138570128,
        CAPICOM_E_INVALID_KEY_LENGTH = -2138570127,
        CAPICOM_E_ENVELOP_NOT_INITIALIZED = -2138570112,
        CAPICOM_E_ENVELOP_INVALID_TYPE = -2138570111,
        CAPICOM_E_ENVELOP_NO_RECIPIENT = -2138570110,
        CAPICOM_E_ENVELOP_RECIPIENT_NOT_FOUND = -2138570109,
        CAPICOM_E_ENCRYPT_NOT_INITIALIZED = -2138570096,
        CAPICOM_E_ENCRYPT_INVALID_TYPE = -2138570095,
        CAPICOM_E_ENCRYPT_NO_SECRET = -2138570094,
        CAPICOM_E_NOT_SUPPORTED = -2138568448,
        CAPICOM_E_UI_DISABLED = -2138568447,
        CAPICOM_E_CANCELLED = -2138568446,
        CAPICOM_E_NOT_ALLOWED = -2138568445,
        CAPICOM_E_OUT_OF_RESOURCE = -2138568444,
        CAPICOM_E_INTERNAL = -2138568431,
        CAPICOM_E_UNKNOWN = -2138568295,
        CAPICOM_E_PRIVATE_KEY_NOT_INITIALIZED = -2138569984,
        CAPICOM_E_PRIVATE_KEY_NOT_EXPORTABLE = -2138569983,
        CAPICOM_E_ENCODE_NOT_INITIALIZED = -2138569952,
        CAPICOM_E_EXTENSION_NOT_INITIALIZED = -2138569936,
        CAPICOM_E_PROPERTY_NOT_INITIALIZED = -2138569920,
        CAPICOM_E_FIND_INVALID_TYPE = -2138569904,
        CAPICOM_E_FIND_INVALID_PREDEFINED_POLICY = -2138569903,
        CAPICOM_E_CODE_NOT_INITIALIZED = -2138569888,
        CAPICOM_E_CODE_NOT_SIGNED = -2138569887,
        CAPICOM_E_CODE_DESCRIPTION_NOT_INITIALIZED = -2138569886,
        CAPICOM_E_CODE_DESCRIPTION_URL_NOT_INITIALIZED = -2138569885,
        CAPICOM_E_CODE_INVALID_TIMESTAMP_URL = -2138569884,
        CAPICOM_E_HASH_NO_DATA = -2138569872,
        CAPICOM_E_INVALID_CONVERT_TYPE = -2138569856
    }
    public enum CAPICOM_EXPORT_FLAG
    {
        CAPICOM_EXPORT_DEFAULT,
        CAPICOM_EXPORT_IGNORE_PRIVATE_KEY_NOT_EXPORTABLE_ERROR
    }
    /// <summary>
    /// SHA1 is 0 and therefore the default, and SHA_256 counts to 4.
    /// </summary>
    public enum CAPICOM_HASH_ALGORITHM
    {
        CAPICOM_HASH_ALGORITHM_SHA1,
        CAPICOM_HASH_ALGORITHM_MD2,
        CAPICOM_HASH_ALGORITHM_MD4,
        CAPICOM_HASH_ALGORITHM_MD5,
        CAPICOM_HASH_ALGORITHM_SHA_256,
        CAPICOM_HASH_ALGORITHM_SHA_384,
        CAPICOM_HASH_ALGORITHM_SHA_512
    }
    public enum CAPICOM_KEY_ALGORITHM
    {
        CAPICOM_KEY_ALGORITHM_OTHER,
        CAPICOM_KEY_ALGORITHM_RSA,
        CAPICOM_KEY_ALGORITHM_DSS
    }
    public enum CAPICOM_KEY_LOCATION
    {
        CAPICOM_CURRENT_USER_KEY,
        CAPICOM_LOCAL_MACHINE_KEY
    }
    /// <summary>
    /// Numbering starts at 1, so default(CAPICOM_KEY_SPEC), which is 0, matches no member and must
    /// not be passed unset.
    /// </summary>
    public enum CAPICOM_KEY_SPEC
    {
        CAPICOM_KEY_SPEC_KEYEXCHANGE = 1,
        CAPICOM_KEY_SPEC_SIGNATURE = 2
    }
    /// <summary>
    /// EXPORTABLE (1) and USER_PROTECTED (2) occupy separate bits. OR-ing them gives 3, which has
    /// no member name of its own.
    /// </summary>
    public enum CAPICOM_KEY_STORAGE_FLAG
    {
        CAPICOM_KEY_STORAGE_DEFAULT,
        CAPICOM_KEY_STORAGE_EXPORTABLE,
        CAPICOM_KEY_STORAGE_USER_PROTECTED
    }
    /// <summary>
    /// Each usage is a separate bit, so digital signature plus non-repudiation is 0x80 | 0x40 =
    /// 0xC0.
    /// </summary>
    public enum CAPICOM_KEY_USAGE
    {
        CAPICOM_DIGITAL_SIGNATURE_KEY_USAGE = 0x80,
        CAPICOM_NON_REPUDIATION_KEY_USAGE = 0x40,
        CAPICOM_KEY_ENCIPHERMENT_KEY_USAGE = 0x20,
        CAPICOM_DATA_ENCIPHERMENT_KEY_USAGE = 0x10,
        CAPICOM_KEY_AGREEMENT_KEY_USAGE = 8,
        CAPICOM_KEY_CERT_SIGN_KEY_USAGE = 4,
        CAPICOM_OFFLINE_CRL_SIGN_KEY_USAGE = 2,
        /// <summary>
        /// OFFLINE_CRL_SIGN and CRL_SIGN share the value 2. Parsing either name gives the same
        /// number, and which name ToString returns for 2 is not defined.
        /// </summary>
        CAPICOM_CRL_SIGN_KEY_USAGE = 2,
        CAPICOM_ENCIPHER_ONLY_KEY_USAGE = 1,
        /// <summary>
        /// 0x8000 lies above the low byte that holds the other usages, so it is lost if the
        /// combined value is narrowed to a byte.
        /// </summary>
        CAPICOM_DECIPHER_ONLY_KEY_USAGE = 0x8000
    }

}

/*
 * Declares the CAPICOM constant sets as C# enums and two COM-imported classes whose members have
 * no managed bodies. Each enum member has an explicit number, so the integer that crosses the COM
 * boundary is fixed by these declarations and not by member order. Each class carries ComImport
 * and a Guid, so constructing one asks COM for that class id. The runtime forwards every extern
 * InternalCall member to the native object through the interface that declares it, and the
 * MarshalAs attributes convert the returned values. No member keeps managed state; all state lives
 * in the native object.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Reflection;
using System.Collections;
namespace CAPICOM
{
	/// <summary>
	/// Values 0 to 2 are alternative access levels, while 128 and 256 are single bits above that
	/// range, so one of them can be OR-ed onto a level: READ_WRITE | EXISTING_ONLY gives 1 | 128 =
	/// 129. The enum has no Flags attribute, so ToString on such a combined value returns the
	/// number 129 and not member names.
	/// </summary>
	public enum CAPICOM_STORE_OPEN_MODE
	{
		CAPICOM_STORE_OPEN_READ_ONLY          = 0,
		CAPICOM_STORE_OPEN_READ_WRITE         = 1,
		CAPICOM_STORE_OPEN_MAXIMUM_ALLOWED    = 2,
		CAPICOM_STORE_OPEN_EXISTING_ONLY      = 128,
		CAPICOM_STORE_OPEN_INCLUDE_ARCHIVED   = 256,
	}

	/// <summary>
	/// A zero-initialized field or default(CAPICOM_STORE_LOCATION) equals CAPICOM_MEMORY_STORE, so
	/// leaving a location unset selects that member instead of failing.
	/// </summary>
	public enum CAPICOM_STORE_LOCATION
	{
		CAPICOM_MEMORY_STORE                  = 0,
		CAPICOM_LOCAL_MACHINE_STORE           = 1,
		CAPICOM_CURRENT_USER_STORE            = 2,
		CAPICOM_ACTIVE_DIRECTORY_USER_STORE   = 3,
		CAPICOM_SMART_CARD_USER_STORE         = 4,
	}

	/// <summary>
	/// Zero maps to CAPICOM_VERIFY_SIGNATURE_ONLY, so an unset value picks that member;
	/// CAPICOM_VERIFY_SIGNATURE_AND_CERTIFICATE has to be passed explicitly.
	/// </summary>
	public enum CAPICOM_SIGNED_DATA_VERIFY_FLAG
	{
		CAPICOM_VERIFY_SIGNATURE_ONLY         = 0,
		CAPICOM_VERIFY_SIGNATURE_AND_CERTIFICATE = 1,
	}

	/// <summary>
	/// Values are not contiguous and two pairs share a number, so casting an int can land on an
	/// alias or on an unnamed gap value such as 31, which is still a legal value of the enum type.
	/// </summary>
	public enum CAPICOM_PROPID
	{
		CAPICOM_PROPID_UNKNOWN                    = 0,
		CAPICOM_PROPID_KEY_PROV_HANDLE            = 1,
		CAPICOM_PROPID_KEY_PROV_INFO              = 2,
		CAPICOM_PROPID_SHA1_HASH                  = 3,
		/// <summary>
		/// Alias of SHA1_HASH with the same value 3; Enum.ToString and Enum.GetName on 3 may return
		/// either name, so compare numbers rather than names.
		/// </summary>
		CAPICOM_PROPID_HASH_PROP                  = 3,
		CAPICOM_PROPID_MD5_HASH                   = 4,
		CAPICOM_PROPID_KEY_CONTEXT                = 5,
		CAPICOM_PROPID_KEY_SPEC                   = 6,
		CAPICOM_PROPID_IE30_RESERVED              = 7,
		CAPICOM_PROPID_PUBKEY_HASH_RESERVED       = 8,
		CAPICOM_PROPID_ENHKEY_USAGE               = 9,
		/// <summary>
		/// Shares 9 with ENHKEY_USAGE, so a switch cannot have case labels for both; duplicate case
		/// values do not compile.
		/// </summary>
		CAPICOM_PROPID_CTL_USAGE                  = 9,
		CAPICOM_PROPID_NEXT_UPDATE_LOCATION       = 10,
		CAPICOM_PROPID_FRIENDLY_NAME              = 11,
		CAPICOM_PROPID_PVK_FILE                   = 12,
		CAPICOM_PROPID_DESCRIPTION                = 13,
		CAPICOM_PROPID_ACCESS_STATE               = 14,
		CAPICOM_PROPID_SIGNATURE_HASH             = 15,
		CAPICOM_PROPID_SMART_CARD_DATA            = 16,
		CAPICOM_PROPID_EFS                        = 17,
		CAPICOM_PROPID_FORTEZZA_DATA              = 18,
		CAPICOM_PROPID_ARCHIVED                   = 19,
		CAPICOM_PROPID_KEY_IDENTIFIER             = 20,
		CAPICOM_PROPID_AUTO_ENROLL                = 21,
		CAPICOM_PROPID_PUBKEY_ALG_PARA            = 22,
		CAPICOM_PROPID_CROSS_CERT_DIST_POINTS     = 23,
		CAPICOM_PROPID_ISSUER_PUBLIC_KEY_MD5_HASH = 24,
		CAPICOM_PROPID_SUBJECT_PUBLIC_KEY_MD5_HASH= 25,
		CAPICOM_PROPID_ENROLLMENT                 = 26,
		CAPICOM_PROPID_DATE_STAMP                 = 27,
		CAPICOM_PROPID_ISSUER_SERIAL_NUMBER_MD5_HASH= 28,
		CAPICOM_PROPID_SUBJECT_NAME_MD5_HASH      = 29,
		CAPICOM_PROPID_EXTENDED_ERROR_INFO        = 30,
		/// <summary>
		/// Numbering jumps from 30 to 64, leaving 31 to 63 without names.
		/// </summary>
		CAPICOM_PROPID_RENEWAL                    = 64,
		CAPICOM_PROPID_ARCHIVED_KEY_HASH          = 65,
		/// <summary>
		/// The reserved span runs from 66 to 32767 and the user span from 32768 to 65535, so an
		/// application-defined id such as 0x8001 = 32769 falls in the user range.
		/// </summary>
		CAPICOM_PROPID_FIRST_RESERVED             = 66,
		CAPICOM_PROPID_LAST_RESERVED              = 0x7FFF,
		CAPICOM_PROPID_FIRST_USER                 = 0x8000,
		CAPICOM_PROPID_LAST_USER                  = 0xFFFF,
	}

	/// <summary>
	/// Ids skip 7 to 11 and 19, so counting from 1 to 24 visits unnamed values; Enum.GetValues
	/// walks only the named ones.
	/// </summary>
	public enum CAPICOM_PROV_TYPE
	{
		CAPICOM_PROV_RSA_FULL             = 1,
		CAPICOM_PROV_RSA_SIG              = 2,
		CAPICOM_PROV_DSS                  = 3,
		CAPICOM_PROV_FORTEZZA             = 4,
		CAPICOM_PROV_MS_EXCHANGE          = 5,
		CAPICOM_PROV_SSL                  = 6,
		CAPICOM_PROV_RSA_SCHANNEL         = 12,
		CAPICOM_PROV_DSS_DH               = 13,
		CAPICOM_PROV_EC_ECDSA_SIG         = 14,
		CAPICOM_PROV_EC_ECNRA_SIG         = 15,
		CAPICOM_PROV_EC_ECDSA_FULL        = 16,
		CAPICOM_PROV_EC_ECNRA_FULL        = 17,
		CAPICOM_PROV_DH_SCHANNEL          = 18,
		CAPICOM_PROV_SPYRUS_LYNKS         = 20,
		CAPICOM_PROV_RNG                  = 21,
		CAPICOM_PROV_INTEL_SEC            = 22,
		CAPICOM_PROV_REPLACE_OWF          = 23,
		CAPICOM_PROV_RSA_AES              = 24,
	}

	/// <summary>
	/// The only member is 0, so every default-initialized value already equals
	/// CAPICOM_SECRET_PASSWORD.
	/// </summary>
	public enum CAPICOM_SECRET_TYPE
	{
		CAPICOM_SECRET_PASSWORD               = 0,
	}

	public enum CAPICOM_STORE_SAVE_AS_TYPE
	{
		CAPICOM_STORE_SAVE_AS_SERIALIZED      = 0,
		CAPICOM_STORE_SAVE_AS_PKCS7           = 1,
	}

	/// <summary>
	/// Extension ids occupy 0 to 26 and EKU ids start at 100, leaving 27 to 99 unnamed. The last
	/// two members, 124 and 125, sit in the block numbered for EKUs even though their names
	/// describe policy qualifiers.
	/// </summary>
	public enum CAPICOM_OID
	{
		CAPICOM_OID_OTHER                             = 0,
		CAPICOM_OID_AUTHORITY_KEY_IDENTIFIER_EXTENSION= 1,
		CAPICOM_OID_KEY_ATTRIBUTES_EXTENSION          = 2,
		CAPICOM_OID_CERT_POLICIES_95_EXTENSION        = 3,
		CAPICOM_OID_KEY_USAGE_RESTRICTION_EXTENSION   = 4,
		CAPICOM_OID_LEGACY_POLICY_MAPPINGS_EXTENSION  = 5,
		CAPICOM_OID_SUBJECT_ALT_NAME_EXTENSION        = 6,
		CAPICOM_OID_ISSUER_ALT_NAME_EXTENSION         = 7,
		CAPICOM_OID_BASIC_CONSTRAINTS_EXTENSION       = 8,
		CAPICOM_OID_SUBJECT_KEY_IDENTIFIER_EXTENSION  = 9,
		CAPICOM_OID_KEY_USAGE_EXTENSION               = 10,
		CAPICOM_OID_PRIVATEKEY_USAGE_PERIOD_EXTENSION = 11,
		CAPICOM_OID_SUBJECT_ALT_NAME2_EXTENSION       = 12,
		CAPICOM_OID_ISSUER_ALT_NAME2_EXTENSION        = 13,
		CAPICOM_OID_BASIC_CONSTRAINTS2_EXTENSION      = 14,
		CAPICOM_OID_NAME_CONSTRAINTS_EXTENSION        = 15,
		CAPICOM_OID_CRL_DIST_POINTS_EXTENSION         = 16,
		CAPICOM_OID_CERT_POLICIES_EXTENSION           = 17,
		CAPICOM_OID_POLICY_MAPPINGS_EXTENSION         = 18,
		CAPICOM_OID_AUTHORITY_KEY_IDENTIFIER2_EXTENSION= 19,
		CAPICOM_OID_POLICY_CONSTRAINTS_EXTENSION      = 20,
		CAPICOM_OID_ENHANCED_KEY_USAGE_EXTENSION      = 21,
		CAPICOM_OID_CERTIFICATE_TEMPLATE_EXTENSION    = 22,
		CAPICOM_OID_APPLICATION_CERT_POLICIES_EXTENSION      = 23,
		CAPICOM_OID_APPLICATION_POLICY_MAPPINGS_EXTENSION    = 24,
		CAPICOM_OID_APPLICATION_POLICY_CONSTRAINTS_EXTENSION = 25,
		CAPICOM_OID_AUTHORITY_INFO_ACCESS_EXTENSION          = 26,
		CAPICOM_OID_SERVER_AUTH_EKU                   = 100,
		CAPICOM_OID_CLIENT_AUTH_EKU                   = 101,
		CAPICOM_OID_CODE_SIGNING_EKU                  = 102,
		CAPICOM_OID_EMAIL_PROTECTION_EKU              = 103,
		CAPICOM_OID_IPSEC_END_SYSTEM_EKU              = 104,
		CAPICOM_OID_IPSEC_TUNNEL_EKU                  = 105,
		CAPICOM_OID_IPSEC_USER_EKU                    = 106,
		CAPICOM_OID_TIME_STAMPING_EKU                 = 107,
		CAPICOM_OID_CTL_USAGE_SIGNING_EKU             = 108,
		CAPICOM_OID_TIME_STAMP_SIGNING_EKU            = 109,
		CAPICOM_OID_SERVER_GATED_CRYPTO_EKU           = 110,
		CAPICOM_OID_ENCRYPTING_FILE_SYSTEM_EKU        = 111,
		CAPICOM_OID_EFS_RECOVERY_EKU                  = 112,
		CAPICOM_OID_WHQL_CRYPTO_EKU                   = 113,
		CAPICOM_OID_NT5_CRYPTO_EKU                    = 114,
		CAPICOM_OID_OEM_WHQL_CRYPTO_EKU               = 115,
		CAPICOM_OID_EMBEDED_NT_CRYPTO_EKU             = 116,
		CAPICOM_OID_ROOT_LIST_SIGNER_EKU              = 117,
		CAPICOM_OID_QUALIFIED_SUBORDINATION_EKU       = 118,
		CAPICOM_OID_KEY_RECOVERY_EKU                  = 119,
		CAPICOM_OID_DIGITAL_RIGHTS_EKU                = 120,
		CAPICOM_OID_LICENSES_EKU                      = 121,
		CAPICOM_OID_LICENSE_SERVER_EKU                = 122,
		CAPICOM_OID_SMART_CARD_LOGON_EKU              = 123,
		CAPICOM_OID_PKIX_POLICY_QUALIFIER_CPS         = 124,
		CAPICOM_OID_PKIX_POLICY_QUALIFIER_USERNOTICE  = 125,
	}
}
namespace CAPICOM
{
	/// <summary>
	/// The class has no managed logic. new CertificatePoliciesClass() requests the COM class with
	/// this Guid, and ClassInterfaceType.None means callers use it through the interfaces it lists.
	/// </summary>
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("988583C2-00C7-4D22-9241-E810E35EED1B")]
	public class CertificatePoliciesClass : ICertificatePolicies, CertificatePolicies, IEnumerable
	{
		/// <summary>
		/// Dispatch id -4 is the standard id for a collection's new-enumerator member. The custom
		/// marshaler wraps the native enumerator it returns as an IEnumerator, which is what lets
		/// foreach walk the collection. FRestricted hides the member from macro-language callers.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		[DispId(-4)]
		public virtual extern System.Collections.IEnumerator GetEnumerator();
	}
}
namespace CAPICOM
{
	[ClassInterface(ClassInterfaceType.None)]
	[DefaultMember("Result")]
	[Guid("0EF24D18-BD9B-47D4-9458-E05B489FB7BA")]
	[ComImport]
	public class CertificateStatusClass : ICertificateStatus3, CertificateStatus, ICertificateStatus2, ICertificateStatus
	{
		/// <summary>
		/// These three public members serve ICertificateStatus3 and the class itself with dispatch
		/// ids 2, 5 and 6. The explicit implementations below give ICertificateStatus2 and
		/// ICertificateStatus their own slots, which call the same native object.
		/// </summary>
		[DispId(2)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern EKU EKU();
		
		[DispId(5)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern OIDs CertificatePolicies();
		
		[DispId(6)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern OIDs ApplicationPolicies();

		/// <summary>
		/// Explicit implementation, reachable only through an ICertificateStatus2 reference, and
		/// read-only because only a getter is declared.
		/// </summary>
		extern bool ICertificateStatus2.Result
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// CheckFlag, VerificationTime and UrlRetrievalTimeout are forwarded straight to the native
		/// object. No managed field caches them, so each get is a fresh COM call.
		/// </summary>
		extern CAPICOM_CHECK_FLAG ICertificateStatus2.CheckFlag
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			// [param: In] marshals the new value one way, from caller to native object, with
			// nothing copied back.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern EKU ICertificateStatus2.EKU();

		extern DateTime ICertificateStatus2.VerificationTime
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		extern int ICertificateStatus2.UrlRetrievalTimeout
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern OIDs ICertificateStatus2.CertificatePolicies();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern OIDs ICertificateStatus2.ApplicationPolicies();

		/// <summary>
		/// The oldest interface exposes only Result, CheckFlag and EKU. A caller holding an
		/// ICertificateStatus reference reaches VerificationTime, the timeout or the policy lists
		/// only by casting to a newer interface, and that cast performs a COM QueryInterface that
		/// throws if the object lacks it.
		/// </summary>
		extern bool ICertificateStatus.Result
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern CAPICOM_CHECK_FLAG ICertificateStatus.CheckFlag
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern EKU ICertificateStatus.EKU();
	}
}

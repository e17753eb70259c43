/*
 * Wraps a native certificate handle in a managed object. The constructors get a handle from DER
 * bytes or take over one returned by another call, and Init reads version, algorithms, key usage,
 * names, validity and serial number from it once into fields that the properties return. Encoding,
 * encryption, signing, verification, path building, PFX export and attribute queries all go to
 * Interop or InteropHelper with that handle, and a native result of 1 is treated as success.
 * Verification maps the internal PKICertificateStatus codes to the public CertificateStatus codes.
 * Dispose or the finalizer frees the handle once and sets the field to zero.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Runtime.InteropServices;

namespace Weltano.Pki
{
	/// <summary>
	/// Deriving from CriticalFinalizerObject makes the runtime treat the finalizer, which frees the
	/// native certificate, as critical and run it after ordinary finalizers. The class owns exactly
	/// one native handle, which is released through Dispose(bool). ICloneable is met with a native
	/// duplicate rather than a managed copy. The many public constants are plain integer codes that
	/// callers pass to the attribute, encode, purpose and verify methods.
	/// </summary>
	[ComVisible(false)]
	public class Certificate:System.Runtime.ConstrainedExecution.CriticalFinalizerObject,
		IDisposable,ICloneable
	{
		/// <summary>
		/// 证书编码
		/// </summary>
		private const int CertificateEncodeTypeDer	= 1;
		/// <summary>
		/// Base64编码（换行）
		/// </summary>
		public  const int CertificateEncodeTypeBase64	= 2;
		/// <summary>
		/// Base64编码（不换行）
		/// </summary>
		public  const int CertificateEncodeTypeBase64WithoutNL	= 3;

		/// <summary>
		/// 版本
		/// </summary>
		public  const int CertificateAttributeTypeVersion	= 2;
		/// <summary>
		/// 签名算法
		/// </summary>
		public  const int CertificateAttributeTypeSignatureAlgorithm	= 3;
		/// <summary>
		/// 公钥算法
		/// </summary>
		public  const int CertificateAttributeTypePublicKeyAlgorithm	= 4;
		/// <summary>
		/// 公钥长度
		/// </summary>
		public  const int CertificateAttributeTypePublicKeyBits	= 5;
		/// <summary>
		/// 密钥用法
		/// </summary>
		public  const int CertificateAttributeTypeKeyUsage	= 6;
		/// <summary>
		/// PrivateKey标志
		/// </summary>
		public  const int CertificateAttributeTypeHasPrivateKey	= 7;

		/// <summary>
		/// Issuer and subject name-part IDs. Init shows which reader each one needs. Issuer,
		/// Subject, the display names and C go through WeltanoPKICertGetCertStringAttribute. O, OU,
		/// CN, Email, ST and L go through WeltanoPKICertGetCertStringArrayAttribute, because a name
		/// may hold several values of one part. Callers can pass the same IDs to GetStringAttribute
		/// or GetStringArrayAttribute, and they must pick the reader that Init uses for that ID.
		/// </summary>
		public  const int CertificateAttributeTypeIssuer	= 8;
		public  const int CertificateAttributeTypeIssuerDisplayName	= 9;
		public  const int CertificateAttributeTypeIssuerC	= 10;
		public  const int CertificateAttributeTypeIssuerO	= 11;
		public  const int CertificateAttributeTypeIssuerOU	= 12;
		public  const int CertificateAttributeTypeIssuerCN	= 13;
		public  const int CertificateAttributeTypeIssuerEmail	= 14;
		public  const int CertificateAttributeTypeSubject	= 15;
		public  const int CertificateAttributeTypeSubjectDisplayName	= 16;
		public  const int CertificateAttributeTypeSubjectC	= 17;
		public  const int CertificateAttributeTypeSubjectO	= 18;
		public  const int CertificateAttributeTypeSubjectOU	= 19;
		public  const int CertificateAttributeTypeSubjectCN	= 20;
		public  const int CertificateAttributeTypeSubjectEmail	= 21;
		/// <summary>
		/// The five Ex IDs from FriendlyNameEx to EmailEx are the only attributes with a writable
		/// property. Each setter passes its ID to WeltanoPKICertSetCertStringAttribute before it
		/// updates the cached field.
		/// </summary>
		public  const int CertificateAttributeTypeFriendlyNameEx= 22;
		public  const int CertificateAttributeTypeNameEx	= 23;
		public  const int CertificateAttributeTypeOrganizationEx	= 24;
		public  const int CertificateAttributeTypeDepartmentEx	= 25;
		public  const int CertificateAttributeTypeEmailEx	= 26;

		/// <summary>
		/// Init reads NeedPwd as an integer and reads ValidityStart/ValidityEnd through the
		/// DateTime getter. It reads DecSerialNumber and HexSerialNumber as strings, and the hex
		/// one is then parsed into the SerialNumber bytes.
		/// </summary>
		public  const int CertificateAttributeTypeNeedPwd	= 27;
		public  const int CertificateAttributeTypePrevCertThumbprint	= 29;
		public  const int CertificateAttributeTypeValidityStart	= 30;
		public  const int CertificateAttributeTypeValidityEnd	= 31;
		public  const int CertificateAttributeTypeDecSerialNumber	= 32;
		public  const int CertificateAttributeTypeHexSerialNumber	= 33;
		public  const int CertificateAttributeTypeInValidity	= 34;

		public  const int CertificateAttributeTypeUPN	= 36;
		public  const int CertificateAttributeTypeIssuerST	= 37 ;
		public  const int CertificateAttributeTypeIssuerL	= 38 ;
		public  const int CertificateAttributeTypeSubjectST	= 39 ;
		public  const int CertificateAttributeTypeSubjectL	= 40 ;
		public  const int CertificateAttributeTypeDeviceType	= 41 ;
		public	const int CertificateAttributeTypeDeviceSN	= 42 ;

		/// <summary>
		/// HashIssuer, HashSubject, HashPubKey and HashSubjectPublicKeyInfo take a hash algorithm
		/// besides the ID. They are used through WeltanoPKICertGetCertHashAttribute by
		/// HashIssuer(), HashSubject(), HashPublicKey(), HashSubjectPublicKeyInfo() and
		/// GetHashAttribute, not through the plain string getters.
		/// </summary>
		public	const int CertificateAttributeTypePublicKeyECCCurve	= 43 ;
		public	const int CertificateAttributeTypeThumbPrint	= 44 ;
		public	const int CertificateAttributeTypeHashIssuer	= 45 ;
		public	const int CertificateAttributeTypeHashSubject	= 46 ;
		public	const int CertificateAttributeTypeHashPubKey	= 47 ;
		public	const int CertificateAttributeTypeIssuerLDAPName	= 48 ;
		public	const int CertificateAttributeTypeIssuerXMLSigName	= 49 ;
		public	const int CertificateAttributeTypeSubjectLDAPName	= 50 ;
		public	const int CertificateAttributeTypeSubjectXMLSigName	= 51 ;
		public	const int CertificateAttributeTypeSubjectHexEncode	= 52 ;
		public	const int CertificateAttributeTypeIssuerHexEncode	= 53 ;
		public	const int CertificateAttributeTypeCheckPrivateKey	= 54 ;
		public	const int CertificateAttributeTypeCSPName	= 55 ;
		public	const int CertificateAttributeTypeCRLURL	= 56 ;
		public	const int CertificateAttributeTypeDeltaCRLURL	= 57 ;
		public	const int CertificateAttributeTypeOCSPURL	= 58 ;
		public	const int CertificateAttributeTypeIP	= 59 ;
		public	const int CertificateAttributeTypeDNSName	= 60 ;
		public	const int CertificateAttributeTypeCertPolicyOID	= 61 ;
		public	const int CertificateAttributeTypeExtendedKeyUsage	= 62 ;
		public	const int CertificateAttributeTypeHashSubjectPublicKeyInfo	= 63 ;
		public	const int CertificateAttributeTypeSmimeCapabilities	= 65 ;
		public	const int CertificateAttributeTypeSubjectKeyId	= 66 ;
		public	const int CertificateAttributeTypeIssuerDNQualifier	= 67 ;
		public	const int CertificateAttributeTypeSubjectDNQualifier	= 68 ;
		public	const int CertificateAttributeTypeIssuerSN			= 69 ;
		public	const int CertificateAttributeTypeSubjectSN			= 70 ;
		public	const int CertificateAttributeTypeIssuerTitle			= 71 ;
		public	const int CertificateAttributeTypeSubjectTitle			= 72 ;
		public	const int CertificateAttributeTypeIssuerSurname			= 73 ;
		public	const int CertificateAttributeTypeSubjectSurname		= 74 ;
		public	const int CertificateAttributeTypeIssuerGivenName		= 75 ;
		public	const int CertificateAttributeTypeSubjectGivenName		= 76 ;
		public	const int CertificateAttributeTypeIssuerIntinals		= 77 ;
		public	const int CertificateAttributeTypeSubjectIntinals		= 78 ;
		public	const int CertificateAttributeTypeIssuerPseudonym		= 79 ;
		public	const int CertificateAttributeTypeSubjectPseudonym		= 80 ;
		public	const int CertificateAttributeTypeIssuerGenerationQualifier	= 81 ;
		public	const int CertificateAttributeTypeSubjectGenerationQualifier	= 82 ;
		public	const int CertificateAttributeTypeIssuerDC			= 83 ;
		public	const int CertificateAttributeTypeSubjectDC			= 84 ;
		public	const int CertificateAttributeTypeIssuerUID			= 85 ;
		public	const int CertificateAttributeTypeSubjectUID			= 86 ;
		public	const int CertificateAttributeTypeIssuerStreet			= 87 ;
		public	const int CertificateAttributeTypeSubjectStreet			= 88 ;
		public	const int CertificateAttributeTypeCAIssuersUrl			= 89 ;
		public  const int CertificateAttributeTypeSubjectJurisdictionL          = 90;
		public  const int CertificateAttributeTypeSubjectJurisdictionST         = 91;
		public  const int CertificateAttributeTypeSubjectJurisdictionC          = 92;
		public  const int CertificateAttributeTypeBusinessCategory              = 93;
		public  const int CertificateAttributeTypeGBIdentityCode                = 94;
		/// <summary>
		/// 证书扩展项中第一个关键项
		/// </summary>
		public	const int CertificateAttributeTypeCricalExtensions            = 95;
		public	const int CertificateAttributeTypeIssuerAndSerialNumber		= 96;
		public	const int CertificateAttributeTypeIssuerReverse	= 97 ;
		public	const int CertificateAttributeTypeSubjectReverse = 98 ;
		/// <summary>
		///  只能用于传给 <see cref="GetIntegerAttribute"/>
		/// </summary>
		public	const int CertificateAttributeTypeCertClassExtValue = 100 ;
		public  const int CertificateAttributeTypeShenZhenSubjectUniqueId = 101;
		public	const int CertificateAttributeTypeWeltanoSubjectUniqueId = 102 ;
		public	const int CertificateAttributeTypeKeypairInfoString = 103 ;
		public	const int CertificateAttributeTypeUserCertServiceId = 104 ;
		public	const int CertificateAttributeTypeIdentifyItems = 105 ;
		public	const int CertificateAttributeTypeEnterpriseIdItems = 106 ;
		public	const int CertificateAttributeTypeRsaPssParam = 107 ;
		public	const int CertificateAttributeTypeCaRepositoryUrl = 108 ;
		public	const int CertificateAttributeTypeTimestampingUrl = 109 ;
		public	const int CertificateAttributeTypeExtraInfoEx = 110 ;
		public	const int CertificateAttributeTypeRegisteredId = 111 ;
		public	const int CertificateAttributeTypeIssuerTelephoneNumber = 112 ;
		public	const int CertificateAttributeTypeSubjectTelephoneNumber = 113 ;
		public	const int CertificateAttributeTypeIssuerOrganizationIdentifier = 114 ;
		public	const int CertificateAttributeTypeSubjectOrganizationIdentifier = 115 ;
		/// <summary>
		///  只能用于传给 <see cref="GetStringArrayAttribute"/> 
		/// </summary>
		public	const int CertificateAttributeTypeOCSPReqEncode = 116 ;
		/// <summary>
		///  只能用于传给 <see cref="GetStringArrayAttribute"/>
		/// </summary>
		public	const int CertificateAttributeTypeOCSPReqEncodeWithoutNonce = 117 ;

		/// <summary>
		/// 实体标识
		/// </summary>
		public	const int CertificateAttributeTypeEntityUniqueId = 118 ;
		
		/// <summary>
		/// 设备中
		/// </summary>
		public const int SearchKeyPairFlagDevice							= 0x10000000;
		/// <summary>
		/// 本机位置
		/// </summary>
		public const int SearchKeyPairFlagLocalMachine						= 0x20000000;
		/// <summary>
		/// 当前用户位置
		/// </summary>
		public const int SearchKeyPairFlagCurrentUser						= 0x40000000;

		/// <summary>
		/// 加密
		/// </summary>
		public const int CertificatePurposeEncrypt				= 1;
		/// <summary>
		/// 签名
		/// </summary>
		public const int CertificatePurposeSign					= 2;
		/// <summary>
		/// 协商
		/// </summary>
		public const int CertificatePurposeKeyAgreement				= 4;
		/// <summary>
		/// 验证旧数据
		/// </summary>
		public const int CertificatePurposeVerifyOldData			= 0x10000002;
		
		/// <summary>
		/// 版本一
		/// </summary>
		public const int CertificateVersionV1						= 0;
		/// <summary>
		/// 版本二
		/// </summary>
		public const int CertificateVersionV2						= 1;
		/// <summary>
		/// 版本三
		/// </summary>
		public const int CertificateVersionV3						= 2;
		
		
		/// <summary>
		/// 出错
		/// </summary>
		public const int CertificateStatusFail						= -1;
		/// <summary>
		/// 已撤销
		/// </summary>
		public const int CertificateStatusRevoked					= 0;
		/// <summary>
		/// 未撤销
		/// </summary>
		public const int CertificateStatusGood						= 1;
		/// <summary>
		/// 未知
		/// </summary>
		public const int CertificateStatusUnknow					= 2;
		/// <summary>
		/// CA证书已撤销
		/// </summary>
		public const int CertificateStatusCARevoked					= 3;

		/// <summary>
		/// Status codes as the native verify calls report them. Verify, VerifyRevokeWithCrl and
		/// VerifyRevokeWithOcsp turn them into the public codes: Unrevoked 1 becomes Good 1,
		/// Revoked 0 stays Revoked 0, and CARevoked -2 becomes CARevoked 3. Any other value,
		/// Undetermined -1 included, becomes Unknow 2. The public Fail -1 comes only from a failed
		/// call, never from Undetermined.
		/// </summary>
		internal const int PKICertificateStatusUnrevoked            = 1;
		internal const int PKICertificateStatusUndetermined         = -1;
		internal const int PKICertificateStatusRevoked              = 0;
		internal const int PKICertificateStatusCARevoked            = -2;
		/// <summary>
		/// 检查证书是否吊销
		/// </summary>
		public const int CertificateVerifyFlagVerifyRevoke	        = 1<<0;
		/// <summary>
		/// 联机检查
		/// </summary>
		public const int CertificateVerifyFlagOnline				= 1<<1;
		/// <summary>
		/// CA证书也进行吊销检查
		/// </summary>
		public const int CertificateVerifyFlagVerifyCacertRevoke	= 1<<2;
		/// <summary>
		/// 使用ocsp对证书进行信任性检查
		/// </summary>
		public const int CertificateVerifyFlagVerifyOcsp			= 1<<4;
		/// <summary>
		/// 使用crl对证书进行信任性检查
		/// </summary>
		public const int CertificateVerifyFlagVerifyCrl				= 1<<5;
		/// <summary>
		/// 数字签名
		/// </summary>
		public const int KeyUsageDigitalSignature					= 0;
		/// <summary>
		/// 不可否认性证书
		/// </summary>
		public const int KeyUsageNonrepudiation					= 1;
		/// <summary>
		/// 内容承诺(SM2-10)
		/// </summary>
		public const int KeyUsageContentCommitment					= 1;
		/// <summary>
		/// 密钥加密
		/// </summary>
		public const int KeyUsageKeyEncipherment					= 2;
		/// <summary>
		/// 数据加密
		/// </summary>
		public const int KeyUsageDataEncipherment					= 3;
		/// <summary>
		/// 密钥协商
		/// </summary>
		public const int KeyUsageKeyAgreement						= 4;
		/// <summary>
		/// CA签名认证
		/// </summary>
		public const int KeyUsageKeyCertSign						= 5;
		/// <summary>
		/// 吊销列表
		/// </summary>
		public const int KeyUsageCrlSign							= 6;
		/// <summary>
		/// These KeyUsage values are bit indexes into the KeyUsage BitArray that decodeKeyUsage
		/// builds, not masks. A caller tests cert.KeyUsage[KeyUsageKeyCertSign] and does not AND
		/// with the constant. Nonrepudiation and ContentCommitment are both 1, so they read the
		/// same bit.
		/// </summary>
		public const int KeyUsageEncipherOnly						= 7;
		public const int KeyUsageDecipherOnly						= 8;

		/// <summary>
		/// 八进制字符串类型
		/// </summary>
		public	const int ExtensionTypeOctetString	= 1;
		/// <summary>
		/// ExtensionType values are the type argument of DecodeStringExtension. They say how the
		/// raw extension bytes from FindExtension are to be decoded.
		/// </summary>
		public	const int ExtensionTypeOid	= 2 ;
		public	const int ExtensionTypeUtf8String	= 3 ;
		public	const int ExtensionTypeNumericString	= 4 ;
		public	const int ExtensionTypePrintableString	= 5 ;
		public	const int ExtensionTypeTeletexString	= 6 ;
		public	const int ExtensionTypeVideotexString	= 7 ;
		public	const int ExtensionTypeIa5String	= 8 ;
		public	const int ExtensionTypeGraphicString	= 9 ;
		public	const int ExtensionTypeVisibleString	= 10 ;
		public	const int ExtensionTypeGeneralString	= 11 ;
		public	const int ExtensionTypeUniversalString	= 12 ;
		public	const int ExtensionTypeBmpString	= 13 ;

		/// <summary>
		/// 加密   <see cref="SelectCert"/>
		/// </summary>
		public	const int GetUserCertTypeEncrypt	= 1 ;
		/// <summary>
		/// 签名
		/// </summary>
		public	const int GetUserCertTypeSign	= 2 ;
		///<summary>
		///指向OID_CertificateV1
		///</summary>
		private IntPtr handle;
        /// <summary>
        /// Set once the first Dispose call has run, so a second Dispose call or a later finalizer
        /// run frees nothing.
        /// </summary>
        private bool disposed;
		/// <summary>
		/// Cached snapshot filled by Init. The getters read these fields without going back to the
		/// native handle. Only the five Ex attribute setters refresh a field after construction,
		/// and SetStringAttribute does not touch them. Fields for optional integer data hold -1
		/// when the native read failed.
		/// </summary>
		private int version;
		private int signAlgo;
		private int pubKeyAlgo;
		private int pubKeyBits;
		private BitArray keyUsage;
		private bool hasPrivateKey;
		private bool needPassword;
		private string issuer;
		private string issuerDisplayName;
		private string issuerC;
		private string[] issuerO;
		private string[] issuerOU;
		private string[] issuerCN;
		private string[] issuerEmail;
		private string[] issuerST;
		private string[] issuerL;
		private string subject;
		private string subjectDisplayName;
		private string subjectC;
		private string[] subjectO;
		private string[] subjectOU;
		private string[] subjectCN;
		private string[] subjectEmail;
		private string[] subjectST;
		private string[] subjectL;
		private string friendlyNameAttribute;
		private string nameAttribute;
		private string organizationAttribute;
		private string departmentAttribute;
		private string emailAttribute;
		private string decSerialNumber;
		private byte[] serialNumber;
		private DateTime startTime;
		private DateTime endTime;

		#region attribute
		/// <summary>
		/// 证书句柄
		/// </summary>
		internal IntPtr Handle
		{
			// Raw native handle that the native helpers receive. It is zero after Dispose, and it
			// is also passed as-is inside ExportPFX and SelectCert arrays, so the owning
			// Certificate must stay undisposed while those calls run.
			get{return handle;}
		}
		/// <summary>
		/// 证书版本
		/// </summary>
		public int Version{ get{return version;} }
		/// <summary>
		/// 公钥算法
		/// </summary>
		public int PublicKeyAlgorithm{get{return pubKeyAlgo;}}
		/// <summary>
		/// 签名算法
		/// </summary>
		public int SignatureAlgorithm{get{return signAlgo;}}
		/// <summary>
		/// 公钥长度
		/// </summary>
		public int PublicKeyBits{get{return pubKeyBits;}}
		/// <summary>
		/// 密钥用法，使用BitArray类型
		/// </summary>
		public BitArray KeyUsage{get{return keyUsage;}}
		/// <summary>
		/// 证书主题
		/// </summary>
		public string Subject{get{return subject;}}
		/// <summary>
		/// 证书的颁发者
		/// </summary>
		public string Issuer
		{
			get
			{
				return issuer;
			}
		}
		/// <summary>
		/// 颁发者显示名称
		/// </summary>
		public string IssuerDisplayName{get{return issuerDisplayName;}}
		/// <summary>
		/// 国家或地区代码
		/// </summary>
		public string IssuerC{get{return issuerC;}}
		/// <summary>
		/// 组织名
		/// </summary>
		public string[] IssuerO
		{
			get
			{
				// Returns a fresh copy so a caller cannot change the cached array. A null field
				// stays null, so callers must check for null before reading Length. The other
				// string[] name getters below follow the same pattern.
				if(issuerO==null)
					return null;
				string[] result=new string[issuerO.Length];
				Array.Copy(issuerO,result,issuerO.Length);
				return result;
			}
		}
		/// <summary>
		/// 颁发者的部门名
		/// </summary>
		public string[] IssuerOU
		{
			get
			{
				if(issuerOU==null)
					return null;
				string[] result=new string[issuerOU.Length];
				Array.Copy(issuerOU,result,issuerOU.Length);
				return result;
			}
		}
		/// <summary>
		/// 颁发者的通用名
		/// </summary>
		public string[] IssuerCN
		{
			get
			{
				if(issuerCN==null)
					return null;
				string[] result=new string[issuerCN.Length];
				Array.Copy(issuerCN,result,issuerCN.Length);
				return result;
			}
		}
		/// <summary>
		/// 颁发者的email
		/// </summary>
		public string[] IssuerEmail
		{
			get
			{
				if(issuerEmail==null)
					return null;
				string[] result=new string[issuerEmail.Length];
				Array.Copy(issuerEmail,result,issuerEmail.Length);
				return result;
			}
		}
		/// <summary>
		/// 颁发者的省或州
		/// </summary>
		public string[] IssuerST
		{
			get
			{
				if(issuerST==null)
					return null;
				string[] result=new string[issuerST.Length];
				Array.Copy(issuerST,result,issuerST.Length);
				return result;
			}
		}
		/// <summary>
		/// 颁发者的城镇
		/// </summary>
		public string[] IssuerL
		{
			get
			{
				if(issuerL==null)
					return null;
				string[] result=new string[issuerL.Length];
				Array.Copy(issuerL,result,issuerL.Length);
				return result;
			}
		}
		/// <summary>
		/// 使用者的国家或地区代码
		/// </summary>
		public string SubjectC{get{return subjectC;}}
		/// <summary>
		/// 使用者的显示名称
		/// </summary>
		public string SubjectDisplayName{get{return subjectDisplayName;}}
		/// <summary>
		/// 使用者的组织名
		/// </summary>
		public string[] SubjectO
		{
			get
			{
				if(subjectO==null)
					return null;
				string[] result=new string[subjectO.Length];
				Array.Copy(subjectO,result,subjectO.Length);
				return result;
			}
		}
		/// <summary>
		/// 使用者的部门
		/// </summary>
		public string[] SubjectOU
		{
			get
			{
				if(subjectOU==null)
					return null;
				string[] result=new string[subjectOU.Length];
				Array.Copy(subjectOU,result,subjectOU.Length);
				return result;
			}
		}
		/// <summary>
		/// 使用者的通用名
		/// </summary>
		public string[] SubjectCN
		{
			get
			{
				if(subjectCN==null)
					return null;
				string[] result=new string[subjectCN.Length];
				Array.Copy(subjectCN,result,subjectCN.Length);
				return result;
			}
		}
		/// <summary>
		/// 使用者的email
		/// </summary>
		public string[] SubjectEmail
		{
			get
			{
				if(subjectEmail==null)
					return null;
				string[] result=new string[subjectEmail.Length];
				Array.Copy(subjectEmail,result,subjectEmail.Length);
				return result;
			}
		}
		/// <summary>
		/// 使用者的省或州
		/// </summary>
		public string[] SubjectST
		{
			get
			{
				if(subjectST==null)
					return null;
				string[] result=new string[subjectST.Length];
				Array.Copy(subjectST,result,subjectST.Length);
				return result;
			}
		}
		/// <summary>
		/// 使用者的城镇
		/// </summary>
		public string[] SubjectL
		{
			get
			{
				if(subjectL==null)
					return null;
				string[] result=new string[subjectL.Length];
				Array.Copy(subjectL,result,subjectL.Length);
				return result;
			}
		}
		/// <summary>
		/// 获取或设置好记的名字属性
		/// </summary>
		public string FriendlyNameAttribute
		{
			get{return friendlyNameAttribute;}
			// The native set runs first, and the cached value changes only when it returns 1. On
			// failure a PkiException carries the native code, and the property still returns the
			// old value. The other four Ex setters behave the same way.
			set
			{
				int rv=InteropHelper.WeltanoPKICertSetCertStringAttribute(handle,CertificateAttributeTypeFriendlyNameEx,value);
				if(rv !=1)
					throw new PkiException(rv,"WeltanoPKICertSetCertStringAttribute设置好记的名字属性出错");
				friendlyNameAttribute=value;
			}
		}
		/// <summary>
		/// 获取或设置名字属性
		/// </summary>
		public string NameAttribute
		{
			get{return nameAttribute;}
			set
			{
				int rv=InteropHelper.WeltanoPKICertSetCertStringAttribute(handle,CertificateAttributeTypeNameEx,value);
				if(rv !=1)
					throw new PkiException(rv,"WeltanoPKICertSetCertStringAttribute设置名字属性出错");
				nameAttribute=value;
			}
		}
		/// <summary>
		/// 获取或设置组织属性
		/// </summary>
		public string OrganizationAttribute
		{
			get{return organizationAttribute;}
			set
			{
				int rv=InteropHelper.WeltanoPKICertSetCertStringAttribute(handle,CertificateAttributeTypeOrganizationEx,value);
				if(rv !=1)
					throw new PkiException(rv,"WeltanoPKICertSetCertStringAttribute设置组织属性出错");
				organizationAttribute=value;
			}
		}
		/// <summary>
		/// 获取或设置部门属性
		/// </summary>
		public string DepartmentAttribute
		{
			get{return departmentAttribute;}
			set
			{
				int rv=InteropHelper.WeltanoPKICertSetCertStringAttribute(handle,CertificateAttributeTypeDepartmentEx,value);
				if(rv !=1)
					throw new PkiException(rv,"WeltanoPKICertSetCertStringAttribute设置部门属性出错");
				departmentAttribute=value;
			}
		}
		/// <summary>
		/// 获取或设置email属性
		/// </summary>
		public string EmailAttribute
		{
			get{return emailAttribute;}
			set
			{
				int rv=InteropHelper.WeltanoPKICertSetCertStringAttribute(handle,CertificateAttributeTypeEmailEx,value);
				if(rv !=1)
					throw new PkiException(rv,"WeltanoPKICertSetCertStringAttribute设置Email属性出错");
				emailAttribute=value;
			}
		}
		/// <summary>
		/// 有效期的开始时间
		/// </summary>
		public DateTime ValidityStart{get{return this.startTime;}}
		/// <summary>
		/// 有效期的结束时间
		/// </summary>
		public DateTime ValidityEnd{get{return this.endTime;}}
		/// <summary>
		/// 证书序列号
		/// </summary>
		public byte[] SerialNumber{get{return serialNumber;}}
		/// <summary>
		/// 证书序列号，十进制字符串
		/// </summary>
		public string SerialNumberDec{get{return decSerialNumber;}}
		#endregion

		#region constructor initial finaliza
		/// <summary>
		/// 新造一个证书类
		/// </summary>
		/// <param name="data">证书的DER编码</param>
		
        public Certificate(byte[] data):this(data,0,data.Length)
		{
		}

		/// <summary>
		/// 新造一个证书类，根据值的范围来获取证书
		/// </summary>
		/// <param name="data">证书的DER编码</param>
		/// <param name="offset">要获取证书的首个字节偏移量</param>
		/// <param name="length">要读取的bytes数量</param>
		public Certificate(byte[] data,int offset,int length)
		{
			// With offset 0 the whole buffer is passed, and length limits how much the native
			// parser reads. Any other offset copies the slice into a new array first, because the
			// native call takes only a buffer and a length. For example, offset 4 with length 100
			// copies data[4..103] into temp.
			IntPtr newhandle;
			if(offset==0)
			    newhandle=Interop.WeltanoPKICertNewCert(data,length);
			else
			{
				byte[] temp=new byte[length];
				Array.Copy(data,offset,temp,0,length);
				newhandle=Interop.WeltanoPKICertNewCert(temp,length);
			}
			// A zero handle means the DER could not be parsed. The error code comes from
			// Util.GetLastError and not from a return value.
			if(newhandle==IntPtr.Zero)
			    throw new PkiException(Util.GetLastError(),"WeltanoPKICertNewCert Fail");
			//这个地方也有异常 
			Init(newhandle);
		}
		/// <summary>
		/// Internal Constructor
		/// </summary>
		/// <param name="handle"></param>
		internal Certificate(IntPtr handle)
		{
			// Takes ownership of a handle already obtained from a native call, so Clone,
			// BuildCertPath, SelectCert and GetDefaultCertificate must not free their handle after
			// wrapping it. A zero handle throws PkiException(-2) before Init runs.
			if(handle==IntPtr.Zero)
				throw new PkiException(-2);
			Init(handle);
		}
		/// <summary>
		/// 初始化证书属性，根据证书句柄获取证书中的属性
		/// </summary>
		/// <param name="handle"></param>
		private void Init(IntPtr handle)
		{
			// Reads every cached attribute from the given handle, in order. Version and key usage
			// must succeed, or a PkiException with the native code is thrown. Signature algorithm,
			// public-key algorithm and key bits fall back to -1 when their reads fail. Validity
			// and serial must also succeed. The field handle is set only at the very end, so all
			// reads here use the parameter.
			int rv;
			//Version
			rv= Interop.WeltanoPKICertGetCertIntegerAttribute(handle,CertificateAttributeTypeVersion,out this.version);
			if(rv != 1)
				throw new PkiException(rv,"获取证书版本号错误");
			//SignAlgo
			rv= Interop.WeltanoPKICertGetCertIntegerAttribute(handle,CertificateAttributeTypeSignatureAlgorithm,out this.signAlgo);
			if(rv != 1)
				signAlgo =-1;
			rv= Interop.WeltanoPKICertGetCertIntegerAttribute(handle,CertificateAttributeTypePublicKeyAlgorithm,out this.pubKeyAlgo);
			if(rv != 1)
				pubKeyAlgo =-1;
			rv= Interop.WeltanoPKICertGetCertIntegerAttribute(handle,CertificateAttributeTypePublicKeyBits,out this.pubKeyBits);
			if(rv != 1)
				pubKeyBits = -1;
			decodeKeyUsage(handle);
			int b;
			// A failed read is treated like a zero value, so hasPrivateKey is false unless the
			// native call both succeeds and returns a nonzero flag.
			rv= Interop.WeltanoPKICertGetCertIntegerAttribute(handle,CertificateAttributeTypeHasPrivateKey,out b);
			if(rv != 1)
				b=0;
			if(b!=0)
				hasPrivateKey=true;
			else
				hasPrivateKey=false;
			// NeedPwd follows the same rule inline: true only when rv is 1 and b is nonzero.
			rv= Interop.WeltanoPKICertGetCertIntegerAttribute(handle,CertificateAttributeTypeNeedPwd,out b);
			if(rv == 1 && b!=0)
				needPassword=true;
			else
				needPassword=false;
			this.issuer=InteropHelper.WeltanoPKICertGetCertStringAttribute(handle,CertificateAttributeTypeIssuer);
			this.issuerDisplayName=InteropHelper.WeltanoPKICertGetCertStringAttribute(handle,CertificateAttributeTypeIssuerDisplayName);
			this.issuerC=InteropHelper.WeltanoPKICertGetCertStringAttribute(handle,CertificateAttributeTypeIssuerC);
			this.issuerO=InteropHelper.WeltanoPKICertGetCertStringArrayAttribute(handle,CertificateAttributeTypeIssuerO);
			this.issuerOU=InteropHelper.WeltanoPKICertGetCertStringArrayAttribute(handle,CertificateAttributeTypeIssuerOU);
			this.issuerCN=InteropHelper.WeltanoPKICertGetCertStringArrayAttribute(handle,CertificateAttributeTypeIssuerCN);
			this.issuerEmail=InteropHelper.WeltanoPKICertGetCertStringArrayAttribute(handle,CertificateAttributeTypeIssuerEmail);
			this.issuerST=InteropHelper.WeltanoPKICertGetCertStringArrayAttribute(handle,CertificateAttributeTypeIssuerST);
			this.issuerL=InteropHelper.WeltanoPKICertGetCertStringArrayAttribute(handle,CertificateAttributeTypeIssuerL);
			this.subject=InteropHelper.WeltanoPKICertGetCertStringAttribute(handle,CertificateAttributeTypeSubject);
			this.subjectDisplayName=InteropHelper.WeltanoPKICertGetCertStringAttribute(handle,CertificateAttributeTypeSubjectDisplayName);
			this.subjectC=InteropHelper.WeltanoPKICertGetCertStringAttribute(handle,CertificateAttributeTypeSubjectC);
			this.subjectO=InteropHelper.WeltanoPKICertGetCertStringArrayAttribute(handle,CertificateAttributeTypeSubjectO);
			this.subjectOU=InteropHelper.WeltanoPKICertGetCertStringArrayAttribute(handle,CertificateAttributeTypeSubjectOU);
			this.subjectCN=InteropHelper.WeltanoPKICertGetCertStringArrayAttribute(handle,CertificateAttributeTypeSubjectCN);
			this.subjectEmail=InteropHelper.WeltanoPKICertGetCertStringArrayAttribute(handle,CertificateAttributeTypeSubjectEmail);
			this.subjectST=InteropHelper.WeltanoPKICertGetCertStringArrayAttribute(handle,CertificateAttributeTypeSubjectST);
			this.subjectL=InteropHelper.WeltanoPKICertGetCertStringArrayAttribute(handle,CertificateAttributeTypeSubjectL);
			this.friendlyNameAttribute=InteropHelper.WeltanoPKICertGetCertStringAttribute(handle,CertificateAttributeTypeFriendlyNameEx);
			this.nameAttribute=InteropHelper.WeltanoPKICertGetCertStringAttribute(handle,CertificateAttributeTypeNameEx);
			this.organizationAttribute=InteropHelper.WeltanoPKICertGetCertStringAttribute(handle,CertificateAttributeTypeOrganizationEx);
			this.departmentAttribute=InteropHelper.WeltanoPKICertGetCertStringAttribute(handle,CertificateAttributeTypeDepartmentEx);
			this.emailAttribute=InteropHelper.WeltanoPKICertGetCertStringAttribute(handle,CertificateAttributeTypeEmailEx);
			this.startTime=InteropHelper.WeltanoPKICertGetCertDateTimeAttribute(handle,CertificateAttributeTypeValidityStart);
			// The DateTime helper gives DateTime.MinValue as its failure value. Both bounds are
			// required, so either one missing stops construction.
			if(startTime==DateTime.MinValue)
				throw new PkiException(Util.GetLastError(),"获取证书有效期开始时间出错");
			this.endTime=InteropHelper.WeltanoPKICertGetCertDateTimeAttribute(handle,CertificateAttributeTypeValidityEnd);
			if(endTime==DateTime.MinValue)
				throw new PkiException(Util.GetLastError(),"获取证书有效期结束时间出错");
			this.decSerialNumber=InteropHelper.WeltanoPKICertGetCertStringAttribute(handle,CertificateAttributeTypeDecSerialNumber);
			string serial=InteropHelper.WeltanoPKICertGetCertStringAttribute(handle,CertificateAttributeTypeHexSerialNumber);
			// The hex serial must have an even number of digits. Each pair becomes one byte:
			// "0A1B" gives serialNumber {0x0A, 0x1B}, while "A1B" throws before any parsing.
			// Byte.Parse with HexNumber accepts upper or lower case digits.
			if(serial.Length%2 !=0)
				throw new PkiException(Util.GetLastError(),"获取证书序列号出错");
			this.serialNumber=new byte[serial.Length/2];
			int t=0;
			int u=0;
			while(t<serial.Length)
			{
				serialNumber[u]=Byte.Parse(serial.Substring(t,2),System.Globalization.NumberStyles.HexNumber);
				t+=2;u++;
			}
			// The handle is stored only after every read above has succeeded, so a throw in Init
			// leaves this field at zero.
			this.handle=handle;
		}
        /// <summary>
        /// Finalizer
        /// </summary>
        ~Certificate()
        {
            // Finalizer path. Dispose(false) frees the native certificate the same way
            // Dispose(true) does, because the class holds no managed resources that need separate
            // handling.
            Dispose(false);
        }
		#endregion

		#region 重载

        public void Dispose()
        {
            Dispose(true);
            // The native certificate is already freed, so suppressing finalization avoids a
            // second, pointless Dispose(false) run.
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The native certificate is freed on both an explicit Dispose and a finalizer run.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            // Clean up handles
			if(!disposed)
			{
				// Zeroing the handle after freeing it means anything that reads Handle afterwards
				// sees zero rather than a freed pointer value.
				if(handle!=IntPtr.Zero)
				{
					Interop.WeltanoPKICertFreeCert(handle);
					handle=IntPtr.Zero;
				}
				disposed=true ;
			}
        }
		/// <summary>
		/// 克隆证书对象
		/// </summary>
		/// <returns></returns>
		public Object Clone()
		{
			// Asks the native layer for a duplicate handle, which the new Certificate then owns
			// and frees on its own, independent of this one. The constructor runs Init again, so
			// the clone reads its attributes from the native duplicate and not from this object's
			// cached fields. A failed duplicate returns null instead of throwing.
			IntPtr dupl=Interop.WeltanoPKICertDupCert(handle);
			if(dupl==IntPtr.Zero)
				return null;
			return new Certificate(dupl);
		}
		#endregion

		#region public method
		/// <summary>
		/// 得到证书的DER编码
		/// </summary>
		/// <returns></returns>
		public byte[] Encode()
		{
			// DER is the only binary encoding. CertificateEncodeTypeDer is private, so callers
			// reach it only through this overload.
			return InteropHelper.WeltanoPKICertGetCertEncode(this.handle,Certificate.CertificateEncodeTypeDer);
		}
		/// <summary>
		/// 得到证书的编码
		/// </summary>
		/// <param name="type">编码类型</param>
		/// <returns></returns>
		public string Encode(int type)
		{
			// Only the two Base64 types are accepted. Passing the DER code, or any other value,
			// throws ArgumentException before the native call.
			if(type!=CertificateEncodeTypeBase64 && type !=CertificateEncodeTypeBase64WithoutNL)
				throw new ArgumentException("类型参数不支持","type");
			byte[] val=InteropHelper.WeltanoPKICertGetCertEncode(this.handle,type);
			// Each returned byte is widened to the char with the same code. This gives the right
			// text because Base64 output, line breaks included, is ASCII. For example, bytes
			// {0x4D, 0x49} become "MI".
			char[] chVal=new char[val.Length];
			for(int i=0;i<val.Length;i++)
				chVal[i]=(char)val[i] ;
			return new string(chVal);
		}
		/// <summary>
		/// 解码证书密钥用法
		/// </summary>
		/// <param name="handle"></param>
		private void decodeKeyUsage(IntPtr handle)
		{
			int rv;
			int keyUsage;
			// The native key usage arrives as one integer mask, and a failed read throws. Only
			// bits 0 to 9 are copied into a 10-bit BitArray. A mask of 0x21 sets bits 0 and 5,
			// which are KeyUsageDigitalSignature and KeyUsageKeyCertSign. Any bit above 9 is
			// dropped.
			rv= Interop.WeltanoPKICertGetCertIntegerAttribute(handle,CertificateAttributeTypeKeyUsage,out keyUsage);
			if(rv != 1)
				throw new PkiException(rv,"获取证书密钥用法错误");
			BitArray bits=new BitArray(10) ;
			for(int i=0;i<10;++i)
			{
				if((keyUsage & (1<<i))!=0)
					bits.Set(i,true) ;
			}
			this.keyUsage=bits;
		}
		
		/// <summary>
		/// 判断证书是否具有私钥
		/// </summary>
		/// <returns></returns>
		public bool HasPrivateKey()
		{
			return hasPrivateKey ;
		}
		/// <summary>
		/// 判断证书是否需要口令才能访问私钥
		/// </summary>
		/// <returns></returns>
		public bool IsNeedPassword()
		{
			return needPassword;
		}
		/// <summary>
		/// 获取之前证书的指纹
		/// <para>这些都是存储在该证书的扩展项中的前一张证书的指纹，一般为老版本的RSA根证书指纹</para>
		/// </summary>
		/// <returns></returns>
		public string[] GetPreviousCertificateThrumbprint()
		{
			// Not cached. Each call reads the string array again from the handle, and the result
			// may be null when the helper finds nothing.
			return InteropHelper.WeltanoPKICertGetCertStringArrayAttribute(handle,CertificateAttributeTypePrevCertThumbprint);
		}
		/// <summary>
		/// 从证书的扩展项里面寻找指定的扩展域
		/// </summary>
		/// <param name="oid">指定的扩展域</param>
		/// <param name="crical">输出参数：扩展域是否是关键项</param>
		/// <param name="extValue">输出参数：扩展域的编码数据</param>
		/// <returns></returns>
		public bool FindExtension(string oid,out bool crical,out byte[] extValue)
		{
			// The out values are whatever the helper sets. The method returns true only when the
			// native result is exactly 1, and any other code gives false without an exception.
			int rv=InteropHelper.WeltanoPKICertFindExtension(this.handle,oid,out crical,out extValue);
			if(rv==1)
				return true;
			return false;
		}
		/// <summary>
		/// 解码扩展项的值
		/// </summary>
		/// <param name="type">扩展项编码时的值类型</param>
		/// <param name="extValue">要解码的内容</param>
		/// <returns></returns>
		public static byte[] DecodeStringExtension(int type,byte[] extValue)
		{
			// The length passed is always the full extValue length. A caller holding a larger
			// buffer must copy the value out first.
			return InteropHelper.WeltanoPKIDecodeStringExtension(type,extValue,extValue.Length);
		}
		/// <summary>
		/// 获取证书的用于给定用途的公钥
		/// </summary>
		/// <param name="purpose">用途</param>
		/// <returns>公钥；如果证书不支持该用途则返回null</returns>
		public PublicKey GetPublicKey(int purpose)
		{
			// A zero handle means the certificate has no public key for that purpose, and the
			// method returns null. The returned PublicKey owns the new handle, and the caller
			// should dispose it, as Encrypt does.
			IntPtr target=Interop.WeltanoPKICertGetCertPublicKey(handle,purpose);
			if(target==IntPtr.Zero)
				return null;
			return new PublicKey(target);
		}
		/// <summary>
		/// 获取证书可用来给定用途的密钥对
		/// </summary>
		/// <param name="flag">获取条件</param>
		/// <param name="purpose">用途</param>
		/// <param name="pwd">访问私钥的口令</param>
		/// <returns></returns>
		public KeyPair GetKeyPair(int flag,int purpose,string pwd)
		{
			// Null is returned for any failure, including a wrong password or no key at the
			// searched location. The caller owns and disposes the KeyPair.
			IntPtr keypair=InteropHelper.WeltanoPKICertGetCertKeyPair(handle,flag,purpose,pwd);
			if(keypair==IntPtr.Zero)
				return null;
			return new KeyPair(keypair);
		} 
		/// <summary>
		/// 获取证书可用来给定用途的密钥对
		/// </summary>
		/// <param name="purpose">用途</param>
		/// <param name="pwd">访问私钥的口令</param>
		/// <returns></returns>
		public KeyPair GetKeyPair(int purpose,string pwd)
		{
			// The password-only and purpose-only overloads always search the current-user
			// location. The shortest one also passes a null password.
			return GetKeyPair(SearchKeyPairFlagCurrentUser,purpose,pwd);
		}
		/// <summary>
		/// 获取证书可用来给定用途的密钥对
		/// </summary>
		/// <param name="purpose">用途</param>
		/// <returns></returns>
		public KeyPair GetKeyPair(int purpose)
		{
			return GetKeyPair(SearchKeyPairFlagCurrentUser,purpose,null);
		}
		/// <summary>
		/// 获取默认证书
		/// </summary>
		/// <param name="purpose">用途</param>
		/// <returns></returns>
		public static Certificate GetDefaultCertificate(int purpose)
		{
			// A missing default for that purpose gives null rather than an exception.
			IntPtr handle=Interop.WeltanoPKICertGetDefaultCert(purpose);
			if(handle==IntPtr.Zero)
				return null;
			return new Certificate(handle);
		}
		/// <summary>
		/// 设置默认证书
		/// </summary>
		/// <param name="purpose">设置用途</param>
		/// <returns></returns>
		public bool SetDefaultCertificate(int purpose)
		{
			// Marks this certificate as the default for the given purpose. The result is true only
			// when the native call returns 1.
			int rv=Interop.WeltanoPKICertSetDefaultCert(handle,purpose);
			if(rv==1)
				return true;
			return false;
		}
		/// <summary>
		/// 证书公钥加密，这里不提供ref和out参数的方法
		/// </summary>
		/// <param name="algo">加密算法</param>
		/// <param name="clear">待加密的明文</param>
		/// <returns></returns>
		public byte[] Encrypt(int algo,byte[] clear)
		{
			return Encrypt(algo,clear,0,clear.Length);
		}
		/// <summary>
		/// 证书公钥加密，这里不提供ref和out参数的方法
		/// </summary>
		/// <param name="algo">加密算法</param>
		/// <param name="clear">待加密的明文</param>
		/// <param name="offset">明文的偏移位</param>
		/// <param name="length">明文的长度</param>
		/// <returns></returns>
		public byte[] Encrypt(int algo,byte[] clear,int offset,int length)
		{
			// A fresh encryption public key is fetched for each call and disposed when the using
			// block ends. If the certificate has no encryption key, PkiException with code 0 is
			// thrown rather than returning null.
			using(PublicKey pubkey=GetPublicKey(CertificatePurposeEncrypt))
			{
				if(pubkey==null)
					throw new PkiException(0,"获取加密公钥失败");
				return pubkey.Encrypt(algo,clear,offset,length);
			}
		}
		/// <summary>
		/// 使用配置文件规则加密
		/// </summary>
		/// <param name="clear"></param>
		/// <param name="offset"></param>
		/// <param name="length"></param>
		/// <returns></returns>
		public byte[] EncryptByConfig(byte[] clear,int offset,int length)
		{
			// The whole Certificate is passed, not just its handle. The helper applies the
			// configured rules, so algorithm and key choice are not controlled here.
			return InteropHelper.WeltanoPKIAppCertEncrypt(this,clear,offset,length);
		}
		/// <summary>
		/// 使用配置文件规则加密
		/// </summary>
		/// <param name="clear"></param>
		/// <returns></returns>
		public byte[] EncryptByConfig(byte[] clear)
		{
			return InteropHelper.WeltanoPKIAppCertEncrypt(this,clear,0,clear.Length);
		}
		/// <summary>
		/// 使用证书的加密密钥进行解密
		/// </summary>
		/// <param name="algo">密文用到的算法</param>
		/// <param name="cipher">待解密的数据</param>
		/// <param name="flag">访问私钥的来源条件</param>
		/// <param name="pwd">访问私钥的口令</param>
		/// <returns></returns>
		public byte[] Decrypt(int algo,byte[] cipher,int flag,string pwd)
		{
			return Decrypt(algo,cipher,0,cipher.Length,flag,pwd);
		}
		/// <summary>
		/// 使用证书的加密密钥进行解密
		/// </summary>
		/// <param name="algo">密文用到的算法</param>
		/// <param name="cipher">待解密的数据</param>
		/// <param name="offset">密文的偏移位置</param>
		/// <param name="length">解密的长度</param>
		/// <param name="flag">访问私钥的来源条件</param>
		/// <param name="pwd">访问私钥的口令</param>
		/// <returns></returns>
		public byte[] Decrypt(int algo,byte[] cipher,int offset,int length,int flag,string pwd)
		{
			// The key pair is looked up with the caller's flag and password for the encrypt
			// purpose, and it is disposed after decrypting. A missing pair throws PkiException
			// with code 0.
			using(KeyPair pair=GetKeyPair(flag,CertificatePurposeEncrypt,pwd))
			{
				if(pair==null)
					throw new PkiException(0,"获取加密密钥对是失败");
				return pair.Decrypt(algo,cipher,offset,length) ;
			}
		}
		/// <summary>
		/// 使用配置文件规则解密
		/// </summary>
		/// <param name="cipher"></param>
		/// <param name="offset"></param>
		/// <param name="length"></param>
		/// <returns></returns>
		public byte[] DecryptByConfig(byte[] cipher,int offset,int length)
		{
			return InteropHelper.WeltanoPKIAppCertDecrypt(this,cipher,offset,length);
		}
		/// <summary>
		/// 使用配置文件规则解密
		/// </summary>
		/// <param name="cipher"></param>
		/// <returns></returns>
		public byte[] DecryptByConfig(byte[] cipher)
		{
			return InteropHelper.WeltanoPKIAppCertDecrypt(this,cipher,0,cipher.Length);
		}
		/// <summary>
		/// 使用配置文件规则签名
		/// </summary>
		/// <param name="tbs"></param>
		/// <param name="offset"></param>
		/// <param name="length"></param>
		/// <returns></returns>
		public byte[] SignByConfig(byte[] tbs,int offset,int length)
		{
			return InteropHelper.WeltanoPKIAppSign(this,tbs,offset,length);
		}
		/// <summary>
		/// 使用配置文件规则签名
		/// </summary>
		/// <param name="tbs"></param>
		/// <returns></returns>
		public byte[] SignByConfig(byte[] tbs)
		{
			return InteropHelper.WeltanoPKIAppSign(this,tbs,0,tbs.Length);
		}
		/// <summary>
		/// 使用配置文件规则验证签名
		/// </summary>
		/// <param name="tbs"></param>
		/// <param name="offset"></param>
		/// <param name="length"></param>
		/// <param name="signature"></param>
		/// <returns></returns>
		public bool VerifySignatureByConfig(byte[] tbs,int offset,int length,byte[] signature)
		{
			int rv;
			// Same slicing rule as the byte-range constructor. Offset 0 passes tbs directly with
			// length, and any other offset copies the slice first. Failure of any kind gives
			// false, so callers cannot tell a bad signature from a native error.
			if(offset==0)
				rv=Interop.WeltanoPKIAppVerify(this.Handle,tbs,length,signature,signature.Length);
			else
			{
				byte[] temp=new byte[length];
				Array.Copy(tbs,offset,temp,0,length);
				rv=Interop.WeltanoPKIAppVerify(this.Handle,temp,length,signature,signature.Length);
			}
			if(rv==1)
				return true;
			return false;
		}
		/// <summary>
		/// 使用配置文件规则验证签名
		/// </summary>
		/// <param name="tbs"></param>
		/// <param name="signature"></param>
		/// <returns></returns>
		public bool VerifySignatureByConfig(byte[] tbs,byte[] signature)
		{
			return VerifySignatureByConfig(tbs,0,tbs.Length,signature);
		}
		/// <summary>
		/// 验证证书
		/// </summary>
		/// <param name="time">指定时刻作为验证时刻</param>
		/// <param name="flag">验证条件</param>
		/// <param name="info">吊销信息</param>
		/// <returns></returns>
		public int Verify(DateTime time,int flag,out RevokedInfo info)
		{
			// The time is turned into the string form the native verify expects. A null string
			// means that conversion failed, and PkiException with code 0 is thrown.
			string timestr=null;;
			timestr=InteropHelper.GetDateTimeString(time);
			if(timestr==null)
				throw new PkiException(0,"时间转换为UTC时间出错");
			int revokeStatus;
			IntPtr infohandle;
			int rv=InteropHelper.WeltanoPKICertVerifyCert(
				handle,
				timestr,flag,out revokeStatus,out infohandle);
			// Any native failure returns CertificateStatusFail with a null info, so callers must
			// test the return code before using info.
			if(rv != 1)
			{
				info=null;
				return CertificateStatusFail;
			}
			if(revokeStatus==PKICertificateStatusUnrevoked)
			{
				info=null;
				return CertificateStatusGood;
			}
			// Both revoked outcomes come with a native info handle. RevokedInfo is built from it,
			// and the finally block frees that handle whether or not construction throws. The
			// returned code then tells a revoked certificate apart from a revoked CA.
			if(revokeStatus==PKICertificateStatusRevoked || revokeStatus==PKICertificateStatusCARevoked)
			{
				//证书已被颁发者撤销
				try
				{
					info=new RevokedInfo(infohandle); 
				}
				finally
				{
					Interop.WeltanoPKICertFreeRevokedCert(infohandle);
				}
				if(revokeStatus==PKICertificateStatusRevoked)
				    return CertificateStatusRevoked;
				else
					return CertificateStatusCARevoked;
			}

			info =null;
			return CertificateStatusUnknow;
		}
		/// <summary>
		/// 验证证书
		/// </summary>
		/// <param name="flag">验证条件</param>
		/// <param name="info">吊销信息</param>
		/// <returns></returns>
		public int Verify(int flag,out RevokedInfo info)
		{
			int revokeStatus;
			IntPtr infohandle;
			// Same flow as the overload above, but a null time string is passed, so no explicit
			// verification moment is supplied.
			int rv=InteropHelper.WeltanoPKICertVerifyCert(
				handle,
				null,flag,out revokeStatus,out infohandle);
			if(rv != 1)
			{
				info=null;
				return CertificateStatusFail;
			}
			if(revokeStatus==PKICertificateStatusUnrevoked)
			{
				info=null;
				return CertificateStatusGood;
			}
			if(revokeStatus==PKICertificateStatusRevoked || revokeStatus==PKICertificateStatusCARevoked)
			{
				//证书已被颁发者撤销
				try
				{
					info=new RevokedInfo(infohandle); 
				}
				finally
				{
					Interop.WeltanoPKICertFreeRevokedCert(infohandle);
				}
				if(revokeStatus==PKICertificateStatusRevoked)
				    return CertificateStatusRevoked;
				else
					return CertificateStatusCARevoked;
			}

			info =null;
			return CertificateStatusUnknow;
		}
		/// <summary>
		/// 构造证书链
		/// </summary>
		/// <returns></returns>
		public Certificate[] BuildCertPath()
		{
			IntPtr[] certLink=InteropHelper.WeltanoPKICertGetCertPath(this.Handle);
			if(certLink==null)
				throw new PkiException(Util.GetLastError(),"构造证书路径出错");
			Certificate[] result=new Certificate[certLink.Length];
			try
			{
				// If constructing any element throws, the catch block frees every handle in the
				// path not yet wrapped; earlier elements free their own handles.
				for(int i=0;i<certLink.Length;i++)
					result[i]=new Certificate(certLink[i]);
				return result;
			}
			catch(Exception)
			{
				// 错误时释放路径
				for(int i=0; i<certLink.Length; i++)
					if(result[i]==null)
					    Interop.WeltanoPKICertFreeCert(certLink[i]);
				throw;
			}
		}
		/// <summary>
		/// 使用CRL验证证书是否被吊销
		/// </summary>
		/// <param name="crl">证书吊销列表</param>
		/// <param name="time">验证证书吊销的时刻</param>
		/// <param name="info">输出参数:吊销信息</param>
		/// <returns></returns>
		public int VerifyRevokeWithCrl(byte[] crl,DateTime time,out RevokedInfo info)
		{
			return VerifyRevokeWithCrl(crl,0,crl.Length,time,out info);
		}
		/// <summary>
		/// 使用CRL验证证书是否被吊销
		/// </summary>
		/// <param name="crl">证书吊销列表</param>
		/// <param name="offset">CRL的首个字节位置偏移量</param>
		/// <param name="length">CRL在缓冲区中的长度</param>
		/// <param name="time">验证证书吊销的时刻</param>
		/// <param name="info">输出参数:吊销信息</param>
		/// <returns></returns>
		public int VerifyRevokeWithCrl(byte[] crl,int offset,int length,DateTime time,out RevokedInfo info)
		{
			// Unlike Verify(DateTime,...), a failed time conversion here uses the last native
			// error code in the exception.
			string timestr=InteropHelper.GetDateTimeString(time);
			if(timestr==null)
				throw new PkiException(Util.GetLastError(),"时间转换为UTC时间出错");
			int revokeStatus;
			IntPtr infohandle;
			// The offset and length go to the helper together with the buffer. No slice copy is
			// made in this method.
			int rv=InteropHelper.WeltanoPKICertCRLVerifyCert(
				handle,
				crl,offset,length,
				timestr,out revokeStatus,out infohandle);
			if(rv !=1)
			{
				info=null;
				return CertificateStatusFail;
			}
			if(revokeStatus==PKICertificateStatusUnrevoked)
			{
				info=null;
				return CertificateStatusGood;
			}
			if(revokeStatus==PKICertificateStatusRevoked || revokeStatus==PKICertificateStatusCARevoked)
			{
				//证书已被颁发者撤销
				try
				{
					info=new RevokedInfo(infohandle); 
				}
				finally
				{
					Interop.WeltanoPKICertFreeRevokedCert(infohandle);
				}
				if(revokeStatus==PKICertificateStatusRevoked)
				    return CertificateStatusRevoked;
				else
					return CertificateStatusCARevoked;
			}
			
			info =null;
			return CertificateStatusUnknow;
		}
		/// <summary>
		/// 使用CRL验证证书是否被吊销
		/// </summary>
		/// <param name="crl">证书吊销列表</param>
		/// <param name="offset">CRL的首个字节位置偏移量</param>
		/// <param name="length">CRL在缓冲区中的长度</param>
		/// <param name="info">输出参数:吊销信息</param>
		/// <returns></returns>
		public int VerifyRevokeWithCrl(byte[] crl,int offset,int length,out RevokedInfo info)
		{
			int revokeStatus;
			IntPtr infohandle;
			// No time string is passed here, and the status mapping matches the other verify
			// methods.
			int rv=InteropHelper.WeltanoPKICertCRLVerifyCert(
				handle,
				crl,offset,length,null,
				out revokeStatus,out infohandle);
			if(rv!=1)
			{
				info=null;
				return CertificateStatusFail;
			}
			if(revokeStatus==PKICertificateStatusUnrevoked)
			{
				info=null;
				return CertificateStatusGood;
			}
			if(revokeStatus==PKICertificateStatusRevoked || revokeStatus==PKICertificateStatusCARevoked)
			{
				//证书已被颁发者撤销
				try
				{
					info=new RevokedInfo(infohandle); 
				}
				finally
				{
					Interop.WeltanoPKICertFreeRevokedCert(infohandle);
				}
				if(revokeStatus==PKICertificateStatusRevoked)
				    return CertificateStatusRevoked;
				else
					return CertificateStatusCARevoked;
			}
			
			info =null;
			return CertificateStatusUnknow;
		}
		/// <summary>
		/// 使用CRL验证证书是否被吊销
		/// </summary>
		/// <param name="crl">证书吊销列表</param>
		/// <param name="info">输出参数:吊销信息</param>
		/// <returns></returns>
		public int VerifyRevokeWithCrl(byte[] crl,out RevokedInfo info)
		{
			return VerifyRevokeWithCrl(crl,0,crl.Length,out info);
		}
		/// <summary>
		/// 使用OCSP验证证书是否被吊销
		/// </summary>
		/// <param name="ocspUrl">OCSP提供者地址</param>
		/// <param name="ocspCert">OCSP验证者证书 <para>如果提供的ocspUrl不是https,或者服务器的SSL配置允许客户端验证,则可以为null</para></param>
		/// <param name="info">输出参数:如果该证书被吊销,吊销信息将保存在其中</param>
		/// <returns></returns>
		public int VerifyRevokeWithOcsp(string ocspUrl,Certificate ocspCert,out RevokedInfo info)
		{
			int revokeStatus;
			IntPtr infohandle;
			// A null ocspCert is sent as a zero handle. The result is mapped as in Verify, except
			// that only the plain Revoked status builds a RevokedInfo.
			int rv=InteropHelper.WeltanoPKICertOCSPVerifyCert(
				handle,
				ocspUrl,
				ocspCert==null?IntPtr.Zero:ocspCert.Handle,
				out revokeStatus,
				out infohandle);
			if(rv!=1)
			{
				info=null;
				return CertificateStatusFail;
			}
			if(revokeStatus==PKICertificateStatusUnrevoked)
			{
				info=null;
				return CertificateStatusGood;
			}
			// Any native status other than Unrevoked or Revoked, CARevoked included, reaches the
			// final Unknow return with a null info.
			if(revokeStatus==PKICertificateStatusRevoked)
			{
				//证书已被颁发者撤销
				try
				{
					info=new RevokedInfo(infohandle); 
				}
				finally
				{
					Interop.WeltanoPKICertFreeRevokedCert(infohandle);
				}
				//只进行直接的证书验证,不进行证书路径的验证
				//所以OCSP返回状态不可能为CARevoked
				return CertificateStatusRevoked;
			}
			
			info =null;
			return CertificateStatusUnknow;
		}
		/// <summary>
		/// 使用OCSP验证证书是否被吊销
		/// </summary>
		/// <param name="ocspUrl">OCSP提供者地址</param>
		/// <param name="info">输出参数:如果该证书被吊销,吊销信息将保存在其中</param>
		/// <returns></returns>
		public int VerifyRevokeWithOcsp(string ocspUrl,out RevokedInfo info)
		{
			return VerifyRevokeWithOcsp(ocspUrl,null,out info);
		}
		/// <summary>
		/// 使用OCSP验证证书是否被吊销
		/// </summary>
		/// <param name="ocspUrl">OCSP提供者地址</param>
		/// <param name="ocspCert">OCSP验证者证书 <para>如果提供的ocspUrl不是https,或者服务器的SSL配置允许客户端验证,则可以为null</para></param>
		/// <param name="info">输出参数:如果该证书被吊销,吊销信息将保存在其中</param>
		/// <returns></returns>
		public int VerifyRevokeWithOcsp(Uri ocspUrl,Certificate ocspCert,out RevokedInfo info)
		{
			// The Uri overloads just pass ocspUrl.ToString() on, so a null Uri throws before any
			// native call.
			return VerifyRevokeWithOcsp(ocspUrl.ToString(),ocspCert,out info);
		}
		/// <summary>
		/// 使用OCSP验证证书是否被吊销
		/// </summary>
		/// <param name="ocspUrl">OCSP提供者地址</param>
		/// <param name="info">输出参数:如果该证书被吊销,吊销信息将保存在其中</param>
		/// <returns></returns>
		public int VerifyRevokeWithOcsp(Uri ocspUrl,out RevokedInfo info)
		{
			return VerifyRevokeWithOcsp(ocspUrl.ToString(),null,out info);
		}
		/// <summary>
		/// 导出证书和私钥为PFX格式
		/// </summary>
		/// <param name="pwd">用于加密私钥的密码</param>
		/// <param name="otherCerts">需要导出的其他证书集合</param>
		/// <returns>导出的数据</returns>
		/// <param name="friendlyName">PFX里证书的昵称</param>
		public byte[] ExportPFX(string pwd,Certificate[] otherCerts,string friendlyName)
		{
			// Only raw handles of the extra certificates are collected, so those Certificate
			// objects must stay undisposed until the export returns. A null otherCerts is passed
			// on as a null array, and the shorter overloads use this for no extra certificates and
			// no friendly name.
			IntPtr[] handles;
			if(otherCerts==null)
				handles=null;
			else
			{
				handles=new IntPtr[otherCerts.Length];
				for(int i=0;i<otherCerts.Length;i++)
					handles[i]=otherCerts[i].Handle;
			}
			return InteropHelper.WeltanoPKICertExportPFX(this.handle,pwd,handles,friendlyName);
		}
		/// <summary>
		/// 导出证书和私钥为PFX格式
		/// </summary>
		/// <param name="pwd">用于加密私钥的密码</param>
		/// <param name="friendlyName">PFX里证书的昵称</param>
		/// <returns>导出的数据</returns>
		public byte[] ExportPFX(string pwd,string friendlyName)
		{
			return ExportPFX(pwd,null,friendlyName);
		}
		/// <summary>
		/// 导出证书和私钥为PFX格式
		/// </summary>
		/// <param name="pwd">用于加密私钥的密码</param>
		/// <returns>导出的数据</returns>
		public byte[] ExportPFX(string pwd)
		{
			return ExportPFX(pwd,null,null);
		}
		/// <summary>
		/// 导出证书和私钥为PFX格式
		/// </summary>
		/// <param name="pwd">用于加密私钥的密码</param>
		/// <param name="otherCerts">需要导出的其他证书集合</param>
		/// <returns>导出的数据</returns>
		public byte[] ExportPFX(string pwd,Certificate[] otherCerts)
		{
			return ExportPFX(pwd,otherCerts,null);
		}

		/// <summary>
		/// 显示证书
		/// </summary>
		/// <param name="hParentWnd">父窗口句柄</param>
		public void Display(IntPtr hParentWnd)
		{
			// Shows the native certificate dialog. A zero hParentWnd, as the parameterless
			// overload passes, means there is no owner window.
			Interop.WeltanoPKIUIDisplayCert(hParentWnd,this.handle);
		}
		/// <summary>
		/// 显示证书
		/// </summary>
		public void Display()
		{
			Display(IntPtr.Zero);
		}
		/// <summary>
		/// 计算证书的指纹
		/// </summary>
		/// <param name="hashAlgo">计算指纹使用的哈希算法</param>
		/// <returns>指纹值</returns>
		public byte[] ComputeThumbprint(int hashAlgo)
		{
			// The thumbprint is the chosen hash over the full DER from Encode(). For example,
			// hashAlgo picks the digest, and the input is every byte of the encoded certificate.
			return Hash.ComputeHash(hashAlgo,this.Encode());
		}
		/// <summary>
		/// 让用户选择一个证书
		/// </summary>
		/// <param name="hParentWnd">父窗口句柄</param>
		/// <param name="title">对话框标题</param>
		/// <param name="msg">对话框提示信息</param>
		/// <param name="certs">要选择的候选证书,若为null则由系统自己选择</param>
		/// <returns>用户选中的接口,若用户未选中或系统未找到证书则返回null</returns>
		public static Certificate SelectCert(IntPtr hParentWnd,string title,string msg,
			Certificate[] certs)
		{
			IntPtr handle;
			// A null certs array lets the native side pick the candidates. Otherwise the raw
			// handles of the given certificates are offered, and they must stay undisposed during
			// the dialog. The chosen handle is wrapped in a new Certificate that owns it, and
			// zero, meaning nothing was chosen, gives null.
			if(certs==null)
				handle=InteropHelper.WeltanoPKIUISelectCert(hParentWnd,title,msg,null);
			else
			{
				IntPtr[] handles=new IntPtr[certs.Length];
				for(int i=0;i<handles.Length;i++)
					handles[i]=certs[i].Handle;
				handle=InteropHelper.WeltanoPKIUISelectCert(hParentWnd,title,msg,handles);
			}
			if(handle==IntPtr.Zero)
				return null;
			return new Certificate(handle);
		}
		/// <summary>
		/// 让用户选择一个证书
		/// </summary>
		/// <param name="title">对话框标题</param>
		/// <param name="msg">对话框提示信息</param>
		/// <param name="certs">要选择的候选证书,若为null则由系统自己选择</param>
		/// <returns>用户选中的接口,若用户未选中或系统未找到证书则返回null</returns>
		public static Certificate SelectCert(string title,string msg,
			Certificate[] certs)
		{
			return SelectCert(IntPtr.Zero,title,msg,certs);
		}

		/// <summary>
		/// hash颁发者
		/// </summary>
		/// <param name="algo">算法</param>
		/// <returns></returns>
		public byte[] HashIssuer(int algo)
		{
			// HashIssuer, HashSubject, HashPublicKey and HashSubjectPublicKeyInfo differ only in
			// the attribute ID passed with algo. Results are not cached.
			return InteropHelper.WeltanoPKICertGetCertHashAttribute(this.Handle,CertificateAttributeTypeHashIssuer,algo);
		}
		/// <summary>
		/// hash证书主题
		/// </summary>
		/// <param name="algo">算法</param>
		/// <returns></returns>
		public byte[] HashSubject(int algo)
		{
			return InteropHelper.WeltanoPKICertGetCertHashAttribute(this.Handle,CertificateAttributeTypeHashSubject,algo);
		}
		/// <summary>
		/// hash证书的公钥
		/// </summary>
		/// <param name="algo">算法</param>
		/// <returns></returns>
		public byte[] HashPublicKey(int algo)
		{
			return InteropHelper.WeltanoPKICertGetCertHashAttribute(this.Handle,CertificateAttributeTypeHashPubKey,algo);
		}
		/// <summary>
		/// hash证书的公钥信息
		/// </summary>
		/// <param name="algo">算法</param>
		/// <returns></returns>
		public byte[] HashSubjectPublicKeyInfo(int algo)
		{
			return InteropHelper.WeltanoPKICertGetCertHashAttribute(this.Handle,CertificateAttributeTypeHashSubjectPublicKeyInfo,algo);
		}
		#endregion

		#region override methods

		public override bool Equals(object obj)
		{
			// Any object that is not a Certificate becomes null through the as cast and so
			// compares unequal.
			return this.Equals(obj as Certificate) ;
		}
		/// <summary>
		/// 和指定证书进行比较，比较条件是所有属性相等
		/// </summary>
		/// <param name="obj">和指定证书进行比较</param>
		/// <returns>true if equal to obj,else false.</returns>
		public bool Equals(Certificate obj)
		{
			if(obj==null)
				return false;
			// Equality is decided natively on the two handles. A result of 0 means different, and
			// every other value counts as equal.
			if(Interop.WeltanoPKICertEqual(this.Handle,obj.Handle)==0)
				return false;
			return true;
		}
		/// <summary>
		/// 获取Hash code，根据证书的DER编码来获取
		/// </summary>
		/// <returns>证书的hash code</returns>
		public override int GetHashCode()
		{
			byte[] der=this.Encode();
			if(der==null)
				return 0;
			// A 17/31 polynomial over every DER byte, with unchecked wrap on overflow. For DER {1,
			// 2}: 17*31+1 = 528, then 528*31+2 = 16370. The certificate is encoded again on each
			// call, and a null encoding hashes to 0.
			int hash=17;
			foreach(byte item in der)
				hash=unchecked(hash*31+item);
			return hash;
		}

		public static bool operator ==(Certificate cert1,Certificate cert2)
		{
			// The casts to object make these null tests compare references. Writing cert1 == null
			// would call this operator again and recurse without end.
			if(cert1 as object == null && cert2 as object==null)
				return true;
			if(cert1 as object == null || cert2 as object==null)
				return false;
			return cert1.Equals(cert2);
		}
		public static bool operator !=(Certificate cert1,Certificate cert2)
		{
			return !(cert1==cert2);
		}
		#endregion
			
		#region Weltano Extend API
		/// <summary>
		/// Reads any integer attribute ID live from the handle. Unlike the string getters it throws
		/// PkiException when the native result is not 1.
		/// </summary>
		public int GetIntegerAttribute(int attrId) 
		{
			
			int value ;
			int rv = Interop.WeltanoPKICertGetCertIntegerAttribute(this.Handle,attrId,out value) ;
			if(rv!=1)
				throw new PkiException(rv,"获取证书整数类型的属性错误");
			return value ;
		}
		public string GetStringAttribute(int attrId) 
		{
			// Reads live from the handle, with no cache and no exception from this method itself.
			// The result is whatever the helper returns for a missing attribute.
			return InteropHelper.WeltanoPKICertGetCertStringAttribute(this.Handle,attrId) ;
		}
		public void SetStringAttribute(int attrId,string value) 
		{
			// Writes any string attribute. The cached Ex fields are not updated here, so the
			// matching properties keep the values read at construction or last set through them.
			int rv = InteropHelper.WeltanoPKICertSetCertStringAttribute(this.Handle,attrId,value) ;
			if(rv!=1)
				throw new PkiException(rv,"设置证书字符串类型的属性错误");
		}
		public byte[] GetHashAttribute(int algo,int attrId) 
		{
			// The parameter order is algo then attrId, but the helper takes attrId then algo. The
			// call swaps them on purpose.
			return InteropHelper.WeltanoPKICertGetCertHashAttribute(this.Handle,attrId,algo) ;
		}
		public string[] GetStringArrayAttribute(int attrId) 
		{
			return InteropHelper.WeltanoPKICertGetCertStringArrayAttribute(Handle,attrId) ;
		}
		public bool Match(string expr)
		{
			// True only when the native match result is 1. Any other code, errors included, gives
			// false.
			int rv = InteropHelper.WeltanoPKICertMatch(Handle,expr) ;
			if( rv == 1) 
			{
				return true ;
			}
			return false ;
		}
		/// <summary>
		/// WeltanoPKISelectCert( type, expr )
		/// </summary>
		/// <param name="type"></param>
		/// <param name="expr"></param>
		/// <returns></returns>
		public static Certificate SelectCert(string type, string expr) 
		{
			// Static lookup by a string type and expression. A zero handle gives null, and
			// otherwise the new Certificate owns the returned handle.
			IntPtr p = InteropHelper.WeltanoPKISelectCert(type,expr) ;
			if(p == System.IntPtr.Zero) 
			{
				return null ;
			}
			return  new Certificate(p) ;
		}
		public void SetKeyPair(KeyPair keypair) 
		{
			// Binds the given key pair's handle to this certificate natively. Any result other
			// than 1 throws.
			int rv = Interop.WeltanoPKICertSetCertKeyPair(Handle,keypair.Handle) ;
			if ( rv != 1 )
			{
				throw new PkiException(rv,"WeltanoPKICertSetCertKeyPair失败");
			}
		}
		public bool VerifySelfSignCertSignature() 
		{
			// Returns true only when the native check of the certificate's own signature returns
			// 1.
			int rv =Interop.WeltanoPKICertVerifySelfSignCertSignature(Handle) ;
			if( rv != 1 )
			{
				return false ;
			}
			return true ;
		}
		public bool VerifyUserPin(string pin, out int retryNumber) 
		{
			// Checks the user PIN through the helper. retryNumber is whatever the helper reports,
			// and the boolean comes straight from it.
			return InteropHelper.WeltanoPKICertVerifyUserPIN(Handle,pin,out retryNumber) ;
		}
		public bool MatchHost(string host, bool allowWildcard) 
		{
			// The helper takes allowWildcard before host, the reverse of this method's order. The
			// one-argument overload allows wildcards.
			return InteropHelper.WeltanoPKICertMatchHost(Handle,allowWildcard,host) ;
		}
		public bool MatchHost(string host) 
		{
			return MatchHost(host,true) ;
		}
		public bool MatchPublicKey(PublicKey publicKey) 
		{
			// True only when the native comparison of this certificate's public key with
			// publicKey's handle returns 1.
			int rv = Interop.WeltanoPKICertMatchPublicKey(Handle,publicKey.Handle) ;
			if( rv == 1)
				return true ;
			return false ;
		}
		public static string GetAllowCertType() 
		{
			// Static and not tied to any instance. It reads the allowed certificate type setting
			// through the helper, and SetAllowCertType writes it.
			return InteropHelper.WeltanoPKICertGetAllowCertType() ;
		}
		public static void SetAllowCertType(string allowCertType) 
		{
			InteropHelper.WeltanoPKICertSetAllowCertType(allowCertType) ;
		}
		/// <summary>
		/// 根据配置的规则获取用户证书
		/// </summary>
		/// <param name="type">证书类型 EncryptType SignType</param>
		/// <param name="condition"></param>
		/// <returns></returns>
		public static Certificate GetUserCertByConfig(int type, string condition) 
		{
			// The helper itself returns a Certificate chosen by the configured rules. type is
			// GetUserCertTypeEncrypt or GetUserCertTypeSign, and the one-argument overload passes
			// a null condition.
			return InteropHelper.WeltanoPKIAppGetUserCert(type,condition) ;
		}
		/// <summary>
		/// 根据配置的规则获取用户证书，不指定附加条件
		/// </summary>
		/// <param name="type">证书类型</param>
		/// <returns></returns>
		public static Certificate GetUserCertByConfig(int type) 
		{
			return InteropHelper.WeltanoPKIAppGetUserCert(type,null) ;
		}
		/// <summary>
		/// 根据配置的规则获取证书的密钥对（可以使用同一证书的密钥对）
		/// </summary>
		/// <param name="pwd">访问密码</param>
		/// <returns></returns>
		public KeyPair GetKeyPairByConfig(string pwd) 
		{
			// Gets the key pair through the configured rules using the stored handle and the given
			// password.
			return InteropHelper.WeltanoPKIAppCertGetKeypair(handle,pwd) ;
		}
		public string GetStringExtensionValue(string oid)
		{
			// Returns the value of the extension with the given OID as a string, decoded by the
			// helper.
			return InteropHelper.WeltanoPKIAppCertGetStringExtension(handle,oid) ;
		}
		public static void SetSelectCertConfig(string config)
		{
			// Static setter for the select-certificate configuration. GetSelectCertConfig reads
			// the value back through the helper.
			InteropHelper.WeltanoPKICertSetSelectCertConfig(config) ;
		}
		public static string GetSelectCertConfig()
		{
			return InteropHelper.WeltanoPKICertGetSelectCertConfig() ;
		}
		#endregion
	}
}

using System;
using System.Runtime.InteropServices;

namespace Weltano.Pki
{
	/// <summary>
	/// 签名实现类
	/// </summary>
	[ComVisible(false)]
    public class SignedData : System.Runtime.ConstrainedExecution.CriticalFinalizerObject, IDisposable
	{
		#region 常量定义
		/// <summary>
		/// 签名者个数
		/// </summary>
		public const int SignedDataAttributeSignerCount = 1;

		/// <summary>
		/// 签名实现类是否外部签名
		/// </summary>
		public const int SignedDataAttributeDetached = 2;

		/// <summary>
		/// 签名所用摘要算法
		/// </summary>
		public const int SignedDataAttributeSignAlgo = 3;

		/// <summary>
		/// 是否使用签名时间属性
		/// </summary>
		public const int SignedDataAttributeUseSigningTime = 4;

		/// <summary>
		/// 签名时是否带原文
		/// </summary>
		public const int SignedDataAttributeHasContentInfo = 5;

		/// <summary>
		/// 是否使用Subject Key Id来作为签名者标识
		/// </summary>
		public const int SignedDataAttributeUseKeyId = 6;

		/// <summary>
		/// 签名是否把证书带入SignedData数据结构中
		/// </summary>
		public const int SignedDataAttributeIncludeCertOption = 7;

		/// <summary>
		/// 是否保存签名中的原文
		/// </summary>
		public const int SignedDataAttributeKeepTbs = 8;

		/// <summary>
		/// 签名时是否使用SigningCert属性
		/// </summary>
		public const int SignedDataAttributeUseSigningCert = 9;

		/// <summary>
		/// 签名时是否使用SigningCertV2属性
		/// </summary>
		public const int SignedDataAttributeSigningCertV2HashAlgo = 10;

		/// <summary>
		/// 签名带入的签名时间
		/// </summary>
		public const int SignedDataAttributeSigningTime = 11;

		/// <summary>
		/// 包含的时间戳中的时间
		/// </summary>
		public const int SignedDataAttributeTsaTime = 12;

		/// <summary>
		/// 使用的指定内容的OID
		/// </summary>
		public const int SignedDataAttributeContentInfo = 13;

		/// <summary>
		/// 是否验证签名时间的有效性（证书有效期中）
		/// </summary>
		public const int SignedDataAttributeVerifyValidity = 14;

		/// <summary>
		/// 时间戳验证通过是否收到了时间
		/// </summary>
		public const int SignedDataAttributeHasTSATime = 15;

		/// <summary>
		/// 所使用的时间戳的序列号
		/// </summary>
		public const int SignedDataAttributeTimeStampSerialNumber = 16;

		/// <summary>
		/// 所使用的时间戳的策略
		/// </summary>
		public const int SignedDataAttributeTimeStampPolicy = 17;

		/// <summary>
		/// 所使用的时间戳的哈希算法
		/// </summary>
		public const int SignedDataAttributeTimeStampHashAlgo = 18;

		/// <summary>
		/// 副签名个数
		/// </summary>
		public const int SignedDataAttributeCountersignatureCount = 19;

		/// <summary>
		/// 签名者已签名属性个数
		/// </summary>
		public const int SignedDataAttributeSignedAttributeCount = 20;

		/// <summary>
		/// 签名者未签名属性个数
		/// </summary>
		public const int SignedDataAttributeUnsignedAttributeCount = 21;

		/// <summary>
		/// 签名值
		/// </summary>
		public const int SignedDataAttributeSignatureValue = 22;

		/// <summary>
		/// 验证结果
		/// </summary>
		public const int SignedDataAttributeVerifyResult = 26;

		/// <summary>
		/// 验证不带哈希算法标识的签名
		/// </summary>
		public const int SignedDataAttributeVerifyNoHashIdSignature = 27;

		/// <summary>
		/// 签名者信息值
		/// </summary>
		public const int SignedDataAttributeSignerInfoValue = 28;

		/// <summary>
		/// SMIME能力属性
		/// </summary>
		public const int SignedDataAttributeSmimeCapabilities = 29;

		/// <summary>
		/// 内容提示属性
		/// </summary>
		public const int SignedDataAttributeContentHints = 31;

		/// <summary>
		/// 内容标识属性
		/// </summary>
		public const int SignedDataAttributeContentIdentifier = 32;

		/// <summary>
		/// 内容引用属性
		/// </summary>
		public const int SignedDataAttributeContentReference = 33;

		/// <summary>
		/// 承诺类型指示属性
		/// </summary>
		public const int SignedDataAttributeCommitmentTypeIndication = 34;

		/// <summary>
		/// 签名者位置属性
		/// </summary>
		public const int SignedDataAttributeSignerLocation = 35;

		/// <summary>
		/// MIME类型属性
		/// </summary>
		public const int SignedDataAttributeMimeType = 36;

		/// <summary>
		/// 策略OID
		/// </summary>
		public const int SignedDataAttributeSignaturePolicy = 37;

		/// <summary>
		/// 是否包含原文时间戳
		/// </summary>
		public const int SignedDataAttributeHasContentTimeStamp = 38;

		/// <summary>
		/// 验证级别
		/// </summary>
		public const int SignedDataAttributeVerifyLevel = 41;

		/// <summary>
		/// 验证证书结果
		/// </summary>
		public const int SignedDataAttributeVerifyCertResult = 43;

		/// <summary>
		/// 验证证书状态
		/// </summary>
		public const int SignedDataAttributeVerifyCertStatus = 44;

		/// <summary>
		/// 验证证书吊销原因
		/// </summary>
		public const int SignedDataAttributeVerifyCertRevokeReason = 45;

		/// <summary>
		/// 验证证书吊销时间
		/// </summary>
		public const int SignedDataAttributeVerifyCertRevokeTime = 46;

		// 验证时使用的证书是否信任客户端证书库信任证书
		public const int SignedDataAttributeUseSystemCertStoreVerify = 54;

		/// <summary>
		/// 设置所使用的签名证书属性
		/// </summary>
		public const int SignedDataAttributeSigningCertAttribute = 57;

		/// <summary>
		/// 所使用的签名证书V2属性
		/// </summary>
		public const int SignedDataAttributeSigningCertV2Attribute = 58;

		/// <summary>
		/// 该签名对象的AttachSignatureTimeStamp函数被调用的次数
		/// </summary>
		public const int SignedDataAttributeArchiveTimeStampV3Count = 66;

		/// <summary>
		/// 签名带入的随机抽取的OCSP响应信息
		/// </summary>
		public const int SignedDataAttributeOcspVACertInfo = 71;

		/// <summary>
		/// RSAPSS签名参数
		/// </summary>
		public const int SignedDataAttributeRsaPssParam = 72;

		/// <summary>
		/// 副签名RSAPSS签名参数
		/// </summary>
		public const int SignedDataAttributeCounterSignatureRsaPssParam = 73;

		/// <summary>
		/// AddArchiveTimeStampV3（没有传数据参数）时ATS哈希索引属性所选原文索引
		/// </summary>
		public const int SignedDataAttributeArchiveTimeStampV3Index = 74;

		/// <summary>
		/// 哈希算法
		/// </summary>
		public const int SignedDataAttributeHashAlgo = 76;

		/// <summary>
		/// 不添加证书
		/// </summary>
		public const int SignedDataIncludeCertificateOptionNone = 1;

		/// <summary>
		/// 只添加签名证书
		/// </summary>
		public const int SignedDataIncludeCertificateOptionSelf = 2;

		/// <summary>
		/// 添加证书链
		/// </summary>
		public const int SignedDataIncludeCertificateOptionCertPath = 3;

		/// <summary>
		/// 除根证书外
		/// </summary>
		public const int SignedDataIncludeCertificateOptionCertPathWithoutRoot = 4;

		/// <summary>
		/// 标识符为颁发者主题
		/// </summary>
		public const int SmimeEncrypkeyPrefTypeIssuerAndSn = 0;

		/// <summary>
		/// 标识符为接受者KeyID
		/// </summary>
		public const int SmimeEncrypkeyPrefTypeRecipientKeyId = 1;

		/// <summary>
		/// 标识符为使用者KeyId
		/// </summary>
		public const int SmimeEncrypkeyPrefTypeSubjectKeyId = 2;

		/// <summary>
		/// 带出微软类型
		/// </summary>
		public const int SmimeEncrypkeyPrefTypeAddMsType = 0x0080;

		/// <summary>
		/// 不验证证书
		/// </summary>
		public const int VerifyLevelNoVerify = 0;

		/// <summary>
		/// 只验证签名结果
		/// </summary>
		public const int VerifyLevelOnlySiganture = 1;

		/// <summary>
		/// 只验证证书
		/// </summary>
		public const int VerifyLevelCert = 2;

		/// <summary>
		/// 验证签名正确并且证书链上证书都没有吊销
		/// </summary>
		public const int VerifyLevelCertRevoke = 3;

		/// <summary>
		/// 验证签名正确并且包括根的证书链上证书都没有吊销
		/// </summary>
		public const int VerifyLevelCertPathRevoke = 4;

		/// <summary>
		/// Choice value passed by AddOCSP. AddOCSPForVerify passes 0 instead.
		/// </summary>
		private const int AddOCSPInRevocationInfoChoice = 1;

		#endregion

		#region 构造及析构函数

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="sign">true：签名，false，验证签名</param>
		public SignedData(bool sign)
		{
			// true creates a signing object and false a verifying object. A zero handle means
			// creation failed, and the reason is read from the library's last error.
			handle = Interop.WeltanoPKIMsgNewSignedData(sign ? 1 : 0);
			if (handle == IntPtr.Zero)
			{
				throw new PkiException(Util.GetLastError(), "WeltanoPKIMsgNewSignedData fail");
			}
		}

		/// <summary>
		/// Takes ownership of a handle already created by native code, such as by NewVerifyByConfig
		/// or VerifyByConfig. No null check is made here, so callers check for IntPtr.Zero before
		/// calling.
		/// </summary>
		internal SignedData(IntPtr handle)
		{
			this.handle = handle;
		}

		/// <summary>
		/// 根据配置文件信息创建验证签名对象
		/// </summary>
		/// <returns></returns>
		public static SignedData NewVerifyByConfig()
		{
			// Creates a verify object configured from the library's configuration file. A zero
			// handle means failure, and the error comes from Util.GetLastError.
			IntPtr h = Interop.WeltanoPKIAppNewSignedDataVerifyHandle();
			if (h == IntPtr.Zero)
			{
				throw new PkiException(Util.GetLastError(), "WeltanoPKIAppNewSignedDataVerifyHandle fail");
			}

			return new SignedData(h);
		}
		
		/// <summary>
		/// 获取签名实现类的句柄
		/// </summary>
		internal IntPtr Handle
		{
			get
			{
				return handle;
			}
		}

		~SignedData()
		{
			Dispose(false);
		}

		/// <summary>
		/// 释放签名实现类
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			// The handle has already been released, so finalization is suppressed.
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Both an explicit Dispose call and the finalizer free the native handle and set
		/// disposed.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			// Repeated Dispose calls are no-ops once disposed is set.
			if (disposed)
				return;

			if (handle != IntPtr.Zero)
			{
				// The handle is zeroed right after it is freed, so later Dispose calls never
				// free it twice.
				Interop.WeltanoPKIMsgFreeSignedData(handle);
				handle = IntPtr.Zero;
			}
			disposed = true;
		}


		private IntPtr handle;
		private bool disposed = false;
		#endregion

		#region 属性函数

		/// <summary>
		/// 签名者个数
		/// </summary>
		public int SignatureCount
		{
			get
			{
				int count;
				// Index 0 is used because the signer count belongs to the whole object, not to one
				// signer.
				int ret = Interop.WeltanoPKIMsgSignedDataGetIntegerAttribute(handle, SignedDataAttributeSignerCount, 0, out count);
				if (ret != 1)
				{
					throw new PkiException(ret, "WeltanoPKIMsgSignedDataGetIntegerAttribute fail");
				}

				return count;
			}
		}

		/// <summary>
		/// 是否是外部签名
		/// </summary>
		public bool IsDetached
		{
			get
			{
				int value;
				int ret = Interop.WeltanoPKIMsgSignedDataGetIntegerAttribute(handle, SignedDataAttributeDetached, 0, out value);
				if (ret != 1)
				{
					throw new PkiException(ret, "WeltanoPKIMsgSignedDataGetIntegerAttribute fail");
				}

				// Any nonzero native value reads as true.
				return value == 0 ? false : true;
			}

			set
			{
				// true is stored as 1 and false as 0.
				int ret = Interop.WeltanoPKIMsgSignedDataSetIntegerAttribute(handle, SignedDataAttributeDetached, 0, value ? 1 : 0);
				if (ret != 1)
				{
					throw new PkiException(ret, "WeltanoPKIMsgSignedDataSetIntegerAttribute fail");
				}
			}
		}

		/// <summary>
		/// 是否签名需要带入原文
		/// </summary>
		public bool IsContentInfo
		{
			get
			{
				int value;
				int ret = Interop.WeltanoPKIMsgSignedDataGetIntegerAttribute(handle, SignedDataAttributeHasContentInfo, 0, out value);
				if (ret != 1)
				{
					throw new PkiException(ret, "WeltanoPKIMsgSignedDataGetIntegerAttribute fail");
				}

				return value == 0 ? false : true;
			}

			set
			{
				int ret = Interop.WeltanoPKIMsgSignedDataSetIntegerAttribute(handle, SignedDataAttributeHasContentInfo, 0, value ? 1 : 0);
				if(ret != 1)
				{
					throw new PkiException(ret, "WeltanoPKIMsgSignedDataSetIntegerAttribute fail");    
				}
			}
		}

		/// <summary>
		/// 获取所使用的指定内容的OID
		/// </summary>
		public string ContentInfoOid
		{
			get
			{
				// This returns the helper's result without a check, so a failed read surfaces as
				// whatever the helper returns.
				return InteropHelper.WeltanoPKIMsgSignedDataGetStringAttribute(handle, SignedDataAttributeContentInfo, 0);
			}

			set
			{
				int ret = InteropHelper.WeltanoPKIMsgSignedDataSetStringAttribute(handle, SignedDataAttributeContentInfo, 0, value);
				if (ret != 1)
				{
					throw new PkiException(ret, "WeltanoPKIMsgSignedDataSetStringAttribute fail");
				}
			}
		}

		#endregion

		#region 签名相关函数
        
		/// <summary>
		/// 获取签名算法
		/// </summary>
		/// <param name="index">签名者序号</param>
		/// <returns>签名算法</returns>
		public int GetSignatureAlgorithm(int index)
		{
			int value;
			int ret = Interop.WeltanoPKIMsgSignedDataGetIntegerAttribute(handle, SignedDataAttributeSignAlgo, index, out value);
			if (ret != 1)
			{
				throw new PkiException(ret, "WeltanoPKIMsgSignedDataGetIntegerAttribute fail");
			}

			return value;
		}

		/// <summary>
		/// 设置签名算法
		/// </summary>
		/// <param name="index">签名者序号</param>
		/// <param name="algo">签名算法</param>
		public void SetSignatureAlgorithm(int index, int algo)
		{
			int ret = Interop.WeltanoPKIMsgSignedDataSetIntegerAttribute(handle, SignedDataAttributeSignAlgo, index, algo);
			if (ret != 1)
			{
				throw new PkiException(ret, "WeltanoPKIMsgSignedDataSetIntegerAttribute fail");
			}
		}

		/// <summary>
		/// 是否使用签名时间
		/// </summary>
		/// <param name="index">签名者序号</param>
		/// <returns>是否使用签名时间属性</returns>
		public bool IsUseSigningTimeAttribute(int index)
		{
			int value;
			int ret = Interop.WeltanoPKIMsgSignedDataGetIntegerAttribute(handle, SignedDataAttributeUseSigningTime, index, out value);
			if (ret != 1)
			{
				throw new PkiException(ret, "WeltanoPKIMsgSignedDataGetIntegerAttribute fail");
			}

			return value == 0 ? false : true;
		}

		/// <summary>
		/// 设置是否使用签名时间
		/// </summary>
		/// <param name="index">签名者序号</param>
		public void SetUseSigningTimeAttribute(int index)
		{
			// Only ever writes 1. This API offers no way to turn the attribute off.
			int ret = Interop.WeltanoPKIMsgSignedDataSetIntegerAttribute(handle, SignedDataAttributeUseSigningTime, index, 1);
			if (ret != 1)
			{
				throw new PkiException(ret, "WeltanoPKIMsgSignedDataSetIntegerAttribute fail");
			}
		}

		/// <summary>
		/// 以Subject Key Id作为签名者标识
		/// </summary>
		/// <param name="index">签名者索引</param>
		/// <returns>是否以Subject Key Id理由签名这标识</returns>
		public bool IsUseSubjectKeyId(int index)
		{
			int value;
			int ret = Interop.WeltanoPKIMsgSignedDataGetIntegerAttribute(handle, SignedDataAttributeUseKeyId, index, out value);
			if (ret != 1)
			{
				throw new PkiException(ret, "WeltanoPKIMsgSignedDataGetIntegerAttribute fail");
			}

			return value == 0 ? false : true;
		}

		/// <summary>
		/// 设置以Subject Key Id作为签名者标识
		/// </summary>
		/// <param name="index">签名者序号</param>
		public void SetUseSubjectKeyId(int index)
		{
			// Only ever writes 1, so the Subject Key Id identifier can be turned on but not off
			// here.
			int ret = Interop.WeltanoPKIMsgSignedDataSetIntegerAttribute(handle, SignedDataAttributeUseKeyId, index, 1);
			if (ret != 1)
			{
				throw new PkiException(ret, "WeltanoPKIMsgSignedDataSetIntegerAttribute fail");
			}
		}

		/// <summary>
		/// 设置签名验证级别
		/// </summary>
		/// <param name="level">验证级别</param>
		public void SetVerifyLevel(int level)
		{
			// Index -1 applies the level to the object as a whole rather than to one signer. Use
			// the VerifyLevel constants, 0 through 4.
			int ret = Interop.WeltanoPKIMsgSignedDataSetIntegerAttribute(handle, SignedDataAttributeVerifyLevel, -1, level);
			if (ret != 1)
			{
				throw new PkiException(ret, "WeltanoPKIMsgSignedDataSetIntegerAttribute fail");
			}
		}

		/// <summary>
		/// 签名时带入证书的方式
		/// </summary>
		/// <param name="option">带入选项</param>
		public void SetIncludeCertificateOption(int option)
		{
			// Use one of the SignedDataIncludeCertificateOption constants, 1 through 4.
			int ret = Interop.WeltanoPKIMsgSignedDataSetIntegerAttribute(handle, SignedDataAttributeIncludeCertOption, 0, option);
			if (ret != 1)
			{
				throw new PkiException(ret, "WeltanoPKIMsgSignedDataSetIntegerAttribute fail");
			}
		}

		/// <summary>
		/// 验证签名时是否使用验证Signing Cert属性
		/// </summary>
		/// <param name="index">签名者索引</param>
		/// <returns>true：要求验证证书，false：不验证证书</returns>
		public bool IsUseSigningCertAttribute(int index)
		{
			int value;
			int ret = Interop.WeltanoPKIMsgSignedDataGetIntegerAttribute(handle, SignedDataAttributeUseSigningCert, index, out value);
			if (ret != 1)
			{
				throw new PkiException(ret, "WeltanoPKIMsgSignedDataGetIntegerAttribute fail");
			}

			return value == 0 ? false : true;
		}

		/// <summary>
		/// 设置验证签名使用Signing Cert属性验证证书
		/// </summary>
		/// <param name="index">签名者索引</param>
		public void SetUseSigningCertAttribute(int index)
		{
			// Only ever writes 1.
			int ret = Interop.WeltanoPKIMsgSignedDataSetIntegerAttribute(handle, SignedDataAttributeUseSigningCert, index, 1);
			if (ret != 1)
			{
				throw new PkiException(ret, "WeltanoPKIMsgSignedDataSetIntegerAttribute fail");
			}
		}

		/// <summary>
		/// 验证签名时是否使用验证Signing Cert V2属性
		/// </summary>
		/// <param name="index">签名者索引</param>
		/// <returns>true：要求验证证书，false：不验证证书</returns>
		public bool IsUseSigningCertV2Attribute(int index)
		{
			// This reads the same attribute as GetSigningCertV2AttributeHashAlgorithm. A positive
			// hash algorithm value means the V2 attribute is in use, and 0 or below means it is
			// not.
			int value;
			int ret = Interop.WeltanoPKIMsgSignedDataGetIntegerAttribute(handle, SignedDataAttributeSigningCertV2HashAlgo, index, out value);
			if (ret != 1)
			{
				throw new PkiException(ret, "WeltanoPKIMsgSignedDataGetIntegerAttribute fail");
			}

			return value > 0 ? true : false;
		}

		/// <summary>
		/// 获取Signing Cert V2属性中包含的证书哈希算法
		/// </summary>
		/// <param name="index">属性序号</param>
		/// <returns>属性中的哈希算法</returns>
		public int GetSigningCertV2AttributeHashAlgorithm(int index)
		{
			int value;
			int ret = Interop.WeltanoPKIMsgSignedDataGetIntegerAttribute(handle, SignedDataAttributeSigningCertV2HashAlgo, index, out value);
			if (ret != 1)
			{
				throw new PkiException(ret, "WeltanoPKIMsgSignedDataGetIntegerAttribute fail");
			}

			return value;
		}

		/// <summary>
		/// 设置签名验证使用Signing Cert V2属性验证证书
		/// </summary>
		/// <param name="index">签名者索引</param>
		/// <param name="algo">所使用的哈希算法</param>
		public void SetSigningCertV2AttributeHashAlgorithm(int index, int algo)
		{
			// Setting a hash algorithm here is also what turns on the SigningCertV2 attribute for
			// this signer.
			int ret = Interop.WeltanoPKIMsgSignedDataSetIntegerAttribute(handle, SignedDataAttributeSigningCertV2HashAlgo, index, algo);
			if (ret != 1)
			{
				throw new PkiException(ret, "WeltanoPKIMsgSignedDataSetIntegerAttribute fail");
			}
		}

		/// <summary>
		/// 签名时间
		/// </summary>
		/// <param name="index">签名者索引</param>
		/// <returns>签名时间</returns>
		public DateTime GetSigningTime(int index)
		{
			// A null string is an error read from the last error. The exception text names the
			// integer setter even though this is a string read.
			string timestr = InteropHelper.WeltanoPKIMsgSignedDataGetStringAttribute(handle, SignedDataAttributeSigningTime, index);
			if (timestr == null)
				throw new PkiException(Util.GetLastError(), "WeltanoPKIMsgSignedDataSetIntegerAttribute fail"); 
			
			DateTime dt = InteropHelper.GetDateTime(timestr);

			// InteropHelper.GetDateTime returns DateTime.MinValue for a string it cannot parse,
			// and that is raised as a format error with code 0.
			if(dt == DateTime.MinValue)
				throw new PkiException(0, "时间格式错误");

			return dt;
		}


		/// <summary>
		/// 时间戳中的时间
		/// </summary>
		/// <param name="index">签名者索引</param>
		/// <returns>时间戳中的时间</returns>
		public DateTime GetTsaTime(int index)
		{
			// A null string means no timestamp time could be read, and the error comes from the
			// last error.
			string timestr = InteropHelper.WeltanoPKIMsgSignedDataGetStringAttribute(handle, SignedDataAttributeTsaTime, index);
			if(timestr == null)
				throw new PkiException(Util.GetLastError(),"WeltanoPKIMsgSignedDataSetIntegerAttribute fail");

			DateTime dt = InteropHelper.GetDateTime(timestr);

			// DateTime.MinValue marks an unparseable time string and is raised as a format error.
			if(dt == DateTime.MinValue)
				throw new PkiException(0, "时间格式错误");

			return dt;
		}

		public void SetDontVerifyValidity()
		{
			// Writes 0 to VerifyValidity, which turns off the check that the signing time falls
			// within the certificate's validity period.
			int ret = Interop.WeltanoPKIMsgSignedDataSetIntegerAttribute(handle, SignedDataAttributeVerifyValidity, 0,0);
			if (ret != 1)
			{
				throw new PkiException(ret, "WeltanoPKIMsgSignedDataSetIntegerAttribute fail");
			}
		}

		/// <summary>
		/// 产生多签名签名
		/// </summary>
		public void SetMultipleSign()
		{
			// Turning on KeepTbs makes the object keep the signed content, which CoSign needs to
			// add a further signature without passing the data again.
			int ret = Interop.WeltanoPKIMsgSignedDataSetIntegerAttribute(handle, SignedDataAttributeKeepTbs, 0, 1);
			if (ret != 1)
			{
				throw new PkiException(ret, "WeltanoPKIMsgSignedDataSetIntegerAttribute fail");
			}
		}

		/// <summary>
		/// 是否有时间戳时间
		/// </summary>
		/// <param name="index">签名者序号</param>
		/// <returns>是否有时间戳时间</returns>
		public bool HasTsaTimeAttribute(int index)
		{
			int value;
			int ret = Interop.WeltanoPKIMsgSignedDataGetIntegerAttribute(handle, SignedDataAttributeHasTSATime, index, out value);
			if (ret != 1)
			{
				throw new PkiException(ret, "WeltanoPKIMsgSignedDataGetIntegerAttribute fail");
			}

			// Only a positive value counts as having a timestamp time.
			return value > 0 ? true : false;
		}

		/// <summary>
		/// 获取时间戳序列号
		/// </summary>
		/// <param name="index">签名者序号</param>
		/// <returns>时间戳签名结果的序列号</returns>
		public string GetTsaSerialNumber(int index)
		{
			return InteropHelper.WeltanoPKIMsgSignedDataGetStringAttribute(handle, SignedDataAttributeTimeStampSerialNumber, index);
		}

		/// <summary>
		/// 获取时间戳策略
		/// </summary>
		/// <param name="index">签名者序号</param>
		/// <returns>时间戳签名结果的策略</returns>
		public string GetTsaPolicy(int index)
		{
			return InteropHelper.WeltanoPKIMsgSignedDataGetStringAttribute(handle, SignedDataAttributeTimeStampPolicy, index);
		}

		/// <summary>
		/// 获取时间戳结果的哈希算法
		/// </summary>
		/// <param name="index">签名者序号</param>
		/// <returns>时间戳签名结果的哈希算法</returns>
		public int GetTsaHashAlgorithm(int index)
		{
			int value;
			int ret = Interop.WeltanoPKIMsgSignedDataGetIntegerAttribute(handle, SignedDataAttributeTimeStampHashAlgo, index, out value);
			if (ret != 1)
			{
				throw new PkiException(ret, "WeltanoPKIMsgSignedDataGetIntegerAttribute fail");
			}

			return value;
		}

		/// <summary>
		/// 副签名的个数
		/// </summary>
		/// <param name="index">签名者序号</param>
		/// <returns>副签名的个数，为0表示没有副签名</returns>
		public int GetCountersignatureCount(int index)
		{
			int count;
			int ret = Interop.WeltanoPKIMsgSignedDataGetIntegerAttribute(handle, SignedDataAttributeCountersignatureCount, index, out count);
			if (ret != 1)
			{
				throw new PkiException(ret, "WeltanoPKIMsgSignedDataGetIntegerAttribute fail");
			}

			return count;
		}

		/// <summary>
		/// 签名人的签名证书
		/// </summary>
		/// <param name="index">签名者序号</param>
		/// <returns>签名证书</returns>
		public Certificate GetSignCertificate(int index)
		{
			// A zero handle means there is no certificate for this index, and null is returned
			// instead of throwing.
			IntPtr h = Interop.WeltanoPKIMsgSignedDataGetSignCert(handle, index);
			if (h == IntPtr.Zero)
				return null;

			try
			{
				// If wrapping throws, the native certificate is freed here, since no managed owner
				// exists yet to release it.
				return new Certificate(h);
			}
			catch (Exception)
			{
				Interop.WeltanoPKICertFreeCert(h);
				throw;
			}
		}

		/// <summary>
		/// 获取时间戳签名结果中时间戳签名的签名证书
		/// </summary>
		/// <param name="index">签名者序号</param>
		/// <returns>时间戳签名证书</returns>
		public Certificate GetTsaCertificate(int index)
		{
			// A zero handle yields null, so the signer may carry no timestamp certificate.
			IntPtr h = Interop.WeltanoPKIMsgSignedDataGetTSACert(handle, index);
			if (h == IntPtr.Zero)
				return null;

			try
			{
				// On a wrapping failure the native certificate is freed before rethrowing, so it
				// is not leaked.
				return new Certificate(h);
			}
			catch (Exception)
			{
				Interop.WeltanoPKICertFreeCert(h);
				throw;
			}
		}

		/// <summary>
		/// 获取副签名证书
		/// </summary>
		/// <param name="index">签名者序号</param>
		/// <param name="countersignIndex">副签名序号</param>
		/// <returns>获取副签名证书</returns>
		public Certificate GetCountersignatureCertificate(int index, int countersignIndex)
		{
			// index selects the signer and countersignIndex the countersignature under it. A zero
			// handle yields null.
			IntPtr h = Interop.WeltanoPKIMsgSignedDataGetCountersignatureCert(handle, index, countersignIndex);
			if (h == IntPtr.Zero)
				return null;

			try
			{
				// On a wrapping failure the native certificate is freed before rethrowing, so it
				// is not leaked.
				return new Certificate(h);
			}
			catch (Exception)
			{
				Interop.WeltanoPKICertFreeCert(h);
				throw;
			}
		}

		/// <summary>
		/// 设置签名证书
		/// </summary>
		/// <param name="cert">签名证书</param>
		/// <param name="pwd">私钥口令</param>
		public void SetSignCertificate(Certificate cert, string pwd)
		{
			// The password is passed with the certificate so the library can open the private key.
			// A non-1 result throws.
			int ret = InteropHelper.WeltanoPKIMsgSignedDataSetSignCert(handle, cert.Handle, pwd);
			if (ret != 1)
			{
				throw new PkiException(ret, "WeltanoPKIMsgSignedDataSetSignCert fail");
			}
		}

		/// <summary>
		/// 添加证书
		/// </summary>
		/// <param name="cert">证书</param>
		public void AddCertificate(Certificate cert)
		{
			int ret = Interop.WeltanoPKIMsgSignedDataAddCert(handle, cert.Handle);
			if (ret != 1)
			{
				throw new PkiException(ret, "WeltanoPKIMsgSignedDataAddCert fail");
			}
		}

		/// <summary>
		/// 使用外部密码设备
		/// </summary>
		/// <param name="device"></param>
		public void SetCryptoHandle(Device device)
		{
			// After this call, signing uses the device's keys.
			int ret = Interop.WeltanoPKIMsgSignedDataSetCryptoHandle(handle, device.Handle);
			if (ret != 1)
			{
				throw new PkiException(ret, "WeltanoPKIMsgSignedDataSetCryptoHandle fail");
			}
		}

		/// <summary>
		/// 签名函数
		/// </summary>
		/// <param name="tbs">待签数据</param>
		/// <returns>签名结果</returns>
		public byte[] Sign(byte[] tbs)
		{
			// Signs the whole array. A null tbs throws when Length is read, before any native
			// call.
			return Sign(tbs, 0, tbs.Length);
		}

		/// <summary>
		///  签名函数
		/// </summary>
		/// <param name="tbs">待签数据</param>
		/// <param name="offset">待签数据偏移量</param>
		/// <param name="length">待签数据长度</param>
		/// <returns>签名结果</returns>
		public byte[] Sign(byte[] tbs, int offset, int length)
		{
			return InteropHelper.WeltanoPKIMsgSignedDataSign(handle, tbs, offset, length);
		}

		/// <summary>
		/// 采用配置文件进行签名
		/// </summary>
		/// <param name="cert">签名者证书</param>
		/// <param name="detached">是否外部签名</param>
		/// <param name="tbs">待签数据</param>
		/// <param name="offset">偏移量</param>
		/// <param name="length">数据长度</param>
		/// <returns>签名结果</returns>
		public static byte[] SignByConfig(Certificate cert, bool detached, byte[] tbs, int offset, int length)
		{
			// Static call that signs with settings from the configuration file, without using this
			// object's handle.
			return InteropHelper.WeltanoPKIAppSignedDataSign(cert, detached, tbs, offset, length);
		}

		/// <summary>
		/// 采用配置文件进行签名
		/// </summary>
		/// <param name="cert">签名者证书</param>
		/// <param name="detached">是否外部签名</param>
		/// <param name="tbs">待签数据</param>
		/// <returns>签名结果</returns>
		public static byte[] SignByConfig(Certificate cert, bool detached, byte[] tbs)
		{
			return InteropHelper.WeltanoPKIAppSignedDataSign(cert , detached, tbs, 0, tbs.Length);
		}

		/// <summary>
		/// 采用配置文件进行签名属性配置
		/// </summary>
		public void ApplySignConfig()
		{
			int ret = Interop.WeltanoPKIAppSignedDataApplySignConfig(handle);
			if (ret != 1)
			{
				throw new PkiException(ret, "WeltanoPKIAppSignedDataApplySignConfig fail");
			}
		}

		/// <summary>
		/// 采用配置文件进行签名验证后处理动作进行后处理
		/// </summary>
		public void VerifyPostCheckByConfig()
		{
			int ret = Interop.WeltanoPKIAppSignedDataVerifyPostCheck(handle);
			if (ret != 1)
			{
				throw new PkiException(ret, "WeltanoPKIAppSignedDataVerifyPostCheck fail");
			}
		}

		/// <summary>
		/// 多签名签名
		/// </summary>
		/// <returns>多签名结果</returns>
		public byte[] CoSign()
		{
			// Calls sign with no data, so the library signs the content it kept. SetMultipleSign
			// must have turned on SignedDataAttributeKeepTbs beforehand.
			return InteropHelper.WeltanoPKIMsgSignedDataSign(handle, null, 0, 0);
		}

		/// <summary>
		/// 副签名
		/// </summary>
		/// <param name="index">签名者序号</param>
		/// <param name="algo">副签名算法</param>
		/// <param name="cert">副签名使用的证书</param>
		/// <param name="pwd">使用者私钥口令</param>
		/// <returns>副签名结果</returns>
		public byte[] Countersign(int index, int algo, Certificate cert, string pwd)
		{
			return InteropHelper.WeltanoPKIMsgSignedDataCountersign(handle, index, algo, cert.Handle, pwd);
		}

		#endregion

		#region 时间戳相关函数

		/// <summary>
		/// 携带时间戳签名
		/// </summary>
		/// <param name="tsaName">时间戳url</param>
		/// <param name="tbs">原文</param>
		/// <returns>签名值</returns>
		public byte[] SignWithTsaTimeStamp(string tsaName, byte[] tbs)
		{
			return SignWithTsaTimeStamp(tsaName, tbs, 0, tbs.Length);
		}

		/// <summary>
		/// 携带时间戳签名
		/// </summary>
		/// <param name="tsaName">时间戳url</param>
		/// <param name="tbs">原文</param>
		/// <param name="offset">原文偏移量</param>
		/// <param name="length">长度</param>
		/// <returns>签名值</returns>
		public byte[] SignWithTsaTimeStamp(string tsaName, byte[] tbs, int offset, int length)
		{
			return InteropHelper.WeltanoPKIMsgSignedDataSignWithTimeStamp(handle, tsaName, tbs, offset, length);
		}

		/// <summary>
		/// 携带时间戳签名
		/// </summary>
		/// <param name="tsaUri">时间戳url</param>
		/// <param name="tbs">原文</param>
		/// <returns>签名值</returns>
		public byte[] SignWithTsaTimeStamp(Uri tsaUri, byte[] tbs)
		{
			return SignWithTsaTimeStamp(tsaUri, tbs, 0, tbs.Length);
		}

		/// <summary>
		/// 携带时间戳签名
		/// </summary>
		/// <param name="tsaUri">时间戳url</param>
		/// <param name="tbs">原文</param>
		/// <param name="offset">原文偏移量</param>
		/// <param name="length">长度</param>
		/// <returns>签名值</returns>
		public byte[] SignWithTsaTimeStamp(Uri tsaUri, byte[] tbs, int offset, int length)
		{
			// The Uri is passed to the native call as its string form.
			return SignWithTsaTimeStamp(tsaUri.ToString(), tbs, offset, length);
		}

		/// <summary>
		/// 初始化签名过程
		/// </summary>
		/// <returns>签名初值</returns>
		public byte[] SignInit()
		{
			return InteropHelper.WeltanoPKIMsgSignedDataSignInit(handle);
		}

		/// <summary>
		/// 更新待签数据
		/// </summary>
		/// <param name="tbs">待签数据</param>
		/// <returns>签名初值</returns>
		public byte[] SignUpdate(byte[] tbs)
		{
			return SignUpdate(tbs, 0, tbs.Length);
		}

		/// <summary>
		/// 更新待签数据
		/// </summary>
		/// <param name="tbs">待签名数据</param>
		/// <param name="offset">偏移量</param>
		/// <param name="length">长度</param>
		/// <returns>签名初值</returns>
		public byte[] SignUpdate(byte[] tbs, int offset, int length)
		{
			return InteropHelper.WeltanoPKIMsgSignedDataSignUpdate(handle, tbs, offset, length);
		}

		/// <summary>
		/// 完成签名
		/// </summary>
		/// <returns>签名结果</returns>
		public byte[] SignFinal()
		{
			return InteropHelper.WeltanoPKIMsgSignedDataSignFinal(handle);
		}

		/// <summary>
		/// 完成分段签名签名
		/// </summary>
		/// <param name="tsaName">时间戳url</param>
		/// <returns>签名值</returns>
		public byte[] SignWithTsaTimeStampFinal(string tsaName)
		{
			return InteropHelper.WeltanoPKIMsgSignedDataSignWithTimeStampFinal(handle, tsaName);
		}

		/// <summary>
		/// 完成分段签名签名
		/// </summary>
		/// <param name="tsaUrl">时间戳url</param>
		/// <returns>签名值</returns>
		public byte[] SignWithTsaTimeStampFinal(Uri tsaUrl)
		{
			// The Uri is passed to the native call as its string form.
			return InteropHelper.WeltanoPKIMsgSignedDataSignWithTimeStampFinal(handle, tsaUrl.ToString());
		}

		#endregion

		#region 验证相关函数

		/// <summary>
		/// 验证函数
		/// </summary>
		/// <param name="signature">内含原文的签名</param>
		/// <param name="tbs">解析出来的原文</param>
		/// <returns>验证是否正确</returns>
		public bool Verify(byte[] signature, out byte[] tbs)
		{
			return Verify(signature, 0, signature.Length, out tbs);
		}

		/// <summary>
		///  验证函数
		/// </summary>
		/// <param name="signature">内含原文的签名</param>
		/// <param name="offset">位置</param>
		/// <param name="length">长度</param>
		/// <param name="tbs">解析出来的原文</param>
		/// <returns>验证是否正确</returns>
		public bool Verify(byte[] signature, int offset, int length, out byte[] tbs)
		{
			// Any non-1 result, including -32 for partial checks, returns false here. Use the
			// allSuccess overload to tell the two cases apart.
			int ret = InteropHelper.WeltanoPKIMsgSignedDataVerify(handle, signature, offset, length, out tbs);
			return ret == 1;
		}

		/// <summary>
		///  验证函数
		/// </summary>
		/// <param name="signature">内含原文的签名</param>
		/// <param name="offset">位置</param>
		/// <param name="length">长度</param>
		/// <param name="tbs">解析出来的原文</param>
		/// <param name="allSuccess">是否所有检查都通过</param>
		/// <returns>验证是否正确</returns>
		public bool Verify(byte[] signature, int offset, int length, out byte[] tbs, out bool allSuccess)
		{
			// Only a return of 1 counts as full success; -32 is read as "signature verified but
			// not every requested check could run", so the method returns true with allSuccess
			// false. Every other return value is a failure.
			int ret = InteropHelper.WeltanoPKIMsgSignedDataVerify(handle, signature, offset, length, out tbs);
			// A return of 1 is the only full success.
			if (ret == 1)
			{
				allSuccess = true;
				return true;
			}

			// 返回-32有所请求功能或选项不支持 ,也就是VerifyLevelCertPathRevoke时验证检查不完全,但是验证结果是通过的
			if (ret == -32)
			{
				allSuccess = false;
				return true;
			}

			allSuccess = false;
			return false;
		}

		/// <summary>
		///  验证函数
		/// </summary>
		/// <param name="signature">内含原文的签名</param>
		/// <param name="tbs">解析出来的原文</param>
		/// <param name="allSuccess">是否所有检查都通过</param>
		/// <returns>验证是否正确</returns>
		public bool Verify(byte[] signature, out byte[] tbs, out bool allSuccess)
		{
			return Verify(signature, 0, signature.Length, out tbs, out allSuccess);
		}

		/// <summary>
		/// 采用配置文件进行验证
		/// </summary>
		/// <param name="cert">签名人证书</param>
		/// <param name="tbs">原文</param>
		/// <param name="offset">偏移量</param>
		/// <param name="length">长度</param>
		/// <param name="signature">签名值</param>
		/// <param name="signObj">签名类</param>
		/// <returns>验证是否成功</returns>
		public static bool VerifyByConfig(Certificate cert, byte[] tbs, int offset, int length, byte[] signature, out SignedData signObj)
		{
			IntPtr h;

			int ret;
			// The native verify takes no offset parameter. Offset 0 passes tbs directly with
			// length; any other offset copies tbs[offset..offset+length) into a new buffer. For
			// example, offset 4 and length 10 copy bytes 4 through 13.
			if (offset == 0)
			{
				// A null cert is passed as IntPtr.Zero. signature is always sent whole; only tbs
				// honours offset and length.
				ret=Interop.WeltanoPKIAppSignedDataVerify(cert == null ? IntPtr.Zero : cert.Handle, tbs, length, signature, signature.Length, out h);
			}
			else
			{
				byte[] buffer = new byte[length];
				Array.Copy(tbs, offset, buffer, 0, length);
				ret=Interop.WeltanoPKIAppSignedDataVerify(cert == null ? IntPtr.Zero : cert.Handle, buffer, length, signature, signature.Length, out h);
			}

			if (ret != 1)
			{
				signObj = null;
				return false;
			}
			else
			{
				// On success the native call hands back a new verify handle. The returned
				// SignedData wraps it, and the caller must Dispose it. On failure signObj is null
				// and no handle is kept.
				signObj = new SignedData(h);
				return true;
			}
		}

		/// <summary>
		///  从配置文件获取验证配置
		/// </summary>
		/// <param name="cert">签名人证书</param>
		/// <param name="tbs">原文</param>
		/// <param name="signature">签名值</param>
		/// <param name="signObj">签名类</param>
		/// <returns>验证是否成功</returns>
		public static bool VerifyByConfig(Certificate cert, byte[] tbs, byte[] signature, out SignedData signObj)
		{
			return VerifyByConfig(cert, tbs, 0, tbs.Length, signature, out signObj);
		}

		/// <summary>
		///  验证带入的时间戳
		/// </summary>
		/// <param name="index">签名者序号</param>
		/// <param name="cert">时间戳签发者证书</param>
		/// <returns>验证是否正确</returns>
		public bool VerifyTsaTimeStamp(int index, Certificate cert)
		{
			int ret;

			if (cert == null)
			{
				// A null cert passes IntPtr.Zero, so the timestamp is checked with the certificate
				// it contains.
				ret = Interop.WeltanoPKIMsgSignedDataVerifyTimeStamp(handle, index, IntPtr.Zero);
			}
			else
			{
				ret = Interop.WeltanoPKIMsgSignedDataVerifyTimeStamp(handle, index, cert.Handle);
			}

			return ret == 1;
		}

		/// <summary>
		/// 验证副签名
		/// </summary>
		/// <param name="index">签名者序号</param>
		/// <param name="countersignIndex">副签名序号</param>
		/// <param name="cert">副签名者证书</param>
		/// <returns>验证是否正确</returns>
		public bool VerifyCountersignature(int index, int countersignIndex, Certificate cert)
		{
			int ret;
			if (cert == null)
			{
				// A null cert passes IntPtr.Zero, so the countersignature is checked with the
				// certificate it contains.
				ret = Interop.WeltanoPKIMsgSignedDataVerifyCountersignature(handle, index, countersignIndex, IntPtr.Zero);
			}
			else
			{
				ret = Interop.WeltanoPKIMsgSignedDataVerifyCountersignature(handle, index, countersignIndex, cert.Handle);
			}

			return ret == 1;
		}

		/// <summary>
		/// 初始化验证过程
		/// </summary>
		public void VerifyInit()
		{
			int ret = Interop.WeltanoPKIMsgSignedDataVerifyInit(handle);
			if (ret != 1)
			{
				throw new PkiException(ret, "WeltanoPKIMsgSignedDataVerifyInit fail");
			}
		}

		/// <summary>
		/// 更新验证数据
		/// </summary>
		/// <param name="signature">签名值</param>
		/// <returns>分析后明文</returns>
		public byte[] VerifyUpdate(byte[] signature)
		{
			return VerifyUpdate(signature, 0, signature.Length);
		}

		/// <summary>
		/// 更新验证数据
		/// </summary>
		/// <param name="signature">签名值</param>
		/// <param name="offset">偏移量</param>
		/// <param name="length">长度</param>
		/// <returns>分析后明文</returns>
		public byte[] VerifyUpdate(byte[] signature, int offset, int length)
		{
			return InteropHelper.WeltanoPKIMsgSignedDataVerifyUpdate(handle, signature, offset, length);
		}

		/// <summary>
		/// 最终验证
		/// </summary>
		public void VerifyFinal()
		{
			// Any non-1 result throws, including -32 for incomplete checks.
			int ret = Interop.WeltanoPKIMsgSignedDataVerifyFinal(handle);
			if (ret != 1)
			{
				throw new PkiException(ret, "WeltanoPKIMsgSignedDataVerifyFinal fail");
			}
		}

		/// <summary>
		/// 最终验证
		/// </summary>
		/// <param name="allSuccess">信任链上所有检查都通过</param>
		public void VerifyFinal(out bool allSuccess)
		{
			// Unlike the parameterless VerifyFinal, this overload does not throw on -32. It
			// reports the partial result through allSuccess and throws only on other non-1 codes.
			int ret = Interop.WeltanoPKIMsgSignedDataVerifyFinal(handle);
			if (ret == 1)
			{
				allSuccess = true;
				return;
			}

			// 返回-32有所请求功能或选项不支持 ,也就是VerifyLevelCertPathRevoke时验证检查不完全,但是验证结果是通过的
			if (ret == -32)
			{
				allSuccess = false;
				return;
			}

			throw new PkiException(ret, "WeltanoPKIMsgSignedDataVerifyFinal fail");
		}

		/// <summary>
		/// 初始化外部签名验证
		/// </summary>
		/// <param name="signature">签名值</param>
		/// <param name="offset">偏移量</param>
		/// <param name="length">长度</param>
		public void DetachedVerifyInit(byte[] signature, int offset, int length)
		{
			int ret;
			// The native init has no offset parameter, so a nonzero offset is copied into a buffer
			// of exactly length bytes before the call.
			if (offset == 0)
			{
				ret = Interop.WeltanoPKIMsgSignedDataDetachedVerifyInit(handle, signature, length);
			}
			else
			{
				byte[] buffer = new byte[length];
				Array.Copy(signature, offset, buffer, 0, length);
				ret = Interop.WeltanoPKIMsgSignedDataDetachedVerifyInit(handle, buffer, length);
			}

			if (ret != 1)
			{
				throw new PkiException(ret, "WeltanoPKIMsgSignedDataDetachedVerifyInit fail");
			}
		}

		/// <summary>
		///  初始化外部签名验证
		/// </summary>
		/// <param name="signature">签名值</param>
		public void DetachedVerifyInit(byte[] signature)
		{
			DetachedVerifyInit(signature, 0, signature.Length);
		}

		/// <summary>
		/// 更新外部签名验证数据
		/// </summary>
		/// <param name="tbs">原文</param>
		/// <param name="offset">偏移量</param>
		/// <param name="length">长度</param>
		public void DetachedVerifyUpdate(byte[] tbs, int offset, int length)
		{
			int ret;
			// Same slicing rule as the other detached calls: offset 0 passes the array directly,
			// and any other offset copies length bytes out first.
			if (offset == 0)
			{
				ret = Interop.WeltanoPKIMsgSignedDataDetachedVerifyUpdate(handle, tbs, length);
			}
			else
			{
				byte[] buffer = new byte[length];
				Array.Copy(tbs, offset, buffer, 0, length);
				ret = Interop.WeltanoPKIMsgSignedDataDetachedVerifyUpdate(handle, buffer, length);
			}

			if (ret != 1)
			{
				throw new PkiException(ret, "WeltanoPKIMsgSignedDataDetachedVerifyUpdate fail");
			}
		}

		/// <summary>
		/// 更新外部签名验证数据
		/// </summary>
		/// <param name="tbs">原文</param>
		public void DetachedVerifyUpdate(byte[] tbs)
		{
			DetachedVerifyUpdate(tbs, 0, tbs.Length);
		}

		/// <summary>
		/// 外部签名最终验证
		/// </summary>
		public void DetachedVerifyFinal()
		{
			// Any non-1 result throws, including -32 for incomplete checks.
			int ret = Interop.WeltanoPKIMsgSignedDataDetachedVerifyFinal(handle);
			if (ret != 1)
			{
				throw new PkiException(ret, "WeltanoPKIMsgSignedDataDetachedVerifyFinal fail");
			}
		}

		/// <summary>
		///  外部签名最终验证
		/// </summary>
		/// <param name="allSuccess">信任链上所有检查都通过</param>
		public void DetachedVerifyFinal(out bool allSuccess)
		{
			// Same result mapping as VerifyFinal(out bool): 1 gives full success, -32 gives a
			// passed signature with incomplete checks, and anything else throws.
			int ret = Interop.WeltanoPKIMsgSignedDataDetachedVerifyFinal(handle);
			if (ret == 1)
			{
				allSuccess = true;
				return;
			}

			// 返回-32有所请求功能或选项不支持 ,也就是VerifyLevelCertPathRevoke时验证检查不完全,但是验证结果是通过的
			if (ret == -32)
			{
				allSuccess = false;
				return;
			}

			throw new PkiException(ret, "WeltanoPKIMsgSignedDataDetachedVerifyFinal fail");
		}

		/// <summary>
		/// 外部验证
		/// </summary>
		/// <param name="tbs">原文</param>
		/// <param name="signature">签名值</param>
		/// <returns>验证结果</returns>
		public bool DetachedVerify(byte[] tbs, byte[] signature)
		{
			return DetachedVerify(tbs, 0, tbs.Length, signature);
		}

		/// <summary>
		/// 外部验证
		/// </summary>
		/// <param name="tbs">原文</param>
		/// <param name="offset">偏移量</param>
		/// <param name="length">长度</param>
		/// <param name="signature">签名值</param>
		/// <returns>验证结果</returns>
		public bool DetachedVerify(byte[] tbs, int offset, int length, byte[] signature)
		{
			int ret;
			// Offset 0 passes tbs directly; any other offset copies the slice first, because the
			// native call takes no offset. The signature array is always passed whole.
			if (offset == 0)
			{
				ret = Interop.WeltanoPKIMsgSignedDataDetachedVerify(handle, tbs, length, signature, signature.Length);
			}
			else
			{
				byte[] buffer = new byte[length];
				Array.Copy(tbs, offset, buffer, 0, length);
				ret = Interop.WeltanoPKIMsgSignedDataDetachedVerify(handle, buffer, length, signature, signature.Length);
			}

			// Any non-1 result, including -32, returns false. The allSuccess overload accepts -32.
			return ret == 1;
		}

		/// <summary>
		/// 外部验证
		/// </summary>
		/// <param name="tbs">原文</param>
		/// <param name="offset">偏移量</param>
		/// <param name="length">长度</param>
		/// <param name="signature">签名值</param>
		/// <param name="allSuccess">信任链上所有检查都通过</param>
		/// <returns>验证结果</returns>
		public bool DetachedVerify(byte[] tbs, int offset, int length, byte[] signature, out  bool allSuccess)
		{
			// The native call takes only a pointer and a length, with no offset. A nonzero offset
			// is handled by copying the slice into a new buffer first. With offset 0 the array is
			// passed as is, and the native side reads its first length bytes.
			int ret;
			if (offset == 0)
			{
				ret = Interop.WeltanoPKIMsgSignedDataDetachedVerify(handle, tbs, length, signature, signature.Length);
			}
			else
			{
				byte[] buffer = new byte[length];
				Array.Copy(tbs, offset, buffer, 0, length);
				ret = Interop.WeltanoPKIMsgSignedDataDetachedVerify(handle, buffer, length, signature, signature.Length);
			}

			if (ret == 1)
			{
				allSuccess = true;
				return true;
			}

			// 返回-32有所请求功能或选项不支持 ,也就是VerifyLevelCertPathRevoke时验证检查不完全,但是验证结果是通过的
			if (ret == -32)
			{
				allSuccess = false;
				return true;
			}

			allSuccess = false;
			return false;
		}

		/// <summary>
		/// 外部验证
		/// </summary>
		/// <param name="tbs">原文</param>
		/// <param name="signature">签名值</param>
		/// <param name="allSuccess">信任链上所有检查都通过</param>
		/// <returns>验证结果</returns>
		public bool DetachedVerify(byte[] tbs, byte[] signature, out bool allSuccess)
		{
			return DetachedVerify(tbs, 0, tbs.Length, signature, out allSuccess);
		}

		#endregion


        #region 附属属性操作函数

		/// <summary>
		/// 获取整数属性
		/// </summary>
		/// <param name="atrrId">属性定义值</param>
		/// <param name="index">属性序号</param>
		/// <returns>属性值</returns>
		public int GetIntegerAttribute(int atrrId, int index)
		{
			int value;
			int ret = Interop.WeltanoPKIMsgSignedDataGetIntegerAttribute(handle, atrrId, index, out value);
			if (ret != 1)
			{
				throw new PkiException(ret, "WeltanoPKIMsgSignedDataGetIntegerAttribute fail");
			}

			return value;
		}

		/// <summary>
		/// 设置整数属性
		/// </summary>
		/// <param name="atrrId">属性定义值</param>
		/// <param name="index">属性序号</param>
		/// <param name="value">属性值</param>
		public void SetIntegerAttribute(int atrrId, int index, int value)
		{
			int ret = Interop.WeltanoPKIMsgSignedDataSetIntegerAttribute(handle, atrrId, index, value);
			if (ret != 1)
			{
				throw new PkiException(ret, "WeltanoPKIMsgSignedDataSetIntegerAttribute fail");
			}
		}

		/// <summary>
		/// 获取字符串属性
		/// </summary>
		/// <param name="atrrId">属性定义值</param>
		/// <param name="index">属性序号</param>
		/// <returns>属性值</returns>
		public string GetStringAttribute(int atrrId, int index)
		{
			return InteropHelper.WeltanoPKIMsgSignedDataGetStringAttribute(handle, atrrId, index);
		}

		/// <summary>
		/// 设置字符串属性
		/// </summary>
		/// <param name="atrrId">属性定义值</param>
		/// <param name="index">属性序号</param>
		/// <param name="value">属性值</param>
		public void SetStringAttribute(int atrrId, int index, string value)
		{
			int ret = InteropHelper.WeltanoPKIMsgSignedDataSetStringAttribute(handle, atrrId, index, value);
			if (ret != 1)
			{
				throw new PkiException(ret, "WeltanoPKIMsgSignedDataSetStringAttribute fail");
			}
		}

		/// <summary>
		/// 已签名属性个数
		/// </summary>
		/// <param name="index">签名者序号</param>
		/// <returns>已签名属性个数</returns>
		public int GetSignedAttributeCount(int index)
		{
			// Throws PkiException on failure, through GetIntegerAttribute.
			return GetIntegerAttribute(SignedDataAttributeSignedAttributeCount, index);
		}

		/// <summary>
		/// 非签名属性个数
		/// </summary>
		/// <param name="index">签名者序号</param>
		/// <returns>非签名属性个数</returns>
		public int GetUnsignedAttributeCount(int index)
		{
			// Throws PkiException on failure, through GetIntegerAttribute.
			return GetIntegerAttribute(SignedDataAttributeUnsignedAttributeCount, index);
		}

		/// <summary>
		/// 添加已签名属性
		/// </summary>
		/// <param name="index">签名者序号</param>
		/// <param name="attrType">属性类型</param>
		/// <param name="attrValue">属性值</param>
		public void AddSignedAttribute(int index, string attrType, byte[] attrValue)
		{
			InteropHelper.WeltanoPKIMsgSignedDataAddSignedAttribute(handle, index, attrType, attrValue);
		}

		/// <summary>
		/// 添加非签名属性
		/// </summary>
		/// <param name="index">签名者序号</param>
		/// <param name="attrType">属性类型</param>
		/// <param name="attrValue">属性值</param>
		public void AddUnsignedAttribute(int index, string attrType, byte[] attrValue)
		{
			InteropHelper.WeltanoPKIMsgSignedDataAddUnsignedAttribute(handle, index, attrType, attrValue);
		}

		/// <summary>
		/// 导出成DER编码
		/// </summary>
		/// <returns>DER编码结果</returns>
		public byte[] Encode()
		{
			return InteropHelper.WeltanoPKIMsgSignedDataEncode(handle);
		}

		/// <summary>
		/// 获取证书链
		/// </summary>
		/// <returns>证书链</returns>
		public Certificate[] GetCerts()
		{
			// A null result is an error read from the last error. An empty array is a valid result
			// meaning there are no certificates.
			IntPtr[] handles = InteropHelper.WeltanoPKIMsgSignedDataGetCertificates(handle);
			if (handles == null)
			{
				throw new PkiException(Util.GetLastError(), "获取证书出错");   
			}
			
			Certificate[] certs = new Certificate[handles.Length];
			try
			{
				// Each native handle is wrapped in turn. If any wrap throws, every handle in the
				// array not yet wrapped is freed; the wrapped ones are freed by their Certificate.
				for (int i = 0; i < handles.Length; ++i)
				{
					certs[i] = new Certificate(handles[i]);
				}

				return certs;
			}
			catch (Exception)
			{
				for (int i = 0; i < handles.Length; ++i)
				{
					if (certs[i] == null)
						Interop.WeltanoPKICertFreeCert(handles[i]);
				}

				throw;
			}
		}

		/// <summary>
		/// 获取已签名属性
		/// </summary>
		/// <param name="index">签名者序号</param>
		/// <param name="attrIndex">属性索引</param>
		/// <param name="attrType">属性类型：oid</param>
		/// <param name="attrValue">属性类型编码</param>
		public void GetSignedAttribute(int index, int attrIndex, out string attrType , out byte[] attrValue)
		{
			InteropHelper.WeltanoPKIMsgSignedDataGetSignedAttribute(handle, index, attrIndex, out attrType, out attrValue);
		}

		/// <summary>
		/// 获取非签名属性
		/// </summary>
		/// <param name="index">签名者序号</param>
		/// <param name="attrIndex">属性索引</param>
		/// <param name="attrType">属性类型：oid</param>
		/// <param name="attrValue">属性类型编码</param>
		public void GetUnsignedAttribute(int index, int attrIndex, out string attrType , out byte[] attrValue)
		{
			InteropHelper.WeltanoPKIMsgSignedDataGetUnsignedAttribute(handle, index, attrIndex, out attrType, out attrValue);
		}

		/// <summary>
		/// 添加携带的CRL证书撤销列表
		/// </summary>
		/// <param name="crl">CRL证书撤销列表</param>
		public void AddCRL(byte[] crl)
		{
			InteropHelper.WeltanoPKIMsgSignedDataAddCRL(handle, crl, 0, crl.Length);
		}

		/// <summary>
		/// 添加携带的CRL证书撤销列表
		/// </summary>
		/// <param name="crl">CRL证书撤销列表</param>
		/// <param name="offset">偏移量</param>
		/// <param name="length">长度</param>
		public void AddCRL(byte[] crl, int offset, int length)
		{
			InteropHelper.WeltanoPKIMsgSignedDataAddCRL(handle, crl, offset, length);
		}

		/// <summary>
		/// 获取携带的CRL列表
		/// </summary>
		/// <returns>该签名中携带的CRL列表</returns>
		public byte[][] GetCRLs()
		{
			return InteropHelper.WeltanoPKIMsgSignedDataGetCRLs(handle);
		}

		/// <summary>
		/// 设置加密证书
		/// </summary>
		/// <param name="index">签名者序号</param>
		/// <param name="flag">加密证书方式</param>
		/// <param name="cert">签名者加密证书</param>
		public void SetEncCert(int index, int flag, Certificate cert)
		{
			int ret = Interop.WeltanoPKIMsgSignedDataSetEncCert(Handle, index, flag, cert.Handle);
			if (ret != 1)
			{
				throw new PkiException(ret, "WeltanoPKIMsgSignedDataSetEncCert fail");
			}
		}

		/// <summary>
		/// 获取签名者加密证书
		/// </summary>
		/// <param name="index">签名者序号</param>
		/// <returns>签名者加密证书</returns>
		public Certificate GetEncCert(int index)
		{
			// A zero handle means the signer has no encryption certificate, and null is returned.
			IntPtr h = InteropHelper.WeltanoPKIMsgSignedDataGetEncCert(Handle, index);
			if (h == IntPtr.Zero)
			{
				return null;
			}

			try
			{
				// On failure the native certificate is freed before the exception propagates.
				return new Certificate(h);
			}
			catch (Exception ex)
			{
				Interop.WeltanoPKICertFreeCert(h);
				throw ex;
			}
		}

		/// <summary>
		/// 设置签名中携带的验证用OCSP响应及CRL
		/// </summary>
		/// <param name="index">签名者序号</param>
		/// <param name="crls">携带的CRL数组</param>
		/// <param name="ocsps">携带的OCSP数组</param>
		/// <returns>操作结果</returns>
		public int SetAdbeRevocationInfoArchival(int index, byte[][] crls, byte[][] ocsps)
		{
			// Returns the native result code directly instead of throwing, so callers must check
			// it.
			return InteropHelper.WeltanoPKIMsgSignedDataSetAdbeRevocationInfoArchival(handle, index, crls, ocsps);
		}

		/// <summary>
		/// 添加用于验证用的OCSP响应，用于验证证书状态
		/// </summary>
		/// <param name="ocspResp">OCSP数据</param>
		public void AddOCSPForVerify(byte[] ocspResp)
		{
			AddOCSPForVerify(ocspResp, 0, ocspResp.Length);
		}

		/// <summary>
		/// 添加验证用的OCSP响应，用于验证证书状态
		/// </summary>
		/// <param name="ocspResp">OCSP数据</param>
		/// <param name="offset">数据偏移量</param>
		/// <param name="length">数据长度</param>
		public void AddOCSPForVerify(byte[] ocspResp, int offset, int length)
		{
			// A null issuer certificate is passed down to the native call.
			AddOCSPForVerify(null, ocspResp, offset, length);
		}

		/// <summary>
		/// 添加验证用的OCSP响应，用于验证证书状态
		/// </summary>
		/// <param name="ocspCert">OCSP响应签发者证书</param>
		/// <param name="ocspResp">OCSP数据</param>
		public void AddOCSPForVerify(Certificate ocspCert, byte[] ocspResp)
		{
			AddOCSPForVerify(ocspCert, ocspResp, 0, ocspResp.Length);
		}

		/// <summary>
		/// 添加验证用的OCSP响应，用于验证证书状态
		/// </summary>
		/// <param name="ocspCert">OCSP响应签发者证书</param>
		/// <param name="ocspResp">OCSP数据</param>
		/// <param name="offset">数据偏移量</param>
		/// <param name="length">数据长度</param>
		public void AddOCSPForVerify(Certificate ocspCert, byte[] ocspResp, int offset, int length)
		{
			// Choice 0 adds the response for checking certificate status during verification only,
			// not into the encoded signature.
			InteropHelper.WeltanoPKIMsgSignedDataAddOCSP(handle, 0, ocspCert, ocspResp, offset, length);
		}

		/// <summary>
		/// 添加OCSP响应到签名中
		/// </summary>
		/// <param name="ocspCert">OCSP响应签发者证书</param>
		/// <param name="ocspResp">OCSP数据</param>
		/// <param name="offset">数据偏移量</param>
		/// <param name="length">数据长度</param>
		public void AddOCSP(Certificate ocspCert, byte[] ocspResp, int offset, int length)
		{
			// AddOCSPInRevocationInfoChoice (1) stores the response in the signature itself.
			// AddOCSPForVerify passes 0 and only supplies it for verification.
			InteropHelper.WeltanoPKIMsgSignedDataAddOCSP(handle, AddOCSPInRevocationInfoChoice, ocspCert, ocspResp, offset, length);
		}

		/// <summary>
		/// 添加OCSP响应到签名中
		/// </summary>
		/// <param name="ocspCert">OCSP响应签发者证书</param>
		/// <param name="ocspResp">OCSP数据</param>
		public void AddOCSP(Certificate ocspCert, byte[] ocspResp)
		{
			AddOCSP(ocspCert, ocspResp, 0, ocspResp.Length);
		}

		/// <summary>
		/// 添加OCSP响应到签名中
		/// </summary>
		/// <param name="ocspResp">OCSP数据</param>
		/// <param name="offset">数据偏移量</param>
		/// <param name="length">数据长度</param>
		public void AddOCSP(byte[] ocspResp, int offset, int length)
		{
			// The response is added without an issuer certificate.
			AddOCSP(null, ocspResp, offset, length);
		}

		/// <summary>
		/// 添加OCSP响应到签名中
		/// </summary>
		/// <param name="ocspResp">OCSP数据</param>
		public void AddOCSP(byte[] ocspResp)
		{
			AddOCSP(ocspResp, 0, ocspResp.Length);
		}

		/// <summary>
		/// 删除无签属性中指定类型的属性
		/// </summary>
		/// <param name="index">签名者序号</param>
		/// <param name="attrType">属性类型</param>
		public void DeleteUnsignedAttribute(int index, string attrType)
		{
			InteropHelper.WeltanoPKIMsgSignedDataDeleteUnsignedAttribute(handle, index, attrType);
		}

		/// <summary>
		/// 在内容中加入时间戳
		/// </summary>
		/// <param name="index">签名者序号</param>
		/// <param name="hashAlgo">哈希算法</param>
		/// <param name="tsaUrl">时间戳服务请求url，支持http和https</param>
		public void SetContentTimeStamp(int index, int hashAlgo, string tsaUrl)
		{
			InteropHelper.WeltanoPKIMsgSignedDataSetContentTimeStamp(handle, index, hashAlgo, tsaUrl);
		}

		/// <summary>
		/// 签名值带入时间戳
		/// </summary>
		/// <param name="index">签名者序号</param>
		/// <param name="hashAlgo">哈希算法</param>
		/// <param name="tsaUrl">时间戳服务请求url，支持http和https</param>
		public void AttachSignatureTimeStamp(int index, int hashAlgo, string tsaUrl)
		{
			InteropHelper.WeltanoPKIMsgSignedDataAttachSignatureTimeStamp(handle, index, hashAlgo, tsaUrl);
		}

		/// <summary>
		/// 数据携带配置文件中描述的时间戳
		/// </summary>
		/// <returns>带入时间戳之后的签名值</returns>
		public byte[] AttachSignatureTimeStampByConfig()
		{
			return InteropHelper.WeltanoPKIAppSignedDataAttachTimeStamp(handle);
		}

		/// <summary>
		/// 在原文带入时间戳后附加包含ATS索引信息ATSHashIndexV3的非签名属性，用于归档时间戳防止替换攻击
		/// </summary>
		/// <param name="index">签名者序号</param>
		/// <param name="hashAlgo">归档时间戳哈希算法</param>
		public void AttachATSHashIndexV3(int index, int hashAlgo)
		{
			// Call this after the content timestamp has been attached. A non-1 result throws.
			int ret = Interop.WeltanoPKIMsgSignedDataAttachATSHashIndexV3(handle, index, hashAlgo);
			if (ret != 1)
			{
				throw new PkiException(ret, "WeltanoPKIMsgSignedDataAttachATSHashIndexV3 fail");
			}
		}

		/// <summary>
		/// 可追加归档时间戳
		/// </summary>
		/// <param name="tbs">计算哈希值的原文m1，如果签名中的非签名属性包含ATSHashIndexV3，可以对签名值计算哈希m1</param>
		/// <param name="index">签名者序号</param>
		/// <param name="hashAlgo">哈希算法</param>
		/// <param name="tsaUrl">时间戳服务请求url，支持http和https</param>
		public void AddArchiveTimeStampV3(byte[] tbs, int index, int hashAlgo, string tsaUrl)
		{
			// The attribute counted by SignedDataAttributeArchiveTimeStampV3Count increases with
			// each archive timestamp added.
			InteropHelper.WeltanoPKIMsgSignedDataAddArchiveTimeStampV3(handle, tbs, index, hashAlgo, tsaUrl);
		}

		/// <summary>
		/// 可追加归档时间戳
		/// </summary>
		/// <param name="index">签名者序号</param>
		/// <param name="hashAlgo">哈希算法</param>
		/// <param name="hashValue">m1的哈希值hash(m1)</param>
		/// <param name="tsaUrl">时间戳服务请求url，支持http和https</param>
		public void AddArchiveTimeStampV3ByHashValue(int index, int hashAlgo, byte[] hashValue, string tsaUrl)
		{
			InteropHelper.WeltanoPKIMsgSignedDataAddArchiveTimeStampV3ByHashValue(handle, index, hashAlgo, hashValue, tsaUrl);
		}

		/// <summary>
		/// 获取携带的OCSP响应
		/// </summary>
		/// <returns>OCSP响应，如果为空表示没有携带OCSP响应</returns>
		public byte[][] GetRevocationInfoChoices()
		{
			return InteropHelper.WeltanoPKIMsgSignedDataGetRevocationInfoChoices(handle);
		}

		/// <summary>
		/// 添加用于验证签名的根证书
		/// </summary>
		/// <param name="rootCert"></param>
		public void AddRootCert(Certificate rootCert)
		{
			InteropHelper.WeltanoPKIMsgSignedDataAddRootCert(handle, rootCert);
		}

		/// <summary>
		/// 获取时间戳对象
		/// </summary>
		/// <param name="index">签名者序号</param>
		/// <returns>时间戳签名结果对象</returns>
		public TimeStamp GetTimeStampObject(int index)
		{
			// The timestamp handle is wrapped without a zero check. If construction throws, a
			// nonzero handle is freed before rethrowing.
			IntPtr ts = Interop.WeltanoPKIMsgSignedDataGetTimeStampHandle(handle, index);
			try
			{
				return new TimeStamp(ts);
			}
			catch(Exception)
			{
				if (ts != IntPtr.Zero)
				{
					Interop.WeltanoPKIMsgFreeTimeStamp(ts);
				}
				throw;
			}
		}

		/// <summary>
		/// 验证原文时间戳（证书状态检查的验证分为根据签名时间戳属性携带的验证值（A-CSP、CRL）和在线验证）
		/// </summary>
		/// <param name="index">签名者序号</param>
		/// <param name="tsaCert">验证时间戳的TSA证书，如果为null表示直接使用时间戳中包含的证书验证。</param>
		/// <returns>时间戳签名结果对象</returns>
		public TimeStamp VerifyContentTimeStamp(int index, Certificate tsaCert)
		{
			IntPtr tsHandle;

			// A null tsaCert passes IntPtr.Zero, so verification uses the certificate inside the
			// timestamp. Any non-1 result throws before a handle is wrapped.
			int ret = Interop.WeltanoPKIMsgSignedDataVerifyContentTimeStamp(handle, index, tsaCert == null ? IntPtr.Zero : tsaCert.Handle, out tsHandle);
			if (ret != 1)
			{
				throw new PkiException(ret, "WeltanoPKIMsgSignedDataVerifyContentTimeStamp Fail");
			}

			try
			{
				// The returned TimeStamp owns tsHandle. If wrapping fails, the handle is freed
				// here instead.
				return new TimeStamp(tsHandle);
			}
			catch(Exception)
			{
				if (tsHandle != IntPtr.Zero)
				{
					Interop.WeltanoPKIMsgFreeTimeStamp(tsHandle);
				}
				throw;
			}
		}

		/// <summary>
		/// 验证原文时间戳（使用时间戳内部包含的证书进行验证）
		/// </summary>
		/// <param name="index">签名者序号</param>
		/// <returns>时间戳签名结果对象</returns>
		public TimeStamp VerifyContentTimeStamp(int index)
		{
			return VerifyContentTimeStamp(index, null);
		}

		/// <summary>
		/// 验证归档时间戳
		/// </summary>
		/// <param name="tbs">计算归档时间戳哈希的原文</param>
		/// <param name="index">签名者序号</param>
		/// <param name="tsIndex">归档时间戳序号</param>
		/// <param name="tsaCert">验证时间戳的TSA证书，如果为null表示直接使用时间戳中包含的证书验证。</param>
		/// <returns>时间戳签名结果对象</returns>
		public TimeStamp VerifyArchiveTimeStampV3(byte[] tbs, int index, int tsIndex, Certificate tsaCert)
		{
			IntPtr tsHandle;

			// The tbs length is passed as LongLength, so the native side receives a 64-bit length.
			int ret = Interop.WeltanoPKIMsgSignedDataVerifyArchiveTimeStampV3(handle, tbs, tbs.LongLength, index, tsIndex, tsaCert == null ? IntPtr.Zero : tsaCert.Handle, out tsHandle);
			if (ret != 1)
			{
				throw new PkiException(ret, "WeltanoPKIMsgSignedDataVerifyArchiveTimeStampV3 Fail");
			}

			try
			{
				// The returned TimeStamp owns tsHandle. If wrapping fails, the handle is freed
				// here instead.
				return new TimeStamp(tsHandle);
			}
			catch (Exception)
			{
				if (tsHandle != IntPtr.Zero)
				{
					Interop.WeltanoPKIMsgFreeTimeStamp(tsHandle);
				}
				throw;
			}
		}

		/// <summary>
		/// 验证归档时间戳
		/// </summary>
		/// <param name="tbs">计算归档时间戳哈希的原文</param>
		/// <param name="index">签名者序号</param>
		/// <param name="tsIndex">归档时间戳序号</param>
		/// <returns>时间戳签名结果对象</returns>
		public TimeStamp VerifyArchiveTimeStampV3(byte[] tbs, int index, int tsIndex)
		{
			return VerifyArchiveTimeStampV3(tbs, index, tsIndex, null);
		}

		/// <summary>
		/// 验证归档时间戳
		/// </summary>
		/// <param name="hashValue">计算哈希的哈希值hash(m1)</param>
		/// <param name="index">签名者序号</param>
		/// <param name="tsIndex">归档时间戳序号</param>
		/// <param name="tsaCert">验证时间戳的TSA证书，如果为null表示直接使用时间戳中包含的证书验证。</param>
		/// <returns>时间戳签名结果对象</returns>
		public TimeStamp VerifyArchiveTimeStampV3ByHashValue(byte[] hashValue, int index, int tsIndex, Certificate tsaCert)
		{
			IntPtr tsHandle;

			// The hash is passed whole with its own length. A null tsaCert means the timestamp's
			// embedded certificate is used.
			int ret = Interop.WeltanoPKIMsgSignedDataVerifyArchiveTimeStampV3ByHashValue(handle, hashValue, hashValue.Length, index, tsIndex, tsaCert == null ? IntPtr.Zero : tsaCert.Handle, out tsHandle);
			if (ret != 1)
			{
				throw new PkiException(ret, "VerifyArchiveTimeStampV3ByHashValue Fail");
			}

			try
			{
				// The returned TimeStamp owns tsHandle. If wrapping fails, the handle is freed
				// here instead.
				return new TimeStamp(tsHandle);
			}
			catch (Exception)
			{
				if (tsHandle != IntPtr.Zero)
				{
					Interop.WeltanoPKIMsgFreeTimeStamp(tsHandle);
				}
				throw;
			}
		}

		/// <summary>
		/// 验证归档时间戳
		/// </summary>
		/// <param name="hashValue">计算哈希的哈希值hash(m1)</param>
		/// <param name="index">签名者序号</param>
		/// <param name="tsIndex">归档时间戳序号</param>
		/// <returns>时间戳签名结果对象</returns>
		public TimeStamp VerifyArchiveTimeStampV3ByHashValue(byte[] hashValue, int index, int tsIndex)
		{
			return VerifyArchiveTimeStampV3ByHashValue(hashValue, index, tsIndex, null);
		}

		/// <summary>
		/// 获取指定归档时间戳哈希算法
		/// </summary>
		/// <param name="index">签名者序号</param>
		/// <param name="tsIndex">归档时间戳序号</param>
		/// <returns>哈希算法</returns>
		public int GetArchiveTimeStampV3HashAlgo(int index, int tsIndex)
		{
			// Returns the native value directly with no error check.
			return Interop.WeltanoPKIMsgSignedDataGetArchiveTimeStampV3HashAlgo(handle, index, tsIndex);
		}

		/// <summary>
		/// 获取归档时间戳签名个数
		/// </summary>
		/// <param name="index">签名者序号</param>
		/// <returns>获取归档时间戳签名个数，为0表示没有进行归档时间戳</returns>
		public int GetArchiveTimeStampV3Count(int index)
		{
			// 0 means no archive timestamp has been added for this signer.
			return GetIntegerAttribute(SignedDataAttributeArchiveTimeStampV3Count, index);
		}

		/// <summary>
		/// 解析ATSHashIndexV3属性，返回其中含有的哈希算法和哈希值数组
		/// </summary>
		/// <param name="attrEncode">该初始属性的DER编码值</param>
		/// <returns>属性中的哈希算法放入数组的第一个元素，之后的每个元素是一个哈希值</returns>
		public static byte[][] DecodeAttributeForATSHashIndexV3(byte[] attrEncode)
		{
			// Element 0 holds the hash algorithm and each later element is one hash value. With N
			// hashes the array length is N+1.
			return InteropHelper.WeltanoPKIMsgSignedDataDecodeAttributeForATSHashIndexV3(attrEncode);
		}

		/// <summary>
		/// 分段外部签名验证哈希值
		/// </summary>
		/// <param name="index">签名者序号</param>
		/// <param name="hashValue">计算的哈希值</param>
		/// <returns>验证结果，true为验证通过，false为验证不通过</returns>
		public bool DetachedVerifyHash(int index, byte[] hashValue)
		{
			// Only a return of 1 counts as passed; every other code gives false without detail.
			int ret = Interop.WeltanoPKIMsgSignedDataDetachedVerifyHash(handle, index, hashValue, hashValue.Length);
			return ret == 1;
		}

		/// <summary>
		/// 获取指定非签名属性编码
		/// </summary>
		/// <param name="index">签名者序号</param>
		/// <param name="attrIndex">属性索引</param>
		/// <returns>属性编码</returns>
		public byte[] GetUnsignedAttributeEncode(int index, int attrIndex)
		{
			return InteropHelper.WeltanoPKIMsgSignedDataGetUnsignedAttributeEncode(handle, index, attrIndex);
		}
		
		/// <summary>
		/// 获取证书验证对象
		/// </summary>
		/// <param name="index">签名者序号</param>
		/// <returns>证书验证对象</returns>
		public CertVerify GetCertVerifyObject(int index)
		{
			// A zero handle returns null rather than throwing, so callers must check the result.
			IntPtr certVerifyHandle = Interop.WeltanoPKIMsgSignedDataGetVerifyHandle(handle, index);
			if (certVerifyHandle == IntPtr.Zero)
			{
				return null;
			}

			return new CertVerify(certVerifyHandle);
		}

		/// <summary>
		/// 这个方法可以判断指定数据是否可能是 SignedData ，不排除构成 SignedData 的小概率的可能性。这个方法可以用来配合其他方式强化识别用户提交的是不是 SignedData 的功能。
		/// </summary>
		/// <param name="data">原文签名二进制流，比如读取文件内容或者其他来源的完整签名结果(没有反base64处理)</param>
		/// <param name="detached">是否疑似外部签名</param>
		/// <returns>true表示是SignedData，false表示不是SignedData</returns>
		public static bool IsSignedData(byte[] data, out bool detached)
		{
			int isDet;
			// The library only reports whether data may be a SignedData. true is a likely match,
			// not proof. detached is set from isDet whatever ret is, so it only means something
			// when the method returns true.
			int ret = Interop.WeltanoPKIMsgSignedDataMaybe(data, data.Length, out isDet);
			if (isDet == 0)
			{
				detached = false;
			}
			else
			{
				detached = true;
			}

			return ret == 1;
		}

		/// <summary>
		/// 设置SM2 Q7签名方式
		/// </summary>
		public void SetSM2Q7(int index)
		{
			// Attribute 23 is set with index -1, the same index SetVerifyLevel uses for an
			// object-wide setting. Attribute 24 is set for the given signer. Both must be set to 1
			// for this signing mode.
			SetIntegerAttribute(23, -1, 1);

			SetIntegerAttribute(24, index, 1);
		}

		#endregion
	}
}

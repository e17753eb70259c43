using System;
using System.Runtime.InteropServices;

namespace Weltano.Pki
{
	/// <summary>
	/// 密钥介质类
	/// </summary>
	[
	 System.Runtime.InteropServices.ComVisible(false),
	]		
	public class Device: System.Runtime.ConstrainedExecution.CriticalFinalizerObject, IDisposable, ICloneable
	{

		/// <summary>
		/// 任意密钥介质
		/// </summary>
		public const int DeviceTypeAny = -1;

		/// <summary>
		/// 软件密钥介质
		/// </summary>
		public const int DeviceTypeSoftware = 0;

		/// <summary>
		/// 格式21E KEY介质
		/// </summary>
		public const int DeviceTypeEkeyEkpk = 1;

		/// <summary>
		/// 格式21EV2 KEY介质
		/// </summary>
		public const int DeviceTypeEkeyEkpkxcv2 = 2;

		/// <summary>
		/// 标准2048位华为ES2000
		/// </summary>
		public const int DeviceTypeEpass3000 = 3;

		/// <summary>
		/// 标准1024位HAIKEY
		/// </summary>
		public const int DeviceTypeHaikey = 4;

		/// <summary>
		/// ESPASS3003USBKEY
		/// </summary>
		public const int DeviceTypeEpass3003 = 5;

		/// <summary>
		/// 格式21EV3 KEY介质
		/// </summary>
		public const int DeviceTypeEkeyEkpkxcv3 = 6;

		/// <summary>
		/// ESKEY密钥介质
		/// </summary>
		public const int DeviceTypeMwEsKey = 7;

		/// <summary>
		/// 增强ESPASS3003USBKEY
		/// </summary>
		public const int DeviceTypeEtax = 30;

		/// <summary>
		/// 华为增强型ESPASS3003USBKEY(上网一账通)
		/// </summary>
		public const int DeviceTypeHwETax = 31;

		/// <summary>
		/// 国密版HaiKey
		/// </summary>
		public const int DeviceTypeSM2Haikey = 33;

		/// <summary>
		/// 航天信息ECC密码芯片EKEY
		/// </summary>
		public const int DeviceTypeEccEKeyCisip = 32;

		/// <summary>
		/// VAST密钥介质
		/// </summary>
		public const int DeviceTypeVast = 99;

		/// <summary>
		/// 上海数安盾士K05B钥匙盘
		/// </summary>
		public const int DeviceTypeSjy05b = 100;

		/// <summary>
		/// 上海数安盾士K03C钥匙盘
		/// </summary>
		public const int DeviceTypeSjy03b = 101;

		/// <summary>
		/// 上海数安盾士K0929证书网关
		/// </summary>
		public const int DeviceTypeSjj0929 = 102;

		/// <summary>
		/// 上海数安盾士K1011证书网关
		/// </summary>
		public const int DeviceTypeSjj1011 = 103;

		/// <summary>
		/// 数安时代K0810钥匙盘
		/// </summary>
		public const int DeviceTypeSjk0810 = 104;

		/// <summary>
		/// 广东CAEPASS3003钥匙盘
		/// </summary>
		public const int DeviceTypeGdcaEkpkxcv2 = 401;

		/// <summary>
		/// 广东CA ESPASS3003钥匙盘
		/// </summary>
		public const int DeviceTypeGdcaEkpkxcv3 = 402;

		/// <summary>
		/// 广东CA证书手表
		/// </summary>
		public const int DeviceTypeGdcaWatchKey = 403;

		/// <summary>
		/// 深圳CA证书助手
		/// </summary>
		public const int DeviceTypeBelvoviaEpass3003 = 421;

		/// <summary>
		/// 无声查找标志,用户不知良搜索过程
		/// </summary>
		public const int DeviceFlagSlient = 1;

		/// <summary>
		/// 进程缓存口令(明文保存在系统内存中)
		/// </summary>
		public const int DeviceFlagCachePinInProcess = 0;

		/// <summary>
		/// 句柄缓存口令(加密保存在系统内存中), 内部使用, 用户不用关注
		/// </summary>
		public const int DeviceFlagCachePinInHandle = 2;

		/// <summary>
		/// 不缓存口令
		/// </summary>
		public const int DeviceFlagNotCachePin = 4;

		/// <summary>
		/// 密钥介质安装证书
		/// </summary>
		public const int DeviceCanInstallCert = 256;

		/// <summary>
		/// 步包登录用户口令
		/// </summary>
		public const int UserPwd = 1;

		/// <summary>
		/// 步包登录系统口令
		/// </summary>
		public const int SoPwd = 2;

		/// <summary>
		/// 超级口令，用于初始化设备
		/// </summary>
		public const int SuperPwd = 3;

		/// <summary>
		/// 储存指定应用口令初值，可通过指定不同的和应用相关的ID表示，必须大于65536, id根据具体加密介质的架构支持
		/// </summary>
		public const int AppPwdBase = 0x10000;

		/// <summary>
		/// 未知介质
		/// </summary>
		public const int DeviceClassUnknown = 0;

		/// <summary>
		/// 软加密方式介质, 读写USB侧面插口
		/// </summary>
		public const int DeviceClassUsb = 1;

		/// <summary>
		/// 软加密方式介质, 读写IC卡介质槽或PCI加密卡
		/// </summary>
		public const int DeviceClassPci = 2;

		/// <summary>
		/// 软加密方式介质, 读写网络
		/// </summary>
		public const int DeviceClassNetwork = 3;

		/// <summary>
		/// 软加密方式介质, 读写COM
		/// </summary>
		public const int DeviceClassCom = 4;

		/// <summary>
		/// 内置
		/// </summary>
		public const int DeviceClassBuiltin = 5;

		/// <summary>
		/// PCSC密钥介质(针对国密HAIKEY)
		/// </summary>
		public const int DeviceClassPcsc = 6;

		/// <summary>
		/// 不支持重输次数
		/// </summary>
		public const int UnsupportedRetryNumber = -1;

		/// <summary>
		/// 密码输入错误
		/// </summary>
		public const int VerifyPwdFail = -100;


		/// <summary>
		/// 使用同密钥介质支持的默认算法
		/// </summary>
		public const int GenerateKeyPairAlgorithmRSA = 1;

		/// <summary>
		/// 使用同密钥介质支持的默认算法
		/// </summary>
		public const int GenerateKeyPairAlgorithmDSA = 2;

		/// <summary>
		/// 使用同密钥介质支持的默认算法
		/// </summary>
		public const int GenerateKeyPairAlgorithmDH = 3;

		/// <summary>
		/// 使用同密钥介质支持的默认算法
		/// </summary>
		public const int GenerateKeyPairAlgorithmECC = 4;


		/// <summary>
		/// 使用RSA算法的PKCS1 v1.5签名方案
		/// </summary>
		public const int SignatureAlgorithmRsaPkcs1V1_5Sign = 256;
		/*!< 使用RSA算法的PKCS1 v1.5签名方案 */

		/// <summary>
		/// 使用RSA算法的PKCS1 pss 签名方案
		/// </summary>
		public const int SignatureAlgorithmRsaPkcs1Pss = 512;
		/*!< 使用RSA算法的PKCS1 pss签名方案 */

		/// <summary>
		/// 使用RSA算法raw签名(不进行hash运算,也不进行PKCS1V1_5填充)
		/// </summary>
		public const int SignatureAlgorithmRsaRawSign = 768;
		/*!< 使用RSA算法raw签名(不进行hash运算,也不进行PKCS1V1_5填充) */

		/// <summary>
		/// 使用DSA算法签名
		/// </summary>
		public const int SignatureAlgorithmDsaSign = 1024;
		/*!< 使用DSA算法签名 */


		/// <summary>
		/// 使用ECDSA算法签名
		/// </summary>
		public const int SignatureAlgorithmEcdsaSign = 2048;
		/*!< 使用ECDSA算法签名 */


		/// <summary>
		/// 使用SM2算法签名
		/// </summary>
		public const int SignatureAlgorithmSm2Sign = 4096;
		/*!< 使用SM2算法签名 */

		internal const int UsageEncrypt = 1;
		internal const int UsageDecrypt = 2;
		internal const int UsageHash = 3;
		internal const int UsageMac = 4;
		internal const int UsageSign = 5;
		internal const int UsageVerify = 6;
		internal const int UsageGenerateKeyPair = 7;
		internal const int UsageKeyAgreement = 8;
		internal const int UsageImportKeyForEncrypt = 9;
		internal const int UsageImportKeyForDecrypt = 10;
		
		/// <summary>
		/// 不支持加密密钥对
		/// </summary>
		public const int EncKeyPairTypeNone = 0;
		/*!< 不支持加密密钥对 */

		/// <summary>
		/// 类型3KEY国密加密格式
		/// </summary>
		public const int EncKeyPairType3 = 1;
		/*!< 类型3KEY国密加密格式,由于设备对应了不同的硬件规范, 所以用相同的加密格式 */

		/// <summary>
		/// 武大得实规定的国密加密格式
		/// </summary>
		public const int EncKeyPairType06 = 2;
		/*!< 武大得实规定的国密加密格式, 使用SM4加密加密密钥对 */

		/// <summary>
		/// 蒲华数安的加密格式
		/// </summary>
		public const int EncKeyPairTypePuhua = 3;
		/*!< 蒲华数安的加密格式，加密密钥对明文格式与0x06一致 */





		/// <summary>
		/// 送测状态，具备所有的功能(未初始化状态下可以安装证书和密钥对，也可以生成RSA密钥对)
		/// 初始化完成后可能为DEVICE_STATE_NORMAL状态或则DEVICE_STATE_OTHER状态
		/// </summary>
		public const int DeviceStateNormal = 0;
		/*!< 送测状态，具备所有的功能(未初始化状态下可以安装证书和密钥对，也可以生成RSA密钥对)初始化完成后可能为DEVICE_STATE_NORMAL状态或则DEVICE_STATE_OTHER状态 */
		
		/// <summary>
		/// 未初始化状态(仅具有证书或密钥对的安装功能，没有其他功能)
		/// </summary>
		public const int DeviceStateUninitialized = 1;
		/*!< 未初始化状态(仅具有证书或密钥对的安装功能，没有其他功能) */


		/// <summary>
		/// 其他状态
		/// </summary>
		public const int DeviceStateOther = 2;
		/*!< 其他状态 */

		private bool disposed;
		private bool mustlogin;
		private int type;
		private int deviceClass;
		private string serialnumber;
		private string label;
		private IntPtr handle;


	    	/// <summary>
	    	/// This Device takes ownership of the native handle only once the constructor finishes.
	    	/// If it throws, the caller still owns the handle and must free it, which is why every
	    	/// factory below wraps "new Device" in try/catch.
	    	/// </summary>
	    	internal Device(IntPtr handle)
		{
			// A zero handle is rejected up front, so no Device ever wraps a zero handle at
			// construction time.
			if ( handle == IntPtr.Zero )
			{
			    throw new PkiException(Interop.PKI_ERROR_INVALID_PARAMETER);
			}
				
			type = Interop.WeltanoPKICryptoGetType(handle);
			// A software medium skips the login, serial number, label and class queries. It
			// therefore keeps mustlogin false, empty SerialNumber and Label, and deviceClass 0
			// (DeviceClassUnknown).
			if ( type == Device.DeviceTypeSoftware ) //type ==0 soft
			{
				mustlogin = false;
				serialnumber = "";
				label = "";
				this.handle = handle;
				return;
			}

			// Any value other than PKI_FALSE means a login is required.
			if ( Interop.WeltanoPKICryptoDeviceMustLogin(handle) == Interop.PKI_FALSE )
			{
				mustlogin = false;
			}
			else
			{
				mustlogin = true;
			}

			serialnumber = InteropHelper.WeltanoPKICryptoGetSerialNumber(handle);

			label = InteropHelper.WeltanoPKICryptoGetLabel(handle);


			deviceClass = Interop.WeltanoPKICryptoGetClass(handle);

			// The handle is stored last, so any exception from the queries above leaves this
			// object without it, and the caller's catch block frees it.
			this.handle = handle;
		}

		
		/// <summary>
		/// 密钥介质类型
		/// </summary>
		public int Type
		{
			get
			{
				return type;
			}
		}

		/// <summary>
		/// 密钥介质类别
		/// </summary>
		public int DeviceClass
		{
			get
			{
				return deviceClass;
			}
		}

		internal IntPtr Handle
		{
			get
			{
				return handle;
			}
		}

		/// <summary>
		/// 密钥介质序列号
		/// </summary>
		public string SerialNumber
		{
			get
			{
				return serialnumber;
			}
		}

		/// <summary>
		/// 密钥介质标识
		/// </summary>
		public string Label
		{
			get
			{
				return label;
			}
		}

		/// <summary>
		/// 如果密钥介质支持口令，必须登录后才能进行操作
		/// </summary>
		public bool MustLogin
		{
			get
			{
				return mustlogin;
			}
		}


		/// <summary>
		/// 获取一个临时的软件密钥介质对象
		/// </summary>
		/// <seealso cref="ClearPseudoDevice"/>
		public static Device BuiltinSoftwareDevice 
		{
			get
			{
				// Each read of this property allocates a new native device, so every returned
				// Device must be disposed on its own.
				IntPtr device = Interop.WeltanoPKICryptoGetPseudoDevice();

				if ( device == IntPtr.Zero   )
				{
					throw new PkiException(Util.GetLastError(), "WeltanoPKICryptoGetPseudoDevice Fail");
				}


				try
				{
					return new Device(device);
				}
				catch (Exception)
				{
					// The constructor threw, so ownership never passed to a Device. Free the
					// native handle here and rethrow.
					Interop.WeltanoPKICryptoFreeDevice(device);
					
					throw;
				}
			}
		}
		
		/// <summary>
		/// 密钥介质类析构函数
		/// </summary>
		~Device()
		{
			// The finalizer passes disposing = false, and that path releases nothing. The native
			// handle is freed only through Dispose().
			Dispose(false);
		}

		/// <summary>
		/// 释放一个密钥介质对象
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing)
		{
			// Repeated Dispose calls are no-ops once disposed is set.
			if(this.disposed)
				return;
			if(disposing)
			{
				// Zeroing the handle after freeing keeps the free from running twice.
				if ( handle != IntPtr.Zero  )
				{
					Interop.WeltanoPKICryptoFreeDevice(handle);
					handle = IntPtr.Zero;
				}

				// disposed is set only on the disposing path, so the finalizer never marks the
				// object disposed.
				disposed = true;
			}
		}

		/// <summary>
		/// 克隆密钥介质对象
		/// </summary>
		/// <returns>克隆的密钥介质对象，失败返回null</returns>
		public object Clone()
		{
			// The duplicate is a separate native handle, so the clone and the original must each
			// be disposed.
			IntPtr newHandle = Interop.WeltanoPKICryptoDupDevice(handle);

			// Clone reports failure by returning null rather than throwing.
			if ( newHandle == IntPtr.Zero )
			{
				return null;
			}

			return new Device(newHandle);
		}


		/// <summary>
		/// 查找指定的密钥介质
		/// </summary>
		/// <param name="type">密钥介质类型</param>
		/// <param name="sn">密钥介质序列号</param>
		/// <param name="flag">
		/// <para>DEVICE_FLAG_SLIENT</para>
		/// <para>DEVICE_FLAG_CACHE_PIN_IN_PROCESS</para>
		/// <para>DEVICE_FLAG_CACHE_PIN_IN_HANDLE</para>
		/// </param>
		public static Device FindDevice(
			int	type,
			string sn,
			int flag
			)
		{
			IntPtr device;
			int result = InteropHelper.WeltanoPKICryptoFindDevice(
				type,
				sn,
				flag,
				out device
				);
			// Only a result of 1 means a medium was found. Any other value returns null and leaves
			// the out handle unused.
			if ( result != 1 )
			{
				return null;
			}

			try
			{
				return new Device(device);
			}
			catch (Exception)
			{
				// Frees the found handle because the constructor failed before taking ownership.
				Interop.WeltanoPKICryptoFreeDevice(device);
					
				throw;
			}
		}

		/// <summary>
		/// 口令验证
		/// </summary>
		/// <param name="type">
		/// <para>USER_PWD: 用户口令</para>
		/// <para>SO_PWD: 系统口令</para>
		/// <para>SUPER_PWD: 超级口令，用于初始化设备</para>
		/// <para>APP_PWD_BASE</para>
		/// </param>
		/// <param name="pwd">口令值</param>
		/// <param name="retryNum">剩余重试次数</param>
		public bool VerifyPwd(
			int type,
			String pwd,
			out int retryNum
			)
		{
			int result =InteropHelper.WeltanoPKICryptoVerifyPwd(
				handle,
				type,
				pwd,
				out retryNum
				);

			// A native result equal to AppPwdBase counts as a wrong password, like
			// PKI_ERROR_PWD_VERIFY_FAIL. In both cases retryNum keeps the count the native call
			// wrote, so callers can show how many attempts are left.
			if ( result == Interop.PKI_ERROR_PWD_VERIFY_FAIL || result == Device.AppPwdBase )		
			{	
				return false;
			}
			else if ( result != Interop.PKI_OK )
			{

				// Any other non-OK result is not a password mismatch. Overwriting retryNum with
				// VerifyPwdFail (-100) tells callers it holds no real count, since a real count is
				// never negative.
				retryNum = VerifyPwdFail;
				return false;
			}
			return true;
		}

		/// <summary>
		/// 口令修改
		/// </summary>
		/// <param name="type">
		/// <para>USER_PWD: 用户口令</para>
		/// <para>SO_PWD: 系统口令</para>
		/// <para>SUPER_PWD: 超级口令，用于初始化设备</para>
		/// <para>APP_PWD_BASE</para>
		/// </param>
		/// <param name="oldPwd">旧口令</param>
		/// <param name="newPwd">新口令</param>
		/// <param name="retryNum">剩余重试次数</param>
		public bool ChangePwd(
			int type,
			string oldPwd,
			string newPwd,
			out int retryNum
			)
		{
			int result = InteropHelper.WeltanoPKICryptoChangePwd(
				handle,
				type,
				oldPwd,
				newPwd,

				out retryNum
				);		

			// Same result mapping as VerifyPwd: a mismatch keeps the native retry count, and any
			// other failure reports VerifyPwdFail.
			if ( result == Interop.PKI_ERROR_PWD_VERIFY_FAIL || result == Device.AppPwdBase )		
			{	
				return false;
			}
			else if ( result != Interop.PKI_OK )
			{

				// A failure other than a mismatch replaces the retry count with VerifyPwdFail, so
				// it is never mistaken for attempts left.
				retryNum = VerifyPwdFail;
				return false;
			}
			return true;
		}

		/// <summary>
		/// 解锁口令
		/// </summary>
		/// <param name="type">
		/// <para>USER_PWD: 用户口令</para>
		/// <para>SO_PWD: 系统口令</para>
		/// <para>SUPER_PWD: 超级口令，用于初始化设备</para>
		/// <para>APP_PWD_BASE</para>
		/// </param>
		/// <param name="soPwd">系统口令</param>
		/// <param name="newPwd">新口令</param>
		/// <param name="retryNum">剩余重试次数</param>
		public bool UnlockPwd(
			int type,
			String soPwd,
			String newPwd,
			out int retryNum
			)
		{
			int result = InteropHelper.WeltanoPKICryptoUnlockPwd(
				handle,
				type,
				soPwd,
				newPwd,

				out retryNum
				);
		
			// Same result mapping as VerifyPwd and ChangePwd; keep the three in step if one
			// changes.
			if ( result == Interop.PKI_ERROR_PWD_VERIFY_FAIL || result == Device.AppPwdBase )		
			{	
				return false;
			}
			else if ( result != Interop.PKI_OK )
			{

				// A failure other than a mismatch reports VerifyPwdFail instead of a retry count.
				retryNum = VerifyPwdFail;
				return false;
			}
			return true;
		}

		/// <summary>
		/// 获取某类型口令的重试次数
		/// </summary>
		public int GetPwdRetryNumber(
			int type
			)
		{
			int retryNum;
			int result;
			
			result = Interop.WeltanoPKICryptoGetPwdRetryNum(
				handle,
				type,
				out retryNum
				);
			// There are three outcomes: a real count, UnsupportedRetryNumber (-1) when the native
			// call returns -9, and VerifyPwdFail (-100) for every other error. Callers tell them
			// apart by sign and value.
			if ( result == Interop.PKI_OK )
			{
				return retryNum;
			}
			else if ( result == -9 )
			{	
				return Device.UnsupportedRetryNumber;
			}

			return VerifyPwdFail;
		}



		/// <summary>
		/// 锁定密钥介质，在对一个加密设备的所有操作之前(包括查询设备密钥对等操作)，首先通过API函数PkiLockDevice()对设备进行加锁动作。
		/// 如果两次顺序Lock的调用中没有调用Unlock()，则第二次Lock的调用是无效的
		/// </summary>
		public void Lock()
		{
			// A failed lock throws, so code after Lock() can assume the medium is locked.
			int result = Interop.WeltanoPKICryptoLockDevice(handle);
			if ( result != Interop.PKI_OK )
			{
				throw new PkiException(result, "WeltanoPKICryptoLockDevice Fail");
			}
		}


		/// <summary>
		/// 解锁密钥介质，在对一个加密设备的所有操作之前(包括查询设备密钥对等操作)，首先通过API函数PkiLockDevice()对设备进行加锁动作，
		/// 在所有关键操作完成后通过对应的API函数PkiUnlockDevice()对设备进行解锁动作。
		/// 如果两次顺序Lock的调用中没有调用Unlock()，则第二次Lock的调用是无效的
		/// </summary>
		public void Unlock()
		{
			// Unlock ignores the native result and never throws, so it can be called from a
			// finally block.
			Interop.WeltanoPKICryptoUnlockDevice(handle);
		}


		

		/// <summary>
		/// 获取USB设备的VID和PID
		/// </summary>
		public void GetUsbInfo(
			out int vid,
			out int pid
			)
		{
			int result =Interop.WeltanoPKICryptoGetUsbInfo(
				handle,
				out vid,
				out pid
				);
			if ( result != Interop.PKI_OK )
			{
				throw new PkiException(result, "WeltanoPKICryptoGetUsbInfo Fail");
			}
		}


		/// <summary> 
		/// 清除口令和PIN码的缓存
		/// </summary>
		public void ClearPseudoDevice()
		{
			// Allowed when the type is software or the class is built in. Any other medium throws
			// before the native call.
			if ( type != DeviceTypeSoftware && deviceClass != DeviceClassBuiltin )
			{
				// Error code 0 is used here because the failure is detected before any native
				// call.
				throw new PkiException(0, "No PseudoDevice");
			}
			
			int result =Interop.WeltanoPKICryptoClearPseudoDevice(handle);
			if ( result != Interop.PKI_OK )
			{
				throw new PkiException(result, "WeltanoPKICryptoClearPseudoDevice Fail");
			}
		}

		/// <summary>
		/// 获取密钥对的总数
		/// </summary>
		public int GetKeyPairCount()
		{
			return Interop.WeltanoPKICryptoGetKeypairCount(handle);
		}

		/// <summary>
		/// 获取指定索引的密钥(对象索引值的范围为[1, count])
		/// </summary>
		/// <param name="index">对象索引值(从1开始计数)</param>
		/// <returns>对象的克隆对象</returns>
		public KeyPair GetKeyPair(int index)
		{
			// Indexes run from 1 to GetKeyPairCount(). Out-of-range indexes come back as a zero
			// handle and are returned as null.
			IntPtr keypair = Interop.WeltanoPKICryptoGetKeypair(
				handle,
				index
				);
			// No key pair at that index gives null, not an exception.
			if ( keypair == IntPtr.Zero )
			{
				return null;
			}

			try
			{
				return new KeyPair(keypair);
			}
			catch ( Exception ) 
			{
				// The constructor failed before taking ownership of the native key pair, so it is
				// freed here.
				Interop.WeltanoPKICryptoFreeKeypair(keypair);
				throw;
			}
		}


		/// <summary>
		/// 查找指定的密钥对
		/// </summary>
		/// <param name="type">密钥对类型
		/// <para>KEYPAIR_SIGN</para>
		/// <para>KEYPAIR_ENC</para>
		/// <para>KEYPAIR_UKEY</para>
		/// </param>
		/// <param name="label">密钥对标识，如果不需要，必须使用""</param>
		public KeyPair FindKeyPair(
			int type,
			string label
			)
		{
			IntPtr keypair = InteropHelper.WeltanoPKICryptoFindKeypair(
				handle,
				type,
				label
				);
			// No match gives null. The label must be "" rather than null when unused.
			if ( keypair == IntPtr.Zero )
			{
				return null;
			}

			try
			{
				return new KeyPair(keypair);
			}
			catch ( Exception ) 
			{
				// Frees the native key pair because the KeyPair constructor did not take it over.
				Interop.WeltanoPKICryptoFreeKeypair(keypair);
				throw;
			}
		}


		/// <summary>
		/// 在设备生成密钥对
		/// </summary>
		/// <param name="algo">
		/// <para> 1: RSA算法</para>
		/// <para>	2: DSA算法</para>
		/// <para>	3: DH算法</para>
		/// <para>	4: ECC算法</para>
		/// </param>
		/// <param name="keyBits">密钥位数</param>
		/// <param name="type">
		/// <para>KEYPAIR_SIGN: 签名密钥对 </para>
		/// <para>KEYPAIR_ENC: 加密密钥对 </para>
		/// <para>KEYPAIR_UKEY: 交换密钥对 </para>
		/// </param>
		/// <param name="label">密钥对标识，如果不需要，必须使用""</param>
		/// <returns>密钥对对象，失败返回null</returns>
		/// <remarks>
		/// <para>
		/// keyBits是ECC密码算法时留意密码算法的标准曲线，没有keyBits标准曲线的说法, 密钥长度根据keyBits/8的计算结果
		/// </para>
		/// </remarks>
		/// <seealso cref="Device.GenerateECCKeyPair(int curve,int type,String label)"/>
		/// <seealso cref="Device.GenerateTempECCKeyPair(int curve)"/>
		/// <seealso cref="Device.IsSupportedGenerateECCKeyPair(int curve)"/>
		/// <seealso cref="Device.IsSupportedGenerateECCKeyPair(bool temp, int curve)"/>
		private KeyPair GenerateKeyPair(
			int algo,
			int keyBits,
			int type,
			String label
			)
		{

			IntPtr keypair = InteropHelper.WeltanoPKICryptoGenerateKeypair(
				handle,
				algo,
				keyBits,
				type,
				label
				);
			// Generation failures surface as null. The native error code is not turned into an
			// exception here.
			if ( keypair == IntPtr.Zero )
			{
				return null;
			}

			try
			{
				return new KeyPair(keypair);
			}
			catch ( Exception ) 
			{
				// The native key pair is released because the wrapper object was never built.
				Interop.WeltanoPKICryptoFreeKeypair(keypair);
				throw;
			}
		}


		/// <summary>
		/// 在设备生成RSA密钥对
		/// </summary>
		/// <param name="keyBits">密钥位数</param>
		/// <param name="type">
		/// <para>KEYPAIR_SIGN: 签名密钥对 </para>
		/// <para>KEYPAIR_ENC: 加密密钥对 </para>
		/// <para>KEYPAIR_UKEY: 交换密钥对 </para>
		/// </param>
		/// <param name="label">密钥对标识，如果不需要，必须使用""</param>
		/// <returns>密钥对对象</returns>
		public KeyPair GenerateRSAKeyPair(
			int keyBits,
			int type,
			String label
			)
		{
			return GenerateKeyPair(
				Device.GenerateKeyPairAlgorithmRSA,
				keyBits,
				type,
				label
				);
		}


		/// <summary>
		/// 在设备生成密钥对
		/// </summary>
		/// <param name="keyBits">密钥位数</param>
		/// <param name="e">指数</param>
		/// <param name="type">
		/// <para>KEYPAIR_SIGN: 签名密钥对 </para>
		/// <para>KEYPAIR_ENC: 加密密钥对 </para>
		/// <para>KEYPAIR_UKEY: 交换密钥对 </para>
		/// </param>
		/// <param name="label">密钥对标识，如果不需要，必须使用""</param>
		/// <returns>密钥对对象</returns>
		public KeyPair GenerateRSAKeyPair(
			int keyBits,
			byte[] e,
			int type,
			String label
			)
		{
			return GenerateRSAKeyPair(
				false,
				keyBits,
				e,
				type,
				label
				);
		}


		private KeyPair GenerateRSAKeyPair(
			bool temp,
			int keyBits,
			byte[] e,
			int type,
			String label
			)
		{

			IntPtr	keypair = InteropHelper.WeltanoPKICryptoGenerateRSAKeypair(
				handle,
				temp,
				keyBits,
				e,
				type,
				label
				);
			// A failed RSA generation returns null.
			if ( keypair == IntPtr.Zero )
			{
				return null;
			}

			try
			{
				return new KeyPair(keypair);
			}
			catch ( Exception ) 
			{
				// The native key pair is freed because the KeyPair constructor threw.
				Interop.WeltanoPKICryptoFreeKeypair(keypair);
				throw;
			}
		}

		/// <summary>
		/// 在设备生成临时RSA密钥对
		/// </summary>
		/// <param name="keyBits">密钥位数</param>
		/// <param name="e">指数</param>
		public KeyPair GenerateTempRSAKeyPair(
			int keyBits,
			byte[] e
			)
		{
			return GenerateRSAKeyPair(
				true,
				keyBits,
				e,
				Device.GenerateKeyPairAlgorithmRSA,
				""
				);
		}

		/// <summary>
		/// 在设备生成临时RSA密钥对
		/// </summary>
		/// <param name="keyBits">密钥位数</param>
		public KeyPair GenerateTempRSAKeyPair(
			int keyBits
			)
		{
			// A null exponent leaves the exponent choice to the native side.
			return GenerateRSAKeyPair(
				true,
				keyBits,
				null,
				Device.GenerateKeyPairAlgorithmRSA,
				""
				);
		}


		private KeyPair GenerateECCKeyPair(
			bool temp,
			int curve,
			int type,
			String label
			)
		{

			IntPtr keypair = InteropHelper.WeltanoPKICryptoGenerateECCKeypair(
				handle,
				temp,
				curve,
				type,
				label
				);
			// A failed ECC generation returns null.
			if ( keypair == IntPtr.Zero )
			{
				return null;
			}

			try
			{
				return new KeyPair(keypair);
			}
			catch ( Exception ) 
			{
				// The native key pair is freed because the wrapper was never built.
				Interop.WeltanoPKICryptoFreeKeypair(keypair);
				throw;
			}
		}


		/// <summary>
		/// 在设备生成ECC密钥对
		/// </summary>
		/// <param name="curve">
		/// <para>EC_NIST_P256: NIST P256标准曲线</para>
		/// <para>EC_X9_62_PRIME256V1: X9.62_Prime256v1标准曲线</para>
		/// <para>EC_SECP256K1: SECG Secp256k1标准曲线</para>
		/// <para>EC_SM2P256V1: GM/T对应的GBT.32918.5-2017标准曲线</para>
		/// </param>
		/// <param name="type">
		/// <para>KEYPAIR_SIGN: 签名密钥对 </para>
		/// <para>KEYPAIR_ENC: 加密密钥对 </para>
		/// <para>KEYPAIR_UKEY: 交换密钥对 </para>
		/// </param>
		/// <param name="label">密钥对标识，如果不需要，必须使用""</param>
		/// <returns>密钥对对象</returns>
		public KeyPair GenerateECCKeyPair(
			int curve,
			int type,
			String label
			)
		{
			return GenerateECCKeyPair(
				false,
				curve,
				type,
				label
				);
		}



		/// <summary>
		/// 在设备生成临时ECC密钥对
		/// </summary>
		/// <param name="curve">
		/// <para>EC_NIST_P256: NIST P256标准曲线</para>
		/// <para>EC_X9_62_PRIME256V1: X9.62_Prime256v1标准曲线</para>
		/// <para>EC_SECP256K1: SECG Secp256k1标准曲线</para>
		/// <para>EC_SM2P256V1: GM/T对应的GBT.32918.5-2017标准曲线</para>
		/// </param>
		public KeyPair GenerateTempECCKeyPair(
			int curve
			)
		{
			// Temporary ECC pairs are always created as signing pairs with an empty label.
			return GenerateECCKeyPair(
				true,
				curve,
				KeyPair.KeyPairTypeSignature,
				""
				);
		}



		/// <summary>
		/// 在设备生成密钥对
		/// </summary>
		/// <param name="keyBits">密钥位数</param>
		/// <param name="label">密钥对标识，如果不需要，必须使用""</param>
		/// <returns>密钥对对象</returns>
		public KeyPair GenerateDHKeyPair(
			int keyBits,
			string label
			)
		{
			// DH pairs are always created as key-exchange (KeyPairTypeKeyAgreement) pairs.
			return GenerateKeyPair(
				GenerateKeyPairAlgorithmDH,
				keyBits,
				KeyPair.KeyPairTypeKeyAgreement,
				label
				);
		}




		/// <summary>
		/// 在设备生成密钥对
		/// </summary>
		/// <param name="p">DH公开密钥;大数</param>
		/// <param name="q">DH公开密钥;大数; NULL表示不设置q的值</param>
		/// <param name="g">DH公开密钥;大数</param>
		/// <param name="label">密钥对标识，如果不需要，必须使用""</param>
		/// <returns>密钥对对象</returns>
		public KeyPair GenerateDHKeyPair(
			byte[] p,
			byte[] q,
			byte[] g,
			string label
			)
		{
			// The key size comes from the byte length of p, so a 128-byte p gives 1024 bits. The
			// leading byte must have its top bit set, otherwise the true bit length would be less
			// than p.Length * 8. p must hold at least one byte, or p[0] throws before any native
			// call.
			int keyBits = p.Length * 8;
			if ((p[0] & 0x80) == 0)
			{
				throw new PkiException(-9, "不支持不是8的整数倍的位数");
			}
			return GenerateDHKeyPair(
				false,
				keyBits,
				p,
				q,
				g,
				KeyPair.KeyPairTypeKeyAgreement,
				label
				);
		}


		/// <summary>
		/// 在设备生成密钥对
		/// </summary>
		/// <param name="p">DH公开密钥;大数</param>
		/// <param name="g">DH公开密钥;大数</param>
		/// <param name="label">密钥对标识，如果不需要，必须使用""</param>
		/// <returns>密钥对对象</returns>
		public KeyPair GenerateDHKeyPair(byte[] p, byte[] g, string label)
		{
			// Same sizing rule as the p, q, g overload: keyBits = p.Length * 8, and the top bit of
			// p[0] must be set. q is passed as null, so it is left unset.
			int keyBits = p.Length * 8;
			if ((p[0] & 0x80) == 0)
			{
				throw new PkiException(-9, "不支持不是8的整数倍的位数");
			}
			return GenerateDHKeyPair(
				false,
				keyBits,
				p,
				null,
				g,
				KeyPair.KeyPairTypeKeyAgreement,
				label
				);
		}


		/// <summary>
		/// 在设备生成临时DH密钥对
		/// </summary>
		/// <param name="keyBits">密钥位数</param>
		public KeyPair GenerateTempDHKeyPair(
			int keyBits			
			)
		{
			// With p, q and g all null, the native side picks the domain parameters itself, and
			// only keyBits is given.
			return GenerateDHKeyPair(
				true,
				keyBits,
				null,
				null,
				null,
				KeyPair.KeyPairTypeKeyAgreement,
				""
				);
		}

		/// <summary>
		/// 在设备生成临时DH密钥对
		/// </summary>
		/// <param name="p">DH公开密钥;大数</param>
		/// <param name="q">DH公开密钥;大数; NULL表示不设置q的值</param>
		/// <param name="g">DH公开密钥;大数</param>
		public KeyPair GenerateTempDHKeyPair(
			byte[] p,
			byte[] q,
			byte[] g
			)
		{
			// Temporary variant with the same check: a 256-byte p gives 2048 bits only if the high
			// bit of p[0] is set.
			int keyBits = p.Length * 8;
			if ((p[0] & 0x80) == 0)
			{
				throw new PkiException(-9, "不支持不是8的整数倍的位数");
			}
			return GenerateDHKeyPair(
				true,
				keyBits,
				p,
				q,
				g,
				KeyPair.KeyPairTypeKeyAgreement,
				""
				);
		}

		/// <summary>
		/// 在设备生成临时DH密钥对
		/// </summary>
		/// <param name="p">DH公开密钥;大数</param>
		/// <param name="g">DH公开密钥;大数</param>
		public KeyPair GenerateTempDHKeyPair(byte[] p, byte[] g)
		{
			// Temporary variant without q, with the same byte-aligned check on p as the other DH
			// overloads.
			int keyBits = p.Length * 8;
			if ((p[0] & 0x80) == 0)
			{
				throw new PkiException(-9, "不支持不是8的整数倍的位数");
			}
			return GenerateDHKeyPair(
				true,
				keyBits,
				p,
				null,
				g,
				KeyPair.KeyPairTypeKeyAgreement,
				""
				);
		}

		private KeyPair GenerateDHKeyPair(
			bool temp,
			int keyBits,
			byte[] p,
			byte[] q,
			byte[] g,
			int type,
			string label
			)
		{

			IntPtr keypair = InteropHelper.WeltanoPKICryptoGenerateDHKeypair(
				handle,
				temp,
				keyBits,
				p, q, g,
				type,
				label
				);

			// A failed DH generation returns null.
			if ( keypair == IntPtr.Zero )
			{
				return null;
			}

			try
			{
				return new KeyPair(keypair);
			}
			catch ( Exception ) 
			{
				// The native key pair is freed because the KeyPair constructor threw.
				Interop.WeltanoPKICryptoFreeKeypair(keypair);
				throw;
			}
		}


		/// <summary>
		/// 导入密钥对明文
		/// </summary>
		/// <param name="blob">密钥对明文</param>
		/// <param name="type">
		/// <para>KEYPAIR_SIGN: 签名密钥对 </para>
		/// <para>KEYPAIR_ENC: 加密密钥对 </para>
		/// <para>KEYPAIR_UKEY: 交换密钥对 </para>
		/// </param>
		/// <param name="label">密钥对标识，如果不需要，必须使用""</param>
		/// <remarks>
		/// <para>原生数据:</para>
		/// <para>RSA双证书: N_RSA_SIGN(128)+E_RSA_SIGN(4)+P_RSA_SIGN(64)+Q_RSA_SIGN(64)+DMP1_RSA_SIGN(64)
		/// +DMQ1_RSA_SIGN(64)+IQMP_RSA_SIGN(64)+N_RSA_ENC(128)+E_RSA_ENC(4)+P_RSA_ENC(64)+Q_RSA_ENC(64)
		/// +DMP1_RSA_ENC(64)+DMQ1_RSA_ENC(64)+IQMP_RSA_ENC(64)=999BYTES</para>
		/// </remarks>
		public KeyPair ImportKeyPair(
			byte[] blob,
			int type,
			String label
			)
		{
			// The whole array is imported, so blob must not be null.
			return ImportKeyPair(blob, 0, blob.Length, type, label);
		}

		/// <summary>
		/// 导入密钥对明文
		/// </summary>
		/// <param name="blob">密钥对明文</param>
		/// <param name="offset">起始位置</param>
		/// <param name="length">使用长度</param>
		/// <param name="type">
		/// <para>KEYPAIR_SIGN: 签名密钥对 </para>
		/// <para>KEYPAIR_ENC: 加密密钥对 </para>
		/// <para>KEYPAIR_UKEY: 交换密钥对 </para>
		/// </param>
		/// <param name="label">密钥对标识，如果不需要，必须使用""</param>
		/// <remarks>
		/// <para>原生数据:</para>
		/// <para>RSA双证书: N_RSA_SIGN(128)+E_RSA_SIGN(4)+P_RSA_SIGN(64)+Q_RSA_SIGN(64)+DMP1_RSA_SIGN(64)
		/// +DMQ1_RSA_SIGN(64)+IQMP_RSA_SIGN(64)+N_RSA_ENC(128)+E_RSA_ENC(4)+P_RSA_ENC(64)+Q_RSA_ENC(64)
		/// +DMP1_RSA_ENC(64)+DMQ1_RSA_ENC(64)+IQMP_RSA_ENC(64)=999BYTES</para>
		/// </remarks>
		public KeyPair ImportKeyPair(
			byte[] blob,
			int offset,
			int length,
			int type,
			String label
			)
		{

			IntPtr keypair = InteropHelper.WeltanoPKICryptoImportKeypair(
				handle,
				blob,
				offset,
				length,
				type,
				label
				);
			// A rejected blob returns null rather than throwing.
			if ( keypair == IntPtr.Zero )
			{
				return null;
			}

			try
			{
				return new KeyPair(keypair);
			}
			catch ( Exception ) 
			{
				// The native key pair is released because the wrapper failed.
				Interop.WeltanoPKICryptoFreeKeypair(keypair);
				throw;
			}
		}


		/// <summary>
		/// 导入公钥
		/// </summary>
		/// <param name="blob">公钥</param>
		public PublicKey ImportPublicKey(
			byte[] blob
			)
		{
			// The whole array is imported as the public key. A null blob throws on blob.Length.
			return ImportPublicKey(blob, 0, blob.Length);
		}

		/// <summary>
		/// 导入公钥
		/// </summary>
		/// <param name="blob">公钥</param>
		/// <param name="offset">起始位置</param>
		/// <param name="length">使用长度</param>
		/// <remarks>
		/// <para>数据格式：</para>
		/// <para>COMMON RSA: N(128)+E(4)=132BYTES</para>
		/// </remarks>
		public PublicKey ImportPublicKey(
			byte[] blob,
			int offset,
			int length
			)
		{

			IntPtr publickey = InteropHelper.WeltanoPKICryptoImportPublicKey(
				handle,
				blob,
				offset,
				length
				);
			// An unparsable public key returns null.
			if ( publickey == IntPtr.Zero )
			{
				return null;
			}

			try
			{
				return new PublicKey(publickey);
			}
			catch ( Exception ) 
			{
				// The native public key is freed because the PublicKey constructor threw.
				Interop.WeltanoPKICryptoFreePublicKey(publickey);
				throw;
			}
		}

		/// <summary>
		/// 生成随机数
		/// </summary>
		/// <param name="length">长度</param>
		/// <returns>随机数</returns>
		public byte[] GenerateRandom(
			int length
			)
		{
			return InteropHelper.WeltanoPKICryptoGenerateRandom(
				handle,
				length);
		}


		/// <summary>
		/// 设置自定义数据大小
		/// </summary>
		/// <param name="dataId">自定义数据标识,必须>0</param>
		/// <param name="mode">访问模式</param>
		/// <param name="length">数据长度，必须>0</param>
		/// <example>
		/// <code>
		/// device.CreateData(1, new byte[4]{1,1,1,0}, 200);
		/// device.WriteData(1, new byte[]{1, 2, 3});
		/// byte[] a = new byte[50];
		/// device.ReadData(1, a);
		/// Console.WriteLine(BitConverter.ToString(a));
		/// device.DeleteData(1);
		/// </code>
		/// <para>01-02-03-00-00-00-00-00-00-00-00-00-00-00-00-00-00-00-00-00-00-00-00-00-00-00-00-00-00-00-00-00
		/// -00-00-00-00-00-00-00-00-00-00-00-00-00-00-00-00-00-00-00-00-00-00-00-00-00-00-00-00-00-00</para>
		/// </example>
		public void CreateData(
			int dataId,
			byte[] mode,
			int length
			)
		{

			int result =
				Interop.WeltanoPKICryptoCreateData(
				handle,
				dataId,
				mode,
				length
				);
			// Creating a data item throws on failure, unlike the write overloads.
			if ( result != Interop.PKI_OK )
			{
				throw new PkiException(result, "WeltanoPKICryptoCreateData Fail");
			}
		}


		/// <summary>
		/// 获取自定义数据大小
		/// </summary>
		/// <param name="dataId">自定义数据标识</param>
		public int GetDataLength(
			int dataId
			)
		{

			return InteropHelper.WeltanoPKICryptoGetDataLength(
				handle,
				dataId
				);

		}


		/// <summary>
		/// 从密钥介质中读取自定义数据(从0偏移位置开始)
		/// </summary>
		/// <param name="dataId">自定义数据标识，必须是>0的数</param>
		/// <param name="data">存放读出的数据</param>
		/// <param name="offset">存放数据的起始地址</param>
		/// <param name="length">要读取的数据长度</param>
		/// <returns>实际读取字节的长度</returns>
		/// <example>
		/// <code>
		/// device.CreateData(1, new byte[4]{1,1,1,0}, 200);
		/// device.WriteData(1, new byte[]{1, 2, 3});
		/// byte[] a = new byte[50];
		/// device.ReadData(1, a);
		/// Console.WriteLine(BitConverter.ToString(a));
		/// device.DeleteData(1);
		/// </code>
		/// <para>01-02-03-00-00-00-00-00-00-00-00-00-00-00-00-00-00-00-00-00-00-00-00-00-00-00-00-00-00-00-00-00
		/// -00-00-00-00-00-00-00-00-00-00-00-00-00-00-00-00-00-00-00-00-00-00-00-00-00-00-00-00-00-00</para>
		/// </example>
		public int ReadData(
			int dataId,
			byte[] data,
			int offset,
			int length
			)
		{

			return InteropHelper.WeltanoPKICryptoReadData(
				handle,
				dataId,
				data,
				offset,
				length
				);
		}


		/// <summary>
		/// 从密钥介质中读取自定义数据(从0偏移位置开始)
		/// </summary>
		/// <param name="dataId">自定义数据标识，必须是>0的数</param>
		/// <param name="data">存放读出的数据</param>
		/// <returns>实际读取字节的长度</returns>
		/// <example>
		/// <code>
		/// device.CreateData(1, new byte[4]{1,1,1,0}, 200);
		/// device.WriteData(1, new byte[]{1, 2, 3});
		/// byte[] a = new byte[50];
		/// device.ReadData(1, a);
		/// Console.WriteLine(BitConverter.ToString(a));
		/// device.DeleteData(1);
		/// </code>
		/// <para>01-02-03-00-00-00-00-00-00-00-00-00-00-00-00-00-00-00-00-00-00-00-00-00-00-00-00-00-00-00-00-00
		/// -00-00-00-00-00-00-00-00-00-00-00-00-00-00-00-00-00-00-00-00-00-00-00-00-00-00-00-00-00-00</para>
		/// </example>
		public int ReadData(
			int dataId,
			byte[] data
			)
		{

			// Reads into the whole buffer from medium offset 0. The return value is the number of
			// bytes actually read, which can be less than data.Length.
			return ReadData(
				dataId,
				data,
				0,
				data.Length
				);
		}


		/// <summary>
		/// 从密钥介质读取自定义数据
		/// </summary>
		/// <param name="dataId">自定义数据标识，必须是>0的数</param>
		/// <param name="dataOffset">数据偏移量</param>
		/// <param name="data">存放读出的数据</param>
		/// <param name="offset">存放数据的起始地址</param>
		/// <param name="length">要读取的数据长度</param>
		/// <returns>实际读取字节的长度</returns>
		public int ReadData(
			int dataId,
			int dataOffset,
			byte[] data,
			int offset,
			int length
			)
		{

			return InteropHelper.WeltanoPKICryptoReadData(
				handle,
				dataId,
				dataOffset,
				data,
				offset,
				length
				);
		}


		/// <summary>
		/// 从密钥介质读取自定义数据
		/// </summary>
		/// <param name="dataId">自定义数据标识，必须是>0的数</param>
		/// <param name="dataOffset">数据偏移量</param>
		/// <param name="data">存放读出的数据</param>
		/// <returns>实际读取字节的长度</returns>
		public int ReadData(
			int dataId,
			int dataOffset,
			byte[] data
			)
		{

			// Fills the whole buffer starting at dataOffset within the stored data item.
			return ReadData(
				dataId,
				dataOffset,
				data,
				0,
				data.Length
				);
		}


		/// <summary>
		/// 向密钥介质中写入自定义数据(从0偏移位置开始)
		/// </summary>
		/// <param name="dataId">自定义数据标识，必须是>0的数</param>
		/// <param name="data">要写入的数据</param>
		/// <param name="offset">数据的起始地址</param>
		/// <param name="length">要写入的数据长度</param>
		public void WriteData(
			int dataId,
			byte[] data,
			int offset,
			int length
			)
		{

			// The native write result is not checked here, so this overload does not throw on a
			// failed write.
			InteropHelper.WeltanoPKICryptoWriteData(
				handle,
				dataId,
				data,
				offset,
				length
				);

		}

		/// <summary>
		/// 向密钥介质中写入自定义数据(从0偏移位置开始)
		/// </summary>
		/// <param name="dataId">自定义数据标识，必须是>0的数</param>
		/// <param name="data">要写入的数据</param>
		public void WriteData(
			int dataId,
			byte[] data
			)
		{

			// Writes the whole array at offset 0 of the data item. It must fit the length given to
			// CreateData.
			WriteData(
				dataId,
				data,
				0,
				data.Length
				);
		}


		/// <summary>
		/// 写自定义数据到密钥介质
		/// </summary>
		/// <param name="dataId">自定义数据标识，必须是>0的数</param>
		/// <param name="dataOffset">偏移量，指定要操作的数据在自定义数据范围中的偏移量</param>
		/// <param name="data">要写入的数据</param>
		/// <param name="offset">缓冲区起始位置偏移量</param>
		/// <param name="length">要写入的数据长度</param>
		public void WriteData(
			int dataId,
			int dataOffset,
			byte[] data,
			int offset,
			int length
			)
		{

			// The native result is not checked, so no exception is raised here.
			InteropHelper.WeltanoPKICryptoWriteData(
				handle,
				dataId,
				dataOffset,
				data,
				offset,
				length
				);
		}

		/// <summary>
		/// 写自定义数据到密钥介质
		/// </summary>
		/// <param name="dataId">自定义数据标识，必须是>0的数</param>
		/// <param name="dataOffset">偏移量，指定要操作的数据在自定义数据范围中的偏移量</param>
		/// <param name="data">要写入的数据</param>
		public void WriteData(
			int dataId,
			int dataOffset,
			byte[] data
			)
		{

			// Writes the whole array starting at dataOffset inside the data item.
			WriteData(
				dataId,
				dataOffset,
				data,
				0,
				data.Length
				);
		}

		/// <summary>
		/// 删除自定义数据
		/// </summary>
		/// <param name="dataId">自定义数据标识，必须是>0的数</param>
		/// <example>
		/// <code>
		/// device.CreateData(1, new byte[4]{1,1,1,0}, 200);
		/// device.WriteData(1, new byte[]{1, 2, 3});
		/// byte[] a = new byte[50];
		/// device.ReadData(1, a);
		/// Console.WriteLine(BitConverter.ToString(a));
		/// device.DeleteData(1);
		/// </code>
		/// <para>01-02-03-00-00-00-00-00-00-00-00-00-00-00-00-00-00-00-00-00-00-00-00-00-00-00-00-00-00-00-00-00
		/// -00-00-00-00-00-00-00-00-00-00-00-00-00-00-00-00-00-00-00-00-00-00-00-00-00-00-00-00-00-00</para>
		/// </example>
		public void DeleteData(
			int dataId
			)
		{

			int result =
				Interop.WeltanoPKICryptoDeleteData(
				handle,
				dataId
				);

			// Deleting a data item throws on any non-OK result.
			if ( result != Interop.PKI_OK )
			{
				throw new PkiException(result, "WeltanoPKICryptoDeleteData Fail");
			}
		}


		/// <summary>
		/// 设备是否支持指定的HASH算法
		/// </summary>
		public bool IsSupportedHashAlgorithm(int algo)
		{
			return InteropHelper.IsSupportedAlgorithm(handle, algo, 0, Device.UsageHash);
		}

		/// <summary>
		/// 设备是否支持指定的MAC算法
		/// </summary>
		public bool IsSupportedMacAlgorithm(int algo, int keyBits)
		{
			return InteropHelper.IsSupportedAlgorithm(handle, algo, keyBits, Device.UsageMac);
		}

		/// <summary>
		/// 设备是否支持指定的ECB算法
		/// </summary>
		/// <param name="enc">
		/// true	加密
		/// false   解密
		/// </param>
		/// <param name="algo">
		/// <para>CipherAlgorithm.AlgoDes</para>
		/// <para>CipherAlgorithm.AlgoSM4</para>
		/// <para>CipherAlgorithm.Algo3Des</para>
		/// <para>CipherAlgorithm.AlgoAes</para>
		/// </param>
		/// <param name="keyBits">密钥位数</param>
		public bool IsSupportedEcbMode(bool enc, int algo, int keyBits)
		{
			int usage;
			if (enc)
			{
				// The enc flag only chooses the usage code. The algorithm and key size go to the
				// native check unchanged.
				usage = Device.UsageEncrypt;
			}
			else
			{
				usage = Device.UsageDecrypt;
			}
			return InteropHelper.IsSupportedAlgorithm(handle, algo, keyBits, usage);
		}

		/// <summary>
		/// 设备是否支持Rc2-Ecb算法
		/// </summary>
		public bool IsSupportedRc2EcbMode(bool enc, int keyBits, int effectiveKeyBits)
		{
			int usage;
			if (enc)
			{
				usage = Device.UsageEncrypt;
			}
			else
			{
				usage = Device.UsageDecrypt;
			}
			// RC2 in ECB mode takes no algo parameter. It always passes this fixed algorithm
			// value, which differs from the one the CBC check uses.
			return InteropHelper.IsSupportedRc2EcbMode(handle, 0x01C00000, keyBits, usage, effectiveKeyBits);
		}

		/// <summary>
		/// 设备是否支持指定的CBC算法
		/// </summary>
		/// <param name="enc">
		/// true	加密
		/// false   解密
		/// </param>
		/// <param name="algo">
		/// <para>CipherAlgorithm.AlgoDes</para>
		/// <para>CipherAlgorithm.AlgoSM4</para>
		/// <para>CipherAlgorithm.Algo3Des</para>
		/// <para>CipherAlgorithm.AlgoAes</para>
		/// </param>
		/// <param name="keyBits">密钥位数</param>
		public bool IsSupportedCbcMode(bool enc, int algo, int keyBits)
		{
			int usage;
			if (enc)
			{
				usage = Device.UsageEncrypt;
			}
			else
			{
				usage = Device.UsageDecrypt;
			}
			return InteropHelper.IsSupportedCbc(handle, algo, keyBits, usage);
		}

		/// <summary>
		/// 设备是否支持Rc2-Cbc算法
		/// </summary>
		public bool IsSupportedRc2CbcMode(bool enc, int keyBits, int effectiveKeyBits)
		{
			int usage;
			if (enc)
			{
				usage = Device.UsageEncrypt;
			}
			else
			{
				usage = Device.UsageDecrypt;
			}
			// The fixed algorithm value for RC2 in CBC mode. It must stay distinct from the ECB
			// value used by IsSupportedRc2EcbMode.
			return InteropHelper.IsSupportedRc2CbcMode(handle, 0x02000000, keyBits, usage, effectiveKeyBits);
		}

		/// <summary>
		/// 设备是否支持CTR加密算法
		/// </summary>
		/// <param name="enc">
		/// true	加密
		/// false   解密
		/// </param>
		/// <param name="algo">
		/// <para>CipherAlgorithm.AlgoDes</para>
		/// <para>CipherAlgorithm.AlgoSM4</para>
		/// <para>CipherAlgorithm.Algo3Des</para>
		/// <para>CipherAlgorithm.AlgoAes</para>
		/// </param>
		/// <param name="keyBits">密钥位数</param>
		/// <param name="bitCount">拆分计数器位数，可选值(1...blockSizeBits)</param>
		public bool IsSupportedCtrMode(bool enc, int algo, int keyBits, int bitCount)
		{
			int usage;
			if (enc)
			{
				usage = Device.UsageEncrypt;
			}
			else
			{
				usage = Device.UsageDecrypt;
			}
			return InteropHelper.IsSupportedCtr(handle, algo, keyBits, usage, bitCount);
		}

		/// <summary>
		/// 设备是否支持指定的SIGN算法
		/// </summary>
		/// <param name="sign">
		/// <para>true	签名</para>
		/// <para>false   验签</para>
		/// </param>
		/// <param name="keyBits">密钥位数</param>
		/// <param name="algo">
		/// <para>哈希算法和签名算法用或运算的方式的组合值</para>
		/// <para>例如:HashAlgorithm.AlgoSHA1|AsymAlgorithm.AlgoRSA</para>
		/// <para>例如:Device.SignatureAlgorithmRsaPkcs1Pss</para>
		/// </param>
		public bool IsSupportedSignAlgorithm(bool sign, int algo, int keyBits)
		{
			int usage;
			if (sign)
			{
				// Signing checks UsageSign and verifying checks UsageVerify. algo may be a hash
				// value OR-ed with a signature value.
				usage = Device.UsageSign;
			}
			else
			{
				usage = Device.UsageVerify;
			}
			return InteropHelper.IsSupportedAlgorithm(handle, algo, keyBits, usage);
		}

		/// <summary>
		/// 设备是否支持指定的非对称算法
		/// </summary>
		/// <param name="algo">
		/// <para>AsymAlgorithm.AlgoRsa或者AsymAlgorithm.AlgoRsa|Crypt.PaddingAlgoPkcs1V1_5</para>
		/// </param>
		/// <param name="keyBits">密钥位数</param>
		public bool IsSupportedEncryptAlgorithm(bool enc, int algo, int keyBits)
		{
			int usage;
			if (enc)
			{
				usage = Device.UsageEncrypt;
			}
			else
			{
				usage = Device.UsageDecrypt;
			}
			// Algorithm value 0x40 is routed to the SM2 check, which also needs a hash algorithm.
			// 0x7000 is the same default hash that IsSupportedSM2EncryptAlgorithm(enc, keyBits)
			// uses, so the two entry points agree.
			if (algo == 0x40)
			{
				int hashAlgo = 0x7000;
				return InteropHelper.IsSupportedSm2Encrypt(handle, algo, keyBits, usage, hashAlgo);
			}
			else
			{
				return InteropHelper.IsSupportedAlgorithm(handle, algo, keyBits, usage);
			}
		}
		/// <summary>
		/// 设备是否支持指定的SM2非对称算法
		/// </summary>
		/// <param name="keyBits">密钥位数</param>
		/// <param name="hashAlgo">哈希算法(HashAlgorithm.AlgoSha1等)</param>
		public bool IsSupportedSM2EncryptAlgorithm(bool enc, int keyBits, int hashAlgo)
		{
			int usage;
			if (enc)
			{
				usage = Device.UsageEncrypt;
			}
			else
			{
				usage = Device.UsageDecrypt;
			}
			// The SM2 algorithm value is fixed here as 0x40, the same value
			// IsSupportedEncryptAlgorithm routes to this check.
			return InteropHelper.IsSupportedSm2Encrypt(handle, 0x40, keyBits, usage, hashAlgo);
		}
		/// <summary>
		/// 设备是否支持指定的SM2非对称算法
		/// </summary>
		/// <param name="keyBits">密钥位数</param>
		public bool IsSupportedSM2EncryptAlgorithm(bool enc, int keyBits)
		{
			// This default hash value matches the one IsSupportedEncryptAlgorithm uses for
			// algorithm 0x40. Change both together.
			int hashAlgo = 0x7000;
			return IsSupportedSM2EncryptAlgorithm(enc, keyBits, hashAlgo);
		}
		/// <summary>
		/// 设备是否支持RSA普通密钥对生成
		/// </summary>
		public bool IsSupportedGenerateRSAKeyPair(int keyBits)
		{
			return InteropHelper.IsSupportedAlgorithm(
				handle,
				Device.GenerateKeyPairAlgorithmRSA,
				keyBits,
				Device.UsageGenerateKeyPair
				);
		}
		

		/// <summary>
		/// 设备是否支持指定位密钥和指数的RSA密钥对的产生
		/// </summary>
		public bool IsSupportedGenerateRSAKeyPair(bool temp, int keyBits, byte[] e)
		{
			return InteropHelper.IsSupportedGenRSAKeyPair(
				handle,
				temp,
				keyBits,
				e);
		}



		/// <summary>
		/// 设备是否支持指定位密钥的RSA密钥对的产生
		/// </summary>
		public bool IsSupportedGenerateRSAKeyPair(
			bool temp,
			int keyBits
			)
		{
			// Temporary pairs use the RSA-specific check. Persistent pairs fall back to the
			// generic check with UsageGenerateKeyPair.
			if (temp)
			{
				return InteropHelper.IsSupportedGenRSAKeyPair(handle, temp, keyBits);
			}
			else
			{
				return IsSupportedGenerateRSAKeyPair(keyBits);
			}
		}

		/// <summary>
		/// 设备是否支持指定位密钥和指数的RSA密钥对的产生
		/// </summary>
		public bool IsSupportedGenerateRSAKeyPair(int keyBits, byte[] e)
		{

			// This overload always asks about temporary key pairs.
			return IsSupportedGenerateRSAKeyPair(
				true,
				keyBits,
				e);
		}



		/// <summary>
		/// 设备是否支持ECC密钥对产生
		/// </summary>
		/// <param name="temp">true表示临时密钥对</param>
		/// <param name="curve">
		/// <para>EC_NIST_P256: NIST P256标准曲线</para>
		/// <para>EC_X9_62_PRIME256V1: X9.62_Prime256v1标准曲线</para>
		/// <para>EC_SECP256K1: SECG Secp256k1标准曲线</para>
		/// <para>EC_SM2P256V1: GM/T对应的GBT.32918.5-2017标准曲线</para>
		/// </param>
		public bool IsSupportedGenerateECCKeyPair(
			bool temp,
			int curve
			)
		{
			return InteropHelper.IsSupportedGenECCKeyPair(handle, temp, curve);
		}

		/// <summary>
		/// 设备是否支持ECC密钥对产生
		/// </summary>
		/// <param name="curve">
		/// <para>EC_NIST_P256: NIST P256标准曲线</para>
		/// <para>EC_X9_62_PRIME256V1: X9.62_Prime256v1标准曲线</para>
		/// <para>EC_SECP256K1: SECG Secp256k1标准曲线</para>
		/// <para>EC_SM2P256V1: GM/T对应的GBT.32918.5-2017标准曲线</para>
		/// </param>
		public bool IsSupportedGenerateECCKeyPair(
			int curve
			)
		{
			// With no temp flag, the check is made for temporary ECC pairs.
			return IsSupportedGenerateECCKeyPair(
				true,
				curve
				);
		}


		/// <summary>
		/// 检查SM2的KeyAgreement协同的模式支持
		/// </summary>
		public bool IsSupportedSM2Keyagreement(
			bool isSender,
			int hashAlgo, // 哈希算法(HashAlgorithm.AlgoSM3)
			byte[] id, //输入者的id, 可以NULL/0，缺省为16字节的0x31
			byte[] respid, //输入者的id, 可以NULL/0，缺省为16字节的0x31
			int keylen, //key长度
			bool reservePoint // 是否共享坐标点
			)
		{
			return InteropHelper.IsSupportedSM2Keyagreement(
				handle,
				isSender,
				hashAlgo,
				id, respid,
				keylen,
				reservePoint);
		}



		/// <summary>
		/// 是否支持指定的非对称算法(RSA-OAEP)
		/// </summary>
		/// <param name="enc">
		/// true	公钥加密
		/// false   私钥解密
		/// </param>
		/// <param name="keyBits">密钥位数</param>
		/// <param name="hashAlgo">摘要算法(HashAlgorithm.AlgoSha1等)</param>
		/// <param name="mgfAlgo">掩码算法(Mgf.MgfSha1等)</param>
		/// <param name="label">EME-OAEP编码中的附加参数字符串</param>
		public bool IsSupportedRSAOaepEncryptAlgorithm(
			bool enc,
			int keyBits,
			int hashAlgo,
			int mgfAlgo,
			byte[] label
			)
		{
			int usage;
			if (enc)
			{
				usage = Device.UsageEncrypt;
			}
			else
			{
				usage = Device.UsageDecrypt;
			}
			return InteropHelper.IsSupportedRSAOaepEncrypt(
				handle,
				keyBits,
				usage,
				hashAlgo,
				mgfAlgo,
				label
				);
		}


		/// <summary>
		/// 是否支持指定的非对称算法(RSA-PSS)
		/// </summary>
		/// <param name="sign">
		/// true	私钥签名
		/// false   公钥验签
		/// </param>
		/// <param name="keyBits">密钥位数</param>
		/// <param name="mgfAlgo">掩码算法(Mgf.MgfSha1等)</param>
		/// <param name="saltLen">salt(盐值)字节长度</param>
		/// <param name="hashAlgo">摘要算法(HashAlgorithm.AlgoSha1等)</param>
		public bool IsSupportedRSAPssSignAlgorithm(
			bool sign,
			int keyBits,
			int mgfAlgo,
			int saltLen,
			int hashAlgo
			)
		{
			int usage;
			if (sign)
			{
				usage = Device.UsageSign;
			}
			else
			{
				usage = Device.UsageVerify;
			}
			return InteropHelper.IsSupportedRSAPssSign(
				handle,
				keyBits,
				usage,
				mgfAlgo,
				saltLen,
				hashAlgo
				);
		}



		/// <summary>
		/// 是否支持用指定的加密分组算法的密钥对另外一个加密分组算法的密钥进行加密或解密
		/// </summary>
		public bool IsSupportedImportKeyEncrypt(
			bool enc,
			int algo,  // 为CipherAlgorithm.AlgoDes或PROT_ALGO_SM4或AlgoAes或PROT_ALGO_3DES
			int keyBits,
			int pubkeyEncAlgo //用于加密交换密钥的公钥算法(AsymAlgorithm.AlgoRsa|Crypt.PaddingAlgoPkcs1V1_5)
			)
		{
			int usage;
			if (enc)
			{
				usage = Device.UsageEncrypt;
			}
			else
			{
				usage = Device.UsageDecrypt;
			}
			return InteropHelper.IsSupportedImportKeyEncrypt(
				handle,
				algo,
				keyBits,
				usage,
				pubkeyEncAlgo
				);
		}

		/// <summary>
		/// 是否支持Ctr方式加密,计数器模式
		/// <para>该接口字节解析加密分组算法的参数，加密分组算法必须是CBC或CTR加密模式</para>
		/// </summary>
		public bool IsSupportedImportKeyEncryptCtrMode(
			bool enc,
			int algo,  // 为CipherAlgorithm.AlgoDes或PROT_ALGO_SM4或AlgoAes或PROT_ALGO_3DES
			int keyBits,
			int pubkeyEncAlgo, // 用于加密交换密钥的公钥算法
			int bitCount //计数器bit位数，1-blockSize
			)
		{
			int usage;
			if (enc)
			{
				usage = Device.UsageEncrypt;
			}
			else
			{
				usage = Device.UsageDecrypt;
			}
			return InteropHelper.IsSupportedImportKeyEncryptCtr(
				handle,
				algo,
				keyBits,
				usage,
				pubkeyEncAlgo,
				bitCount
				);
		}


		/// <summary>
		/// 在同一物理设备上指的是不同的加密卡之间的比较, 
		/// <para>比如: 如果是从K3-4到K3-3则是true, </para>
		/// <para>因为它本质上还是同一设备</para>
		/// </summary>
		/// <param name="device1">第一个设备</param>
		/// <param name="device2">第二个设备</param>
		/// <returns>
		/// 是否是同一物理设备
		/// </returns>
		/// <example>
		/// <code>
		/// using Weltano.Pki;
		/// using System;
		/// 
		/// class Sample {
		///	  public static void Main(string[] args) {
		///		using(Device token1 = Device.FindDevice(Device.DeviceTypeAny, "", Device.DeviceFlagSlient), token2 = Device.FindDevice(Device.DeviceTypeAny, "", Device.DeviceFlagSlient)) {
		///			// 演示
		///			Console.WriteLine(Device.IsSamePhysicalDevice(token1, token2));
		///		}
		///	  }
		/// }
		/// </code>
		/// </example>
		public static bool IsSamePhysicalDevice(Device device1, Device device2)
		{
			// Any native result other than PKI_FALSE counts as the same physical device. Both
			// arguments must be non-null, since their handles are read directly.
			if (Interop.WeltanoPKICryptoIsSamePhysicalDevice(device1.Handle, device2.Handle) == Interop.PKI_FALSE) {
				return false;
			}
			return true;

		}

		/// <summary>
		/// 是否仅仅是导入加密密钥对
		/// <para>
		/// 密钥介质上的加密密钥对只能导入，不能产生
		/// (当前仅华为三期的加密卡，符合该特性)
		/// </para>
		/// </summary>
		public bool IsImportOnlyEncryptKeyPair()
		{
			// Any value other than PKI_FALSE means encryption key pairs can only be imported on
			// this medium.
			if (Interop.WeltanoPKICryptoIsImportOnlyEncryptKeyPair(Handle) == Interop.PKI_FALSE) {
				return false;
			}
			return true;
		}


		/// <summary>
		/// 安装密钥对，证书，显式支持加密证书
		/// </summary>
		/// <param name="encCert">加密证书，可以为null</param>
		/// <param name="signCert">签名证书，可以为null</param>
		/// <returns>成功返回true,失败返回false</returns>
		/// <remarks>
		/// <para>如果不支持写入内置证书，则尝试安装到系统证书存储区里</para>
		/// <para>用证书的SubjectKeyIdentifier值或者计算公钥的SHA1值作key</para>
		/// <para>计算公钥的SHA1值RSA算法需要特殊处理，按照GB/T 16262-2005 中11.1.3中sha-1 (ModR)的规定进行</para>
		/// </remarks>
		public bool InstallCertificate(Certificate encCert, Certificate signCert)
		{
			// A null certificate is passed as a zero handle, so either certificate may be left
			// out.
			IntPtr handle1 = (encCert == null) ? IntPtr.Zero : encCert.Handle;
			IntPtr handle2 = (signCert == null) ? IntPtr.Zero : signCert.Handle;

			int z = InteropHelper.WeltanoPKICryptoInstallCertificate(Handle, handle1, handle2);

			// Only PKI_OK gives true. The specific native error is not kept.
			if (z == Interop.PKI_OK) {
				return true;
			}
			return false;
		}

		/// <summary>
		/// 安装密钥对，证书，不支持加密证书
		/// </summary>
		/// <param name="type">
		/// <para>SM3KEY加密格式:</para>
		/// </param>
		/// <param name="encKeyPair">加密密钥对</param>
		/// <param name="encCert">加密证书</param>
		/// <param name="signCert">签名证书</param>
		public bool InstallCertificateAndKeyPair(int type, byte[] encKeyPair, Certificate encCert, Certificate signCert)
		{
			// A null certificate becomes a zero handle. InstallEncryptKeyPair relies on this to
			// leave out the signing certificate.
			IntPtr handle1 = (encCert == null) ? IntPtr.Zero : encCert.Handle;
			IntPtr handle2 = (signCert == null) ? IntPtr.Zero : signCert.Handle;
			int z = InteropHelper.WeltanoPKICryptoInstallCertificate(Handle, type, encKeyPair, handle1, handle2);
			if (z == Interop.PKI_OK) {
				return true;
			}
			return false;
		}

		/// <summary>
		/// 只安装加密密钥对和加密证书
		/// </summary>
		/// <param name="type">
		/// <para>EncKeyPairType3</para>
		/// </param>
		/// <param name="encKeyPair">加密密钥对</param>
		/// <param name="encCert">加密证书</param>
		public bool InstallEncryptKeyPair(int type, byte[] encKeyPair, Certificate encCert)
		{
			// The signing certificate is passed as null, so only the encryption pair and
			// certificate are installed.
			return InstallCertificateAndKeyPair(type, encKeyPair, encCert, null);
		}

		/// <summary>
		/// 把密钥对编码成可下载到介质中的数据格式(用于华为等代码编码)
		/// </summary>
		/// <param name="type">加密格式类型</param>
		/// <param name="algo">交互双方约定的对称密钥算法,安全强度至少不低于STK的一样</param>
		/// <param name="downloadPubKey">要灌装的密钥介质中的公钥</param>
		/// <param name="keyPair">要灌装的密钥对</param>
		public byte[] EncodeEncryptKeyPair(int type, int algo, PublicKey downloadPubKey, KeyPair keyPair)
		{
			// Both downloadPubKey and keyPair must be non-null, since their handles are read
			// directly.
			return InteropHelper.WeltanoPKICryptoEncodeEncryptKeyPair(Handle, type, algo, downloadPubKey.Handle, keyPair.Handle);
		}

		/// <summary>
		/// 设备是否支持口令
		/// </summary>
		public bool IsSupportPwdAuth()
		{
			int z = Interop.WeltanoPKICryptoDeviceIsSupportPwdAuth(Handle);
			// Any value other than PKI_FALSE counts as password support.
			if (z != Interop.PKI_FALSE) {
				return true;
			}
			return false;
		}

		/// <summary>
		/// 重输口令
		/// </summary>
		public bool ReVerifyUserPwd()
		{
			// A null message leaves the prompt text to the native side.
			return InteropHelper.WeltanoPKICryptoReVerifyUserPwd(Handle, null);
		}

		/// <summary>
		/// 重输口令
		/// </summary>
		public bool ReVerifyUserPwd(string msg)
		{
			return InteropHelper.WeltanoPKICryptoReVerifyUserPwd(Handle, msg);
		}

		/// <summary>
		/// 设置查找口令的超时时间
		/// </summary>
		/// <param name="second">超时时间，单位为秒，second大于0</param>
		public void SetCachePwdSecond(int second)
		{
			int z = Interop.WeltanoPKICryptoSetCachePwdSecond(Handle, second);
			if (z != Interop.PKI_OK) {
				throw new PkiException(z, "WeltanoPKICryptoSetCachePwdSecond fail");
			}
		}

		/// <summary>
		/// 清空得到口令缓存
		/// </summary>
		public void ClearPwdCache()
		{
			int z = Interop.WeltanoPKICryptoClearPwdCache(Handle);
			if (z != Interop.PKI_OK) {
				throw new PkiException(z, "WeltanoPKICryptoClearPwdCache fail");
			}
		}

		/// <summary>
		/// 添加随机种子
		/// </summary>
		/// <param name="seed">种子</param>
		public static void AddRandomSeed(byte[] seed)
		{
			// seed must be non-null, because its length is read before the native call.
			int z = Interop.WeltanoPKICryptoAddRandomSeed(seed, seed.Length);
			if (z != Interop.PKI_OK) {
				throw new PkiException(z, "WeltanoPKICryptoAddRandomSeed fail");
			}
		}

		/// <summary>
		/// 生成对称密钥
		/// </summary>
		/// <param name="algo">密钥算法</param>
		/// <param name="keyLen">算法长度(byte),指定0为用默认长度,实现可能的长度与密钥算法有关</param>
		public byte[] GenerateKey(int algo, int keyLen)
		{
			return InteropHelper.WeltanoPKICryptoGenerateKey(Handle, algo, keyLen);

		}

		/// <summary>
		/// 导入SubjectPublicKeyInfo格式数据
		/// </summary>
		/// <param name="blob">证书内对应 SubjectPublicKeyInfo字段的值</param>
		public PublicKey ImportSubjectPublicKeyInfo(byte[] blob)
		{
			// The whole array is treated as one SubjectPublicKeyInfo value.
			return ImportSubjectPublicKeyInfo(blob, 0, blob.Length);
		}

		/// <summary>
		/// 导入SubjectPublicKeyInfo格式数据
		/// </summary>
		/// <param name="blob">证书内对应 SubjectPublicKeyInfo字段的值</param>
		/// <param name="offset">起始位置</param>
		/// <param name="length">长度</param>
		public PublicKey ImportSubjectPublicKeyInfo(byte[] blob, int offset, int length)
		{
			IntPtr publicKey = InteropHelper.WeltanoPKICryptoImportPublicKeyFromSubjectPublicKeyInfo(handle, blob, offset, length);
			// Unparsable input returns null, like ImportPublicKey.
			if (publicKey == IntPtr.Zero) {
				return null;
			}

			try {
				return new PublicKey(publicKey);
			} catch (Exception) {
				// The native public key is freed because the wrapper was never built.
				Interop.WeltanoPKICryptoFreePublicKey(publicKey);
				throw;
			}
		}


		/// <summary>
		/// 获取设备状态
		/// <para>
		/// DEVICE_STATE_NORMAL, 
		/// DEVICE_STATE_UNPREAPARED,
		/// DEVICE_STATE_OTHER
		/// </para>
		/// </summary>
		public int GetState()
		{
			int state;
			// state is only meaningful when the call returns PKI_OK. Otherwise this throws.
			int z = Interop.WeltanoPKICryptoDeviceGetState(Handle, out state);
			if (z != Interop.PKI_OK) {
				throw new PkiException(z, "WeltanoPKICryptoDeviceGetState fail");
			}
			return state;
		}

		/// <summary>
		/// 初始化设备
		/// </summary>
		public void Format(string soPwd, int soPwdRetryNumber, string userPwd, int userPwdRetryNumber)
		{
			InteropHelper.WeltanoPKICryptoDeviceFormatDevice(Handle, soPwd, soPwdRetryNumber, userPwd, userPwdRetryNumber);
		}

		/// <summary>
		/// 新建设备和得到新建设备句柄
		/// </summary>
		/// <param name="flag">
		/// <para>DEVICE_FLAG_SLIENT</para>
		/// <para>DEVICE_FLAG_CACHE_PIN_IN_PROCESS</para>
		/// <para>DEVICE_FLAG_CACHE_PIN_IN_HANDLE</para>
		/// </param>
		/// <param name="subDeviceName">子类型名称</param>
		/// <param name="soPwd">创建时设置的SO口令</param>
		/// <param name="soPwdRetryNumber">创建时设置的SO口令重试次数</param>
		/// <param name="userPwd">创建时设置的用户口令</param>
		/// <param name="userPwdRetryNumber">创建时设置的用户口令重试次数</param>
		public Device NewDevice(int flag, string subDeviceName, string soPwd, int soPwdRetryNumber, string userPwd, int userPwdRetryNumber)
		{
			// The returned handle is passed to the constructor without a check. The constructor
			// throws on a zero handle, and the catch block then releases what was returned.
			IntPtr device = InteropHelper.WeltanoPKICryptoDeviceNewDevice(Handle, flag, subDeviceName, soPwd, soPwdRetryNumber, userPwd, userPwdRetryNumber);
			try {
				return new Device(device);
			} catch (Exception) {
				Interop.WeltanoPKICryptoFreeDevice(device);
				throw;
			}
		}

		/// <summary>
		/// 删除设备
		/// </summary>
		public void DeleteDevice()
		{
			int z = Interop.WeltanoPKICryptoDeviceDeleteDevice(Handle);
			if (z != Interop.PKI_OK) {
				throw new PkiException(z, "WeltanoPKICryptoDeviceDeleteDevice fail");
			}
		}

		/// <summary>
		/// 设置初始化字符串
		/// </summary>
		/// <param name="type">密钥介质类型</param>
		/// <param name="initString">要设置的初始化字符串</param>
		public static void SetInitString(int type, string initString)
		{
			InteropHelper.WeltanoPKICryptoSetInitString(type, initString);
		}

		/// <summary>
		/// 重置初始化字符串
		/// </summary>
		public static void ResetInitString(int type)
		{
			// Any non-OK result throws with the native code attached.
			int z = Interop.WeltanoPKICryptoResetInitString(type);
			if (z != Interop.PKI_OK) {
				throw new PkiException(z, "WeltanoPKICryptoDeviceDeleteDevice fail");
			}
		}

		/// <summary>
		/// 得到初始化字符串
		/// </summary>
		/// <param name="type">密钥介质类型</param>
		/// <returns>初始化字符串</returns>
		/// <example>
		/// <code>
		/// Device.SetInitString(Device.DeviceTypeHaikey, "S");
		/// Device.SetInitString(Device.DeviceTypeHaikey, "A");
		/// Console.WriteLine(Device.GetInitString(Device.DeviceTypeHaikey));
		/// Device.ResetInitString(Device.DeviceTypeHaikey);
		/// Console.WriteLine(Device.GetInitString(Device.DeviceTypeHaikey));
		/// </code>
		/// <para>SA</para>
		/// </example>
		public static string GetInitString(int type)
		{
			return InteropHelper.WeltanoPKICryptoGetInitString(type);
		}

		/// <summary>
		/// 得到介质ID列表
		/// </summary>
		/// <example>
		/// <code>
		/// string[] deviceId = Device.GetDeviceId();
		/// foreach (string id in deviceId)
		/// {
		///      Console.WriteLine(id);
		/// }
		/// </code>
		/// <para>Device1</para>
		/// <para>Device2</para>
		/// </example>
		public static string[] GetDeviceId()
		{
			return InteropHelper.WeltanoPKIAppDeviceGetDeviceId();
		}

		/// <summary>
		/// 验证用户口令
		/// </summary>
		/// <param name="id">介质ID</param>
		/// <param name="pwd">用户口令</param>
		/// <param name="retryNum">剩余验证次数</param>
		/// <returns>口令是否正确</returns>
		public static bool VerifyPwdById(string id, string pwd, out int retryNum)
		{
			int z = InteropHelper.WeltanoPKIAppDeviceVerifyPwd(id, pwd, out retryNum);

			// Same mapping as the instance VerifyPwd, but the medium is chosen by ID, as listed by
			// GetDeviceId, rather than by handle.
			if (z == Interop.PKI_ERROR_PWD_VERIFY_FAIL || z == Device.AppPwdBase) {
				return false;
			} else if (z != Interop.PKI_OK) {
				// A failure other than a mismatch reports VerifyPwdFail (-100) instead of a retry
				// count.
				retryNum = VerifyPwdFail;
				return false;
			}
			return true;
		}

		/// <summary>
		/// 判断设备是否连接
		/// </summary>
		/// <returns>返回是否连接,true为已连接,false为未连接</returns>
		/// <example>
		/// <code>
		/// if (Device.IsConnent()) {
		///		Console.WriteLine("device is connect");
		///	}
		///	else {
		///		Console.WriteLine("device is not connect");
		///	}
		/// </code>
		/// <para>device is connect</para>
		/// </example>
		public static bool IsConnent()
		{
			int z = Interop.WeltanoPKIAppDeviceIsDeviceConnent();

			if (z == Interop.PKI_FALSE) {
				return false;
			}
			return true;
		}
	}


}

using System;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;

namespace Weltano.Pki
{
	/// <summary>
	/// 表示一个信封数据对象
	/// </summary>
	/// <remarks>Version 1.0.0</remarks>
	/// <version>1.0.0</version>
	/// <example>
	/// <code language="cs">
	/// <![CDATA[
	/// using (EnvelopedData envObj = new EnvelopedData(true))
	/// {
	///		envObj.EncryptAlgorithm = WeltanoSymm.Des;
	///		Certificate cert = certStore.GetCertificate("请输入信封数据加密证书DN", 0);
	///		envObj.AddEncryptCertificate(cert, 0);
	///		envObj.SetPassword("123");
	///		byte[] data = envObj.Encrypt(Encoding.UTF8.GetBytes("data"));
	///		string header = "-----BEGIN CSP ENVELOPED MESSAGE-----";
	///		string footer = "-----END CSP ENVELOPED MESSAGE-----";
	///		byte[] msg = Encoding.UTF8.GetBytes(header + "\r\n" + Base64.Encode(data) + "\r\n" + footer);
	///		using (EnvelopedData dec = new EnvelopedData(false))
	///		{
	///			dec.SetPassword("123");
	///			Certificate cert2 = certStore.GetCertificate("请输入信封数据证书DN", 0);
	///			dec.AddDecryptCertificate(cert2);
	///			byte[] unenv = dec.Decrypt(msg);
	///		}
	///	}
	/// ]]>
	/// </code>
	/// </example>
	[ComVisible(false)]
	public class EnvelopedData : CriticalFinalizerObject, IDisposable
	{
		/// <summary>
		/// 设置加密算法
		/// </summary>
		/// <remarks>Version 1.0.0 </remarks>
		/// <version>1.0.0</version>
		public const int AttributeEncAlgorithm = 1;
		/// <summary>
		/// 设置是否包括 ContentInfo 结构，是否完整的 CMS 格式
		/// </summary>
		/// <remarks>Version 1.0.0 </remarks>
		/// <version>1.0.0</version>
		public const int AttributeHasContentInfo = 2;
		/// <summary>
		/// 设置算法为SM2Q7
		/// </summary>
		/// <remarks>Version 1.0.0 </remarks>
		/// <version>1.0.0</version>
		public const int AttributeUseSM2Q7 = 3;
		/// <summary>
		/// 设置SM2Q7的版本，默认为0(无版本），1的时候带版本
		/// </summary>
		/// <remarks>Version 1.0.0 </remarks>
		/// <version>1.0.0</version>
		public const int AttributeUseSM2Q7Version = 4;
		/// <summary>
		/// 设置 SM2Q7 （RFC3278）
		/// </summary>
		/// <remarks>Version 1.0.0 </remarks>
		/// <version>1.0.0</version>
		public const int AttributeUseRFC3278 = 5;
		/// <summary>
		/// 使用 UKM
		/// </summary>
		/// <remarks>Version 1.0.0 </remarks>
		/// <version>1.0.0</version>
		public const int AttributeUseUKM = 6;
		/// <summary>
        /// 不解信封
		/// </summary>
		/// <remarks>Version 1.0.0 </remarks>
		/// <version>1.0.0</version>
		public const int AttributeDontDecrypt = 7;
		/// <summary>
        /// 一定会产生IV，具有更好的兼容性
		/// </summary>
		/// <remarks>Version 1.0.0 </remarks>
		/// <version>1.0.0</version>
		public const int AttributeAeswrapHasParam = 8;
		/// <summary>
		/// RSA OAEP param
		/// </summary>
		/// <remarks>Version 1.0.2-20180104</remarks>
		/// <version>1.0.2-20180104</version>
		public const int AttributeRSAOaepParam = 9;
		/// <summary>
		/// 使用keyid来标识加密证书
		/// </summary>
		/// <remarks>Version 1.0.0 </remarks>
		/// <version>1.0.0</version>
		public const int EnvelopedDataFlagUseKeyId = 1;

		private IntPtr handle;

		private bool disposed;

		/// <summary>
		/// Mirrors the native setting only when it was changed through SetNoContentInfo. Setting
		/// the same option through SetAttribute does not update this field.
		/// </summary>
		private bool isContentInfo = true;

		/// <summary>
		/// Assumes the native default is 4, described above as Aes256. The getter only reflects
		/// changes made through the EncryptAlgorithm setter, not through SetAttribute.
		/// </summary>
		private int encAlgorithm = 4;

		/// <overloads>Version 1.0</overloads>
		/// <summary>
		/// 创建一个信封数据对象，<c>true</c>加密；<c>false</c>解密
		/// </summary>
		/// <param name="enc">加密还是解密</param>
		/// <exception cref="PkiException">如果发生错误，抛出异常</exception>
		/// <remarks>Version 1.0.0</remarks>
		/// <version>1.0.0</version>
		public EnvelopedData(bool enc)
		{
			handle = Interop.WeltanoPKIMsgNewEnvelopedData(enc ? 1 : 0);
			if (handle == IntPtr.Zero)
			{
				throw new PkiException(Util.GetLastError(), "WeltanoPKIMsgNewEnvelopedData fail");
			}
		}

		/// <summary>
		/// Takes ownership of a handle the native library has already created. Dispose frees it, so
		/// the caller must not free it as well.
		/// </summary>
		internal EnvelopedData(IntPtr handle)
		{
			this.handle = handle;
		}

		/// <summary>
		/// 使用配置文件创建一个信封数据加密对象
		/// </summary>
		/// <returns>返回一个信封数据对象</returns>
		/// <exception cref="PkiException">如果发生错误，抛出异常</exception>
		/// <remarks>Version 1.0.2-20180104</remarks>
		/// <version>1.0.2-20180104</version>
		public static EnvelopedData NewEncryptByConfig()
		{
			IntPtr intPtr = Interop.WeltanoPKIAppNewEnvelopedDataEncryptHandle();
			if (intPtr == IntPtr.Zero)
			{
				throw new PkiException(Util.GetLastError(), "WeltanoPKIAppNewEnvelopedDataEncryptHandle fail");
			}
			return new EnvelopedData(intPtr);
		}

		/// <summary>
		/// 使用配置文件创建一个信封数据解密对象
		/// </summary>
		/// <returns>返回一个信封数据对象</returns>
		/// <exception cref="PkiException">如果发生错误，抛出异常</exception>
		/// <remarks>Version 1.0.2-20180104</remarks>
		/// <version>1.0.2-20180104</version>
		public static EnvelopedData NewDecryptByConfig()
		{
			IntPtr intPtr = Interop.WeltanoPKIAppNewEnvelopedDataDecryptHandle();
			if (intPtr == IntPtr.Zero)
			{
				throw new PkiException(Util.GetLastError(), "WeltanoPKIAppNewEnvelopedDataDecryptHandle fail");
			}
			return new EnvelopedData(intPtr);
		}

		internal IntPtr Handle
		{
			get
			{
				return handle;
			}
		}

		/// <remarks>Version 1.0.0</remarks>
		/// <version>1.0.0</version>
		~EnvelopedData()
		{
			Dispose(false);
		}

		/// <summary>
		/// 执行与释放或重置非托管资源相关的应用程序定义的任务
		/// </summary>
		/// <remarks>Version 1.0.0</remarks>
		/// <version>1.0.0</version>
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <param name="disposing">disposing</param>
		/// <remarks>Version 1.0.0</remarks>
		/// <version>1.0.0</version>
		protected virtual void Dispose(bool disposing)
		{
			// The handle is freed on both the explicit Dispose and the finalizer path.
			if (!disposed)
			{
				if (handle != IntPtr.Zero)
				{
					Interop.WeltanoPKIMsgFreeEnvelopedData(handle);
					// Clearing the handle, together with the disposed flag, makes a second Dispose
					// a no-op.
					handle = IntPtr.Zero;
				}
				disposed = true;
			}
		}

		/// <summary>
		/// 获取或设置加密算法，默认为 WeltanoSymm.Aes256
		/// </summary>
		/// <value>值包括 1(WeltanoSymm.Des),2(WeltanoSymm.3Des),3(WeltanoSymm.Aes128),
		/// 4(WeltanoSymm.Aes256),5(WeltanoSymm.Sm1),6(WeltanoSymm.Ssf33),7(WeltanoSymm.Rc2),
		/// 8(WeltanoSymm.Rc4)</value>
		/// <remarks>Version 1.0.0</remarks>
		/// <version>1.0.0</version>
		public int EncryptAlgorithm
		{
			get
			{
				return encAlgorithm;
			}
			set
			{
				// The native call comes first, and the cached value is updated only after it
				// succeeds, so a rejected algorithm leaves the old value in place.
				int ret = Interop.WeltanoPKIMsgEnvelopedDataSetEncAlgorithm(handle, value);
				// The native calls return 1 on success. Any other value is passed on as the
				// exception's error code.
				if (ret != 1)
				{
					throw new PkiException(ret, "WeltanoPKIMsgEnvelopedDataSetEncAlgorithm fail");
				}
				encAlgorithm = value;
			}
		}

		/// <summary>
		/// 检查是否包含 ContentInfo 结构
		/// </summary>
		/// <returns>如果包含返回<c>true</c>；否则返回<c>false</c></returns>
		/// <remarks>Version 1.0.0</remarks>
		/// <version>1.0.0</version>
		public bool IsContentInfo()
		{
			return isContentInfo;
		}

		/// <summary>
		/// 指定仅使用 EncryptedContentInfo 结构
		/// </summary>
		/// <exception cref="PkiException">如果发生错误，抛出异常</exception>
		/// <remarks>Version 1.0.0</remarks>
		/// <version>1.0.0</version>
		public void SetNoContentInfo()
		{
			int ret = Interop.WeltanoPKIMsgEnvelopedDataSetNoContentInfo(handle);
			if (ret != 1)
			{
				throw new PkiException(ret, "WeltanoPKIMsgEnvelopedDataSetNoContentInfo fail");
			}
			isContentInfo = false;
		}

		/// <summary>
		/// 添加新的加密证书，可以多次调用
		/// </summary>
		/// <param name="cert">加密证书</param>
		/// <param name="flag">通常为0，或者 EnvelopedData.EnvelopedDataFlagUseKeyId</param>
		/// <exception cref="PkiException">如果发生错误，抛出异常</exception>
		/// <remarks>Version 1.0.0</remarks>
		/// <version>1.0.0</version>
		public void AddEncryptCertificate(Certificate cert, int flag)
		{
			int ret = Interop.WeltanoPKIMsgEnvelopedDataAddCert(handle, cert.Handle, flag);
			if (ret != 1)
			{
				throw new PkiException(ret, "WeltanoPKIMsgEnvelopedDataAddCert fail");
			}
		}

		/// <summary>
		/// 添加新的解密证书，可以多次调用
		/// </summary>
		/// <param name="cert">解密证书</param>
		/// <exception cref="PkiException">如果发生错误，抛出异常</exception>
		/// <remarks>Version 1.0.0</remarks>
		/// <version>1.0.0</version>
		public void AddDecryptCertificate(Certificate cert)
		{
			// Decryption certificates are always added with flag 0. The key-id flag only matters
			// when encrypting.
			int ret = Interop.WeltanoPKIMsgEnvelopedDataAddCert(handle, cert.Handle, 0);
			if (ret != 1)
			{
				throw new PkiException(ret, "WeltanoPKIMsgEnvelopedDataAddCert fail");
			}
		}

		/// <summary>
		/// 设置信封数据密码
		/// </summary>
		/// <param name="pwd">密码</param>
		/// <exception cref="PkiException">如果发生错误，抛出异常</exception>
		/// <remarks>Version 1.0.0</remarks>
		/// <version>1.0.0</version>
		public void SetPassword(string pwd)
		{
			int ret = InteropHelper.WeltanoPKIMsgEnvelopedDataSetPwd(handle, pwd);
			if (ret != 1)
			{
				throw new PkiException(ret, "WeltanoPKIMsgEnvelopedDataSetPwd fail");
			}
		}

		/// <summary>
		/// 设置签名、加密时使用的硬件设备
		/// </summary>
		/// <param name="device">硬件设备</param>
		/// <exception cref="PkiException">如果发生错误，抛出异常</exception>
		/// <remarks>Version 1.0.0</remarks>
		/// <version>1.0.0</version>
		public void SetCryptoHandle(Device device)
		{
			int ret = Interop.WeltanoPKIMsgEnvelopedDataSetCryptoHandle(handle, device.Handle);
			if (ret != 1)
			{
				throw new PkiException(ret, "WeltanoPKIMsgEnvelopedDataSetCryptoHandle fail");
			}
		}

		/// <summary>
		/// 加密数据
		/// </summary>
		/// <param name="data">待加密数据</param>
		/// <param name="offset"><paramref name="data"/>中待加密数据的开始位置</param>
		/// <param name="length"><paramref name="data"/>中待加密数据的字节数</param>
		/// <returns>返回加密后的数据</returns>
		/// <exception cref="PkiException">如果发生错误，抛出异常</exception>
		/// <remarks>Version 1.0.0</remarks>
		/// <version>1.0.0</version>
		public byte[] Encrypt(byte[] data, int offset, int length)
		{
			return InteropHelper.WeltanoPKIMsgEnvelopedDataEncrypt(handle, data, offset, length);
		}

		/// <summary>
		/// 加密数据
		/// </summary>
		/// <param name="data">待加密数据</param>
		/// <returns>返回加密后的数据</returns>
		/// <exception cref="PkiException">如果发生错误，抛出异常</exception>
		/// <remarks>Version 1.0.0</remarks>
		/// <version>1.0.0</version>
		public byte[] Encrypt(byte[] data)
		{
			return Encrypt(data, 0, data.Length);
		}

		/// <summary>
		/// 加密数据初始化，不需要传递数据
		/// </summary>
		/// <returns>返回加密后的数据</returns>
		/// <exception cref="PkiException">如果发生错误，抛出异常</exception>
		/// <remarks>Version 1.0.0</remarks>
		/// <version>1.0.0</version>
		public byte[] EncryptInit()
		{
			return InteropHelper.WeltanoPKIMsgEnvelopedDataEncryptInit(handle);
		}

		/// <summary>
		/// 加密数据
		/// </summary>
		/// <param name="data">待加密数据</param>
		/// <returns>返回加密后的数据</returns>
		/// <exception cref="PkiException">如果发生错误，抛出异常</exception>
		/// <remarks>Version 1.0.0</remarks>
		/// <version>1.0.0</version>
		public byte[] EncryptUpdate(byte[] data)
		{
			return EncryptUpdate(data, 0, data.Length);
		}

		/// <summary>
		/// 加密数据
		/// </summary>
		/// <param name="data">待加密数据</param>
		/// <param name="offset"><paramref name="data"/>中待加密数据的开始位置</param>
		/// <param name="length"><paramref name="data"/>中待加密数据的字节数</param>
		/// <returns>返回加密后的数据</returns>
		/// <exception cref="PkiException">如果发生错误，抛出异常</exception>
		/// <remarks>Version 1.0.0</remarks>
		/// <version>1.0.0</version>
		public byte[] EncryptUpdate(byte[] data, int offset, int length)
		{
			return InteropHelper.WeltanoPKIMsgEnvelopedDataEncryptUpdate(handle, data, offset, length);
		}

		/// <summary>
		/// 加密数据
		/// </summary>
		/// <returns>返回加密后的数据</returns>
		/// <exception cref="PkiException">如果发生错误，抛出异常</exception>
		/// <remarks>Version 1.0.0</remarks>
		/// <version>1.0.0</version>
		public byte[] EncryptFinal()
		{
			return InteropHelper.WeltanoPKIMsgEnvelopedDataEncryptFinal(handle);
		}

		/// <summary>
		/// 加密数据
		/// </summary>
		/// <param name="cert">加密证书</param>
		/// <param name="data">待加密数据</param>
		/// <param name="offset"><paramref name="data"/>中待加密数据的开始位置</param>
		/// <param name="length"><paramref name="data"/>中待加密数据的字节数</param>
		/// <returns>返回加密后的数据</returns>
		/// <exception cref="PkiException">如果发生错误，抛出异常</exception>
		/// <remarks>Version 1.0.0</remarks>
		/// <version>1.0.0</version>
		public static byte[] EncryptByConfig(Certificate cert, byte[] data, int offset, int length)
		{
			return InteropHelper.WeltanoPKIAppEnvelopedDataEncrypt(cert, data, offset, length);
		}

		/// <summary>
		/// 加密数据
		/// </summary>
		/// <param name="cert">加密证书</param>
		/// <param name="data">待加密数据</param>
		/// <returns>返回加密后的数据</returns>
		/// <exception cref="PkiException">如果发生错误，抛出异常</exception>
		/// <remarks>Version 1.0.0</remarks>
		/// <version>1.0.0</version>
		public static byte[] EncryptByConfig(Certificate cert, byte[] data)
		{
			return InteropHelper.WeltanoPKIAppEnvelopedDataEncrypt(cert, data, 0, data.Length);
		}

		/// <summary>
		/// 设置解密证书
		/// </summary>
		/// <param name="cert">解密证书</param>
		/// <exception cref="PkiException">如果发生错误，抛出异常</exception>
		/// <remarks>Version 1.0.0</remarks>
		/// <version>1.0.0</version>
		public static void SetDecryptCertByConfig(Certificate cert)
		{
			int ret = Interop.WeltanoPKIConfigEnvelopedDataSetDecryptCert(cert.Handle);
			if (ret != 1)
			{
				throw new PkiException(ret, "WeltanoPKIConfigEnvelopedDataSetDecryptCert fail");
			}
		}

		/// <overloads>Version 1.0</overloads>
		/// <summary>
		/// 添加一个证书集合对象
		/// </summary>
		/// <param name="store">证书集合对象</param>
		/// <exception cref="PkiException">如果发生错误，抛出异常</exception>
		/// <remarks>Version 1.0.0</remarks>
		/// <version>1.0.0</version>
		public void AddStore(CertStore store)
		{
			int ret = Interop.WeltanoPKIMsgEnvelopedDataAddStore(handle, store.Handle);
			if (ret != 1)
			{
				throw new PkiException(ret, "WeltanoPKIMsgEnvelopedDataAddStore fail");
			}
		}

		/// <summary>
		/// 解密数据
		/// </summary>
		/// <param name="data">待解密数据</param>
		/// <param name="offset"><paramref name="data"/>中待解密数据的开始位置</param>
		/// <param name="length"><paramref name="data"/>中待解密数据的字节数</param>
		/// <returns>返回解密后的数据</returns>
		/// <exception cref="PkiException">如果发生错误，抛出异常</exception>
		/// <remarks>Version 1.0.0</remarks>
		/// <version>1.0.0</version>
		public byte[] Decrypt(byte[] data, int offset, int length)
		{
			return InteropHelper.WeltanoPKIMsgEnvelopedDataDecrypt(handle, data, offset, length);
		}

		/// <summary>
		/// 解密数据
		/// </summary>
		/// <param name="data">待解密数据</param>
		/// <returns>返回解密后的数据</returns>
		/// <exception cref="PkiException">如果发生错误，抛出异常</exception>
		/// <remarks>Version 1.0.0</remarks>
		/// <version>1.0.0</version>
		public byte[] Decrypt(byte[] data)
		{
			return Decrypt(data, 0, data.Length);
		}

		/// <summary>
		/// 解密数据初始化
		/// </summary>
		/// <exception cref="PkiException">如果发生错误，抛出异常</exception>
		/// <remarks>Version 1.0.0</remarks>
		/// <version>1.0.0</version>
		public void DecryptInit()
		{
			int ret = Interop.WeltanoPKIMsgEnvelopedDataDecryptInit(handle);
			if (ret != 1)
			{
				throw new PkiException(ret, "WeltanoPKIMsgEnvelopedDataDecryptInit fail");
			}
		}

		/// <summary>
		/// 解密数据
		/// </summary>
		/// <param name="data">待解密数据</param>
		/// <returns>返回解密后的数据</returns>
		/// <exception cref="PkiException">如果发生错误，抛出异常</exception>
		/// <remarks>Version 1.0.0</remarks>
		/// <version>1.0.0</version>
		public byte[] DecryptUpdate(byte[] data)
		{
			return DecryptUpdate(data, 0, data.Length);
		}

		/// <summary>
		/// 解密数据
		/// </summary>
		/// <param name="data">待解密数据</param>
		/// <param name="offset"><paramref name="data"/>中待解密数据的开始位置</param>
		/// <param name="length"><paramref name="data"/>中待解密数据的字节数</param>
		/// <returns>返回解密后的数据</returns>
		/// <exception cref="PkiException">如果发生错误，抛出异常</exception>
		/// <remarks>Version 1.0.0</remarks>
		/// <version>1.0.0</version>
		public byte[] DecryptUpdate(byte[] data, int offset, int length)
		{
			return InteropHelper.WeltanoPKIMsgEnvelopedDataDecryptUpdate(handle, data, offset, length);
		}

		/// <summary>
		/// 解密数据结束
		/// </summary>
		/// <exception cref="PkiException">如果发生错误，抛出异常</exception>
		/// <remarks>Version 1.0.0</remarks>
		/// <version>1.0.0</version>
		public void DecryptFinal()
		{
			int ret = Interop.WeltanoPKIMsgEnvelopedDataDecryptFinal(handle);
			if (ret != 1)
			{
				throw new PkiException(ret, "WeltanoPKIMsgEnvelopedDataDecryptFinal fail");
			}
		}

		/// <summary>
		/// 解密数据
		/// </summary>
		/// <param name="data">待解密数据</param>
		/// <param name="offset"><paramref name="data"/>中待解密数据的开始位置</param>
		/// <param name="length"><paramref name="data"/>中待解密数据的字节数</param>
		/// <param name="envObj">信封数据对象</param>
		/// <returns>返回解密后的数据</returns>
		/// <exception cref="PkiException">如果发生错误，抛出异常</exception>
		/// <remarks>Version 1.0.0</remarks>
		/// <version>1.0.0</version>
		public static byte[] DecryptByConfig(byte[] data, int offset, int length, out EnvelopedData envObj)
		{
			IntPtr envHandle;
			byte[] result = InteropHelper.WeltanoPKIAppEnvelopedDataDecrypt(data, offset, length, out envHandle);
			// The returned handle is wrapped so that disposing envObj frees it. The caller owns
			// envObj and should dispose it.
			envObj = new EnvelopedData(envHandle);
			return result;
		}

		/// <summary>
		/// 解密数据
		/// </summary>
		/// <param name="data">待解密数据</param>
		/// <param name="envObj">信封数据对象</param>
		/// <returns>返回解密后的数据</returns>
		/// <exception cref="PkiException">如果发生错误，抛出异常</exception>
		/// <remarks>Version 1.0.0</remarks>
		/// <version>1.0.0</version>
		public static byte[] DecryptByConfig(byte[] data, out EnvelopedData envObj)
		{
			return DecryptByConfig(data, 0, data.Length, out envObj);
		}

		/// <summary>
		/// 解密检查
		/// </summary>
		/// <exception cref="PkiException">如果发生错误，抛出异常</exception>
		/// <remarks>Version 1.0.0</remarks>
		/// <version>1.0.0</version>
		public void DecryptPostCheckByConfig()
		{
			int ret = Interop.WeltanoPKIAppEnvelopedDataDecryptPostCheck(handle);
			if (ret != 1)
			{
				throw new PkiException(ret, "WeltanoPKIAppEnvelopedDataDecryptPostCheck fail");
			}
		}

		/// <summary>
		/// 得到解封套成功后的所包含的证书
		/// </summary>
		/// <returns>解封套成功后的所包含的证书对象</returns>
		/// <exception cref="PkiException">如果发生错误，抛出异常</exception>
		/// <remarks>Version 1.0.0</remarks>
		/// <version>1.0.0</version>
		/// <example>
		/// <code language="cs">
		/// <![CDATA[
		/// dec.SetPassword("123");
		/// 	Certificate cert2 = certStore.GetCertificate("请输入信封数据证书DN", 0);
		/// 	dec.AddDecryptCertificate(cert2);
		/// 	byte[] unenv = dec.Decrypt(msg);
		/// 	Certificate envCert=dec.GetDecryptCertificate();
		/// ]]>
		/// </code>
		/// </example>
		public Certificate GetDecryptCertificate()
		{
			IntPtr intPtr = Interop.WeltanoPKIMsgEnvelopedDataGetCert(handle);
			// A zero handle means no certificate is available, for example before a successful
			// decryption. The error code is read from the library's last error.
			if (intPtr == IntPtr.Zero)
			{
				throw new PkiException(Util.GetLastError(), "WeltanoPKIMsgEnvelopedDataGetCert fail");
			}
			Certificate result;
			try
			{
				result = new Certificate(intPtr);
			}
			catch (Exception)
			{
				Interop.WeltanoPKICertFreeCert(intPtr);
				throw;
			}
			return result;
		}

		/// <overloads>Version 1.0</overloads>
		/// <summary>
		/// 设置更高级的参数
		/// </summary>
		/// <param name="atrrId"><see cref="F:Weltano.Pki.EnvelopedData.AttributeEncAlgorithm"/>
		/// <see cref="F:Weltano.Pki.EnvelopedData.AttributeHasContentInfo"/>
		/// <see cref="F:Weltano.Pki.EnvelopedData.AttributeUseSM2Q7"/>
		/// <see cref="F:Weltano.Pki.EnvelopedData.AttributeUseSM2Q7Version"/>
		/// <see cref="F:Weltano.Pki.EnvelopedData.AttributeUseRFC3278"/>
		/// <see cref="F:Weltano.Pki.EnvelopedData.AttributeUseUKM"/>
		/// <see cref="F:Weltano.Pki.EnvelopedData.AttributeDontDecrypt"/>
		/// <see cref="F:Weltano.Pki.EnvelopedData.AttributeAeswrapHasParam"/>
		/// <see cref="F:Weltano.Pki.EnvelopedData.AttributeRSAOaepParam"/>
		/// </param>
		/// <param name="value">设置的attr的值</param>
		/// <exception cref="PkiException">如果发生错误，抛出异常</exception>
		/// <example>
		/// <code language="cs">
		///			try
		///			{
		///				using (EnvelopedData envObj = new EnvelopedData(true))
		///				{
		///					envObj.SetAttribute(EnvelopedData.AttributeUseSM2Q7, 1);
		///					Certificate cert = certStore.GetCertificate("请输入信封数据加密证书DN", 0);
		///					envObj.AddEncryptCertificate(cert, 0);
		///					envObj.SetPassword("123");
		///					byte[] data = System.Text.Encoding.UTF8.GetBytes("测试数据");
		///					byte[] edata = envObj.Encrypt(data);
		///				}
		///			}
		///			catch (PkiException e)
		///			{
		///				Console.Out.WriteLine("Encrypt error:{0},{1}", e.ErrorCode, e.Message);
		///				throw;
		///			}
		/// </code>
		/// </example>
		/// <remarks>Version 1.0.0</remarks>
		/// <version>1.0.0</version>
		public void SetAttribute(int atrrId, int value)
		{
			int ret = Interop.WeltanoPKIMsgEnvelopedDataSetIntegerAttribute(Handle, atrrId, value);
			if (ret != 1)
			{
				throw new PkiException(ret, "WeltanoPKIMsgEnvelopedDataSetIntegerAttribute Fail");
			}
		}

		/// <summary>
		/// 设置更高级的参数
		/// </summary>
		/// <param name="atrrId"><see cref="F:Weltano.Pki.EnvelopedData.AttributeEncAlgorithm"/>
		/// <see cref="F:Weltano.Pki.EnvelopedData.AttributeHasContentInfo"/>
		/// <see cref="F:Weltano.Pki.EnvelopedData.AttributeUseSM2Q7"/>
		/// <see cref="F:Weltano.Pki.EnvelopedData.AttributeUseSM2Q7Version"/>
		/// <see cref="F:Weltano.Pki.EnvelopedData.AttributeUseRFC3278"/>
		/// <see cref="F:Weltano.Pki.EnvelopedData.AttributeUseUKM"/>
		/// <see cref="F:Weltano.Pki.EnvelopedData.AttributeDontDecrypt"/>
		/// <see cref="F:Weltano.Pki.EnvelopedData.AttributeAeswrapHasParam"/>
		/// <see cref="F:Weltano.Pki.EnvelopedData.AttributeRSAOaepParam"/>
		/// </param>
		/// <param name="value">设置的attr的值</param>
		/// <exception cref="PkiException">如果发生错误，抛出异常</exception>
		/// <remarks>Version 1.0.0</remarks>
		/// <version>1.0.0</version>
		public void SetAttribute(int atrrId, string value)
		{
			InteropHelper.WeltanoPKIMsgEnvelopedDataSetStringAttribute(Handle, atrrId, value);
		}

		/// <summary>
		/// 使用sm2q7算法，等同于SetAttribute(AttributeUseSM2Q7,1)后再SetAttribute(AttributeUseSM2Q7Version,1)
		/// </summary>
		/// <remarks>Version 1.0.0</remarks>
		/// <version>1.0.0</version>
		public void SetUseSM2Q7()
		{
			// The order matches the summary: the SM2Q7 flag is set first, then its version. If the
			// first call throws, the second is never made.
			SetAttribute(AttributeUseSM2Q7, 1);
			SetAttribute(AttributeUseSM2Q7Version, 1);
		}

		/// <summary>
		/// 设置属性为不解信封 
		/// </summary>
		/// <remarks>Version 1.0.0</remarks>
		/// <version>1.0.0</version>
		public void DontDecrypt()
		{
			SetAttribute(AttributeDontDecrypt, 1);
		}

		/// <summary>
		/// 使用key进行加解密
		/// </summary>
		/// <param name="key">key值 数组</param>
		/// <remarks>Version 1.0.0</remarks>
		/// <version>1.0.0</version>
		public void SetKey(byte[] key)
		{
			InteropHelper.WeltanoPKIMsgEnvelopedDataSetKey(Handle, key);
		}

		/// <summary>
		/// 获取信封数据中的RecipientInfos的数据
		/// </summary>
		/// <returns>RecipientInfos的数据</returns>
		/// <remarks>Version 1.0.2-20180104</remarks>
		/// <version>1.0.2-20180104</version>
		public byte[] GetRecipientInfosEncode()
		{
			return InteropHelper.WeltanoPKIMsgEnvelopedDataGetRecipientInfosEncode(Handle);
		}
	}
}

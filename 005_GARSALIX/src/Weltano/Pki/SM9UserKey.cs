/*
 * Holds a native SM9 user private key and uses it to sign, to decrypt session keys and to decrypt
 * messages. Instances come from Import or from internal code that already has a handle, and each
 * one frees its handle on Dispose or finalization. Signing either hashes a byte range internally,
 * or takes a Hash object from CreateHashObjectForSign that the caller feeds and then passes to
 * Sign(Hash). Decrypt splits a ciphertext into an encrypted key block, a MAC and a masked body,
 * recovers a session key with DecryptSessionKey, checks the MAC and unmasks the body. Overloads
 * without a hash algorithm use Sm3Algo.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ConstrainedExecution;
using Weltano.Pki;

namespace Weltano.Pki
{
	/// <summary>
	/// SM9UserKey类。
	/// </summary>
	[ComVisible(false)]
    public class SM9UserKey : CriticalFinalizerObject, IDisposable
    {
        /// <summary>
        /// Default hash algorithm number that every overload lacking a hashAlgo parameter
        /// substitutes.
        /// </summary>
        private const int Sm3Algo = 28672;
        private bool disposed;
        private IntPtr handle;
        /// <summary>
        /// Takes ownership of an existing native key handle; this object frees it.
        /// </summary>
        internal SM9UserKey(IntPtr handle)
        {
            this.handle = handle;
        }
		/// <summary>
		/// 根据用户密钥以获取用户主公钥。
		/// </summary>
		/// <returns>SM9主公钥</returns>
        public SM9MasterKey GetMasterKey()
        {
            // Returns a new SM9MasterKey obtained from this user key.
            return InteropHelper.weltano_sm9_masterkey_getfromuserkey(handle);
        }
		/// <summary>
		/// 将用户密钥以SM9标准的二进制格式导出。
		/// </summary>
		/// <returns>私钥编码数据。</returns>
        public byte[] Export()
        {
            return InteropHelper.weltano_sm9_userkey_export(handle);
        }
        /// <summary>
        /// Lets other classes in the assembly reach the raw handle; ownership stays with this
        /// object.
        /// </summary>
        internal IntPtr Handle
        {
            get
            {
                return handle;
            }
        }

		/// <summary>
		/// 获取用户的标识id值。
		/// </summary>
        public byte[] Id
        {
            get
            {
                return InteropHelper.weltano_sm9_userkey_getid(handle);
            }
        }
		/// <summary>
		/// 获取用户私钥的类型，为netca_SM9_MASTERKEY_TYPE_SIGN（使用SM9算法进行数字签名运算）或netca_SM9_MASTERKEY_TYPE_ENC（使用SM9算法进行非对称加密运算和密钥交换协议）。
		/// </summary>
        public int Type
        {
            get
            {
                // A temporary master key handle is obtained only to read the type and is freed in
                // finally even if the read throws. The local variable shadows the field, so
                // this.handle is the user key.
                IntPtr handle = Interop.weltano_sm9_masterkey_getfromuserkey(this.handle);
                try
                {
                    return Interop.weltano_sm9_masterkey_gettype(handle);
                }
                finally
                {
                    Interop.weltano_sm9_masterkey_free(handle);
                }
            }
        }
		/// <summary>
		/// 获取SM9主公钥的签名算法标识hid。
		/// </summary>
        public int Hid
        {
            get
            {
                // Same temporary-handle pattern as Type, reading the hid instead.
                IntPtr handle = Interop.weltano_sm9_masterkey_getfromuserkey(this.handle);
                try
                {
                    return Interop.weltano_sm9_masterkey_gethid(handle);
                }
                finally
                {
                    Interop.weltano_sm9_masterkey_free(handle);
                }
            }
        }
		/// <summary>
		/// 从数据以加载一个SM9用户私钥对象。
		/// </summary>
		/// <param name="data">私钥数据</param>
		/// <param name="offset">偏移量</param>
		/// <param name="length">数据长度。</param>
		/// <returns>用户SM9私钥对象</returns>
        public static SM9UserKey Import(byte[] data, int offset, int length)
        {
            return InteropHelper.weltano_sm9_userkey_import(data, offset, length);
        }
		/// <summary>
		/// 从数据以加载一个SM9用户私钥对象。
		/// </summary>
		/// <param name="data">私钥数据</param>
		/// <returns>用户SM9私钥对象</returns>
        public static SM9UserKey Import(byte[] data)
        {
            // Convenience overloads pass offset 0 and the full array length.
            return Import(data, 0, data.Length);
        }

        /// <summary>
        /// 根据用户或角色密钥产生符合IEEE P1363规范的数字签名（SM9签名算法）。
        /// </summary>
        /// <param name="hashAlgo">摘要算法号。</param>
        /// <param name="data">原文数据。</param>
        /// <param name="offset">原文偏移值。</param>
        /// <param name="length">原文数据长度。</param>
        /// <returns> 产生数字签名。</returns>
        public byte[] Sign(int hashAlgo,byte[] data,int offset,int length)
        {
            return InteropHelper.weltano_sm9_sign(handle, hashAlgo, data, offset, length);
        }
        /// <summary>
        /// 根据用户或角色密钥产生符合IEEE P1363规范的数字签名（SM9签名算法，SM3杂凑算法）。
        /// </summary>
        /// <param name="data">原文数据。</param>
        /// <param name="offset">原文偏移值。</param>
        /// <param name="length">原文数据长度。</param>
        /// <returns> 产生数字签名。</returns>
        public byte[] Sign(byte[] data, int offset, int length)
        {
            return Sign(Sm3Algo, data, offset, length);
        }
        /// <summary>
        /// 根据用户或角色密钥产生符合IEEE P1363规范的数字签名（SM9签名算法）。
        /// </summary>
        /// <param name="hashAlgo">摘要算法号。</param>
        /// <param name="data">原文数据。</param>
        /// <returns> 产生数字签名。</returns>
        public byte[] Sign(int hashAlgo, byte[] data)
        {
            return Sign(hashAlgo, data, 0, data.Length);
        }
        /// <summary>
        /// 根据用户或角色密钥产生符合IEEE P1363规范的数字签名（SM9签名算法，SM3杂凑算法）。
        /// </summary>
        /// <param name="data">原文数据。</param>
        /// <returns> 产生数字签名。</returns>
        public byte[] Sign(byte[] data)
        {
            return Sign(Sm3Algo, data, 0, data.Length);
        }

        ~SM9UserKey()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The user key is freed on the disposing path and from the finalizer.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposed)
            {
                return;
            }

            if (handle != IntPtr.Zero)
            {
                Interop.weltano_sm9_userkey_free(handle);
                handle = IntPtr.Zero;
            }
            disposed = true;
        }
        /// <summary>
        /// 创建用于对消息进行SM9数字签名的Hash对象。
        /// </summary>
        /// <param name="device">设备对象。</param>
        /// <param name="algo">杂凑算法。</param>
        /// <returns>返回Hash对象。</returns>
        public static Hash CreateHashObjectForSign(Device device, int algo)
        {
            // The returned hash has already absorbed one 0x02 byte. The caller then adds its own
            // data and passes the object to Sign(Hash).
            Hash h = new Hash(device, algo);
            h.Update(new byte[1] { 0x02 });
            return h;
        }
        /// <summary>
        /// 创建用于对消息进行SM9数字签名的Hash对象。
        /// </summary>
        /// <param name="device">设备对象。</param>
        /// <returns>返回Hash对象。</returns>
        public static Hash CreateHashObjectForSign(Device device)
        {
            return CreateHashObjectForSign(device, Sm3Algo);

        }
        /// <summary>
        /// 创建用于对消息进行SM9数字签名的Hash对象。
        /// </summary>
        /// <param name="algo">杂凑算法。</param>
        /// <returns>返回Hash对象。</returns>
        public static Hash CreateHashObjectForSign(int algo)
        {
            // Device-less variant with the same leading 0x02 byte.
            Hash h = new Hash(algo);
            h.Update(new byte[1] { 0x02 });
            return h;
        }
        /// <summary>
        /// 创建用于对消息进行SM9数字签名的Hash对象。
        /// </summary>
        /// <returns>返回Hash对象。</returns>
        public static Hash CreateHashObjectForSign()
        {
            return CreateHashObjectForSign(Sm3Algo);
        }
        /// <summary>
        ///用户签名者先根据用户密钥和合适的杂凑算法得到消息和签名者身份id的签名及任意字符串，再通过跟Hash对象绑定的摘要方法计算摘要值并签名。
        /// </summary>
        /// <param name="hashObj">Hash对象。</param>
        /// <returns>返回签名值。</returns>
        public byte[] Sign(Hash hashObj)
        {
            // Signs the state held by hashObj; the hash object remains the caller's to dispose.
            return InteropHelper.weltano_sm9_signhash(handle, hashObj.Handle);
        }
		/// <summary>
		/// 使用SM9算法解密单个会话密钥块。
		/// </summary>
		/// <param name="hashAlgo">杂凑算法</param>
		/// <param name="keyLen">会话密钥长度</param>
		/// <param name="encKey">加密会话密钥块</param>
		/// <returns>原始会话密钥数据</returns>
		public byte[] DecryptSessionKey(int hashAlgo, int keyLen, byte[] encKey)
        {
            // keyLen is the number of session-key bytes to recover from the encrypted block.
            return InteropHelper.weltano_sm9_decrypt_key(handle, hashAlgo, keyLen, encKey);
        }
        /// <summary>
        /// 使用SM9算法解密单个会话密钥块。
        /// </summary>
        /// <param name="keyLen">会话密钥长度</param>
        /// <param name="encKey">加密会话密钥块</param>
        /// <returns>原始会话密钥数据</returns>
        public byte[] DecryptSessionKey(int keyLen, byte[] encKey)
        {
            return DecryptSessionKey(Sm3Algo, keyLen, encKey);
        }
		/// <summary>
		/// 使用SM9算法解密得到明文，解密内容是基于对明文以SM4加密。
		/// </summary>
		/// <param name="hashAlgo">杂凑算法</param>
		/// <param name="cipher">密文</param>
		/// <param name="macKeyLen">会话密钥中用于校验的密钥长度</param>
		/// <returns>解密后的原文数据</returns>
		public byte[] Decrypt(int hashAlgo, byte[] cipher, int macKeyLen)
        {
            // The hash object supplies the MAC length through hash.Length and computes the MAC;
            // using disposes it on every exit.
            using (Hash hash = new Hash(hashAlgo))
            {
                // The ciphertext is read as a 65-byte encrypted key block, then a MAC of
                // hash.Length bytes, then the masked body. For a 107-byte cipher and a 32-byte
                // hash, xorDataLen is 107 - 32 - 65 = 10, the MAC sits at offsets 65 to 96 and the
                // body at 97 to 106.
                int xorDataLen = cipher.Length - hash.Length - 65;
                if (xorDataLen < 0)
                {
                    throw new PkiException(Util.NoError, "cipher lengt too short");
                }
                byte[] data = new byte[xorDataLen];
                byte[] encKey = new byte[65];
                Array.Copy(cipher, encKey, encKey.Length);
                // The recovered key has xorDataLen + macKeyLen bytes: the first xorDataLen bytes
                // mask the body and the remaining macKeyLen bytes are the MAC key. With the
                // example above and macKeyLen 16 it is 26 bytes.
                byte[] key = DecryptSessionKey(hashAlgo, xorDataLen + macKeyLen, encKey);
                
                try
                {
                    // The MAC input is the masked body followed by the MAC-key part of the session
                    // key.
                    hash.Update(cipher, cipher.Length - xorDataLen, xorDataLen);
                    hash.Update(key, xorDataLen, macKeyLen);
                    byte[] mac = hash.Final();
                    // The computed MAC must match the bytes starting at offset 65 byte for byte.
                    // The body is unmasked only after this check passes, so a mismatch leaves data
                    // unwritten.
                    for (int i = 0; i < mac.Length; i++)
                    {
                        if (mac[i] != cipher[65 + i])
                        {
                            throw new PkiException(Util.NoError, "decrypt fail,mac mismatch");
                        }
                    }

                    for (int i = 0; i < xorDataLen; i++)
                    {
                        // Plaintext byte i is session key byte i XOR body byte i.
                        data[i] = (byte)(key[i] ^ cipher[cipher.Length - xorDataLen + i]);
                    }
                }
                finally
                {
                    // The session key is wiped whether the MAC check passes or throws.
                    Array.Clear(key, 0, key.Length);
                }
                return data;
            }
        }
		/// <summary>
		/// 使用SM9算法解密得到明文，解密内容是基于对明文以SM4加密。
		/// </summary>
		/// <param name="cipher">密文。</param>
		/// <param name="macKeyLen">会话密钥中用于校验的密钥长度</param>
		/// <returns>解密后的原文数据</returns>
		public byte[] Decrypt(byte[] cipher, int macKeyLen)
        {
            return Decrypt(Sm3Algo, cipher, macKeyLen);
        }
	}
}

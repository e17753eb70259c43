/*
 * Wraps a native SM9 master key handle and routes each operation through interop calls that take
 * that handle. Instances come from GenerateKeyPair, ImportKeyPair or ImportPublicKey, or from the
 * internal constructor given a handle. The algorithm type and hid are read once when the object is
 * built and then served from fields. Overloads without a hash argument pass 0x6000 and forward to
 * the fully parameterised versions. Encrypt builds on GenerateSessionKey and a Hash object to
 * produce encapsulated key, MAC and ciphertext in one buffer. Dispose or the finalizer frees the
 * native handle exactly once and zeroes it.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ConstrainedExecution;

namespace Weltano.Pki
{
    /// <summary>SM9主密钥，操作SM9签名、验签和密钥交换相关功能。</summary>
    [ComVisible(false)]
    public class SM9MasterKey : CriticalFinalizerObject, IDisposable
    {
        /// <summary>
        /// Set by Dispose(bool) after the handle is released, so later calls return early instead
        /// of freeing the handle a second time.
        /// </summary>
        private bool disposed;

        /// <summary>
        /// Native master key handle passed to every interop call; reset to IntPtr.Zero once it has
        /// been freed.
        /// </summary>
        private IntPtr handle;

        /// <summary>
        /// Cached at construction so the Type property never has to call into native code.
        /// </summary>
        private int type;

        /// <summary>
        /// Cached at construction for the same reason, serving the Hid property.
        /// </summary>
        private int hid;

        /// <summary>构造SM9MasterKey对象。</summary>
        /// <param name="handle">SM9MasterKey对象句柄</param>
        internal SM9MasterKey(IntPtr handle)
        {
            // 调用Interop函数，获取SM9MasterKey对象的SM9算法类型和hid值，并初始化成员变量。
            this.handle = handle;
            // The type and hid are queried from the native key because a caller holding only a
            // handle does not supply them.
            this.type = Interop.weltano_sm9_masterkey_gettype(handle);
            this.hid = Interop.weltano_sm9_masterkey_gethid(handle);
        }

        /// <summary>构造SM9MasterKey对象。</summary>
        /// <param name="handle">SM9MasterKey对象句柄</param>
        /// <param name="type">SM9算法类型</param>
        /// <param name="hid">hid值</param>
        private SM9MasterKey(IntPtr handle, int type, int hid)
        {
            // 初始化成员变量。
            this.handle = handle;
            // The caller already knows these values, so the native getters are not called here.
            this.type = type;
            this.hid = hid;
        }

        /// <summary>获取SM9主密钥的SM9算法类型。</summary>
        /// <value>SM9主密钥的SM9算法类型</value>
        public int Type { get { return type; } }

        /// <summary>获取SM9主密钥的hid值。</summary>
        /// <value>SM9主密钥的hid值</value>
        public int Hid { get { return hid; } }

        /// <summary>随机生成SM9算法主密钥对</summary>
        /// <param name="type">SM9算法类型</param>
        /// <param name="hid">hid值</param>
        /// <returns>SM9主密钥对象</returns>
        public static SM9MasterKey GenerateKeyPair(int type, int hid)
        {
            // 调用Interop函数，随机生成SM9算法主密钥对，并新建SM9MasterKey对象。
            IntPtr handle = Interop.weltano_sm9_masterkey_generate(type, hid);
            // A zero handle means native generation failed, and the method reports that with null
            // rather than an exception.
            if (handle == IntPtr.Zero) return null;
            // If construction throws, the catch frees the freshly allocated native key before
            // rethrowing, because no object exists yet to own and later release it.
            try { return new SM9MasterKey(handle, type, hid); }
            catch (Exception)
            {
                // 出现异常，则释放资源。
                Interop.weltano_sm9_masterkey_free(handle);
                throw;
            }
        }

        /// <summary>生成SM9用户密钥。</summary>
        /// <param name="hashAlgo">杂凑算法OID，当前版本仅支持0x6000（SM3）</param>
        /// <param name="id">用户的标识</param>
        /// <returns>SM9用户密钥对象</returns>
        public SM9UserKey GenerateUserKey(int hashAlgo, byte[] id)
        {
            // The master handle stays owned by this object; the interop helper builds and returns
            // a separate SM9UserKey.
            return InteropHelper.weltano_sm9_userkey_generate(handle, hashAlgo, id);
        }

        /// <summary>生成SM9用户密钥，杂凑算法为固定的0x6000（SM3）。</summary>
        /// <param name="id">用户的标识</param>
        /// <returns>SM9用户密钥对象</returns>
        public SM9UserKey GenerateUserKey(byte[] id)
        {
            // 0x6000 is the SM3 identifier used as the default hash throughout this class.
            return GenerateUserKey(0x6000, id);
        }

        /// <summary>将标准格式的主密钥导入。</summary>
        /// <param name="data">要导入的主密钥的标准格式数据</param>
        /// <param name="offset">data参数中主密钥数据的起始位置，从0开始计数</param>
        /// <param name="length">data参数中主密钥数据的长度</param>
        /// <returns>SM9主密钥对象</returns>
        public static SM9MasterKey ImportKeyPair(byte[] data, int offset, int length)
        {
            // Which key material goes into the new object is decided by the interop helper from
            // the standard-format bytes.
            return InteropHelper.weltano_sm9_masterkey_import_keypair(data, offset, length);
        }

        /// <summary>将标准格式的主密钥导入。</summary>
        /// <param name="data">要导入的主密钥的标准格式数据</param>
        /// <returns>SM9主密钥对象</returns>
        public static SM9MasterKey ImportKeyPair(byte[] data)
        {
            // Imports the whole array, i.e. offset 0 and length data.Length.
            return ImportKeyPair(data, 0, data.Length);
        }

        /// <summary>将标准格式的主公钥导入。</summary>
        /// <param name="data">要导入的主公钥的标准格式数据</param>
        /// <param name="offset">data参数中主公钥数据的起始位置，从0开始计数</param>
        /// <param name="length">data参数中主公钥数据的长度</param>
        /// <returns>SM9主密钥对象，不含有主私钥信息</returns>
        public static SM9MasterKey ImportPublicKey(byte[] data, int offset, int length)
        {
            // The result holds only the master public key, as the documentation above states.
            return InteropHelper.weltano_sm9_masterkey_import_publickey(data, offset, length);
        }

        /// <summary>将标准格式的主公钥导入。</summary>
        /// <param name="data">要导入的主公钥的标准格式数据</param>
        /// <returns>SM9主密钥对象，不含有主私钥信息</returns>
        public static SM9MasterKey ImportPublicKey(byte[] data)
        {
            return ImportPublicKey(data, 0, data.Length);
        }

        /// <summary>导出主密钥对的标准格式。</summary>
        /// <returns>主密钥对的标准格式数据</returns>
        public byte[] ExportKeyPair()
        {
            // The object keeps its handle after export; the returned bytes are a separate array.
            return InteropHelper.weltano_sm9_masterkey_export_keypair(handle);
        }

        /// <summary>导出主公钥的标准格式。</summary>
        /// <returns>主公钥的标准格式数据</returns>
        public byte[] ExportPublicKey()
        {
            return InteropHelper.weltano_sm9_masterkey_export_publickey(handle);
        }

        /// <summary>SM9验签，验签参数中的P固定为0x02，杂凑算法为SM3（0x6000）。</summary>
        /// <param name="id">用户标识</param>
        /// <param name="hashAlgo">杂凑算法OID，当前版本仅支持0x6000（SM3）</param>
        /// <param name="tbs">数据</param>
        /// <param name="offset">数据tbs的起始位置，从0开始计数</param>
        /// <param name="tbsLength">数据tbs的长度</param>
        /// <param name="signature">签名值</param>
        /// <returns>签名验证的结果，true为验证通过，false为验证失败</returns>
        public bool Verify(byte[] id, int hashAlgo, byte[] tbs, int offset, int tbsLength, byte[] signature)
        {
            // The hash is computed natively from id, the tbs slice and the signature against this
            // master public key.
            return InteropHelper.weltano_sm9_verify(handle, id, hashAlgo, tbs, offset, tbsLength, signature);
        }

        /// <summary>SM9验签，验签参数中的P固定为0x02，杂凑算法固定为SM3（0x6000）。</summary>
        /// <param name="id">用户标识</param>
        /// <param name="tbs">数据</param>
        /// <param name="offset">数据tbs的起始位置，从0开始计数</param>
        /// <param name="tbsLength">数据tbs的长度</param>
        /// <param name="signature">签名值</param>
        /// <returns>签名验证的结果，true为验证通过，false为验证失败</returns>
        public bool Verify(byte[] id, byte[] tbs, int offset, int tbsLength, byte[] signature)
        {
            return Verify(id, 0x6000, tbs, offset, tbsLength, signature);
        }

        /// <summary>SM9验签，验签参数中的P固定为0x02，杂凑算法为SM3（0x6000）。</summary>
        /// <param name="id">用户标识</param>
        /// <param name="hashAlgo">杂凑算法OID，当前版本仅支持0x6000（SM3）</param>
        /// <param name="tbs">数据，为一次hash的值</param>
        /// <param name="signature">签名值</param>
        /// <returns>签名验证的结果，true为验证通过，false为验证失败</returns>
        public bool Verify(byte[] id, int hashAlgo, byte[] tbs, byte[] signature)
        {
            // The entire tbs array is treated as the data to verify.
            return Verify(id, hashAlgo, tbs, 0, tbs.Length, signature);
        }

        /// <summary>SM9验签，验签参数中的P固定为0x02，杂凑算法固定为SM3（0x6000）。</summary>
        /// <param name="id">用户标识</param>
        /// <param name="tbs">数据，为一次hash的值</param>
        /// <param name="signature">签名值</param>
        /// <returns>签名验证的结果，true为验证通过，false为验证失败</returns>
        public bool Verify(byte[] id, byte[] tbs, byte[] signature)
        {
            return Verify(id, 0x6000, tbs, 0, tbs.Length, signature);
        }

        /// <summary>根据接收方的ID生成会话密钥，并使用SM9算法封装该会话密钥。</summary>
        /// <param name="id">接收方的ID</param>
        /// <param name="hashAlgo">杂凑算法OID，当前版本仅支持0x6000（SM3）</param>
        /// <param name="keyLen">要生成的会话密钥长度，字节单位</param>
        /// <param name="encKey">返回会话密钥的封装密文</param>
        /// <returns>生成的会话密钥</returns>
        public byte[] GenerateSessionKey(byte[] id, int hashAlgo, int keyLen, out byte[] encKey)
        {
            return InteropHelper.weltano_sm9_generate_key(handle, id, hashAlgo, keyLen, out encKey);
        }

        /// <summary>根据接收方的ID生成会话密钥，并使用SM9算法封装该会话密钥，杂凑算法固定为SM3（0x6000）。</summary>
        /// <param name="id">接收方的ID</param>
        /// <param name="keyLen">要生成的会话密钥长度，字节单位</param>
        /// <param name="encKey">返回会话密钥的封装密文</param>
        /// <returns>生成的会话密钥</returns>
        public byte[] GenerateSessionKey(byte[] id, int keyLen, out byte[] encKey)
        {
            return GenerateSessionKey(id, 0x6000, keyLen, out encKey);
        }

        /// <summary>析构函数。</summary>
        ~SM9MasterKey()
        {
            // Called only by the finalizer. With disposing set to false, Dispose still frees the
            // handle.
            Dispose(false);
        }

        /// <summary>释放SM9主密钥占用的资源。</summary>
        public void Dispose()
        {
            // Frees the native key now; suppressing finalization afterwards stops the finalizer
            // from running Dispose(false) later.
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>释放SM9主密钥占用的资源。</summary>
        /// <param name="disposing">是否由Dispose方法调用</param>
        protected virtual void Dispose(bool disposing)
        {
            // Makes Dispose idempotent: a second call, or the finalizer after an explicit Dispose,
            // does nothing.
            if (disposed) return;
            if (handle != IntPtr.Zero)
            {
                // The handle is zeroed right after freeing so that no path can pass a freed
                // pointer to the free function again.
                Interop.weltano_sm9_masterkey_free(handle);
                handle = IntPtr.Zero;
            }
            disposed = true;
        }

        /// <summary>相关SM9验签操作，还需要用到的生成Hash对象操作，计算SM3算法的第一个Hash值，验签参数中的P固定为0x02，.</summary>
        /// <param name="device">算法调用设备，如果传入null，则默认使用NetcaCrypto软件设备调用算法</param>
        /// <param name="algo">杂凑算法，当前版本只支持0x6000（SM3）</param>
        /// <returns>创建的Hash对象</returns>
        public static Hash CreateHashObjectForVerify(Device device, int algo)
        {
            // The hash is seeded with the single byte 0x02 before the caller feeds in the message;
            // the prepared object is then handed to Verify(byte[], Hash, byte[]).
            Hash hashObj = new Hash(device, algo);
            hashObj.Update(new byte[] { 0x02 });
            return hashObj;
        }

        /// <summary>相关SM9验签操作，还需要用到的生成Hash对象操作，计算SM3算法的第一个Hash值，验签参数中的P固定为0x02，杂凑算法固定为SM3（0x6000）。</summary>
        /// <param name="device">算法调用设备，如果传入null，则默认使用NetcaCrypto软件设备调用算法</param>
        /// <returns>创建的Hash对象</returns>
        public static Hash CreateHashObjectForVerify(Device device)
        {
            return CreateHashObjectForVerify(device, 0x6000);
        }

        /// <summary>相关SM9验签操作，还需要用到的生成Hash对象操作，计算SM3算法的第一个Hash值，验签参数中的P固定为0x02，.</summary>
        /// <param name="algo">杂凑算法，当前版本只支持0x6000（SM3）</param>
        /// <returns>创建的Hash对象</returns>
        public static Hash CreateHashObjectForVerify(int algo)
        {
            // Same seeding as the device overload, but the Hash is built without an explicit
            // device.
            Hash hashObj = new Hash(algo);
            hashObj.Update(new byte[] { 0x02 });
            return hashObj;
        }

        /// <summary>相关SM9验签操作，还需要用到的生成Hash对象操作，计算SM3算法的第一个Hash值，验签参数中的P固定为0x02，杂凑算法固定为SM3（0x6000）。</summary>
        /// <returns>创建的Hash对象</returns>
        public static Hash CreateHashObjectForVerify()
        {
            return CreateHashObjectForVerify(0x6000);
        }

        /// <summary>SM9验签，验签参数中的P固定为0x02，杂凑算法为SM3（0x6000）。</summary>
        /// <param name="id">用户标识</param>
        /// <param name="hashObj">计算SM3算法的第一个Hash值</param>
        /// <param name="signature">签名值</param>
        /// <returns>签名验证的结果，true为验证通过，false为验证失败</returns>
        public bool Verify(byte[] id, Hash hashObj, byte[] signature)
        {
            // Only the hash object's native handle is passed; hashObj is not disposed here and
            // stays with the caller.
            return InteropHelper.weltano_sm9_verifyhash(handle, id, hashObj.Handle, signature);
        }

        /// <summary>用户根据接收方的ID使用SM9算法对一个对称密钥进行封装和对某个数据进行加密。</summary>
        /// <param name="id">接收方的ID</param>
        /// <param name="hashAlgo">杂凑算法OID，当前版本仅支持0x6000（SM3）</param>
        /// <param name="data">待加密明文数据</param>
        /// <param name="macKeyLen">计算MAC值需要的密钥长度</param>
        /// <returns>返回SM9加密的结果，依次为封装会话密钥的密文、MAC值和数据的密文</returns>
        public byte[] Encrypt(byte[] id, int hashAlgo, byte[] data, int macKeyLen)
        {
            // 生成会话密钥和会话密钥的密文。
            byte[] encKey;
            // The session key is requested at data.Length + macKeyLen bytes: the first data.Length
            // bytes serve as the XOR keystream and the remaining macKeyLen bytes as the MAC key.
            byte[] sessionKey = GenerateSessionKey(id, hashAlgo, data.Length + macKeyLen, out encKey);
            try
            {
                // 使用生成的会话密钥加密数据并产生MAC值
                using (Hash hash = new Hash(hashAlgo))
                {
                    // 准备返回值数据。
                    byte[] enc = new byte[encKey.Length + data.Length + hash.Length];

                    // 将会话密钥的密文复制到返回值数据的开始部分。
                    Array.Copy(encKey, enc, encKey.Length);

                    // 使用会话密钥加密要加密的数据，并存储在返回值数据中。
                    for (int i = 0; i < data.Length; i++)
                    {
                        // Ciphertext fills the tail of the buffer. Example: with an encapsulation
                        // of e bytes, 10 data bytes and a 32-byte hash, enc is e+42 long and
                        // ciphertext occupies offsets e+32 to e+41.
                        enc[enc.Length - data.Length + i] = (byte)(sessionKey[i] ^ data[i]);
                    }
                    // 计算MAC值，并存储到返回值数据中。
                    hash.Update(enc, enc.Length - data.Length, data.Length);
                    // The MAC covers the ciphertext followed by the MAC-key part of the session
                    // key, which starts at offset data.Length.
                    hash.Update(sessionKey, data.Length, macKeyLen);
                    byte[] mac = hash.Final();
                    // The MAC is placed between the encapsulated key and the ciphertext, giving
                    // the layout encKey | MAC | ciphertext.
                    Array.Copy(mac, 0, enc, encKey.Length, hash.Length);

                    // The finally block still runs after this return and zeroes the session key,
                    // so key material is not left in the array.
                    return enc;
                }
            }
            finally
            {
                // 清除会话密钥的数据
                Array.Clear(sessionKey, 0, sessionKey.Length);
            }
        }

        /// <summary>用户根据接收方的ID使用SM9算法对一个对称密钥进行封装和对某个数据进行加密，杂凑算法固定为SM3（0x6000）。</summary>
        /// <param name="id">接收方的ID</param>
        /// <param name="data">待加密明文数据</param>
        /// <param name="macKeyLen">计算MAC值需要的密钥长度</param>
        /// <returns>返回SM9加密的结果，依次为封装会话密钥的密文、MAC值和数据的密文</returns>
        public byte[] Encrypt(byte[] id, byte[] data, int macKeyLen)
        {
            // Uses SM3 (0x6000) for both key generation and the MAC hash.
            return Encrypt(id, 0x6000, data, macKeyLen);
        }

    }
}

/*
 * Wraps a native public-key handle, which the object owns from construction until Dispose or
 * finalization frees it. The constructor reads the algorithm, key size and exported encoding once
 * and caches them. Algorithm, KeyBits, Export and GetHashCode answer from those managed copies,
 * while encryption, comparison, Z-value and SubjectPublicKeyInfo calls go to native code through
 * the handle. Equality is decided by a native comparison of two handles. Clone produces an
 * independent owner by duplicating the handle.
 */
using System;
using System.Runtime.InteropServices;
namespace Weltano.Pki
{
    /// <summary>
    /// 公钥信息，包括加密，验证签名和计算摘要等操作
    /// </summary>
    [ComVisible(false)]
    public class PublicKey : System.Runtime.ConstrainedExecution.CriticalFinalizerObject, IDisposable, ICloneable
    {
        /// <summary>
        /// Guards against releasing the handle twice, whether Dispose is called again or the
        /// finalizer runs.
        /// </summary>
        private bool disposed;
        private IntPtr handle;
        private int algo;
        private int keyBits;
        /// <summary>
        /// Exported key encoding cached at construction. It stays readable after the handle has
        /// been freed.
        /// </summary>
        private byte[] encode;

        /// <summary>
        /// Takes ownership of the handle, which Dispose later frees. A zero handle is rejected with
        /// code -2 before any native call reads it.
        /// </summary>
        internal PublicKey(IntPtr handle)
        {
            if (handle == IntPtr.Zero)
                throw new PkiException(-2);
            this.algo = Interop.WeltanoPKICryptoGetPublicKeyAlgorithm(handle);
            this.keyBits = Interop.WeltanoPKICryptoGetPublicKeyBits(handle);
            this.encode = InteropHelper.WeltanoPKICryptoExportPublicKey(handle);
            this.handle = handle;
        }

        /// <summary>
        /// <para>获得公钥算法。</para>
        /// <para>例如RSA算法：AlgorithmConstDefine.ALGO_KEY_RSA</para>
        /// </summary>
        public int Algorithm
        {
            get
            {
                return algo;
            }
        }

        /// <summary>
        /// <para>ZH-CN:获得公钥的密钥长度</para>
        /// </summary>
        public int KeyBits
        {
            get
            {
                return keyBits;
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
        /// 析构函数
        /// </summary>
        ~PublicKey()
        {
            this.Dispose(false);
        }
        /// <summary>
        /// Releases the native key and suppresses the finalizer, since nothing is left for it to
        /// free.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// 具体的销毁动作
        /// </summary>
        /// <param name="disposing">是否要销毁类成员</param>
        protected virtual void Dispose(bool disposing)
        {
            // The explicit path and the finalizer path both release the handle; the disposing flag
            // does not change what is done.
            if (this.disposed)
                return;

            if (this.handle != IntPtr.Zero)
            {
                Interop.WeltanoPKICryptoFreePublicKey(this.handle);
                this.handle = IntPtr.Zero;
            }

            this.disposed = true;
        }

        /// <summary>
        /// <para>导出公钥的二进制格式。</para>
        /// <para>得到的格式是一段编码</para>
        /// </summary>
        /// <returns>得到公钥的二进制格式。</returns>
        public byte[] Export()
        {
            // Returns a fresh copy, so a caller that modifies the result cannot alter the cached
            // encoding used by later exports and by GetHashCode.
            byte[] copy = new byte[this.encode.Length];
            Array.Copy(this.encode, copy, this.encode.Length);
            return copy;
        }

        /// <summary>
        /// Returns null rather than throwing when duplication fails. Otherwise the new object owns
        /// the duplicate and must be disposed separately.
        /// </summary>
        public object Clone()
        {
            IntPtr handle = Interop.WeltanoPKICryptoDupPublicKey(this.handle);
            if (handle == IntPtr.Zero)
                return null;

            return new PublicKey(handle);
        }

        /// <summary>
        /// <para>使用公钥对数据进行加密。</para>
        /// <para>公钥算法和加密算法要匹配</para>
        /// <para>公钥算法和加密算法请参考<see cref="Weltano.Pki.AlgorithmConstDefine">Weltano.Pki.AlgorithmConstDefine</see>类型。</para>
        /// </summary>
        /// <param name="clear">待加密数据</param>
        /// <param name="algo">加密使用算法</param>
        /// <returns>加密结果</returns>
        public byte[] Encrypt(int algo, byte[] clear)
        {
            return Encrypt(algo, clear, 0, clear.Length);
        }

        /// <summary>
        /// <para>使用公钥对数据进行加密。</para>
        /// <para>公钥算法和加密算法要匹配</para>
        /// <para>公钥算法和加密算法请参考<see cref="Weltano.Pki.AlgorithmConstDefine">Weltano.Pki.AlgorithmConstDefine</see>类型。</para>
        /// </summary>
        /// <param name="clear">待加密数据</param>
        /// <param name="algo">加密使用算法</param>
        /// <param name="offset">偏移地址</param>
        /// <param name="length">数据长度</param>
        /// <returns>加密结果</returns>
        public byte[] Encrypt(int algo, byte[] clear, int offset, int length)
        {
            // Algorithm code 64 is the code SM2Encrypt always passes, so this branch takes the SM2
            // path with hash code 28672. Every other code goes to the generic encrypt call, which
            // takes no hash parameter.
            if (algo == 64)
            {
                int defaultHash = 28672;//国密标准的编码运算
                return InteropHelper.WeltanoPKICryptoPublicKeySM2Encrypt(this.handle, algo,
                    defaultHash, clear, offset, length);
            }
            else
            {
                return InteropHelper.WeltanoPKICryptoPublicKeyEncrypt(this.handle, algo, clear, offset, length);
            }
        }

        /// <summary>
        /// <para>使用SM2公钥对数据进行加密，得到SM2密文，包含编码信息等。。</para>
        /// </summary>
        /// <param name="hashAlgo">加密所使用的摘要算法</param>
        /// <param name="clear">待加密数据</param>
        /// <returns>加密结果</returns>
        public byte[] SM2Encrypt(int hashAlgo, byte[] clear)
        {
            return SM2Encrypt(hashAlgo, clear, 0, clear.Length);
        }

        /// <summary>
        /// <para>使用SM2公钥对数据进行加密，得到SM2密文。</para>
        /// </summary>
        /// <param name="hashAlgo">加密所使用的摘要算法</param>
        /// <param name="clear">待加密数据</param>
        /// <param name="offset">偏移起始数据的地址</param>
        /// <param name="length">数据长度</param>
        /// <returns>加密结果</returns>
        public byte[] SM2Encrypt(int hashAlgo, byte[] clear, int offset, int length)
        {
            return InteropHelper.WeltanoPKICryptoPublicKeySM2Encrypt(this.handle,
                64, hashAlgo, clear, offset, length);
        }

        /// <summary>
        /// <para>RSA加密</para>
        /// <para>使用公钥对数据进行加密。</para>
        /// <para>使用RSAOAEP编码方式，进行加密，得到RSAOAEP编码的加密数据，无其他信息。</para>
        /// </summary>
        /// <param name="hashAlgo">摘要算法</param>
        /// <param name="mgfAlgo">掩码算法</param>
        /// <param name="label">标签</param>
        /// <param name="clear">待加密数据</param>
        /// <returns>加密结果</returns>
        public byte[] RSAOAEPEncrypt(int hashAlgo, int mgfAlgo, byte[] label, byte[] clear)
        {
            return RSAOAEPEncrypt(hashAlgo, mgfAlgo, label, clear, 0, clear.Length);
        }

        /// <summary>
        /// <para>使用公钥对数据进行加密。</para>
        /// <para>使用RSAOAEP编码方式，进行加密，得到RSAOAEP编码的加密数据，无其他信息。</para>
        /// </summary>
        /// <param name="hashAlgo">摘要算法</param>
        /// <param name="mgfAlgo">掩码算法</param>
        /// <param name="label">标签</param>
        /// <param name="clear">待加密数据</param>
        /// <param name="offset">数据偏移地址</param>
        /// <param name="length">数据长度</param>
        /// <returns>加密结果</returns>
        public byte[] RSAOAEPEncrypt(int hashAlgo, int mgfAlgo, byte[] label, byte[] clear, int offset, int length)
        {
            // The algorithm code 32 is fixed here; only the hash, mask algorithm and label vary.
            return InteropHelper.WeltanoPKICryptoPublicKeyOAEPEncrypt(this.handle, 32, hashAlgo, mgfAlgo, label, clear, offset, length);
        }

        public override bool Equals(object obj)
        {
            return this.Equals(obj as PublicKey);
        }

        /// <summary>
        /// Equality is whatever the native comparison reports, and any nonzero result counts as
        /// equal.
        /// </summary>
        public bool Equals(PublicKey obj)
        {
            if (obj == null)
                return false;
            if (Interop.WeltanoPKICryptoPublicKeyEqual(this.Handle, obj.Handle) == 0)
                return false;
            return true;
        }

        /// <summary>
        /// Folds the cached encoding with the 17/31 scheme, wrapping on overflow. For an encoding
        /// {1, 2}: 17*31+1 = 528, then 528*31+2 = 16370. A null encoding hashes to 0.
        /// </summary>
        public override int GetHashCode()
        {
            if (encode == null)
                return 0;
            int hash = 17;
            foreach (byte b in encode)
                hash = unchecked(hash * 31 + b);
            return hash;
        }

        public static bool operator ==(PublicKey p1, PublicKey p2)
        {
            // The casts to object compare references, so this operator does not call itself. Two
            // nulls are equal; exactly one null is unequal.
            if ((object)p1 == null && (object)p2 == null)
            {
                return true;
            }
            if ((object)p1 == null || (object)p2 == null)
            {
                return false;
            }
            return p1.Equals(p2);
        }

        public static bool operator !=(PublicKey p1, PublicKey p2)
        {
            return !(p1 == p2);
        }

        /// <summary>
        /// 基于用户签名公钥计算Z值
        /// </summary>
        /// <param name="hashAlgo">hash算法</param>
        /// <param name="id">用户唯一标识</param>
        /// <returns></returns>
        public byte[] ComputeSM2Z(int hashAlgo, byte[] id)
        {
            return InteropHelper.WeltanoPKIComputeSM2Z(this.handle, hashAlgo, id);
        }

        /// <summary>
        /// 基于用户签名公钥计算Z值
        /// </summary>
        /// <returns></returns>
        public byte[] ComputeSM2Z()
        {
            // Uses hash code 28672 and the same fixed 16-byte id that Signature supplies for SM2
            // algorithm codes when no id is given.
            byte[] userId = new byte[16] { 0x31, 0x32, 0x33, 0x34, 0x35, 0x36, 0x37, 0x38, 0x31, 0x32, 0x33, 0x34, 0x35, 0x36, 0x37, 0x38 };
            return ComputeSM2Z(28672, userId);
        }

        /// <summary>
        /// 导出公钥的SubjectPublicKeyInfo的标准编码
        /// </summary>
        /// <returns>公钥的SubjectPublicKeyInfo的标准编码</returns>
        public byte[] ExportSubjectPublicKeyInfo()
        {
            // Reads the live handle rather than the cached encoding, so call it before Dispose.
            return InteropHelper.WeltanoPKICryptoGetSubjectPublicKeyInfoEncode(Handle);
        }
    }
}

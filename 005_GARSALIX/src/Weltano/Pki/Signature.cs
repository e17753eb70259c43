/*
 * Wraps a native signing or verifying context. Constructors taking a KeyPair create a signer,
 * constructors taking a PublicKey create a verifier, and forSign records which, steering Update,
 * the final call and the matching free function. Data is fed through one or more Update calls, and
 * then a single Sign or Verify finishes the operation and disposes the object, so each instance
 * serves one message. The static Sign and Verify helpers run that whole sequence for one buffer.
 * SignHash, VerifyHash and the PSS variants sign or check a ready digest in one native call
 * without creating an instance.
 */
using System;
using System.Runtime.InteropServices;
namespace Weltano.Pki
{
    [ComVisible(false)]
    public class Signature : System.Runtime.ConstrainedExecution.CriticalFinalizerObject,IDisposable
    {
        /// <summary>
        /// Set after the first release, so Sign, Verify, an explicit Dispose and the finalizer
        /// never free the same context twice.
        /// </summary>
        private bool disposed;
        private IntPtr handle;
        private int algo;
        /// <summary>
        /// True for a signing context and false for verification. It selects both the native
        /// functions called and which of Sign or Verify is allowed.
        /// </summary>
        private bool forSign;

        /// <summary>
        /// <para>获得签名构造句柄。</para>
        /// </summary>
        /// <param name="keyPair">密钥</param>
        /// <param name="algo">算法</param>
        public Signature(KeyPair keyPair, int algo)
        {
            // The SM2 codes accepted by isSM2Algo get a fixed 16-byte id; other algorithms get a
            // zero pointer and no id. For example, algo 27 takes the id path and algo 22 the zero
            // path.
            if (isSM2Algo(algo))
            {
                byte[] defaultid = new byte[16] { 0x31, 0x32, 0x33, 0x34, 0x35, 0x36, 0x37, 0x38, 0x31, 0x32, 0x33, 0x34, 0x35, 0x36, 0x37, 0x38 };
                handle = InteropHelper.WeltanoPKICryptoNewSign(keyPair.Handle, algo, defaultid);
            }
            else
            {
                handle = Interop.WeltanoPKICryptoNewSign(keyPair.Handle, algo, IntPtr.Zero);
            }
            // A zero handle means creation failed. The error code then comes from
            // Util.GetLastError, not from a return value.
            if (handle == IntPtr.Zero)
                throw new PkiException(Util.GetLastError(), "WeltanoPKICryptoNewSign Fail");
            this.algo = algo;
            this.forSign = true;
        }
        /// <summary>
        /// <para>获得验证签名的构造句柄。</para>
        /// </summary>
        /// <param name="pubKey">公钥</param>
        /// <param name="algo">算法</param>
        public Signature(PublicKey pubKey, int algo)
        {
            if (isSM2Algo(algo))
            {
                byte[] defaultid = new byte[16] { 0x31, 0x32, 0x33, 0x34, 0x35, 0x36, 0x37, 0x38, 0x31, 0x32, 0x33, 0x34, 0x35, 0x36, 0x37, 0x38 };
                handle = InteropHelper.WeltanoPKICryptoNewVerify(pubKey.Handle, algo, defaultid);
            }
            else
            {
                handle = Interop.WeltanoPKICryptoNewVerify(pubKey.Handle, algo, IntPtr.Zero);
            }
            if (handle == IntPtr.Zero)
                throw new PkiException(Util.GetLastError(), "WeltanoPKICryptoNewSign Fail");
            this.algo = algo;
            this.forSign = false;
        }


        /// <summary>
        /// <para>获得签名构造句柄。</para>
        /// <para>仅限于RSAPSS算法。</para>
        /// </summary>
        /// <param name="keyPair">密钥</param>
        /// <param name="mgfAlgo">掩码算法</param>
        /// <param name="saltLen">盐的长度</param> 
        /// <param name="hashAlgo">hash算法</param>
        public Signature(KeyPair keyPair, int mgfAlgo, int saltLen, int hashAlgo)
        {
            // Algorithm code 22 is fixed for these PSS-only constructors. The caller supplies only
            // the mask algorithm, salt length and hash.
            int algo = 22;
            handle = InteropHelper.WeltanoPKICryptoNewSign(keyPair.Handle,
                algo, mgfAlgo, saltLen, hashAlgo);
            if (handle == IntPtr.Zero)
                throw new PkiException(Util.GetLastError(), "WeltanoPKICryptoNewSign Fail");
            this.algo = algo;
            this.forSign = true;
        }
        /// <summary>
        /// <para>获得验证签名的构造句柄。</para>
        /// <para>仅限于RSAPSS算法。</para>
        /// </summary>
        /// <param name="pubKey">公钥</param>
        /// <param name="mgfAlgo">掩码算法</param>
        /// <param name="saltLen">盐的长度</param> 
        /// <param name="hashAlgo">hash算法</param>
        public Signature(PublicKey pubKey, int mgfAlgo, int saltLen, int hashAlgo)
        {
            // Uses the same fixed code 22 as the PSS signing constructor.
            int algo = 22;
            handle = InteropHelper.WeltanoPKICryptoNewVerify(pubKey.Handle,
                algo, mgfAlgo, saltLen, hashAlgo);
            if (handle == IntPtr.Zero)
                throw new PkiException(Util.GetLastError(), "WeltanoPKICryptoNewVerify Fail");
            this.algo = algo;
            this.forSign = false;
        }

        /// <summary>
        /// Passes the caller's id for any algorithm with no SM2 check. This is how to sign with an
        /// id other than the fixed default.
        /// </summary>
        public Signature(KeyPair keyPair, int algo, byte[] id)
        {
            handle = InteropHelper.WeltanoPKICryptoNewSign(keyPair.Handle, algo, id);
            if (handle == IntPtr.Zero)
                throw new PkiException(Util.GetLastError(), "WeltanoPKICryptoNewSign Fail");
            this.algo = algo;
            this.forSign = true;
        }

        public Signature(PublicKey pubKey, int algo, byte[] id)
        {
            handle = InteropHelper.WeltanoPKICryptoNewVerify(pubKey.Handle, algo, id);
            if (handle == IntPtr.Zero)
                throw new PkiException(Util.GetLastError(), "WeltanoPKICryptoNewVerify Fail");
            this.algo = algo;
            this.forSign = false;
        }

        /// <summary>
        /// True only for the six codes 25 through 30. Only these receive the fixed default id in
        /// the two-argument constructors.
        /// </summary>
        private bool isSM2Algo(int algo)
        {
            if (algo == 25 || algo == 26
                || algo == 27 || algo == 28
                || algo == 29 || algo == 30)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// <para>析构函数</para>
        /// </summary>
        ~Signature()
        {
            Dispose(false);
        }
        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
        /// <summary>
        /// <para>释放资源</para>
        /// </summary>
        /// <param name="disposing">是否释放资源</param>
        protected virtual void Dispose(bool disposing)
        {
            if (this.disposed)
                return;

            // The native context is freed on both an explicit Dispose and a finalizer run.
            if (this.handle != IntPtr.Zero)
            {
                // Signing and verifying contexts have separate native free functions, so forSign
                // must match how the handle was created.
                if (this.forSign)
                {
                    Interop.WeltanoPKICryptoFreeSign(this.handle);
                }
                else
                {
                    Interop.WeltanoPKICryptoFreeVerify(this.handle);
                }

                this.handle = IntPtr.Zero;
            }

            this.disposed = true;
        }

        /// <summary>
        /// <para>得到算法类型。</para>
        /// </summary>
        public int Algorithm
        {
            get
            {
                return algo;
            }
        }
        /// <summary>
        /// <para>提交被签名者或被验证者消息。</para>
        /// </summary>
        /// <param name="tbs">消息</param>
        public void Update(byte[] tbs)
        {
            // tbs must be non-null, and the whole array is submitted.
            Update(tbs, 0, tbs.Length);
        }
        /// <summary>
        /// <para>提交被签名者或被验证者消息。</para>
        /// </summary>
        /// <param name="tbs">消息</param>
        /// <param name="offset">偏移地址</param>
        /// <param name="length">消息长度</param>
        public void Update(byte[] tbs, int offset, int length)
        {
            int ktrres;

            if (forSign)
            {
                // With offset 0 the array is passed as is, and native code reads its first length
                // bytes. Otherwise the slice is first copied into a temporary array; for example,
                // offset 4 and length 10 copy tbs[4] through tbs[13].
                if (offset == 0)
                {
                    ktrres = Interop.WeltanoPKICryptoSignUpdate(handle, tbs, length);
                }
                else
                {
                    byte[] _tmp = new byte[length];
                    Array.Copy(tbs, offset, _tmp, 0, length);
                    ktrres = Interop.WeltanoPKICryptoSignUpdate(handle, _tmp, length);
                }
                if (ktrres != 1)
                {
                    throw new PkiException(ktrres, "WeltanoPKICryptoSignUpdate Fail");
                }
            }
            else
            {
                if (offset == 0)
                {
                    ktrres = Interop.WeltanoPKICryptoVerifyUpdate(handle, tbs, length);
                }
                else
                {
                    byte[] _tmp = new byte[length];
                    Array.Copy(tbs, offset, _tmp, 0, length);
                    ktrres = Interop.WeltanoPKICryptoVerifyUpdate(handle, _tmp, length);
                }
                if (ktrres != 1)
                {
                    throw new PkiException(ktrres, "WeltanoPKICryptoVerifyUpdate Fail");
                }
            }
        }
        /// <summary>
        /// <para>获得签名值。</para>
        /// </summary>
        /// <returns>得到的签名值</returns>
        public byte[] Sign()
        {
            // A verifier may not produce a signature; this check runs before any native call.
            if (!forSign)
                throw new PkiException(0, "验证签名不能调用Sign函数");
            byte[] ktres;

            // Finishes the context and then disposes this object, leaving handle zero, so the
            // instance cannot be reused for further Update or Sign calls.
            ktres = InteropHelper.WeltanoPKICryptoSignFinal(handle);
            this.Dispose();
            return ktres;

        }
        /// <summary>
        /// <para>验证签名值。</para>
        /// </summary>
        /// <param name="signature">签名值</param>
        /// <returns>验证成功返回true。</returns>
        public bool Verify(byte[] signature)
        {
            return this.Verify(signature, 0, signature.Length);
        }
        /// <summary>
        /// <para>验证签名值。</para>
        /// </summary>
        /// <param name="signature">签名值</param>
        /// <param name="offset">数据偏移地址</param>
        /// <param name="length">数据长度</param>
        /// <returns>验证成功返回true。</returns>
        public bool Verify(byte[] signature, int offset, int length)
        {
            if (forSign)
                throw new PkiException(0, "签名不能调用Verify函数");
            int ktres;
            // Same offset rule as Update: offset 0 passes the array directly with the given
            // length, and any other offset copies the slice first.
            if (offset == 0)
            {
                ktres = Interop.WeltanoPKICryptoVerifyFinal(handle, signature, length);
            }
            else
            {
                byte[] _tmp = new byte[length];
                Array.Copy(signature, offset, _tmp, 0, length);
                ktres = Interop.WeltanoPKICryptoVerifyFinal(handle, _tmp, length);
            }
            bool res;
            // Only a native result of 1 counts as valid. Any other value, including an error,
            // yields false rather than an exception, in contrast to Update.
            if (ktres == 1)
                res = true;
            else
                res = false;

            // The context is released after every verification, whatever the result.
            this.Dispose();
            return res;
        }
        /// <summary>
        /// <para>对指定的数据进行签名。</para>
        /// <para>使用算法见<see cref="Weltano.Pki.AlgorithmConstDefine">Weltano.Pki.AlgorithmConstDefine</see>类型中签名和验证签名算法部分。</para>
        /// </summary>
        /// <param name="keyPair">私钥对</param>
        /// <param name="algo">算法</param>
        /// <param name="tbs">被签名的数据</param>
        /// <returns>签名后的结果</returns>
        public static byte[] Sign(KeyPair keyPair, int algo, byte[] tbs)
        {
            return Sign(keyPair, algo, tbs, 0, tbs.Length);
        }

        /// <summary>
        /// <para>对指定的数据进行签名。</para>
        /// <para>使用算法见<see cref="Weltano.Pki.AlgorithmConstDefine">Weltano.Pki.AlgorithmConstDefine</see>类型中签名和验证签名算法部分。</para>
        /// </summary>
        /// <param name="keyPair">私钥对</param>
        /// <param name="algo">算法</param>
        /// <param name="tbs">被签名的数据</param>
        /// <param name="offset">偏移地址</param> 
        /// <param name="length">数据长度</param> 
        /// <returns>签名后的结果</returns>
        public static byte[] Sign(KeyPair keyPair, int algo, byte[] tbs, int offset, int length)
        {
            // The using block disposes again after Sign has already disposed; the disposed flag
            // makes that second call do nothing.
            using (Signature signature = new Signature(keyPair, algo))
            {
                signature.Update(tbs, offset, length);

                return signature.Sign();
            }

        }

        /// <summary>
        /// <para>验证数字签名</para>
        /// <para>使用算法见<see cref="Weltano.Pki.AlgorithmConstDefine">Weltano.Pki.AlgorithmConstDefine</see>类型中签名和验证签名算法部分。</para>
        /// </summary>
        /// <param name="pubKey">公钥</param>
        /// <param name="algo">算法</param>
        /// <param name="tbs">被签名的数据</param>
        /// <param name="signature">数字签名</param>
        /// <returns>返回true则验证成功</returns>
        public static bool Verify(PublicKey pubKey, int algo, byte[] tbs, byte[] signature)
        {
            return Verify(pubKey, algo, tbs, 0, tbs.Length, signature);
        }

        /// <summary>
        /// <para>验证数字签名</para>
        /// <para>使用算法见<see cref="Weltano.Pki.AlgorithmConstDefine">Weltano.Pki.AlgorithmConstDefine</see>类型中签名和验证签名算法部分。</para>
        /// </summary>
        /// <param name="pubKey">公钥</param>
        /// <param name="algo">算法</param>
        /// <param name="tbs">被签名的数据</param>
        /// <param name="offset">偏移地址</param>
        /// <param name="length">数据长度</param>
        /// <param name="signature">数据签名</param>
        /// <returns>返回true则验证成功</returns>
        public static bool Verify(PublicKey pubKey, int algo, byte[] tbs, int offset,
        int length, byte[] signature)
        {
            using (Signature verify = new Signature(pubKey, algo))
            {
                verify.Update(tbs, offset, length);
                // Verify(signature) always checks the whole signature array; only the data takes
                // an offset and length.
                return verify.Verify(signature);
            }
        }

        /// <summary>
        /// <para>对摘要值进行签名</para>
        /// <para>使用算法见<see cref="Weltano.Pki.AlgorithmConstDefine">Weltano.Pki.AlgorithmConstDefine</see>类型中签名和验证签名算法部分。</para>
        /// </summary>
        /// <param name="keyPair">签名密钥</param>
        /// <param name="algo">算法</param>
        /// <param name="hash">摘要值</param>
        /// <returns>得到的签名值</returns>
        public static byte[] SignHash(KeyPair keyPair, int algo,
            byte[] hash)
        {
            // Signs a precomputed digest in one helper call without creating a Signature object.
            return InteropHelper.WeltanoPKICryptoSignHash(keyPair.Handle,
                algo, hash);
        }

        /// <summary>
        /// <para>对摘要值进行签名</para>
        /// <para>仅限于RSAPSS算法。</para>
        /// </summary>
        /// <param name="keyPair">签名密钥</param>
        /// <param name="mgfAlgo">掩码算法</param>
        /// <param name="saltLen">盐的长度</param> 
        /// <param name="hashAlgo">hash算法</param>
        /// <param name="hash">摘要值</param>
        /// <returns>得到的签名值</returns>
        public static byte[] RSAPSSSignHash(KeyPair keyPair, int mgfAlgo
            , int saltLen, int hashAlgo, byte[] hash)
        {
            // Unlike SignHash, no algorithm code is passed; the helper receives the mask
            // algorithm, salt length and hash instead.
            return InteropHelper.WeltanoPKICryptoSignHash(keyPair.Handle,
                    mgfAlgo, saltLen, hashAlgo, hash);
        }

        /// <summary>
        /// <para>摘要值进行验证</para>
        /// <para>使用算法见<see cref="Weltano.Pki.AlgorithmConstDefine">Weltano.Pki.AlgorithmConstDefine</see>类型中签名和验证签名算法部分。</para>
        /// </summary>
        /// <param name="pubKey">验证签名的公钥</param>
        /// <param name="algo">算法</param>
        /// <param name="hash">摘要值</param>
        /// <param name="signature">签名值</param>
        /// <returns>返回true则验证成功</returns>
        public static bool VerifyHash(PublicKey pubKey, int algo,
            byte[] hash, byte[] signature)
        {
            // Passes a zero id pointer. Any native result other than 1 is reported as false.
            int result = Interop.WeltanoPKICryptoVerifyHash(pubKey.Handle, algo, IntPtr.Zero, hash,
                hash.Length, signature, signature.Length);
            if (result == 1)
                return true;
            return false;
        }

        /// <summary>
        /// <para>验证摘要值的签名值</para>
        /// <para>仅限于RSAPSS算法。</para>
        /// </summary>
        /// <param name="pubKey">验证签名的公钥</param>
        /// <param name="mgfAlgo">掩码算法</param>
        /// <param name="saltLen">盐的长度</param> 
        /// <param name="hashAlgo">hash算法</param>
        /// <param name="hash">摘要值</param>
        /// <param name="signature">签名值</param>
        /// <returns>验证成功返回true。</returns>
        public static bool RSAPSSVerifyHash(PublicKey pubKey, int mgfAlgo
            , int saltLen, int hashAlgo, byte[] hash, byte[] signature)
        {
            return InteropHelper.WeltanoPKICryptoPSSVerifyHash(pubKey.Handle,
            mgfAlgo, saltLen, hashAlgo, hash, signature);
        }
    }
}

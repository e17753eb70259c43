/*
 * Runs one side of an SM9 key agreement in native code and keeps the intermediate values between
 * steps. A sender object calls SenderPrepare to produce Ra for the peer, then SenderKeyexchange
 * with the peer's Rb (and Sb when confirmation is wanted) to derive the key. A receiver object
 * calls ReceiverKeyexchange once with the sender's Ra and then exposes Rb, Sa and Sb through the
 * getters. Every native output is copied into a managed array, then cleared and freed. Each of the
 * three exchange methods rejects the wrong role with a PkiException before touching native code.
 */
using System;
using System.Runtime.InteropServices;
namespace Weltano.Pki
{
    /// <summary>
    /// <para>ZH-CN:SM9密钥协商</para>
    /// </summary>
    [ComVisible(false)]
    public class SM9Keyexchange
    {
        /// <summary>
        /// Passed to every native step, so SetHashAlgorithm must be called before SenderPrepare or
        /// ReceiverKeyexchange to take effect.
        /// </summary>
        private int hashAlgo = 28672;

        private bool isSender;

        /// <summary>
        /// Sender-side state set by SenderPrepare. Ra is the value sent to the peer; ra is the
        /// private counterpart that SenderKeyexchange feeds back to native code. Only one of
        /// userKeya and userKeyb is set, depending on the role given to the constructor.
        /// </summary>
        private byte[] Ra = null;
        private byte[] ra = null;
        private SM9UserKey userKeya = null;
        private SM9UserKey userKeyb = null;

        /// <summary>
        /// Filled by ReceiverKeyexchange or SenderKeyexchange. Sa and Sb are null when the last
        /// exchange ran without confirmation.
        /// </summary>
        private byte[] Rb = null;
        private byte[] Sa = null;
        private byte[] Sb = null;

        /// <summary>
        /// Receiver id remembered from SenderPrepare for the final sender step. The caller's array
        /// is stored by reference, so changing it afterwards changes what SenderKeyexchange sends
        /// to native code.
        /// </summary>
        private byte[] idb = null;

        /// <summary>
        /// <para>设置SM9密钥协商所使用的摘要算法。</para>
        /// <para>默认的摘要算法为SM3(算法代码：28672)。</para>
        /// </summary>
        /// <param name="hashAlgo">摘要算法</param>
        public void SetHashAlgorithm(int hashAlgo)
        {
            this.hashAlgo = hashAlgo;
        }

        /// <summary>
        /// <para>ZH-CN:SM9密钥交换</para>
        /// </summary>
        /// <param name="isSender">ZH-CN:是否为发送者</param>
        /// <param name="userKey">ZH-CN:SM9用户密钥</param>
        public SM9Keyexchange(bool isSender, SM9UserKey userKey)
        {
            this.isSender = isSender;
            if (isSender)
                userKeya = userKey;
            else
                userKeyb = userKey;
        }

        /// <summary>
        /// <para>ZH-CN:为发送者准备协商，发送者需要调用此函数得到Ra</para>
        /// </summary>
        /// <param name="idb">ZH-CN:接收人id</param>
        /// <returns>ZH-CN:Ra</returns>
        public byte[] SenderPrepare(byte[] idb)
        {
            if (!isSender)
                throw new PkiException(0, "接收者不能调用SenderPrepare");

            // The master key taken from the user key is needed only for this step. It is freed
            // right after the call and before the result check, so it is released on failure as
            // well.
            IntPtr masterKey = Interop.weltano_sm9_masterkey_getfromuserkey(userKeya.Handle);
            IntPtr ra_priv;
            int ra_priv_len;
            IntPtr Ra;
            int Ra_len;
            int result = Interop.weltano_sm9_sender_keyexchange_1ststep(masterKey, idb, idb.Length,
                hashAlgo, out ra_priv, out ra_priv_len, out Ra, out Ra_len);

            Interop.weltano_sm9_masterkey_free(masterKey);
            if (result != 1)
            {
                throw new PkiException(result, "weltano_sm9_sender_keyexchange_1ststep fail");
            }
            // Both outputs are copied out, then cleared and freed even if copying throws.
            try
            {
                this.Ra = InteropHelper.GetByteArray(Ra, Ra_len);
                this.ra = InteropHelper.GetByteArray(ra_priv, ra_priv_len);
            }
            finally
            {
                InteropHelper.ClearAndFree(ra_priv, ra_priv_len);
                InteropHelper.ClearAndFree(Ra, Ra_len);
            }
            this.idb = idb;
            return this.Ra;
        }

        /// <summary>
        /// <para>ZH-CN:为接收者进行密钥协商，接收者需要将得到Rb发送给发送者</para>
        /// </summary>
        /// <param name="isConfirm">ZH-CN:是否需要认证密钥</param>
        /// <param name="ida">ZH-CN:发送者id</param>
        /// <param name="Ra">ZH-CN:Ra</param>
        /// <param name="keyLen">ZH-CN:协商的密钥长度</param>
        /// <returns>ZH-CN:协商得到的密钥</returns>
        public byte[] ReceiverKeyexchange(bool isConfirm, byte[] ida, byte[] Ra, int keyLen)
        {
            if (isSender)
                throw new PkiException(0, "发送者不能调用ReceiverKeyexchange");

            // Native buffer that receives the agreed key. It is zeroed and freed in the finally
            // block below. If the native call fails, it is zeroed and freed before the throw at
            // the result check.
            IntPtr key = Interop.WeltanoPKICryptoAllocMemory(keyLen);
            if (key == IntPtr.Zero)
                throw new PkiException(-3, "WeltanoPKICryptoAllocMemory fail");

            IntPtr Rb;
            int Rb_len;

            IntPtr Sa;
            int Sa_len;

            IntPtr Sb;
            int Sb_len;
            int result = Interop.weltano_sm9_receiver_keyexchange(userKeyb.Handle, ida, ida.Length,
                hashAlgo, Ra, Ra.Length, keyLen, key, out Rb, out Rb_len, isConfirm ? 1 : 0, out Sa,
                out Sa_len, out Sb, out Sb_len);

            if (result != 1)
            {
                InteropHelper.ClearAndFree(key, keyLen);
                throw new PkiException(result, "weltano_sm9_receiver_keyexchange fail");
            }

            try
            {
                this.Rb = InteropHelper.GetByteArray(Rb, Rb_len);
                // Sa and Sb are read and freed only in confirmation mode. Without confirmation
                // they are neither read nor freed, and the fields are reset to null.
                if (isConfirm)
                {
                    this.Sa = InteropHelper.GetByteArray(Sa, Sa_len);
                    this.Sb = InteropHelper.GetByteArray(Sb, Sb_len);
                }
                else
                {
                    this.Sa = null;
                    this.Sb = null;
                }
                // The caller gets a managed copy; the finally block still zeroes and frees the
                // native key buffer.
                return InteropHelper.GetByteArray(key, keyLen);
            }
            finally
            {
                InteropHelper.ClearAndFree(key, keyLen);
                InteropHelper.ClearAndFree(Rb, Rb_len);
                if (isConfirm)
                {
                    InteropHelper.ClearAndFree(Sa, Sa_len);
                    InteropHelper.ClearAndFree(Sb, Sb_len);
                }
            }
        }

        /// <summary>
        /// <para>ZH-CN:在接收者进行密钥协商后，获得Rb</para>
        /// </summary>
        /// <returns>ZH-CN:Rb</returns>
        public byte[] GetRb()
        {
            return this.Rb;
        }

        /// <summary>
        /// <para>ZH-CN:在接收者进行密钥认证协商后，获得Sa</para>
        /// </summary>
        /// <returns>ZH-CN:Sa</returns>
        public byte[] GetSa()
        {
            return this.Sa;
        }

        /// <summary>
        /// <para>ZH-CN:在接收者进行密钥认证协商后，获得Sb，Sb需要传输给发送者</para>
        /// </summary>
        /// <returns>ZH-CN:Sb</returns>
        public byte[] GetSb()
        {
            return this.Sb;
        }

        /// <summary>
        /// <para>ZH-CN:为发送者进行密钥协商，发送者得到接收者发送的Rb和Sb后即可进行密钥协商</para>
        /// </summary>
        /// <param name="Rb">ZH-CN:Rb</param>
        /// <param name="Sb">ZH-CN:Sb</param>
        /// <param name="keyLen">ZH-CN:协商的密钥长度</param>
        /// <returns>ZH-CN:协商得到的密钥</returns>
        public byte[] SenderKeyexchange(byte[] Rb, byte[] Sb, int keyLen)
        {
            if (!isSender)
                throw new PkiException(0, "接收者不能调用SenderKeyexchange");

            // ra is set only by SenderPrepare, so SenderPrepare must already have run on this
            // object.
            if (this.ra == null)
                throw new PkiException(0, "请先调用ReceiverKeyexchange");
            // A null Sb selects the non-confirming exchange, which is what the two-argument
            // overload passes.
            bool isConfirm = Sb == null ? false : true;

            IntPtr key = Interop.WeltanoPKICryptoAllocMemory(keyLen);
            if (key == IntPtr.Zero)
                throw new PkiException(-3, "WeltanoPKICryptoAllocMemory fail");


            IntPtr Sa;
            int Sa_len;
            IntPtr _Sb;
            int _Sb_len;

            int result = Interop.weltano_sm9_sender_keyexchange(userKeya.Handle, idb, idb.Length,
                hashAlgo, ra, ra.Length, Ra, Ra.Length, Rb, Rb.Length,
                keyLen, key, isConfirm ? 1 : 0, out Sa, out Sa_len, out _Sb, out _Sb_len);
            if (result != 1)
            {
                InteropHelper.ClearAndFree(key, keyLen);
                throw new PkiException(result, "weltano_sm9_sender_keyexchange fail");
            }

            try
            {
                if (isConfirm)
                {
                    this.Sa = InteropHelper.GetByteArray(Sa, Sa_len);
                    this.Sb = InteropHelper.GetByteArray(_Sb, _Sb_len);
                    // The locally computed Sb must match the received one byte for byte, otherwise
                    // the exchange fails. In that case the key is not returned, but the finally
                    // block still clears the native buffers.
                    if (!ByteArrayEquals(this.Sb, Sb))
                    {
                        throw new PkiException(0, "Sb mismatch");
                    }
                }
                else
                {
                    this.Sa = null;
                    this.Sb = null;
                }

                return InteropHelper.GetByteArray(key, keyLen);
            }
            finally
            {
                InteropHelper.ClearAndFree(key, keyLen);
                if (isConfirm)
                {
                    InteropHelper.ClearAndFree(Sa, Sa_len);
                    InteropHelper.ClearAndFree(_Sb, _Sb_len);
                }
            }
        }

        /// <summary>
        /// <para>ZH-CN:为发送者进行密钥协商，发送者得到接收者发送的Rb后即可进行密钥协商</para>
        /// </summary>
        /// <param name="Rb">ZH-CN:Rb</param>
        /// <param name="keyLen">ZH-CN:协商的密钥长度</param>
        /// <returns>ZH-CN:协商得到的密钥</returns>
        public byte[] SenderKeyexchange(byte[] Rb, int keyLen)
        {
            return SenderKeyexchange(Rb, null, keyLen);
        }

        /// <summary>
        /// Both arrays must be non-null. Lengths are compared first, then bytes up to the first
        /// difference.
        /// </summary>
        private bool ByteArrayEquals(byte[] array1, byte[] array2)
        {
            if (array1.Length != array2.Length)
                return false;
            for (int i = 0; i < array1.Length; i++)
            {
                if (array1[i] != array2[i])
                    return false;
            }
            return true;
        }
    }
}

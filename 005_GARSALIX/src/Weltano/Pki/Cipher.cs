/*
 * Wraps a native symmetric cipher context in a managed object that is set up, initialized, fed
 * data and then finished. The constructor fixes the direction and an integer algorithm code; the
 * internal constructor supplies a key pair and a wrapped key in place of a plain key. Key, IV,
 * Padding and the Set*Param methods only store and validate values in private fields, and Init
 * reads them all to pick a native factory and create the handle. Because Init is the only reader,
 * every setter must run before Init, and a later change needs a new Init. Update and DoCipher pass
 * data through the handle, and Final returns the last output and then disposes the object.
 */
using System;
using System.Runtime.ConstrainedExecution; // class CriticalFinalizerObject
using System.Runtime.InteropServices;  // ComVisible

namespace Weltano.Pki
{
    /// <summary>
    /// 加解密类
    /// </summary>
    [ComVisible(false)]
    public class Cipher : CriticalFinalizerObject, IDisposable
    {
        /// <summary>
        /// 不填充
        /// </summary>
        public const int PaddingNone = 1;

        /// <summary>
        /// PKCS5填充方式
        /// </summary>
        public const int PaddingPKCS5 = 2;

        /// <summary>
        /// PKCS7填充方式
        /// </summary>
        public const int PaddingPKCS7 = 2;

        /// <summary>
        /// Set once by Dispose(bool). Only Init checks it; Update, Final and DoCipher fail after
        /// disposal through the zero handle instead.
        /// </summary>
        private bool disposed;
        /// <summary>
        /// Zero means no native context exists. Init sets it, Dispose and a failed padding step
        /// reset it, and every data method tests it before use.
        /// </summary>
        private IntPtr handle;
        /// <summary>
        /// Fixed at construction and has no setter. It selects the length rules in Key and IV,
        /// decides which Set*Param calls are allowed, and picks the single branch in Init.
        /// </summary>
        private int algo;
        /// <summary>
        /// Read only by Init, which hands it to the native padding call, so assigning Padding after
        /// Init has no effect until Init runs again.
        /// </summary>
        private int padding;
        /// <summary>
        /// Direction flag that is passed unchanged to every native factory in Init: true encrypts
        /// and false decrypts.
        /// </summary>
        private bool enc;
        /// <summary>
        /// Private copy made by the Key setter. Dispose zeroes its contents, and the Key getter
        /// returns this same array, not a copy.
        /// </summary>
        private byte[] key;
        /// <summary>
        /// Private copy made by the IV setter. Only the CBC, OFB, BC and OFBNLF branches of Init
        /// read it.
        /// </summary>
        private byte[] iv;
        /// <summary>
        /// Set only by SetTweak, always exactly 16 bytes. The XTS branch of Init passes it where
        /// the other branches pass the IV.
        /// </summary>
        private byte[] tweak;
        /// <summary>
        /// Starts at -1. Init treats any value of 0 or less as unset and then, for a plain key,
        /// uses the key length in bits.
        /// </summary>
        private int effectiveKeyLength;

        // AES CTR SMS4 CTR SSF33 CTR SM1 CTR 3DES CTR
        private CtrParam ctrParam;
        /// <summary>
        /// The flag, not ctrParam, records whether SetCtrParam has run. Init refuses the CTR codes
        /// while it is false.
        /// </summary>
        private bool hasCtrParam;

        // AES CCM SMS4 CCM
        private CcmParam ccmParam;
        /// <summary>
        /// Makes Init accept the CCM codes, and tells Dispose that ccmParam holds data that must be
        /// released through FreeCCMParam.
        /// </summary>
        private bool hasCcmParam;

        // AES GCM
        private GcmParam gcmParam;
        /// <summary>
        /// Makes Init accept the GCM code, and tells Dispose to release gcmParam through
        /// FreeGCMParam.
        /// </summary>
        private bool hasGcmParam;

        // ZUC
        private ZUCParam zucParam;
        /// <summary>
        /// Makes Init accept the code that SetZUCParam allows. Dispose does not read it, because
        /// Dispose never frees zucParam.
        /// </summary>
        private bool hasZUCParam;

        // AES CFB SM1 CFB SM4 CFB
        private CfbParam cfbParam;
        /// <summary>
        /// Makes Init accept the three CFB codes. cfbParam holds only a managed buffer, so Dispose
        /// frees nothing for it.
        /// </summary>
        private bool hasCfbParam;

        // AES FF1 SM4 FF1
        private FF1Param ff1Param;
        /// <summary>
        /// Makes Init accept the FF1 codes, and tells Dispose that ff1Param.tweak points to native
        /// memory from WeltanoPKICryptoAllocMemory.
        /// </summary>
        private bool hasFF1Param;

        // AES FF3 SM4 FF3
        private FF3Param ff3Param;
        /// <summary>
        /// Makes Init accept the FF3 codes. ff3Param keeps its tweak in a managed array, so Dispose
        /// frees nothing for it.
        /// </summary>
        private bool hasFF3Param;

        /// <summary>
        /// A non-null value sends Init down the import path, where key is never read. Dispose(true)
        /// disposes this object and sets it to null.
        /// </summary>
        private KeyPair keypiar;
        /// <summary>
        /// Set only by the internal constructor and passed with encKey to every import factory.
        /// Init itself never reads it.
        /// </summary>
        private int pubkeyEncAlgo;
        /// <summary>
        /// Wrapped key bytes that the import factories unwrap with keypiar. This class never reads
        /// or changes the bytes itself.
        /// </summary>
        private byte[] encKey;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="enc">true:加密 false:解密</param>
        /// <param name="algo">算法</param>
        public Cipher(bool enc, int algo)
        {
            // The public constructor leaves key and all mode parameters empty, so at least Key
            // must be set before Init will accept the cipher.
            handle = IntPtr.Zero;
            this.algo = algo;
            this.padding = PaddingNone;
            this.enc = enc;
            // -1 marks the RC2 effective length as unset. SetEffectiveKeyLength cannot set a
            // negative value, so -1 comes only from this default.
            this.effectiveKeyLength = -1;
            hasCtrParam = false;
            hasCcmParam = false;
            hasGcmParam = false;
            hasZUCParam = false;
            hasCfbParam = false;
            hasFF1Param = false;
            hasFF3Param = false;
        }

        /// <summary>
        /// Builds a cipher whose key is carried as encKey, wrapped for keypiar, so Init uses the
        /// ImportKeyAndNew* factories. The CFB, FF1 and FF3 flags are not assigned here, but bool
        /// fields start false, so they begin unset as in the public constructor.
        /// </summary>
        internal Cipher(bool enc, int algo, KeyPair keypiar, int pubkeyEncAlgo, byte[] encKey)
        {
            handle = IntPtr.Zero;
            this.algo = algo;
            this.padding = PaddingNone;
            this.enc = enc;
            this.effectiveKeyLength = -1;
            hasCtrParam = false;
            hasCcmParam = false;
            hasGcmParam = false;
            hasZUCParam = false;

            // The cipher keeps its own Clone of the key pair. Dispose(true) disposes that clone,
            // so the caller still owns, and must dispose, the object it passed in.
            this.keypiar = (KeyPair)keypiar.Clone();
            this.pubkeyEncAlgo = pubkeyEncAlgo;
            // A private copy of the wrapped key, so changes the caller makes to its array after
            // construction do not reach Init. A null encKey throws here.
            this.encKey = new byte[encKey.Length];
            Array.Copy(encKey, this.encKey, encKey.Length);
        }

        /// <summary>
        /// 释放
        /// </summary>
        ~Cipher()
        {
            // A finalizer call passes false, and with false Dispose(bool) frees only the native
            // resources.
            Dispose(false);
        }

        /// <summary>
        /// 释放
        /// </summary>
        public void Dispose()
        {
            // Runs the full cleanup, including disposal of the key pair clone, which the finalizer
            // path skips.
            Dispose(true);
            // The native handle and parameter blocks are already freed at this point, so the
            // finalizer would have nothing left to do.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// 释放
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposed)
                return;
            // Native resources are freed on both paths; the key pair is released only when
            // disposing is true.
            // The handle is set to zero after it is freed, so a later Update sees the
            // "Init not called" state and never uses the freed handle.
            if (handle != IntPtr.Zero)
            {
                Interop.WeltanoPKICryptoFreeCipher(handle);
                handle = IntPtr.Zero;
            }
            // The CCM block came from InteropHelper.ToCcmParam in SetCcmParam. It is released
            // through the matching helper and only when the flag says one was built.
            if (hasCcmParam)
            {
                InteropHelper.FreeCCMParam(ccmParam);
            }
            if (hasGcmParam)
            {
                InteropHelper.FreeGCMParam(gcmParam);
            }
            // Releases the native tweak buffer that SetFF1Param got from
            // WeltanoPKICryptoAllocMemory.
            if (hasFF1Param)
            {
                InteropHelper.FreeFF1Param(ff1Param);
            }
            // Zeroes the contents but keeps the array, so after disposal the Key getter returns an
            // array of zeros, not null.
            if (key != null)
            {
                Array.Clear(key, 0, key.Length);
            }
            if (disposing && keypiar != null)
            {
                keypiar.Dispose();
                keypiar = null;
            }
            // disposed makes a second Dispose call, including the one that Final makes, return
            // at once.
            disposed = true;
        }


        /// <summary>
        /// 获取算法
        /// </summary>
        public int Algorithm
        {
            get { return algo; }
        }

        /// <summary>
        /// 填充方式，默认为不填充
        /// </summary>
        public int Padding
        {
            // Returns whichever value was last assigned, whether or not Init has run with it
            // since.
            get { return padding; }
            // No check is made here. Any integer reaches WeltanoPKICryptoCipherSetPadding in Init,
            // and a value the native side rejects surfaces there as an exception. PaddingPKCS5 and
            // PaddingPKCS7 share the value 2, so the two choices are identical on the wire.
            set { padding = value; }
        }

        /// <summary>
        /// 对称密钥
        /// </summary>
        public byte[] Key
        {
            get { return key; }
            set
            {
                // A null value throws NullReferenceException here. The branches below only check
                // the length, and a code outside every group accepts any length, for example the
                // two RC2 codes that SetEffectiveKeyLength accepts.
                int length = value.Length;
                // These two codes need exactly 8 bytes. A 16-byte key throws PkiException with
                // code -9, and the stored key stays as it was.
                if (algo == 4194304 || algo == 8388608)
                {
                    if (length != 8)
                    {
                        throw new PkiException(-9, "DES的密钥长度为8");
                    }
                }
                else if (algo == 12582912 || algo == 16777216 || algo == 20971520)
                {
                    if (length != 24)
                    {
                        throw new PkiException(-9, "3DES的密钥长度为24");
                    }
                }
                else if (algo == 37748736 || algo == 41943040 || algo == 46137344
                    || algo == 100663296 || algo == 109051904 || algo == 117440512
                    || algo == 130023424 || algo == 142606336 || algo == 146800640
                    || algo == 150994944 || algo == 159383552)
                {
                    if (length != 16 && length != 24 && length != 32)
                    {
                        throw new PkiException(-9, "AES的密钥长度为16、24或者32");
                    }
                }
                else if (algo == 50331648 || algo == 54525952 || algo == 58720256)
                {
                    if (length != 16)
                    {
                        throw new PkiException(-9, "SSF33的密钥长度为16");
                    }
                }
                else if (algo == 62914560 || algo == 67108864
                    || algo == 71303168 || algo == 121634816
                    || algo == 134217728)
                {
                    if (length != 16 && length != 32)
                    {
                        throw new PkiException(-9, "SM1的密钥长度为16或32");
                    }
                }
                else if (algo == 75497472 || algo == 79691776
                    || algo == 83886080 || algo == 104857600
                    || algo == 125829120 || algo == 138412032
                    || algo == 155189248 || algo == 163577856)
                {
                    if (length != 16)
                    {
                        throw new PkiException(-9, "SM4的密钥长度为16");
                    }
                }
                else if (algo == 92274688 || algo == 96468992)
                {
                    if (length != 16)
                    {
                        throw new PkiException(-9, "祖冲之算法的密钥长度为16");
                    }
                }
                else if (algo == 113246208)
                {
                    if (length != 32 && length != 64)
                    {
                        throw new PkiException(-9, "AES XTS模式的密钥长度为32或者64");
                    }
                }

                // Stored only after validation passes, so a rejected value leaves any earlier key
                // in place. The copy means later changes to the caller's array have no effect.
                key = new byte[length];
                Array.Copy(value, key, length);
            }
        }

        /// <summary>
        /// 初始化向量
        /// </summary>
        public byte[] IV
        {
            get { return iv; }
            set
            {
                // A null value throws NullReferenceException here, before the algorithm check
                // runs.
                int length = value.Length;
                // Thirteen codes form a whitelist; any other code throws even if the length is
                // right. ECB, CTR, CFB, GCM, CCM, FF1, FF3 and XTS codes take their IV or nonce
                // through their own Set*Param methods.
                if (algo != 8388608 && algo != 16777216 && algo != 33554432
                    && algo != 41943040 && algo != 54525952
                    && algo != 67108864 && algo != 79691776
                    && algo != 96468992
                    && algo != 130023424 && algo != 134217728
                    && algo != 138412032 && algo != 142606336
                    && algo != 146800640)
                {
                    throw new PkiException(-9, "只支持CBC模式、OFB模式、BC模式、OFBNLF模式的分组密钥设置IV");
                }

                // Each branch below fixes one IV length. The 8-byte codes work on 64-bit blocks
                // and the rest use 16 bytes, so for example an 8-byte IV given to 41943040 throws.
                if (algo == 8388608)
                {
                    if (length != 8)
                    {
                        throw new PkiException(-9, "DES CBC的IV长度为8");
                    }
                }
                else if (algo == 16777216)
                {
                    if (length != 8)
                    {
                        throw new PkiException(-9, "3DES CBC的IV长度为8");
                    }
                }
                else if (algo == 33554432)
                {
                    if (length != 8)
                    {
                        throw new PkiException(-9, "RC2 CBC的IV长度为8");
                    }
                }
                else if (algo == 41943040 || algo == 130023424
                    || algo == 142606336 || algo == 146800640)
                {
                    if (length != 16)
                    {
                        throw new PkiException(-9, "AES的IV长度为16");
                    }
                }
                else if (algo == 54525952)
                {
                    if (length != 16)
                    {
                        throw new PkiException(-9, "SSF33 CBC的IV长度为16");
                    }
                }
                else if (algo == 67108864 || algo == 134217728)
                {
                    if (length != 16)
                    {
                        throw new PkiException(-9, "SM1的IV长度为16");
                    }
                }
                else if (algo == 79691776 || algo == 138412032)
                {
                    if (length != 16)
                    {
                        throw new PkiException(-9, "SM4的IV长度为16");
                    }
                }
                else if (algo == 96468992)
                {
                    if (length != 16)
                    {
                        throw new PkiException(-9, "祖冲之算法的IV长度为16");
                    }
                }

                // Stored only after both checks pass, as a private copy. Init later checks it
                // again for null and length, because IV may never have been set.
                iv = new byte[length];
                Array.Copy(value, iv, length);
            }
        }

        /// <summary>
        /// 设置CTR参数（有效位数和IV），只有AES CTR SMS4 CTR SSF33 CTR SM1 CTR 3DES CTR才能使用该参数。
        /// </summary>
        /// <param name="bitCount">有效位数</param>
        /// <param name="iv">IV</param>
        public void SetCtrParam(int bitCount, byte[] iv)
        {
            // The checks run in this order, so a bad bitCount or an IV that is too short throws
            // ArgumentException before the algorithm code is checked. A null iv throws at
            // iv.Length.
            if (bitCount <= 0)
            {
                throw new ArgumentException("有效位数长度小于等于0", "bitCount");
            }
            int length = iv.Length;
            // bitCount may not exceed the IV size in bits. A 16-byte IV allows 1 to 128, so 129
            // throws, and an 8-byte IV caps it at 64.
            if (bitCount > length * 8)
            {
                throw new ArgumentException("有效位数长度大于IV的长度", "bitCount");
            }
            // Only five CTR codes pass, and each then checks its own IV length below.
            if (algo != 20971520 && algo != 46137344
                && algo != 58720256
                && algo != 71303168 && algo != 83886080)
            {
                throw new PkiException(-9, "只支持CTR模式的分组算法设置CTR参数");
            }

            if (algo == 20971520)
            {
                if (length != 8)
                {
                    throw new ArgumentException("3DES CTR的IV长度为8", "iv");
                }
            }
            else if (algo == 46137344)
            {
                if (length != 16)
                {
                    throw new ArgumentException("AES CTR的IV长度为16", "iv");
                }
            }
            else if (algo == 58720256)
            {
                if (length != 16)
                {
                    throw new ArgumentException("SSF33 CTR的IV长度为16", "iv");
                }
            }
            else if (algo == 71303168)
            {
                if (length != 16)
                {
                    throw new ArgumentException("SM1 CTR的IV长度为16", "iv");
                }
            }
            else if (algo == 83886080)
            {
                if (length != 16)
                {
                    throw new ArgumentException("SMS4 CTR的IV长度为16", "iv");
                }
            }

            // Repeated calls simply overwrite the earlier values; nothing native is held, so
            // nothing is freed.
            ctrParam.bitCount = bitCount;
            // A fixed 256-byte buffer is used, with the IV copied into its start and the rest left
            // as zeros. A 16-byte IV fills bytes 0 to 15 and leaves 240 zero bytes.
            ctrParam.Iv = new byte[256];
            Array.Copy(iv, ctrParam.Iv, length);
            hasCtrParam = true;
        }

        /// <summary>
        /// 设置CCM参数，只有AES CCM SMS4 CCM才能使用该参数。
        /// </summary>
        /// <param name="tLen">Mac的长度</param>
        /// <param name="nonce">nonce</param>
        /// <param name="aData">additional authenticate data，没有则传null</param>
        /// <param name="p">需要认证数据的长度，没有则传0</param>
        public void SetCcmParam(int tLen, byte[] nonce, byte[] aData, long p)
        {
            // tLen only has to be positive here; this code puts no upper bound on it. A null nonce
            // throws at nonce.Length.
            if (tLen <= 0)
            {
                throw new ArgumentException("Mac长度小于等于0", "tLen");
            }
            // A nonce of up to 256 bytes is accepted; 257 throws. No lower bound is checked, so an
            // empty nonce passes through.
            if (nonce.Length > 256)
            {
                throw new ArgumentException("nonce太长", "nonce");
            }
            // p may be 0, which the parameter doc uses to mean no length. Only negative values are
            // rejected.
            if (p < 0)
            {
                throw new ArgumentException("p长度小于0", "p");
            }
            // The algorithm is checked last, so argument errors win over a wrong-mode error when
            // both apply.
            if (algo != 100663296 && algo != 104857600)
            {
                throw new PkiException(-9, "只支持CCM模式的分组算法设置CCM参数");
            }

            // ToCcmParam builds the block from the arguments. The flag set next makes both Init
            // and Dispose treat it as present.
            this.ccmParam = InteropHelper.ToCcmParam(tLen, nonce, aData, p);
            hasCcmParam = true;
        }

        /// <summary>
        /// 设置CCM参数，只有AES CCM SMS4 CCM才能使用该参数。
        /// </summary>
        /// <param name="tLen">Mac的长度</param>
        /// <param name="nonce">nonce</param>
        /// <param name="p">需要认证数据的长度，没有则传0</param>
        public void SetCcmParam(int tLen, byte[] nonce, long p)
        {
            // Delegates with aData set to null, which the fuller overload documents as meaning
            // there is no additional data.
            SetCcmParam(tLen, nonce, null, p);
        }

        /// <summary>
        /// 设置GCM参数，只有AES GCM才能使用该参数。
        /// </summary>
        /// <param name="tLen">Mac的长度</param>
        /// <param name="iv">iv</param>
        /// <param name="aad">additional authenticate data</param>
        public void SetGcmParam(int tLen, byte[] iv, byte[] aad)
        {
            // Only tLen and the algorithm are checked. The iv and aad lengths reach ToGcmParam
            // unchanged, so any limits on them are applied there or in the native code.
            if (tLen <= 0)
            {
                throw new ArgumentException("Mac长度小于等于0", "tLen");
            }
            if (algo != 109051904)
            {
                throw new PkiException(-9, "只支持GCM模式的分组算法设置GCM参数");
            }
            // The block is later released by Dispose through FreeGCMParam, because the flag below
            // is set.
            this.gcmParam = InteropHelper.ToGcmParam(tLen, iv, aad);
            hasGcmParam = true;
        }

        /// <summary>
        /// 设置GCM参数，只有AES GCM才能使用该参数。
        /// </summary>
        /// <param name="tLen">Mac的长度</param>
        /// <param name="iv">iv</param>
        public void SetGcmParam(int tLen, byte[] iv)
        {
            // Passes null for aad, so no additional authenticated data is supplied.
            SetGcmParam(tLen, iv, null);
        }

        /// <summary>
        /// 设置祖冲之算法参数，只有ZUC才能使用该参数。
        /// </summary>
        /// <param name="count">Count</param>
        /// <param name="bearer">Bearer</param>
        /// <param name="direction">Direction</param>
        public void SetZUCParam(int count, int bearer, int direction)
        {
            // Only 92274688 takes these parameters. The other ZUC code, 96468992, is set up
            // through the IV property and Init's CBC-style path instead.
            if (algo != 92274688)
            {
                throw new PkiException(-9, "只支持祖冲之算法设置祖冲之参数");
            }
            // The fourth argument is always 0, so callers of this wrapper cannot change it.
            this.zucParam = InteropHelper.ToZUCParam(count, bearer, direction, 0);
            hasZUCParam = true;
        }

        /// <summary>
        /// 设置XTS模式的tweak参数，只有AES XTS才能使用该参数。
        /// </summary>
        /// <param name="tweak">tweak</param>
        public void SetTweak(byte[] tweak)
        {
            // The algorithm check runs before tweak.Length, so a null tweak still gives the
            // wrong-mode error when the code is not XTS.
            if (algo != 113246208)
            {
                throw new PkiException(-9, "只支持XTS模式设置Tweak");
            }
            int length = tweak.Length;
            // Exactly 16 bytes is the only accepted length. A shorter tweak throws too, with the
            // same message and error code 0.
            if (length != 16)
            {
                throw new PkiException(0, "tweak太长");
            }
            // Kept as a private managed copy. Init checks the tweak again and passes it to the
            // CBC-mode factories where they take an IV.
            this.tweak = new byte[length];
            Array.Copy(tweak, this.tweak, length);
        }

        /// <summary>
        /// 设置CFB参数，只有AES CFB的SM1 CFB的SM4 CFB的分组算法才能使用该参数
        /// </summary>
        /// <param name="s">明文分组的有效长度</param>
        /// <param name="iv">IV</param>
        public void SetCfbParam(int s, byte[] iv)
        {
            // As in SetCtrParam, the argument checks run before the algorithm check, and a null iv
            // throws at iv.Length.
            if (s <= 0)
            {
                throw new ArgumentException("s小于等于0", "s");
            }
            int length = iv.Length;
            // s counts bits and may not exceed the IV size. A 16-byte IV allows s from 1 to 128,
            // for example 8 for an 8-bit feedback size, while 129 throws.
            if (s > length * 8)
            {
                throw new ArgumentException("s大于IV的长度", "s");
            }
            // Only three CFB codes are allowed, and all three require a 16-byte IV below.
            if (algo != 117440512 && algo != 121634816
                && algo != 125829120)
            {
                throw new PkiException(-9, "只支持CFB模式的分组算法设置CFB参数");
            }

            if (algo == 117440512)
            {
                if (length != 16)
                {
                    throw new ArgumentException("AES CFB的IV长度为16", "iv");
                }
            }
            else if (algo == 121634816)
            {
                if (length != 16)
                {
                    throw new ArgumentException("SM1 CFB的IV长度为16", "iv");
                }
            }
            else if (algo == 125829120)
            {
                if (length != 16)
                {
                    throw new ArgumentException("SM4 CFB的IV长度为16", "iv");
                }
            }

            // SegmentSize carries s unchanged, in bits.
            cfbParam.SegmentSize = s;
            // A fixed 32-byte buffer holds the 16-byte IV in its first half and zeros in the rest.
            cfbParam.Iv = new byte[32];
            Array.Copy(iv, cfbParam.Iv, length);
            hasCfbParam = true;
        }

        /// <summary>
        /// 设置FF1参数，只有AES FF1 SM4 FF1才能使用该参数。
        /// </summary>
        /// <param name="radix">基底</param>
        /// <param name="tweak">tweak</param>
        public void SetFF1Param(int radix, byte[] tweak)
        {
            // radix must lie between 2 and 65535 inclusive. A radix of 10 passes, while 1 and
            // 65536 throw.
            if (radix <= 1)
            {
                throw new ArgumentException("radix小于等于1", "radix");
            }
            if (radix >= 65536)
            {
                throw new ArgumentException("radix大于等于65536", "radix");
            }
            // Two FF1 codes pass. The tweak length itself is not bounded here; only the allocation
            // below can fail.
            if (algo != 150994944 && algo != 155189248)
            {
                throw new PkiException(-9, "只支持FF1模式的分组算法设置FF1参数");
            }
            this.ff1Param.radix = radix;
            this.ff1Param.tweakLen = tweak.Length;
            // The tweak is moved into native memory, so the block can be handed to native code as
            // is. That memory stays until Dispose releases it through FreeFF1Param.
            this.ff1Param.tweak = Interop.WeltanoPKICryptoAllocMemory(ff1Param.tweakLen);
            // A zero pointer from the allocator becomes PkiException code -3, and the flag stays
            // false, so Init will still refuse the FF1 codes.
            if (ff1Param.tweak == IntPtr.Zero)
            {
                throw new PkiException(-3, "WeltanoPKICryptoAllocMemory fail");
            }
            // Copies exactly tweakLen bytes, the full length of the caller's tweak.
            Marshal.Copy(tweak, 0, ff1Param.tweak, ff1Param.tweakLen);
            hasFF1Param = true;
        }

        /// <summary>
        /// 设置FF3参数，只有AES FF3 SM4 FF3才能使用该参数。
        /// </summary>
        /// <param name="radix">基底</param>
        /// <param name="tweak">tweak</param>
        public void SetFF3Param(int radix, byte[] tweak)
        {
            // The same radix range as FF1 applies, 2 to 65535.
            if (radix <= 1)
            {
                throw new ArgumentException("radix小于等于1", "radix");
            }
            if (radix >= 65536)
            {
                throw new ArgumentException("radix大于等于65536", "radix");
            }
            if (algo != 159383552 && algo != 163577856)
            {
                throw new PkiException(-9, "只支持FF3模式的分组算法设置FF3参数");
            }
            // FF3 takes a tweak of exactly 8 bytes, unlike FF1 where any length is accepted. A
            // null tweak throws NullReferenceException here.
            if (tweak.Length != 8)
            {
                throw new ArgumentException("tweak必须是8个字节", "tweak");
            }
            this.ff3Param.radix = radix;
            // Kept as a managed 8-byte copy, so no native memory needs freeing for FF3.
            this.ff3Param.tweak = new byte[8];
            Array.Copy(tweak, this.ff3Param.tweak, 8);
            hasFF3Param = true;
        }

        /// <summary>
        /// 设置RC2算法有效密钥长度，只有RC2_ECB和RC2_CBC才能使用该参数
        /// </summary>
        /// <param name="length">有效密钥长度</param>
        public void SetEffectiveKeyLength(int length)
        {
            // Allowed only for the two codes with the RC2 ECB and RC2 CBC branches in Init.
            if (algo != 29360128 && algo != 33554432)
            {
                throw new PkiException(-9, "只支持RC2算法设置有效密钥长度");
            }
            // 0 is accepted. Init treats it like the unset -1 and derives the length from the key
            // when a plain key is used.
            if (length < 0)
            {
                throw new ArgumentException("有效密钥长度小于0", "length");
            }
            this.effectiveKeyLength = length;
        }

        /// <summary>
        /// 初始化（加密和解密操作之前先初始化）
        /// </summary>
        /// <param name="device">设备（可以传null）</param>
        public void Init(Device device)
        {
            // Init is the only method that checks for disposal. Final disposes the object, so
            // calling Init after Final throws ObjectDisposedException here.
            if (disposed)
                throw new ObjectDisposedException(GetType().Name);
            // Either a key pair from the internal constructor or a Key value is required. With a
            // key pair, key may stay null, because no import branch reads it.
            if (keypiar == null && key == null)
                throw new PkiException(0, "没有设置密钥");
            // Calling Init again frees the old context first, so an initialized cipher can be
            // reset to a fresh start with the current settings.
            if (handle != IntPtr.Zero)
            {
                Interop.WeltanoPKICryptoFreeCipher(handle);
                handle = IntPtr.Zero;
            }

            // One branch per code follows. Each branch checks its IV or mode parameters, then uses
            // an ImportKeyAndNew* factory when keypiar is set or a New* factory with the plain
            // key. An unmatched code runs no branch and leaves handle zero, so it fails at the
            // final null-handle check.
            if (algo == 4194304)
            {
                // On the import path the plain key length is not checked, because the native side
                // unwraps encKey.
                if (keypiar != null)
                {
                    handle = InteropHelper.WeltanoPKICryptoImportKeyAndNewCipher(
                        keypiar.Handle, pubkeyEncAlgo, encKey, enc, algo);
                }
                else
                {
                    // 默认为DES_ECB
                    if (key.Length != 8)
                    {
                        throw new PkiException(0, "DES算法密钥长度必须为8个字节");
                    }
                    handle = InteropHelper.WeltanoPKICryptoNewCipherEcb(device, enc, algo, key);
                }
            }
            else if (algo == 8388608)
            {
                // IV is checked before the key path is chosen, so both the import path and the
                // plain-key path need an 8-byte IV.
                if (iv == null || iv.Length != 8)
                {
                    throw new PkiException(0, "DES CBC算法IV长度必须为8个字节");
                }
                if (keypiar != null)
                {
                    handle = InteropHelper.WeltanoPKICryptoImportKeyAndNewCipherCbcMode(
                        keypiar.Handle, pubkeyEncAlgo, encKey, enc, algo, iv);
                }
                else
                {
                    // 默认为DES_CBC
                    if (key.Length != 8)
                    {
                        throw new PkiException(0, "DES算法密钥长度必须为8个字节");
                    }
                    handle = InteropHelper.WeltanoPKICryptoNewCipherCbc(device, enc, algo, key, iv);
                }
            }
            else if (algo == 12582912)
            {
                if (keypiar != null)
                {
                    handle = InteropHelper.WeltanoPKICryptoImportKeyAndNewCipher(
                        keypiar.Handle, pubkeyEncAlgo, encKey, enc, algo);
                }
                else
                {
                    // 默认为3DES_ECB
                    if (key.Length != 24)
                    {
                        throw new PkiException(0, "3DES算法密钥长度必须为24个字节");
                    }
                    handle = InteropHelper.WeltanoPKICryptoNewCipherEcb(device, enc, algo, key);
                }
            }
            else if (algo == 16777216)
            {
                if (iv == null || iv.Length != 8)
                {
                    throw new PkiException(0, "3DES CBC算法IV长度必须为8个字节");
                }
                if (keypiar != null)
                {
                    handle = InteropHelper.WeltanoPKICryptoImportKeyAndNewCipherCbcMode(
                        keypiar.Handle, pubkeyEncAlgo, encKey, enc, algo, iv);
                }
                else
                {
                    // 默认为3DES_CBC
                    if (key.Length != 24)
                    {
                        throw new PkiException(0, "3DES算法密钥长度必须为24个字节");
                    }
                    handle = InteropHelper.WeltanoPKICryptoNewCipherCbc(device, enc, algo, key, iv);
                }
            }
            else if (algo == 20971520)
            {
                // CTR branches need SetCtrParam first. The 256-byte ctrParam buffer is passed to
                // either factory.
                if (!hasCtrParam)
                {
                    throw new PkiException(0, "必须先设置CTR参数");
                }
                if (keypiar != null)
                {
                    handle = InteropHelper.WeltanoPKICryptoImportKeyAndNewCipherCtrMode(
                        keypiar.Handle, pubkeyEncAlgo, encKey, enc, algo, ctrParam);
                }
                else
                {
                    // The plain-key path checks the key length again, the same 24 bytes the Key
                    // setter already enforces for this code.
                    if (key.Length != 24)
                    {
                        throw new PkiException(0, "3DES算法密钥长度必须为24个字节");
                    }
                    handle = InteropHelper.WeltanoPKICryptoNewCipherCtr(device, enc, algo, key, ctrParam);
                }
            }
            else if (algo == 25165824)
            {
                // This branch checks nothing and is also the only one that skips the padding step
                // after the handle is created.
                if (keypiar != null)
                {
                    handle = InteropHelper.WeltanoPKICryptoImportKeyAndNewCipher(
                        keypiar.Handle, pubkeyEncAlgo, encKey, enc, algo);
                }
                else
                {
                    handle = InteropHelper.WeltanoPKICryptoNewCipherEcb(device, enc, algo, key);
                }
            }
            else if (algo == 29360128)
            {
                int l;
                // For RC2 with no effective length set, a 16-byte key gives l = 128 bits. A key
                // pair cipher has no Key, so its unset length is passed on with the wrapped key.
                if (effectiveKeyLength <= 0 && keypiar == null)
                {
                    l = key.Length * 8;
                }
                else
                {
                    l = effectiveKeyLength;
                }
                // l is the effective key length in bits, worked out above, and both the import and
                // plain paths receive it.
                if (keypiar != null)
                {
                    handle = InteropHelper.WeltanoPKICryptoImportKeyAndNewRc2Ecb(
                        keypiar.Handle, pubkeyEncAlgo, encKey, enc, algo, l);
                }
                else
                {
                    handle = InteropHelper.WeltanoPKICryptoNewRc2Ecb(device, enc, algo, key, l);
                }
            }
            else if (algo == 33554432)
            {
                int l;
                // Same rule as the ECB branch: a 16-byte key with no effective length set gives l
                // = 128.
                if (effectiveKeyLength <= 0 && keypiar == null)
                {
                    l = key.Length * 8;
                }
                else
                {
                    l = effectiveKeyLength;
                }
                // l is computed before this check, so a missing IV fails here without any native
                // call being made.
                if (iv == null || iv.Length != 8)
                {
                    throw new PkiException(0, "RC2 CBC算法IV长度必须为8个字节");
                }
                if (keypiar != null)
                {
                    handle = InteropHelper.WeltanoPKICryptoImportKeyAndNewRc2Cbc(
                        keypiar.Handle, pubkeyEncAlgo, encKey, enc, algo, l, iv);
                }
                else
                {
                    handle = InteropHelper.WeltanoPKICryptoNewRc2Cbc(device, enc, algo, key, l, iv);
                }
            }
            else if (algo == 37748736)
            {
                if (keypiar != null)
                {
                    handle = InteropHelper.WeltanoPKICryptoImportKeyAndNewCipher(
                        keypiar.Handle, pubkeyEncAlgo, encKey, enc, algo);
                }
                else
                {
                    // 默认为AES_ECB
                    if (key.Length != 16 && key.Length != 24 && key.Length != 32)
                    {
                        throw new PkiException(0, "AES算法密钥长度必须为16、24或者32个字节");
                    }
                    handle = InteropHelper.WeltanoPKICryptoNewCipherEcb(device, enc, algo, key);
                }
            }
            else if (algo == 41943040)
            {
                // Typical CBC case: a 16-byte IV and a 16-, 24- or 32-byte key. For example a
                // 32-byte key with a 16-byte IV goes to WeltanoPKICryptoNewCipherCbc.
                if (iv == null || iv.Length != 16)
                {
                    throw new PkiException(0, "AES CBC算法IV长度必须为16个字节");
                }
                if (keypiar != null)
                {
                    handle = InteropHelper.WeltanoPKICryptoImportKeyAndNewCipherCbcMode(
                        keypiar.Handle, pubkeyEncAlgo, encKey, enc, algo, iv);
                }
                else
                {
                    // 默认为AES_CBC
                    if (key.Length != 16 && key.Length != 24 && key.Length != 32)
                    {
                        throw new PkiException(0, "AES算法密钥长度必须为16、24或者32个字节");
                    }
                    handle = InteropHelper.WeltanoPKICryptoNewCipherCbc(device, enc, algo, key, iv);
                }
            }
            else if (algo == 46137344)
            {
                if (!hasCtrParam)
                {
                    throw new PkiException(0, "必须先设置CTR参数");
                }
                if (keypiar != null)
                {
                    handle = InteropHelper.WeltanoPKICryptoImportKeyAndNewCipherCtrMode(
                        keypiar.Handle, pubkeyEncAlgo, encKey, enc, algo, ctrParam);
                }
                else
                {
                    if (key.Length != 16 && key.Length != 24 && key.Length != 32)
                    {
                        throw new PkiException(0, "AES算法密钥长度必须为16、24或者32个字节");
                    }
                    handle = InteropHelper.WeltanoPKICryptoNewCipherCtr(device, enc, algo, key, ctrParam);
                }
            }
            else if (algo == 50331648)
            {
                if (keypiar != null)
                {
                    handle = InteropHelper.WeltanoPKICryptoImportKeyAndNewCipher(
                        keypiar.Handle, pubkeyEncAlgo, encKey, enc, algo);
                }
                else
                {
                    // 默认为SSF33_ECB
                    if (key.Length != 16)
                    {
                        throw new PkiException(0, "SSF33算法密钥长度必须为16个字节");
                    }
                    handle = InteropHelper.WeltanoPKICryptoNewCipherEcb(device, enc, algo, key);
                }
            }
            else if (algo == 54525952)
            {
                if (iv == null || iv.Length != 16)
                {
                    throw new PkiException(0, "SSF33 CBC算法IV长度必须为16个字节");
                }
                if (keypiar != null)
                {
                    handle = InteropHelper.WeltanoPKICryptoImportKeyAndNewCipherCbcMode(
                        keypiar.Handle, pubkeyEncAlgo, encKey, enc, algo, iv);
                }
                else
                {
                    // 默认为SSF33_CBC
                    if (key.Length != 16)
                    {
                        throw new PkiException(0, "SSF33算法密钥长度必须为16个字节");
                    }
                    handle = InteropHelper.WeltanoPKICryptoNewCipherCbc(device, enc, algo, key, iv);
                }
            }
            else if (algo == 58720256)
            {
                if (!hasCtrParam)
                {
                    throw new PkiException(0, "必须先设置CTR参数");
                }
                if (keypiar != null)
                {
                    handle = InteropHelper.WeltanoPKICryptoImportKeyAndNewCipherCtrMode(
                        keypiar.Handle, pubkeyEncAlgo, encKey, enc, algo, ctrParam);
                }
                else
                {
                    if (key.Length != 16)
                    {
                        throw new PkiException(0, "SSF33算法密钥长度必须为16个字节");
                    }
                    handle = InteropHelper.WeltanoPKICryptoNewCipherCtr(device, enc, algo, key, ctrParam);
                }
            }
            else if (algo == 62914560)
            {
                if (keypiar != null)
                {
                    handle = InteropHelper.WeltanoPKICryptoImportKeyAndNewCipher(
                        keypiar.Handle, pubkeyEncAlgo, encKey, enc, algo);
                }
                else
                {
                    // 默认为SM1_ECB
                    if (key.Length != 16 && key.Length != 32)
                    {
                        throw new PkiException(0, "SM1算法密钥长度必须为16个字节或32个字节");
                    }
                    handle = InteropHelper.WeltanoPKICryptoNewCipherEcb(device, enc, algo, key);
                }
            }
            else if (algo == 67108864)
            {
                if (iv == null || iv.Length != 16)
                {
                    throw new PkiException(0, "SM1 CBC算法IV长度必须为16个字节");
                }
                if (keypiar != null)
                {
                    handle = InteropHelper.WeltanoPKICryptoImportKeyAndNewCipherCbcMode(
                        keypiar.Handle, pubkeyEncAlgo, encKey, enc, algo, iv);
                }
                else
                {
                    // 默认为SM1_CBC
                    if (key.Length != 16 && key.Length != 32)
                    {
                        throw new PkiException(0, "SM1算法密钥长度必须为16个字节或32个字节");
                    }
                    handle = InteropHelper.WeltanoPKICryptoNewCipherCbc(device, enc, algo, key, iv);
                }
            }
            else if (algo == 71303168)
            {
                if (!hasCtrParam)
                {
                    throw new PkiException(0, "必须先设置CTR参数");
                }
                if (keypiar != null)
                {
                    handle = InteropHelper.WeltanoPKICryptoImportKeyAndNewCipherCtrMode(keypiar.Handle,
                        pubkeyEncAlgo, encKey, enc, algo, ctrParam);
                }
                else
                {
                    if (key.Length != 16 && key.Length != 32)
                    {
                        throw new PkiException(0, "SM1算法密钥长度必须为16个字节或32个字节");
                    }
                    handle = InteropHelper.WeltanoPKICryptoNewCipherCtr(device, enc, algo, key, ctrParam);
                }
            }
            else if (algo == 75497472)
            {
                if (keypiar != null)
                {
                    handle = InteropHelper.WeltanoPKICryptoImportKeyAndNewCipher(
                        keypiar.Handle, pubkeyEncAlgo, encKey, enc, algo);
                }
                else
                {
                    // 默认为SMS4_ECB
                    if (key.Length != 16)
                    {
                        throw new PkiException(0, "SMS4算法密钥长度必须为16个字节");
                    }
                    handle = InteropHelper.WeltanoPKICryptoNewCipherEcb(device, enc, algo, key);
                }
            }
            else if (algo == 79691776)
            {
                if (iv == null || iv.Length != 16)
                {
                    throw new PkiException(0, "SMS4 CBC算法IV长度必须为16个字节");
                }
                if (keypiar != null)
                {
                    handle = InteropHelper.WeltanoPKICryptoImportKeyAndNewCipherCbcMode(
                        keypiar.Handle, pubkeyEncAlgo, encKey, enc, algo, iv);
                }
                else
                {
                    // 默认为SMS4_CBC
                    if (key.Length != 16)
                    {
                        throw new PkiException(0, "SMS4算法密钥长度必须为16个字节");
                    }
                    handle = InteropHelper.WeltanoPKICryptoNewCipherCbc(device, enc, algo, key, iv);
                }
            }
            else if (algo == 83886080)
            {
                if (!hasCtrParam)
                {
                    throw new PkiException(0, "必须先设置CTR参数");
                }
                if (keypiar != null)
                {
                    handle = InteropHelper.WeltanoPKICryptoImportKeyAndNewCipherCtrMode(
                        keypiar.Handle, pubkeyEncAlgo, encKey, enc, algo, ctrParam);
                }
                else
                {
                    // This check also accepts 32 bytes, but the Key setter has already limited
                    // this code to 16 bytes, so a stored plain key reaching here is 16 bytes.
                    if (key.Length != 16 && key.Length != 32)
                    {
                        throw new PkiException(0, "SMS4算法密钥长度必须为16个字节");
                    }
                    handle = InteropHelper.WeltanoPKICryptoNewCipherCtr(device, enc, algo, key, ctrParam);
                }
            }
            else if (algo == 92274688)
            {
                // ZUC needs SetZUCParam. The plain-key call does not check key length here,
                // relying on the 16-byte rule in the Key setter.
                if (!hasZUCParam)
                {
                    throw new PkiException(0, "祖冲之算法必须设置祖冲之参数");
                }
                if (keypiar != null)
                {
                    handle = InteropHelper.WeltanoPKICryptoImportKeyAndNewCipherZUC(
                        keypiar.Handle, pubkeyEncAlgo, encKey, enc, algo, zucParam);
                }
                else
                {
                    // 默认为ZUC
                    handle = InteropHelper.WeltanoPKICryptoNewCipherZUC(device, enc, algo, key, zucParam);
                }
            }
            else if (algo == 96468992)
            {
                // This ZUC code is built like a CBC cipher, from a 16-byte IV set through the IV
                // property, not from zucParam.
                if (iv == null || iv.Length != 16)
                {
                    throw new PkiException(0, "祖冲之算法IV长度必须为16个字节");
                }
                if (keypiar != null)
                {
                    handle = InteropHelper.WeltanoPKICryptoImportKeyAndNewCipherCbcMode(
                        keypiar.Handle, pubkeyEncAlgo, encKey, enc, algo, iv);
                }
                else
                {
                    handle = InteropHelper.WeltanoPKICryptoNewCipherCbc(device, enc, algo, key, iv);
                }
            }
            else if (algo == 100663296)
            {
                // CCM requires the block from SetCcmParam. The key length is left to the Key
                // setter's rule for this code.
                if (!hasCcmParam)
                {
                    throw new PkiException(0, "AES CCM算法必须设置CCM参数");
                }
                if (keypiar != null)
                {
                    handle = InteropHelper.WeltanoPKICryptoImportKeyAndNewCipherCcmMode(
                        keypiar.Handle, pubkeyEncAlgo, encKey, enc, algo, ccmParam);
                }
                else
                {
                    handle = InteropHelper.WeltanoPKICryptoNewCipherCCM(device, enc, algo, key, ccmParam);
                }
            }
            else if (algo == 104857600)
            {
                if (!hasCcmParam)
                {
                    throw new PkiException(0, "SM4 CCM算法必须设置CCM参数");
                }
                if (keypiar != null)
                {
                    handle = InteropHelper.WeltanoPKICryptoImportKeyAndNewCipherCcmMode(
                        keypiar.Handle, pubkeyEncAlgo, encKey, enc, algo, ccmParam);
                }
                else
                {
                    handle = InteropHelper.WeltanoPKICryptoNewCipherCCM(device, enc, algo, key, ccmParam);
                }
            }
            else if (algo == 109051904)
            {
                // GCM requires SetGcmParam, and the iv and aad lengths are not checked anywhere in
                // this class.
                if (!hasGcmParam)
                {
                    throw new PkiException(0, "AES GCM算法必须设置GCM参数");
                }
                if (keypiar != null)
                {
                    handle = InteropHelper.WeltanoPKICryptoImportKeyAndNewCipherGcmMode(
                        keypiar.Handle, pubkeyEncAlgo, encKey, enc, algo, gcmParam);
                }
                else
                {
                    handle = InteropHelper.WeltanoPKICryptoNewCipherGCM(device, enc, algo, key, gcmParam);
                }
            }
            else if (algo == 113246208)
            {
                // XTS reuses the CBC-mode factories and passes the 16-byte tweak in the IV
                // position.
                if (tweak == null || tweak.Length != 16)
                {
                    throw new PkiException(0, "AES XTS算法tweak长度必须为16个字节");
                }
                if (keypiar != null)
                {
                    handle = InteropHelper.WeltanoPKICryptoImportKeyAndNewCipherCbcMode(
                        keypiar.Handle, pubkeyEncAlgo, encKey, enc, algo, tweak);
                }
                else
                {
                    // 32 or 64 bytes, matching the Key setter's rule for this code.
                    if (key.Length != 32 && key.Length != 64)
                    {
                        throw new PkiException(0, "AES XTS算法密钥长度必须为32或者64个字节");
                    }
                    handle = InteropHelper.WeltanoPKICryptoNewCipherCbc(device, enc, algo, key, tweak);
                }
            }
            else if (algo == 130023424)
            {
                // The three OFB codes share one pattern: a 16-byte IV and the Ofb factories.
                if (iv == null || iv.Length != 16)
                {
                    throw new PkiException(0, "AES OFB算法IV长度必须为16个字节");
                }
                if (keypiar != null)
                {
                    handle = InteropHelper.WeltanoPKICryptoImportKeyAndNewCipherOfbMode(
                        keypiar.Handle, pubkeyEncAlgo, encKey, enc, algo, iv);
                }
                else
                {
                    // 默认为AES_OFB
                    if (key.Length != 16 && key.Length != 24 && key.Length != 32)
                    {
                        throw new PkiException(0, "AES算法密钥长度必须为16、24或者32个字节");
                    }
                    handle = InteropHelper.WeltanoPKICryptoNewCipherOfb(device, enc, algo, key, iv);
                }
            }
            else if (algo == 134217728)
            {
                if (iv == null || iv.Length != 16)
                {
                    throw new PkiException(0, "SM1 OFB算法IV长度必须为16个字节");
                }
                if (keypiar != null)
                {
                    handle = InteropHelper.WeltanoPKICryptoImportKeyAndNewCipherOfbMode(
                        keypiar.Handle, pubkeyEncAlgo, encKey, enc, algo, iv);
                }
                else
                {
                    // 默认为SM1_OFB
                    if (key.Length != 16)
                    {
                        throw new PkiException(0, "SM1算法密钥长度必须为16、24或者32个字节");
                    }
                    handle = InteropHelper.WeltanoPKICryptoNewCipherOfb(device, enc, algo, key, iv);
                }
            }
            else if (algo == 138412032)
            {
                if (iv == null || iv.Length != 16)
                {
                    throw new PkiException(0, "SM4 OFB算法IV长度必须为16个字节");
                }
                if (keypiar != null)
                {
                    handle = InteropHelper.WeltanoPKICryptoImportKeyAndNewCipherOfbMode(
                        keypiar.Handle, pubkeyEncAlgo, encKey, enc, algo, iv);
                }
                else
                {
                    // 默认为SM4_OFB
                    if (key.Length != 16)
                    {
                        throw new PkiException(0, "SM4算法密钥长度必须为16、24或者32个字节");
                    }
                    handle = InteropHelper.WeltanoPKICryptoNewCipherOfb(device, enc, algo, key, iv);
                }
            }
            else if (algo == 142606336)
            {
                // The BC code uses its own pair of factories, with the same 16-byte IV rule as
                // OFB.
                if (iv == null || iv.Length != 16)
                {
                    throw new PkiException(0, "AES BC算法IV长度必须为16个字节");
                }
                if (keypiar != null)
                {
                    handle = InteropHelper.WeltanoPKICryptoImportKeyAndNewCipherBcMode(
                        keypiar.Handle, pubkeyEncAlgo, encKey, enc, algo, iv);
                }
                else
                {
                    // 默认为AES_BC
                    if (key.Length != 16 && key.Length != 24 && key.Length != 32)
                    {
                        throw new PkiException(0, "AES算法密钥长度必须为16、24或者32个字节");
                    }
                    handle = InteropHelper.WeltanoPKICryptoNewCipherBc(device, enc, algo, key, iv);
                }
            }
            else if (algo == 146800640)
            {
                // The OFBNLF code uses its own pair of factories, again with a 16-byte IV.
                if (iv == null || iv.Length != 16)
                {
                    throw new PkiException(0, "AES OFBNLF算法IV长度必须为16个字节");
                }
                if (keypiar != null)
                {
                    handle = InteropHelper.WeltanoPKICryptoImportKeyAndNewCipherOfbnlfMode(
                        keypiar.Handle, pubkeyEncAlgo, encKey, enc, algo, iv);
                }
                else
                {
                    // 默认为AES_OFBNLF
                    if (key.Length != 16 && key.Length != 24 && key.Length != 32)
                    {
                        throw new PkiException(0, "AES算法密钥长度必须为16、24或者32个字节");
                    }
                    handle = InteropHelper.WeltanoPKICryptoNewCipherOfbnlf(device, enc, algo, key, iv);
                }
            }
            else if (algo == 117440512)
            {
                // The three CFB branches differ only in their error text; each passes cfbParam,
                // with its 32-byte IV buffer, to the factory.
                if (!hasCfbParam)
                {
                    throw new PkiException(0, "AES CFB算法必须设置CFB参数");
                }
                if (keypiar != null)
                {
                    handle = InteropHelper.WeltanoPKICryptoImportKeyAndNewCipherCfbMode(
                        keypiar.Handle, pubkeyEncAlgo, encKey, enc, algo, cfbParam);
                }
                else
                {
                    handle = InteropHelper.WeltanoPKICryptoNewCipherCFB(device, enc, algo, key, cfbParam);
                }
            }
            else if (algo == 121634816)
            {
                if (!hasCfbParam)
                {
                    throw new PkiException(0, "SM1 CFB算法必须设置CFB参数");
                }
                if (keypiar != null)
                {
                    handle = InteropHelper.WeltanoPKICryptoImportKeyAndNewCipherCfbMode(
                        keypiar.Handle, pubkeyEncAlgo, encKey, enc, algo, cfbParam);
                }
                else
                {
                    handle = InteropHelper.WeltanoPKICryptoNewCipherCFB(device, enc, algo, key, cfbParam);
                }
            }
            else if (algo == 125829120)
            {
                if (!hasCfbParam)
                {
                    throw new PkiException(0, "SM4 CFB算法必须设置CFB参数");
                }
                if (keypiar != null)
                {
                    handle = InteropHelper.WeltanoPKICryptoImportKeyAndNewCipherCfbMode(
                        keypiar.Handle, pubkeyEncAlgo, encKey, enc, algo, cfbParam);
                }
                else
                {
                    handle = InteropHelper.WeltanoPKICryptoNewCipherCFB(device, enc, algo, key, cfbParam);
                }
            }
            else if (algo == 150994944)
            {
                // FF1 passes ff1Param, whose tweak already sits in native memory from SetFF1Param.
                if (!hasFF1Param)
                {
                    throw new PkiException(0, "AES FF1算法必须设置FF1参数");
                }
                if (keypiar != null)
                {
                    handle = InteropHelper.WeltanoPKICryptoImportKeyAndNewCipherFf1Mode(
                        keypiar.Handle, pubkeyEncAlgo, encKey, enc, algo, ff1Param);
                }
                else
                {
                    handle = InteropHelper.WeltanoPKICryptoNewCipherFF1(device, enc, algo, key, ff1Param);
                }
            }
            else if (algo == 155189248)
            {
                if (!hasFF1Param)
                {
                    throw new PkiException(0, "SM4 FF1算法必须设置FF1参数");
                }
                if (keypiar != null)
                {
                    handle = InteropHelper.WeltanoPKICryptoImportKeyAndNewCipherFf1Mode(
                        keypiar.Handle, pubkeyEncAlgo, encKey, enc, algo, ff1Param);
                }
                else
                {
                    handle = InteropHelper.WeltanoPKICryptoNewCipherFF1(device, enc, algo, key, ff1Param);
                }
            }
            else if (algo == 159383552)
            {
                // FF3 passes ff3Param with its managed 8-byte tweak.
                if (!hasFF3Param)
                {
                    throw new PkiException(0, "AES FF3算法必须设置FF3参数");
                }
                if (keypiar != null)
                {
                    handle = InteropHelper.WeltanoPKICryptoImportKeyAndNewCipherFf3Mode(
                        keypiar.Handle, pubkeyEncAlgo, encKey, enc, algo, ff3Param);
                }
                else
                {
                    handle = InteropHelper.WeltanoPKICryptoNewCipherFF3(device, enc, algo, key, ff3Param);
                }
            }
            else if (algo == 163577856)
            {
                if (!hasFF3Param)
                {
                    throw new PkiException(0, "SM4 FF3算法必须设置FF3参数");
                }
                if (keypiar != null)
                {
                    handle = InteropHelper.WeltanoPKICryptoImportKeyAndNewCipherFf3Mode(
                        keypiar.Handle, pubkeyEncAlgo, encKey, enc, algo, ff3Param);
                }
                else
                {
                    handle = InteropHelper.WeltanoPKICryptoNewCipherFF3(device, enc, algo, key, ff3Param);
                }
            }

            // Reached by every branch, including codes that matched no branch. A zero handle
            // raises PkiException carrying Util.GetLastError(), with a message that shows whether
            // the import path or the plain-key path failed.
            if (handle == IntPtr.Zero)
            {
                if (keypiar != null)
                {
                    throw new PkiException(Util.GetLastError(), "WeltanoPKICryptoImportKeyAndNewCipher Fail");
                }
                else
                {
                    throw new PkiException(Util.GetLastError(), "WeltanoPKICryptoNewCipher Fail");
                }
            }
            // Every successfully created handle except the one for 25165824 gets the current
            // Padding value.
            if (algo != 25165824)
            {
                int nRet = Interop.WeltanoPKICryptoCipherSetPadding(handle, padding);
                // 1 means success. On any other result the new handle is freed and zeroed before
                // the throw, so Update and Final report that Init was not called and never reach a
                // context with the wrong padding.
                if (nRet != 1)
                {
                    Interop.WeltanoPKICryptoFreeCipher(handle);
                    handle = IntPtr.Zero;
                    throw new PkiException(nRet, "WeltanoPKICryptoCipherSetPadding Fail");
                }
            }
        }

        /// <summary>
        /// 初始化（加密和解密操作之前先初始化）
        /// </summary>
        public void Init()
        {
            // Passes null as the device, which the other overload's parameter doc allows.
            Init(null);
        }

        /// <summary>
        /// 数据加解密（可以反复调用该方法直到所有数据加解密完成）
        /// </summary>
        /// <param name="data">一段数据</param>
        /// <returns>加密或解密后的数据</returns>
        public byte[] Update(byte[] data)
        {
            // Covers the whole array. A null data throws at data.Length before the handle check
            // runs.
            return Update(data, 0, data.Length);
        }

        /// <summary>
        /// 数据加解密（可以反复调用该方法直到所有数据加解密完成）
        /// </summary>
        /// <param name="data">一段数据</param>
        /// <param name="offset">起始位置</param>
        /// <param name="length">长度</param>
        /// <returns>加密或解密后的数据</returns>
        public byte[] Update(byte[] data, int offset, int length)
        {
            // This also catches calls after Final or Dispose, because both leave handle at zero.
            if (handle == IntPtr.Zero)
            {
                throw new PkiException(0, "没有调用Init");
            }
            // The native context carries state from one call to the next, so the chunks must be
            // given in order. The returned bytes may be shorter or longer than the input.
            return InteropHelper.WeltanoPKICryptoCipherUpdate(handle, data, offset, length);
        }

        /// <summary>
        /// 完成数据加解密
        /// </summary>
        /// <returns>加密或解密后的数据</returns>
        public byte[] Final()
        {
            // Final needs a live handle, so it cannot be called twice.
            if (handle == IntPtr.Zero)
            {
                throw new PkiException(0, "没有调用Init");
            }
            // The output is taken first, because the Dispose call below frees the handle it uses.
            byte[] result = InteropHelper.WeltanoPKICryptoCipherFinal(handle);
            // After this call the key bytes are zeroed and the native context and parameter blocks
            // are freed. A later Init throws ObjectDisposedException. If the native Final call
            // throws, this line is not reached and the object stays undisposed.
            Dispose();
            return result;
        }

        /// <summary>
        /// 一次性对数据加解密（一次性调用Update和Final方法）
        /// </summary>
        /// <param name="data">数据</param>
        /// <param name="offset">起始位置</param>
        /// <param name="length">长度</param>
        /// <returns>加密或解密后的数据</returns>
        public byte[] DoCipher(byte[] data, int offset, int length)
        {
            // Unlike Final, DoCipher does not dispose, so the handle stays alive afterwards and
            // the caller still has to call Dispose.
            if (handle == IntPtr.Zero)
            {
                throw new PkiException(0, "没有调用Init");
            }
            // Processes data[offset..offset+length) in one native call on the current handle.
            return InteropHelper.WeltanoPKICryptoCipher(handle, data, offset, length);
        }

        /// <summary>
        /// 一次性对数据加解密（一次性调用Update和Final方法）
        /// </summary>
        /// <param name="data">数据</param>
        /// <returns>加密或解密后的数据</returns>
        public byte[] DoCipher(byte[] data)
        {
            // Same check as the other overload. A null data passes this check and then throws at
            // data.Length.
            if (handle == IntPtr.Zero)
            {
                throw new PkiException(0, "没有调用Init");
            }
            return InteropHelper.WeltanoPKICryptoCipher(handle, data, 0, data.Length);
        }

        /// <summary>
        /// 获取设备
        /// </summary>
        /// <remarks>初始化（加密和解密操作之前先初始化）才能成功获取设备</remarks>
        /// <returns>设备，如果未初始化返回null</returns>
        public Device GetDevice()
        {
            // No Init check is made, so when Init has not run a zero handle is passed straight to
            // the native lookup, which the remarks rely on to return zero.
            IntPtr deviceHandle = Interop.WeltanoPKICryptoGetDeviceHandleFromCipher(handle);
            if (deviceHandle == IntPtr.Zero)
                return null;
            // Each call wraps the returned pointer in a new Device object.
            return new Device(deviceHandle);
        }
    }
}

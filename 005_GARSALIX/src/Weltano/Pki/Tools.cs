/*
 * Holds two native-backed helpers. Base64 wraps a native encoder or decoder, and the direction is
 * fixed when it is constructed. Its Update methods accept data in any number of pieces, and the
 * Final method finishes the stream; the static Base64Encode and Base64Decode handle a whole buffer
 * in one call. Mac wraps a native MAC context created for an algorithm and key, optionally on a
 * device or with ZUC parameters; Update feeds data and Final returns the value and then disposes
 * the context, so each instance computes one MAC. Both classes own their native handle and release
 * it once, through Dispose or the finalizer.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ConstrainedExecution;

namespace Weltano.Pki
{
    /// <summary>
    /// Base64编码/解码类
    /// </summary>
    [ComVisible(false)]
    public class Base64 : CriticalFinalizerObject, IDisposable
    {
        /// <summary>
        /// Native state that the Update and Final calls share, so pieces must be fed in order.
        /// </summary>
        private IntPtr handle;
        private bool disposed;

        /// <summary>
        /// Fixed at construction; the encode methods throw when it is false and the decode methods
        /// throw when it is true.
        /// </summary>
        private bool encode;

        /// <summary>
        /// 编码处理时的标志：不加换行
        /// </summary>
        public const int Base64EncodeFlagNoNL = 0x0001;

        /// <summary>
        /// 解码处理时的标志：严格模式
        /// </summary>
        public const int Base64DecodeFlagStrict = 0x0002;

        /// <summary>
        /// 解码处理时的标志：无等号
        /// </summary>
        public const int Base64DecodeFlagNoPadding = 0x0080;

        /// <summary>
        /// 解码处理时的标志：URL-safe支持
        /// </summary>
        public const int Base64DecodeFlagURL = 0x0100;

        /// <summary>
        /// 构造器，构造待用的Base64编码/解码对象
        /// </summary>
        public Base64(bool encode, int flag)
        {
            // flag combines the constants above with bitwise OR; Base64DecodeFlagNoPadding |
            // Base64DecodeFlagURL gives 0x0180.
            handle = Interop.WeltanoPKICryptoNewBase64(encode?1:0, flag);
            if (handle == IntPtr.Zero)
            {
                throw new PkiException(Util.GetLastError(), "WeltanoPKICryptoNewBase64 Fail");
            }
            // Recorded only after the native object exists, since a failed construction throws
            // first.
            this.encode = encode;
        }

        /// <summary>
        /// 析构函数
        /// </summary>
        ~Base64()
        {
            // Runs only if Dispose was never called.
            Dispose(false);
        }

        /// <summary>
        /// 释放资源
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            // The handle is already freed, so finalization is suppressed.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// 释放资源
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposed)
            {
                return;
            }
            // Native state is released by both Dispose(true) and the finalizer path.
            if (handle != IntPtr.Zero)
            {
                Interop.WeltanoPKICryptoFreeBase64(handle);
                handle = IntPtr.Zero;
            }
            disposed = true;
        }

        /// <summary>
        /// 分段执行Base64编码
        /// </summary>
        public byte[] EncodeToByteArrayUpdate(byte[] data)
        {
            return this.EncodeToByteArrayUpdate(data, 0, data.Length);
        }

        /// <summary>
        /// 分段执行Base64编码
        /// </summary>
        public byte[] EncodeToByteArrayUpdate(byte[] data, int offset, int length)
        {
            if (!encode)
            {
                throw new PkiException(0, "Not Base64 Encode");
            }
            // An empty slice returns an empty array without a native call.
            if (length == 0)
            {
                return new byte[0];
            }
            // The same native Update serves both directions; the handle was created for encoding,
            // so this call encodes.
            return InteropHelper.WeltanoPKICryptoBase64Update(handle, data, offset, length);
        }

        /// <summary>
        /// 分段执行Base64编码
        /// </summary>
        public string EncodeUpdate(byte[] data)
        {
            return this.EncodeUpdate(data, 0, data.Length);
        }

        /// <summary>
        /// 分段执行Base64编码
        /// </summary>
        public string EncodeUpdate(byte[] data, int offset, int length)
        {
            // The encoded output is ASCII, so each byte maps to one character.
            byte[] b64 = this.EncodeToByteArrayUpdate(data, offset, length);
            if (b64.Length == 0)
            {
                return "";
            }

            // A new encoding object is created per call; it holds no state between calls.
            System.Text.ASCIIEncoding ascii = new System.Text.ASCIIEncoding();
            return ascii.GetString(b64);
        }


        /// <summary>
        /// 完成Base64编码
        /// </summary>
        public byte[] EncodeToByteArrayFinal()
        {
            if (!encode)
            {
                throw new PkiException(0, "Not Base64 Encode");
            }
            // Its output goes after everything returned by earlier Update calls.
            return InteropHelper.WeltanoPKICryptoBase64Final(handle);
        }

        /// <summary>
        /// 完成Base64编码
        /// </summary>
        public string EncodeFinal()
        {
            // Same ASCII conversion as EncodeUpdate, with an empty array giving an empty string.
            byte[] b64 = this.EncodeToByteArrayFinal();
            if (b64.Length == 0)
            {
                return "";
            }

            System.Text.ASCIIEncoding ascii = new System.Text.ASCIIEncoding();
            return ascii.GetString(b64);
        }

        /// <summary>
        /// 分段执行Base64解码
        /// </summary>
        public byte[] DecodeUpdate(byte[] b64Data)
        {
            return this.DecodeUpdate(b64Data, 0, b64Data.Length);
        }

        /// <summary>
        /// 分段执行Base64解码
        /// </summary>
        public byte[] DecodeUpdate(byte[] b64Data, int offset, int length)
        {
            // Calling this on an encoder throws before the native handle is touched.
            if (encode)
            {
                throw new PkiException(0, "Not Base64 Decode");
            }
            // An empty slice returns an empty array without a native call.
            if (length==0)
            {
                return new byte[0];
            }
            return InteropHelper.WeltanoPKICryptoBase64Update(handle, b64Data, offset, length);
        }

        /// <summary>
        /// 分段执行Base64解码
        /// </summary>
        public byte[] DecodeUpdate(string b64Data)
        {
            // An empty string returns early, before the decoder is used.
            if (b64Data.Length == 0)
            {
                return new byte[0];
            }

            System.Text.ASCIIEncoding ascii = new System.Text.ASCIIEncoding();
            // One byte per character is enough, because ASCIIEncoding writes one byte per char;
            // characters outside ASCII become '?' by its default replacement.
            byte[] buffer = new byte[b64Data.Length];

            ascii.GetBytes(b64Data, 0, b64Data.Length, buffer, 0);

            return this.DecodeUpdate(buffer);
        }

        /// <summary>
        /// 完成Base64解码
        /// </summary>
        public void DecodeFinal()
        {
            // Calling this on an encoder throws before the native handle is touched.
            if (encode)
            {
                throw new PkiException(0, "Not Base64 Decode");
            }
            InteropHelper.WeltanoPKICryptoBase64Final(handle);
        }

        /// <summary>
        /// 直接对数据进行Base64编码
        /// </summary>
        /// <param name="flag">编码标志</param>
        /// <param name="inData">需要编码的字节流</param>
        /// <returns>base64编码的字符串</returns>
        public static string Base64Encode(int flag, byte[] inData)
        {
            return Base64Encode(flag, inData, 0, inData.Length);
        }

        /// <summary>
        /// 直接对数据进行Base64编码
        /// </summary>
        /// <param name="flag">编码标志</param>
        /// <param name="inData">需要编码的字节流</param>
        /// <param name="offset">字节流偏移</param>
        /// <param name="length">字节流长度</param>
        /// <returns>base64编码的字符串</returns>
        public static string Base64Encode(int flag, byte[] inData, int offset, int length)
        {
            // The one-shot helper encodes the whole slice in a single native call, with no Base64
            // object.
            byte[] base64 = InteropHelper.WeltanoPKICryptoBase64(true, flag, inData, offset, length);
            System.Text.ASCIIEncoding ascii = new System.Text.ASCIIEncoding();
            // The encoded bytes are ASCII, so the conversion to a string is one character per
            // byte.
            return ascii.GetString(base64);
        }

        /// <summary>
        /// 直接对数据进行Base64解码
        /// </summary>
        /// <param name="flag">解码标志</param>
        /// <param name="inData">需要解码的字节流</param>
        /// <returns>解码出来的数据</returns>
        public static byte[] Base64Decode(int flag, byte[] inData)
        {
            return Base64Decode(flag, inData, 0, inData.Length);
        }

        /// <summary>
        /// 直接对数据进行Base64解码
        /// </summary>
        /// <param name="flag">解码标志</param>
        /// <param name="inData">需要解码的字节流</param>
        /// <param name="offset">字节流偏移</param>
        /// <param name="length">字节流长度</param>
        /// <returns>解码出来的数据</returns>
        public static byte[] Base64Decode(int flag, byte[] inData, int offset, int length)
        {
            // using disposes the decoder after the result is assembled, and also if a step throws.
            using (Base64 base64 = new Base64(false, flag))
            {
                byte[] ret = base64.DecodeUpdate(inData,offset,length);
                // Final is called after the single update so that trailing input is checked;
                // any bytes it emits are appended to the update output.
                return AppendDecodeFinal(base64, ret);
            }
        }

        /// <summary>
        /// 直接对数据进行Base64解码
        /// </summary>
        /// <param name="flag">解码标志</param>
        /// <param name="inData">需要解码的字符串</param>
        /// <returns>解码出来的数据</returns>
        public static byte[] Base64Decode(int flag, string inData)
        {
            // The string is turned into ASCII bytes by the string overload of DecodeUpdate before
            // decoding.
            using (Base64 base64 = new Base64(false, flag))
            {
                byte[] ret = base64.DecodeUpdate(inData);
                return AppendDecodeFinal(base64, ret);
            }
        }

        /// <summary>
        /// Used by both static decoders. It calls the native Final on the same handle and appends
        /// those bytes: 30 bytes from Update and 3 from Final give a 33-byte result. If Final
        /// returns nothing, the Update array itself is returned.
        /// </summary>
        private static byte[] AppendDecodeFinal(Base64 base64, byte[] ret)
        {
            // Same direction check as DecodeFinal, since this reaches into another instance's
            // handle.
            if (base64.encode)
            {
                throw new PkiException(0, "Not Base64 Decode");
            }
            byte[] fin = InteropHelper.WeltanoPKICryptoBase64Final(base64.handle);
            if (fin.Length == 0)
            {
                return ret;
            }
            byte[] all = new byte[ret.Length + fin.Length];
            Array.Copy(ret, 0, all, 0, ret.Length);
            Array.Copy(fin, 0, all, ret.Length, fin.Length);
            return all;
        }
    }

    /// <summary>
    /// MAC计算类
    /// </summary>
    [ComVisible(false)]
    public class Mac :CriticalFinalizerObject, IDisposable
    {
        /// <summary>
        /// 构造函数，装载需要计算MAC的对象
        ///使用HMAC算法计算数据完整性时，key是共享密钥
        ///使用MAC算法计算数据完整性时且算法为AES时，需将key长度填充至16/24/32bit
        ///使用MAC算法计算数据完整性时且算法为SM4时，需将key长度填充至128bit
        ///使用MAC算法计算数据完整性时且算法为3DES时，需将key长度填充至64bit
        ///MAC算法与HMAC算法不能同时使用
        /// </summary>
        /// <param name="device">密码设备对象</param>
        /// <param name="algo">算法</param>
        /// <param name="key">密钥内容</param>
        public Mac(Device device, int algo, byte[] key)
        {
            // The general form passes a zero pointer where the ZUC constructors pass their
            // parameter structure; the key goes with its length.
            handle = Interop.WeltanoPKICryptoNewMac(device.Handle, algo, key, key.Length, IntPtr.Zero);
            if (handle == IntPtr.Zero)
            {
                throw new PkiException(Util.GetLastError(), "WeltanoPKICryptoNewMac Fail");
            }
            this.algo = algo;
            // The MAC length is read once after creation and cached for the Length property.
            macLen = Interop.WeltanoPKICryptoGetMacLength(handle);
        }

        /// <summary>
        /// 构造函数，装载需要计算MAC的对象
        ///使用HMAC算法计算数据完整性时，key是共享密钥
        ///使用MAC算法计算数据完整性时且算法为AES时，需将key长度填充至16/24/32bit
        ///使用MAC算法计算数据完整性时且算法为SM4时，需将key长度填充至128bit
        ///使用MAC算法计算数据完整性时且算法为3DES时，需将key长度填充至64bit
        ///MAC算法与HMAC算法不能同时使用
        /// </summary>
        /// <param name="algo">算法<see cref="HashAlgoMd5"/>、<see cref="HashAlgoSha384"/>、<see cref="HashAlgoSha512"/>、<see cref="HashAlgoSha256"/>、<see cref="HashAlgoSha1"/>、<see cref="HashAlgoSM3"/>、<see cref="SymmetricAlgoSM4EcbMd"/>、<see cref="SymmetricAlgoAesEcbMd"/>、<see cref="SymmetricAlgoTripleDesEcbMd"/>、<see cref="SymmetricAlgoSnow3g"/>、<see cref="SymmetricAlgoZuc"/></param>
        /// <param name="key">密钥内容</param>
        public Mac(int algo, byte[] key)
        {
            // Without a device, a different native entry point builds the context; the rest
            // mirrors the device constructor.
            handle = Interop.WeltanoPKICryptoGetMacHandle(algo, key, key.Length, IntPtr.Zero);
            if (handle == IntPtr.Zero)
            {
                throw new PkiException(Util.GetLastError(), "WeltanoPKICryptoGetMacHandle Fail");
            }
            this.algo = algo;
            macLen = Interop.WeltanoPKICryptoGetMacLength(handle);
        }

        /// <summary>
        /// Private and reached only through CreateZUCMac; the algorithm is fixed below, so callers
        /// cannot give a mismatched one.
        /// </summary>
        private Mac(Device device, byte[] key, int count, int bearer, int direction, int unusedBits)
        {
            // ZUC算法
            algo = 0x1A0000;
            // count, bearer, direction and unusedBits are packed into one structure that is passed
            // by reference to the native constructor.
            ZUCParam zucParam = InteropHelper.ToZUCParam(count, bearer, direction, unusedBits);
            handle = Interop.WeltanoPKICryptoNewMac(device.Handle, algo, key, key.Length, ref zucParam);
            if (handle == IntPtr.Zero)
            {
                throw new PkiException(Util.GetLastError(), "WeltanoPKICryptoNewMac Fail");
            }
            // Read only after the handle check, so a failed construction never queries the length.
            macLen = Interop.WeltanoPKICryptoGetMacLength(handle);
        }

        private Mac(byte[] key, int count, int bearer, int direction, int unusedBits)
        {
            // ZUC算法
            algo = 0x1A0000;
            ZUCParam zucParam = InteropHelper.ToZUCParam(count, bearer, direction, unusedBits);
            // Same packing as the device form, sent to the deviceless native entry point.
            handle = Interop.WeltanoPKICryptoGetMacHandle(algo, key, key.Length, ref zucParam);
            if (handle == IntPtr.Zero)
            {
                throw new PkiException(Util.GetLastError(), "WeltanoPKICryptoGetMacHandle Fail");
            }
            macLen = Interop.WeltanoPKICryptoGetMacLength(handle);
        }

        /// <summary>
        /// 创建 ZUC MAC对象
        /// </summary>
        /// <param name="device">密码设备对象</param>
        /// <param name="key">密钥内容</param>
        /// <param name="count">count</param>
        /// <param name="bearer">bearer</param>
        /// <param name="direction">direction</param>
        /// <param name="unusedBits">unusedBits</param>
        public static Mac CreateZUCMac(Device device, byte[] key, int count, int bearer, int direction, int unusedBits)
        {
            // The named factory makes the ZUC parameters explicit; the algorithm is set inside the
            // constructor, so no algo argument is taken.
            return new Mac(device, key, count, bearer, direction, unusedBits);
        }

        /// <summary>
        /// 创建 ZUC MAC对象
        /// </summary>
        /// <param name="key">密钥内容</param>
        /// <param name="count">count</param>
        /// <param name="bearer">bearer</param>
        /// <param name="direction">direction</param>
        /// <param name="unusedBits">unusedBits</param>
        public static Mac CreateZUCMac(byte[] key, int count, int bearer, int direction, int unusedBits)
        {
            // Deviceless counterpart of the factory above.
            return new Mac(key, count, bearer, direction, unusedBits);
        }

        /// <summary>
        /// 得到Mac值的算法
        /// </summary>
        public int Algorithm
        {
            get { return this.algo; }
        }

        /// <summary>
        /// 得到Mac值的长度
        /// </summary>
        public int Length
        {
            get { return this.macLen; }
        }

        #region IDisposable 成员
        /// <summary>
        /// Native MAC context; Final disposes it, so it is zero after the first Final.
        /// </summary>
        private IntPtr handle;
        private bool disposed;
        /// <summary>
        /// The algorithm value given at construction, or the fixed value set by the ZUC
        /// constructors.
        /// </summary>
        private int algo;
        /// <summary>
        /// Read from the native context right after creation and never refreshed.
        /// </summary>
        private int macLen;
        

        /// <summary>
        /// 析构函数
        /// </summary>
        ~Mac()
        {
            // Runs only if neither Dispose nor Final ran.
            Dispose(false);
        }

        /// <summary>
        /// 释放资源
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            // The context is already freed, so finalization is suppressed.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// 释放资源
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposed)
            {
                return;
            }
            // Both the managed path and the finalizer path free the context.
            if (handle != IntPtr.Zero)
            {
                Interop.WeltanoPKICryptoFreeMac(handle);
                handle = IntPtr.Zero;
            }
            disposed = true;
        }
        #endregion


        /// <summary>
        /// 更新数据
        /// </summary>
        public void Update(byte[] data)
        {
            this.Update(data, 0, data.Length);
        }

        /// <summary>
        /// 更新数据
        /// </summary>
        public void Update(byte[] data, int offset, int length)
        {
            int ret;
            // Offset zero passes the caller's array as is with length; any other offset copies the
            // slice into a new buffer first.
            if (offset == 0)
            {
                ret = Interop.WeltanoPKICryptoMacUpdate(handle, data, length);
            }
            else
            {
                byte[] buffer = new byte[length];
                Array.Copy(data, offset, buffer, 0, length);
                ret = Interop.WeltanoPKICryptoMacUpdate(handle, buffer, length);
            }
            // Any result other than 1 throws with that result as the code, and the context stays
            // open.
            if (ret != 1)
            {
                throw new PkiException(ret, "WeltanoPKICryptoMacUpdate Fail");
            }
        } 
        
        /// <summary>
        /// 结束，计算Mac值
        /// </summary>
        public byte[] Final()
        {
            // The value is read before Dispose frees the context; after Final the handle is zero,
            // so each Mac yields one value.
            byte[] ret = InteropHelper.WeltanoPKICryptoMacFinal(handle);
            Dispose();
            return ret;
        }

        /// <summary>
        /// 直接对数据进行Mac计算
        /// </summary>
        /// <param name="device">密码设备对象</param>
        /// <param name="algo">算法<see cref="HashAlgoMd5"/>、<see cref="HashAlgoSha384"/>、<see cref="HashAlgoSha512"/>、<see cref="HashAlgoSha256"/>、<see cref="HashAlgoSha1"/>、<see cref="HashAlgoSM3"/>、<see cref="SymmetricAlgoSM4EcbMd"/>、<see cref="SymmetricAlgoAesEcbMd"/>、<see cref="SymmetricAlgoTripleDesEcbMd"/>、<see cref="SymmetricAlgoSnow3g"/>、<see cref="SymmetricAlgoZuc"/></param>
        /// <param name="key">密钥内容</param>
        /// <param name="data">需要计算的数据</param>
        public static byte[] ComputeMac(Device device, int algo,byte[] key, byte[] data)
        {
            // Whole-array form, offset 0 and length data.Length.
            return ComputeMac(device, algo, key, data, 0, data.Length);
        }

        /// <summary>
        /// 直接对数据进行Mac计算
        /// </summary>
        /// <param name="device">密码设备对象</param>
        /// <param name="algo">算法<see cref="HashAlgoMd5"/>、<see cref="HashAlgoSha384"/>、<see cref="HashAlgoSha512"/>、<see cref="HashAlgoSha256"/>、<see cref="HashAlgoSha1"/>、<see cref="HashAlgoSM3"/>、<see cref="SymmetricAlgoSM4EcbMd"/>、<see cref="SymmetricAlgoAesEcbMd"/>、<see cref="SymmetricAlgoTripleDesEcbMd"/>、<see cref="SymmetricAlgoSnow3g"/>、<see cref="SymmetricAlgoZuc"/></param>
        /// <param name="key">密钥内容</param>
        /// <param name="data">需要计算的数据</param>
        /// <param name="offset">数据偏移</param>
        /// <param name="length">数据长度</param>
        public static byte[] ComputeMac(Device device, int algo, byte[] key, byte[] data, int offset, int length)
        {
            // using disposes again after Final has already done so; the disposed flag turns that
            // second call into a no-op.
            using (Mac mac = new Mac(device, algo, key))
            {
                mac.Update(data, offset, length);
                return mac.Final();                
            }
        }

        /// <summary>
        /// 直接对数据进行Mac计算
        /// </summary>
        /// <param name="algo">算法<see cref="HashAlgoMd5"/>、<see cref="HashAlgoSha384"/>、<see cref="HashAlgoSha512"/>、<see cref="HashAlgoSha256"/>、<see cref="HashAlgoSha1"/>、<see cref="HashAlgoSM3"/>、<see cref="SymmetricAlgoSM4EcbMd"/>、<see cref="SymmetricAlgoAesEcbMd"/>、<see cref="SymmetricAlgoTripleDesEcbMd"/>、<see cref="SymmetricAlgoSnow3g"/>、<see cref="SymmetricAlgoZuc"/></param>
        /// <param name="key">密钥内容</param>
        /// <param name="data">需要计算的数据</param>
        /// <param name="offset">数据偏移</param>
        /// <param name="length">数据长度</param>
        public static byte[] ComputeMac(int algo, byte[] key, byte[] data, int offset, int length)
        {
            // Same single-use sequence without a device: create, one Update, Final.
            using (Mac mac = new Mac(algo, key))
            {
                mac.Update(data, offset, length);
                return mac.Final();
            }
        } 
        
        /// <summary>
        /// 直接对数据进行Mac计算
        /// </summary>
        /// <param name="algo">算法<see cref="HashAlgoMd5"/>、<see cref="HashAlgoSha384"/>、<see cref="HashAlgoSha512"/>、<see cref="HashAlgoSha256"/>、<see cref="HashAlgoSha1"/>、<see cref="HashAlgoSM3"/>、<see cref="SymmetricAlgoSM4EcbMd"/>、<see cref="SymmetricAlgoAesEcbMd"/>、<see cref="SymmetricAlgoTripleDesEcbMd"/>、<see cref="SymmetricAlgoSnow3g"/>、<see cref="SymmetricAlgoZuc"/></param>
        /// <param name="key">密钥内容</param>
        /// <param name="data">需要计算的数据</param>
        public static byte[] ComputeMac(int algo,byte[] key, byte[] data)
        {
            // Whole-array form, offset 0 and length data.Length.
            return ComputeMac(algo, key, data, 0, data.Length);
        }

        /// <summary>
        /// 获得密码设备对象
        /// </summary>
        public Device GetDevice()
        {
            // A zero device handle from the native side yields null rather than an exception.
            IntPtr devHandle = Interop.WeltanoPKICryptoGetDeviceHandleFromMac(this.handle);
            if (devHandle == IntPtr.Zero)
            {
                return null;
            }
            // A new Device wrapper is built on every call around the returned handle.
            return new Device(devHandle);
        }
    }

}

/*
 * Wraps one native key-pair handle as a managed object. The internal constructor checks the handle
 * and caches its type, label, algorithm and bit length, and the other instance methods pass the
 * handle to Interop or InteropHelper for certificate management, decryption, export and key
 * agreement. A native status other than 1 is raised as PkiException carrying that code, while
 * lookups that yield a zero handle return null instead. Convenience overloads only fill in
 * whole-array bounds, the sixteen-byte default SM2 ID or a fixed algorithm code before calling a
 * fuller overload. The instance owns the handle and frees it once, through Dispose or the
 * finalizer.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ConstrainedExecution;

namespace Weltano.Pki{
    /// <summary>
    /// 密钥类
    /// </summary>
    [ComVisible(false)]
    public class KeyPair : CriticalFinalizerObject, IDisposable, ICloneable
    {
        /// <summary>密码用密钥对</summary>
        public const int KeyPairTypeEncrypt = 1;
        /// <summary>签名用密钥对</summary>
        public const int KeyPairTypeSignature = 2;
        /// <summary>密钥交换用密钥对</summary>
        public const int KeyPairTypeKeyAgreement = 3;

        /// <summary>P192曲线</summary>
        public const int EccCurveP192 = 1;
        /// <summary>P224曲线</summary>
        public const int EccCurveP224 = 2;
        /// <summary>P256曲线</summary>
        public const int EccCurveP256 = 3;
        /// <summary>P384曲线</summary>
        public const int EccCurveP384 = 4;
        /// <summary>P521曲线</summary>
        public const int EccCurveP521 = 5;
        /// <summary>WAPI曲线</summary>
        public const int EccCurveWAPI = 6;
        /// <summary>SM2曲线</summary>
        public const int EccCurveSM2 = 7;
        /// <summary>Brainpool P192r1曲线</summary>
        public const int EccCurveBrainpoolP192r1 = 8;
        /// <summary>Brainpool P224r1曲线</summary>
        public const int EccCurveBrainpoolP224r1 = 9;
        /// <summary>Brainpool P256r1曲线</summary>
        public const int EccCurveBrainpoolP256r1 = 10;
        /// <summary>Brainpool P320r1曲线</summary>
        public const int EccCurveBrainpoolP320r1 = 11;
        /// <summary>Brainpool P384r1曲线</summary>
        public const int EccCurveBrainpoolP384r1 = 12;
        /// <summary>Brainpool P512r1曲线</summary>
        public const int EccCurveBrainpoolP512r1 = 13;
        /// <summary>FRP256V1曲线</summary>
        public const int EccCurveFRP256V1 = 14;
        /// <summary>Secpk1曲线</summary>
        public const int EccCurveSecpk1 = 16;
        /// <summary>
        /// Once set, later Dispose calls, explicit or from the finalizer, return at once without
        /// calling native code.
        /// </summary>
        private bool disposed = false;
        /// <summary>
        /// The native key pair this object owns. Dispose zeroes it after the free, and no method
        /// sets it again.
        /// </summary>
        private IntPtr handle;
        /// <summary>
        /// These four fields are read from native code once, in the constructor. The properties
        /// return these copies and never query the handle again, so a change made on the native
        /// side later is not reflected.
        /// </summary>
        private int type;
        private String label;
        private int algo;
        private int keyBits;

        internal KeyPair(IntPtr handle){
            // A zero handle is rejected with code -2 before any native getter runs, so a
            // successfully built instance never starts out holding a zero handle.
            if(handle == IntPtr.Zero){
                throw new PkiException(-2);
            }
            type = Interop.WeltanoPKICryptoGetKeypairType(handle);
            label = InteropHelper.WeltanoPKICryptoGetKeypairLabel(handle);
            algo = Interop.WeltanoPKICryptoGetKeypairAlgorithm(handle);
            keyBits = Interop.WeltanoPKICryptoGetKeypairBits(handle);

            // The handle is stored only after all four getters have returned. If one of them
            // throws, this object never owned the handle, so the caller must release it;
            // FindKeyPair does this.
            this.handle = handle;
        }

        /// <summary>
        /// 密钥类型
        /// </summary>
        public int Type{
            get{
                return type;
            }
        }

        /// <summary>
        /// 标签
        /// </summary>
        public string Label{
            get{
                return label;
            }
        }

        /// <summary>
        /// 算法
        /// </summary>
        public int Algorithm{
            get{
                return algo;
            }
        }

        /// <summary>
        /// 位数
        /// </summary>
        public int KeyBits{
            get{
                return keyBits;
            }
        }

        internal IntPtr Handle{
            get{
                return handle;
            }
        }

        /// <inheritdoc/>
        ~KeyPair(){
            Dispose(false);
        }

        /// <inheritdoc/>
        public void Dispose(){
            Dispose(true);
            // The disposed flag would already turn a later finalizer call into a no-op.
            // Suppression just keeps the object off the finalization queue.
            GC.SuppressFinalize(this);
        }

        /// <inheritdoc/>
        protected virtual void Dispose(bool disposing){
            if(disposed){
                return;
            }

            // Both the explicit path and the finalizer path free the native key pair; the
            // disposing argument is not consulted. Zeroing the handle straight after the free,
            // together with the disposed flag, keeps it from being freed twice.
            if(handle != IntPtr.Zero){
                Interop.WeltanoPKICryptoFreeKeypair(handle);
                handle = IntPtr.Zero;
            }

            disposed = true;
        }

        /// <summary>
        /// 克隆一个KeyPair
        /// </summary>
        /// <returns>KeyPair</returns>
        public object Clone(){
            // On success the duplicate is a separate native handle owned by the new KeyPair, so
            // the clone needs its own Dispose.
            IntPtr newpkeypair = Interop.WeltanoPKICryptoDupKeypair(handle);
            if(newpkeypair == IntPtr.Zero){
                // A failed duplication returns null instead of throwing, so callers must check the
                // result before casting it.
                return null;
            }
            return new KeyPair(newpkeypair);
        }

        /// <summary>
        /// 删除密钥
        /// </summary>
        public void Delete(){
            // Removes the key through the native library but leaves the handle unfreed and
            // nonzero, so Dispose is still needed afterwards.
            int ret = Interop.WeltanoPKICryptoDeleteKeypair(handle);
            if(ret != 1){
                throw new PkiException(ret,"WeltanoPKICryptoDeleteKeypair Fail");
            }
        }
        
        /// <summary>
        /// 获取密钥所属设备
        /// </summary>
        /// <returns>设备</returns>
        public Device GetDevice(){
            IntPtr deviceHandle = Interop.WeltanoPKICryptoGetDeviceHandleFromKeypair(handle);
            // A zero handle from the native lookup becomes null, not an exception.
            if(deviceHandle == IntPtr.Zero){
                return null;
            }
            return new Device(deviceHandle);
        }

        /// <summary>
        /// 获取公钥
        /// </summary>
        /// <returns>公钥</returns>
        public PublicKey GetPublicKey(){
            IntPtr pubkey = Interop.WeltanoPKICryptoGetPublicKeyFromKeypair(handle);
            // Returns null when no public key is available. ComputeSM2Z disposes the object it
            // gets from here, so callers treat the returned PublicKey as theirs to dispose.
            if(pubkey == IntPtr.Zero){
                return null;
            }
            return new PublicKey(pubkey);
        }

        /// <summary>
        /// 获取证书个数
        /// </summary>
        /// <returns>证书个数</returns>
        public int GetCertificateCount(){
            // Pairs with GetCertificate and DeleteCertificate, whose indexes run from 0 to this
            // count minus one.
            return Interop.WeltanoPKICryptoGetCertificateCount(handle);
        }

        /// <summary>
        /// 获取证书
        /// </summary>
        /// <param name="index">证书索引,从0开始</param>
        /// <returns>证书</returns>
        public Certificate GetCertificate(int index){
            IntPtr cert;
            // The certificate comes back through the out parameter. Only a return of 1 counts as
            // success, and any other value is thrown as the error code.
            int ret = Interop.WeltanoPKICryptoGetCertificate(handle,index,out cert);
            if(ret != 1){
                throw new PkiException(ret,"WeltanoPKICryptoGetCertificate Fail");
            }
            return new Certificate(cert);
        }

        /// <summary>
        /// 删除证书
        /// </summary>
        /// <param name="index">证书索引,从0开始</param>
        public void DeleteCertificate(int index){
            // Only a return of 1 counts as success, and the native code is passed on in the
            // exception.
            int ret = Interop.WeltanoPKICryptoDeleteCertificate(handle,index);
            if(ret != 1){
                throw new PkiException(ret,"WeltanoPKICryptoDeleteKeypair Fail");
            }
        }

        /// <summary>
        /// 用证书替换证书-公钥相同
        /// </summary>
        /// <param name="cert">替换用的证书</param>
        public void UpdateCertificate(Certificate cert){
            // The certificate is passed by its handle, so a null cert throws
            // NullReferenceException before the native call.
            int ret = Interop.WeltanoPKICryptoUpdateCertificate(handle,cert.Handle);
            if(ret != 1){
                throw new PkiException(ret,"WeltanoPKICryptoUpdateCertificate Fail");
            }
        }

        /// <summary>
        /// 增加证书
        /// </summary>
        /// <param name="cert">需要增加的证书</param>
        public void AddCertificate(Certificate cert){
            // Like UpdateCertificate, a null cert fails on cert.Handle, and any status other than
            // 1 is thrown.
            int ret = Interop.WeltanoPKICryptoAddCertificate(handle,cert.Handle);
            if(ret != 1){
                throw new PkiException(ret,"WeltanoPKICryptoUpdateCertificate Fail");
            }
        }

        /// <summary>
        /// 密钥解密
        /// </summary>
        /// <param name="algo">公钥加密算法</param>
        /// <param name="cipher">密文</param>
        /// <returns>明文</returns>
        public byte[] Decrypt(int algo,byte[] cipher){
            // Covers the whole array with offset 0 and length cipher.Length. A null cipher
            // therefore throws NullReferenceException here, before any native call.
            return Decrypt(algo,cipher,0,cipher.Length);
        }

        /// <summary>
        /// 密钥解密
        /// </summary>
        /// <param name="algo">公钥加密算法</param>
        /// <param name="cipher">密文</param>
        /// <param name="offset">密文开始位置</param>
        /// <param name="length">密文长度</param>
        /// <returns>明文</returns>
        public byte[] Decrypt(int algo,byte[] cipher,int offset,int length){
            // The code labelled EncryptAlgoSm2 goes to the SM2-specific native decrypt with a
            // fixed format constant, and every other algo value takes the generic private-key
            // decrypt. For example, Decrypt(64, c) reaches the same native call as
            // SM2Decrypt(0x7000, c).
            if(algo == 64/*EncryptAlgoSm2*/){
                const int SM2_PLAINTEXTFORMAT_C1C3C2 = 0x7000;
                int plaintextFormat = SM2_PLAINTEXTFORMAT_C1C3C2;
                return InteropHelper.WeltanoPKICryptoPrivateKeySM2Decrypt(handle,algo,plaintextFormat,cipher,offset,length);
            }
            return InteropHelper.WeltanoPKICryptoPrivateKeyDecrypt(handle,algo,cipher,offset,length);
        }
        /// <summary>
        /// 使用SM2密钥解密
        /// </summary>
        /// <param name="hashAlgo">哈希算法</param>
        /// <param name="cipher">密文</param>
        /// <returns>明文</returns>
        public byte[] SM2Decrypt(int hashAlgo,byte[] cipher){
            // Whole-array form, with offset 0 and length cipher.Length.
            return SM2Decrypt(hashAlgo,cipher,0,cipher.Length);
        }
        /// <summary>
        /// 使用SM2密钥解密
        /// </summary>
        /// <param name="hashAlgo">哈希算法</param>
        /// <param name="cipher">密文</param>
        /// <param name="offset">密文开始位置</param>
        /// <param name="length">密文长度</param>
        /// <returns>明文</returns>
        public byte[] SM2Decrypt(int hashAlgo,byte[] cipher,int offset,int length){
            // The algorithm is fixed to the code labelled EncryptAlgoSm2, so only the hash
            // algorithm and the cipher range vary between calls.
            return InteropHelper.WeltanoPKICryptoPrivateKeySM2Decrypt(handle,64/*EncryptAlgoSm2*/,hashAlgo,cipher,offset,length);
        }
        /// <summary>
        /// 使用RSA密钥以OAEP填充解密
        /// </summary>
        /// <param name="hashAlgo">哈希算法</param>
        /// <param name="mgfAlgo">掩码生成函数算法</param>
        /// <param name="label">标签</param>
        /// <param name="cipher">密文</param>
        /// <returns>明文</returns>
        public byte[] RSAOAEPDecrypt(int hashAlgo,int mgfAlgo,byte[] label,byte[] cipher){
            // Whole-array form. label is passed through as given, while cipher must not be null
            // because its Length is read here.
            return RSAOAEPDecrypt(hashAlgo,mgfAlgo,label,cipher,0,cipher.Length);
        }
        /// <summary>
        /// 使用RSA密钥以OAEP填充解密
        /// </summary>
        /// <param name="hashAlgo">哈希算法</param>
        /// <param name="mgfAlgo">掩码生成函数算法</param>
        /// <param name="label">标签</param>
        /// <param name="cipher">密文</param>
        /// <param name="offset">密文开始位置</param>
        /// <param name="length">密文长度</param>
        /// <returns>明文</returns>
        public byte[] RSAOAEPDecrypt(int hashAlgo,int mgfAlgo,byte[] label,byte[] cipher,int offset,int length){
            // The algorithm is fixed to the code labelled EncryptAlgoRSA_OAEP. The hash, the
            // mask-generation algorithm, the label and the cipher range are passed through
            // unchanged.
            return InteropHelper.WeltanoPKICryptoPrivateKeyOAEPDecrypt(handle,32/*EncryptAlgoRSA_OAEP*/,hashAlgo,mgfAlgo,label,cipher,offset,length);
        }

        /// <summary>
        /// 导出密钥对
        /// </summary>
        /// <returns>导出后的数据</returns>
        public byte[] Export(){
            // The native helper builds the exported bytes from this handle alone, so no format or
            // password can be chosen here.
            return InteropHelper.WeltanoPKICryptoExportKeypair(handle);
        }

        /// <summary>
        /// SM2密钥协商
        /// </summary>
        /// <param name="respPublicKey">响应用户的公钥,不能是null</param>
        /// <param name="tempKeypair">临时的密钥对,不能是null</param>
        /// <param name="tempRespPublicKey">响应用户的临时公钥,不能是null</param>
        /// <param name="isSender">true为密钥协商的发起方,false为密钥协商的响应方</param>
        /// <param name="hashAlgo">哈希算法</param>
        /// <param name="id">自己的ID</param>
        /// <param name="respid">响应用户的ID</param>
        /// <param name="keylen">所需密钥数据的字节长度</param>
        /// <param name="reservePoint">是否保留椭圆曲线点,true保留,false不保留</param>
        /// <param name="point">椭圆曲线点</param>
        /// <returns>密钥数据</returns>
        public byte[] SM2Keyagreement(PublicKey respPublicKey,KeyPair tempKeypair,PublicKey tempRespPublicKey,bool isSender,int hashAlgo,byte[] id,byte[] respid,int keylen,bool reservePoint,out byte[] point){
            // All three key arguments are dereferenced for their handles, so a null in any of them
            // throws NullReferenceException before native code runs. point is filled by the native
            // helper.
            return InteropHelper.WeltanoPKICryptoSM2Keyagreement(handle,respPublicKey.Handle,tempKeypair.Handle,tempRespPublicKey.Handle,isSender,hashAlgo,id,respid,keylen,reservePoint,out point);
        }

        /// <summary>
        /// SM2密钥协商,双方ID使用缺省值"1234567812345678"
        /// </summary>
        /// <param name="respPublicKey">响应用户的公钥,不能是null</param>
        /// <param name="tempKeypair">临时的密钥对,不能是null</param>
        /// <param name="tempRespPublicKey">响应用户的临时公钥,不能是null</param>
        /// <param name="isSender">true为密钥协商的发起方,false为密钥协商的响应方</param>
        /// <param name="keylen">所需密钥数据的字节长度</param>
        /// <param name="point">椭圆曲线点</param>
        /// <returns>密钥数据</returns>
        public byte[] SM2Keyagreement(PublicKey respPublicKey,KeyPair tempKeypair,PublicKey tempRespPublicKey,bool isSender,int keylen,out byte[] point){
            // Both parties get the same default ID, hashAlgo 0x7000 and reservePoint true, so
            // point is handed back to the caller.
            return SM2Keyagreement(respPublicKey,tempKeypair,tempRespPublicKey,isSender,0x7000,
                new byte[]{0x31,0x32,0x33,0x34,0x35,0x36,0x37,0x38,0x31,0x32,0x33,0x34,0x35,0x36,0x37,0x38},
                new byte[]{0x31,0x32,0x33,0x34,0x35,0x36,0x37,0x38,0x31,0x32,0x33,0x34,0x35,0x36,0x37,0x38},keylen,true,out point);
        }

        /// <summary>
        /// SM2密钥协商,双方ID使用缺省值"1234567812345678"
        /// </summary>
        /// <param name="respPublicKey">响应用户的公钥,不能是null</param>
        /// <param name="tempKeypair">临时的密钥对,不能是null</param>
        /// <param name="tempRespPublicKey">响应用户的临时公钥,不能是null</param>
        /// <param name="isSender">true为密钥协商的发起方,false为密钥协商的响应方</param>
        /// <param name="keylen">所需密钥数据的字节长度</param>
        /// <returns>密钥数据</returns>
        public byte[] SM2Keyagreement(PublicKey respPublicKey,KeyPair tempKeypair,PublicKey tempRespPublicKey,bool isSender,int keylen){
            // Same defaults as the overload above, but reservePoint is false and point is
            // discarded, so only the key data is returned.
            byte[] point;
            return SM2Keyagreement(respPublicKey,tempKeypair,tempRespPublicKey,isSender,0x7000,
                new byte[]{0x31,0x32,0x33,0x34,0x35,0x36,0x37,0x38,0x31,0x32,0x33,0x34,0x35,0x36,0x37,0x38},
                new byte[]{0x31,0x32,0x33,0x34,0x35,0x36,0x37,0x38,0x31,0x32,0x33,0x34,0x35,0x36,0x37,0x38},keylen,false,out point);
        }

        /// <summary>
        /// 计算SM2Z
        /// </summary>
        /// <param name="hashAlgo">摘要算法</param>
        /// <param name="id">自己的ID</param>
        /// <returns>Z值</returns>
        public byte[] ComputeSM2Z(int hashAlgo,byte[] id){
            // A missing public key is raised as PkiException with code 0 instead of passing a zero
            // handle on to the Z computation.
            PublicKey pubKey = GetPublicKey();
            if(pubKey == null){
                throw new PkiException(0,"WeltanoPKICryptoGetPublicKeyFromKeypair fail");
            }
            try{
                return InteropHelper.WeltanoPKIComputeSM2Z(pubKey.Handle,hashAlgo,id);
            } finally{
                // The temporary public key is disposed whether the Z computation returns or
                // throws.
                pubKey.Dispose();
            }
        }
        /// <summary>
        /// 计算SM2Z,ID使用缺省值"1234567812345678"
        /// </summary>
        /// <returns>Z值</returns>
        public byte[] ComputeSM2Z(){
            // Uses hashAlgo 0x7000 and the same sixteen-byte default ID as the SM2Keyagreement
            // shortcuts.
            return ComputeSM2Z(0x7000,
                new byte[]{0x31,0x32,0x33,0x34,0x35,0x36,0x37,0x38,0x31,0x32,0x33,0x34,0x35,0x36,0x37,0x38});
        }

        /// <summary>
        /// 从密钥句柄加载用于数据加密或解密的对称密钥句柄
        /// </summary>
        /// <param name="enc">true加密,false解密</param>
        /// <param name="algo">算法</param>
        /// <param name="pubkeyEncAlgo">公钥加密算法</param>
        /// <param name="encKey">被密钥加密的对称密钥</param>
        /// <returns>用于数据加密或解密Cipher</returns>
        public Cipher ImportKeyForCipher(bool enc,int algo,int pubkeyEncAlgo,byte[] encKey){
            // Hands this key pair itself to the Cipher constructor together with the wrapped key.
            // The unwrapping and any failure happen there, so this KeyPair must still hold its
            // handle during the call.
            return new Cipher(enc,algo,this,pubkeyEncAlgo,encKey);
        }

        /// <summary>
        /// 从已连接的设备中查找密钥对
        /// </summary>
        /// <param name="deviceType">设备类型</param>
        /// <param name="sn">设备的序列号</param>
        /// <param name="flag">打开方式标记</param>
        /// <param name="pwd">设备打开密码</param>
        /// <param name="keypairType">密钥对类型，可选项：
        ///                           1. Weltano.Pki.KeyPair.KeyPairTypeEncrypt(加密密钥对)				
        ///                           2. Weltano.Pki.KeyPair.KeyPairTypeSignature(签名密钥对)	
        ///                           3. Weltano.Pki.KeyPair.KeyPairTypeKeyAgreement(密钥交换密钥对)</param>
        /// <param name="label">密钥对标签</param>
        /// <returns>密钥对</returns>
        public static KeyPair FindKeyPair(int deviceType,string sn,int flag,string pwd,int keypairType,string label){
            // The search is done in the native helper. If it yields a zero handle, the constructor
            // below throws PkiException(-2).
            IntPtr keyPairHandle = InteropHelper.FindKeyPair(deviceType,sn,flag,pwd,keypairType,label);
            try{
                return new KeyPair(keyPairHandle);
            } catch(Exception){
                // If construction throws, the handle is released here so nothing is left
                // allocated. The original exception is then rethrown with its stack intact.
                Interop.WeltanoPKICryptoFreeKeypair(keyPairHandle);
                throw;
            }
        }

        /// <summary>
        /// DH密钥交换
        /// </summary>
        /// <param name="respPublicKey">响应者公钥</param>
        /// <returns>密码交换结果</returns>
        public byte[] DH(PublicKey respPublicKey){
            // DH, ECDH and ECCDH share one native call and differ only in the selector constant
            // placed before the two handles.
            return InteropHelper.WeltanoPKICryptoKeyagreement(0x10000000/*KaDh*/,handle,respPublicKey.Handle);
        }

        /// <summary>
        /// ECDH密钥交换
        /// </summary>
        /// <param name="respPublicKey">响应者公钥</param>
        /// <returns>密码交换结果</returns>
        public byte[] ECDH(PublicKey respPublicKey){
            // Same call as DH, with the selector labelled KaEcdh. A null respPublicKey fails on
            // its Handle.
            return InteropHelper.WeltanoPKICryptoKeyagreement(0x30000000/*KaEcdh*/,handle,respPublicKey.Handle);
        }

        /// <summary>
        /// ECCDH密钥交换
        /// </summary>
        /// <param name="respPublicKey">响应者公钥</param>
        /// <returns>密码交换结果</returns>
        public byte[] ECCDH(PublicKey respPublicKey){
            // Same call as DH, with the selector labelled KaEccdh.
            return InteropHelper.WeltanoPKICryptoKeyagreement(0x60000000/*KaEccdh*/,handle,respPublicKey.Handle);
        }

        /// <summary>
        /// ECMQV密钥协商
        /// </summary>
        /// <param name="respPublicKey">响应者静态公钥</param>
        /// <param name="tempKeypair">临时的密钥对</param>
        /// <returns>密钥协商结果</returns>
        public byte[] ECMQV(PublicKey respPublicKey,KeyPair tempKeypair){
            // Passes zero for the responder's temporary public key. It makes the same native call
            // as the three-key overload with tempRespPublicKey set to null.
            return InteropHelper.WeltanoPKICryptoECMQVKeyagreement(handle,respPublicKey.Handle,tempKeypair.Handle,IntPtr.Zero);
        }

        /// <summary>
        /// ECMQV密钥协商
        /// </summary>
        /// <param name="respPublicKey">响应者静态公钥</param>
        /// <param name="tempKeypair">临时的密钥对</param>
        /// <param name="tempRespPublicKey">响应者临时公钥</param>
        /// <returns>密钥协商结果</returns>
        public byte[] ECMQV(PublicKey respPublicKey,KeyPair tempKeypair,PublicKey tempRespPublicKey){
            // Only tempRespPublicKey may be null, which maps to a zero handle. respPublicKey and
            // tempKeypair are dereferenced unconditionally.
            return InteropHelper.WeltanoPKICryptoECMQVKeyagreement(handle,respPublicKey.Handle,tempKeypair.Handle,tempRespPublicKey == null ? IntPtr.Zero : tempRespPublicKey.Handle);
        }
    }
}

using System.Runtime.InteropServices;

namespace Weltano.Pki
{
    /// <summary>
    /// KDF
    /// </summary>
    [ComVisible(false)]
    public static class KDF
    {
        // kdf algorithm
        internal const int AlgorithmPkcs5Pbkdf1 = 1;
        /// <summary>
        /// Algorithm codes passed to the native PKCS#5 call; only Pbkdf1 and Pbkdf2 are used by the
        /// methods shown here.
        /// </summary>
        internal const int AlgorithmPkcs5Pbkdf2 = 2;
        internal const int AlgorithmPkcs12 = 3;
        internal const int AlgorithmDhRfc2631 = 4;
        internal const int AlgorithmEccAnsiX963 = 5;
        internal const int AlgorithmNistSP800_56ASingleStepKdf = 6;

        // 生成PKCS12密钥的Flag定义
        internal const int Pkcs12FlagUseAllUnicode = 0x01;
        /// <summary>
        /// Flag bits for the PKCS#12 derivation. The public PKCS#12 wrappers always pass 0, so
        /// neither bit is set on those paths.
        /// </summary>
        internal const int Pkcs12FlagMsTrun = 0x02;

        /// <summary>
        /// 使用PKCS5 KDF1方法从数据生成密钥
        /// </summary>
        /// <param name="hashAlgo">杂凑算法，必须是一个杂凑算法OID，例如HashAlgo.SHA1</param>
        /// <param name="salt">盐值</param>
        /// <param name="iter">迭代次数，至少要大于0</param>
        /// <param name="data">数据</param>
        /// <param name="keyLen">要生成的密钥长度，字节单位</param>
        /// <returns>返回生成的密钥</returns>
        public static byte[] PKCS5KDF1(int hashAlgo, byte[] salt, int iter, byte[] data, int keyLen)
        {
            // Derives from the whole of data. A null data throws NullReferenceException here,
            // before the native call runs.
            return PKCS5KDF1(hashAlgo, salt, iter, data, 0, data.Length, keyLen);
        }

        /// <summary>
        /// 使用PKCS5 KDF1方法从数据生成密钥
        /// </summary>
        /// <param name="hashAlgo">杂凑算法，必须是一个杂凑算法OID，例如HashAlgo.SHA1</param>
        /// <param name="salt">盐值</param>
        /// <param name="iter">迭代次数，至少要大于0</param>
        /// <param name="data">数据</param>
        /// <param name="offset">数据的起始位置，从0开始计数</param>
        /// <param name="length">数据的长度</param>
        /// <param name="keyLen">要生成的密钥长度，字节单位</param>
        /// <returns>返回生成的密钥</returns>
        public static byte[] PKCS5KDF1(int hashAlgo, byte[] salt, int iter, byte[] data, int offset, int length, int keyLen)
        {
            // The algorithm code picks PBKDF1 in the shared native PKCS#5 routine. That routine
            // reads the bytes from offset to offset + length of data.
            return InteropHelper.WeltanoPKIPKCS5KDF(AlgorithmPkcs5Pbkdf1, hashAlgo, salt, iter, data, offset, length, keyLen);
        }

        /// <summary>
        /// 使用PKCS5 KDF2方法从数据生成密钥
        /// </summary>
        /// <param name="hashAlgo">杂凑算法，必须是一个杂凑算法OID，例如HashAlgo.SHA1</param>
        /// <param name="salt">盐值</param>
        /// <param name="iter">迭代次数，至少要大于0</param>
        /// <param name="data">数据</param>
        /// <param name="keyLen">要生成的密钥长度，字节单位</param>
        /// <returns>返回生成的密钥</returns>
        public static byte[] PKCS5KDF2(int hashAlgo, byte[] salt, int iter, byte[] data, int keyLen)
        {
            // Derives from the whole array. A null data fails here on data.Length.
            return PKCS5KDF2(hashAlgo, salt, iter, data, 0, data.Length, keyLen);
        }

        /// <summary>
        /// 使用PKCS5 KDF2方法从数据生成密钥
        /// </summary>
        /// <param name="hashAlgo">杂凑算法，必须是一个杂凑算法OID，例如HashAlgo.SHA1</param>
        /// <param name="salt">盐值</param>
        /// <param name="iter">迭代次数，至少要大于0</param>
        /// <param name="data">数据</param>
        /// <param name="offset">数据的起始位置，从0开始计数</param>
        /// <param name="length">数据的长度</param>
        /// <param name="keyLen">要生成的密钥长度，字节单位</param>
        /// <returns>返回生成的密钥</returns>
        public static byte[] PKCS5KDF2(int hashAlgo, byte[] salt, int iter, byte[] data, int offset, int length, int keyLen)
        {
            // Same native routine as PKCS5KDF1. Only the algorithm code differs, so the two
            // methods must keep passing different constants.
            return InteropHelper.WeltanoPKIPKCS5KDF(AlgorithmPkcs5Pbkdf2, hashAlgo, salt, iter, data, offset, length, keyLen);
        }

        /// <summary>
        /// 使用PKCS12方法生成密钥
        /// </summary>
        /// <param name="hashAlgo">杂凑算法，必须是一个杂凑算法OID，例如HashAlgo.SHA1</param>
        /// <param name="flag">附加参数，不常使用，传入默认值0即可</param>
        /// <param name="id">用来区分生成的是密钥、初始向量还是MAC密钥，值可以是1-3</param>
        /// <param name="salt">盐值</param>
        /// <param name="iter">迭代次数，至少要大于0</param>
        /// <param name="pwd">密码</param>
        /// <param name="keyLen">要生成的密钥长度，字节单位</param>
        /// <returns></returns>
        private static byte[] PKCS12KDF(int hashAlgo, int flag, int id, byte[] salt, int iter, string pwd, int keyLen)
        {
            // Flag and id go straight to the native call. The public wrappers pin the flag to 0
            // and choose id 1, 2 or 3.
            return InteropHelper.WeltanoPKIPKCS12KDF(hashAlgo, flag, id, salt, iter, pwd, keyLen);
        }

        /// <summary>
        /// 使用PKCS12方法生成密钥
        /// </summary>
        /// <param name="hashAlgo">杂凑算法，必须是一个杂凑算法OID，例如HashAlgo.SHA1</param>
        /// <param name="salt">盐值</param>
        /// <param name="iter">迭代次数，至少要大于0</param>
        /// <param name="pwd">密码</param>
        /// <param name="keyLen">要生成的密钥长度，字节单位</param>
        /// <returns></returns>
        public static byte[] PKCS12KDFKey(int hashAlgo, byte[] salt, int iter, string pwd, int keyLen)
        {
            // Id 1 asks for key material. With the same salt, iteration count and password, ids 1,
            // 2 and 3 give different outputs, so the id must match what the consumer expects.
            return PKCS12KDF(hashAlgo, 0, 1, salt, iter, pwd, keyLen);
        }

        /// <summary>
        /// 使用PKCS12方法生成初始向量
        /// </summary>
        /// <param name="hashAlgo">杂凑算法，必须是一个杂凑算法OID，例如HashAlgo.SHA1</param>
        /// <param name="salt">盐值</param>
        /// <param name="iter">迭代次数，至少要大于0</param>
        /// <param name="pwd">密码</param>
        /// <param name="keyLen">要生成的密钥长度，字节单位</param>
        /// <returns></returns>
        public static byte[] PKCS12KDFIV(int hashAlgo, byte[] salt, int iter, string pwd, int keyLen)
        {
            // Id 2 asks for an initialisation vector. The keyLen parameter here is the length of
            // the IV in bytes.
            return PKCS12KDF(hashAlgo, 0, 2, salt, iter, pwd, keyLen);
        }

        /// <summary>
        /// 使用PKCS12方法生成MAC密钥
        /// </summary>
        /// <param name="hashAlgo">杂凑算法，必须是一个杂凑算法OID，例如HashAlgo.SHA1</param>
        /// <param name="salt">盐值</param>
        /// <param name="iter">迭代次数，至少要大于0</param>
        /// <param name="pwd">密码</param>
        /// <param name="keyLen">要生成的密钥长度，字节单位</param>
        /// <returns></returns>
        public static byte[] PKCS12KDFMacKey(int hashAlgo, byte[] salt, int iter, string pwd, int keyLen)
        {
            // Id 3 asks for a MAC key.
            return PKCS12KDF(hashAlgo, 0, 3, salt, iter, pwd, keyLen);
        }

        /// <summary>
        /// 使用DH KDF算法生成密钥
        /// </summary>
        /// <param name="hashAlgo">杂凑算法，必须是一个杂凑算法OID，例如HashAlgo.SHA1</param>
        /// <param name="kekOid">密钥加密密钥算法OID，例如des-ede3-cbc，aes-256-cbc等</param>
        /// <param name="partyaInfo">partyAInfo，为空时传入null</param>
        /// <param name="data">用来计算密钥的数据（CMS中是共享密钥）</param>
        /// <param name="keyLen">要生成的密钥长度，字节单位</param>
        /// <returns></returns>
        public static byte[] DHKDF(int hashAlgo, string kekOid, byte[] partyaInfo, byte[] data, int keyLen)
        {
            // Uses the whole data array. The kekOid names the key-encryption algorithm the key is
            // for, and partyaInfo may be null.
            return DHKDF(hashAlgo, kekOid, partyaInfo, data, 0, data.Length, keyLen);
        }

        /// <summary>
        /// 使用DH KDF算法生成密钥
        /// </summary>
        /// <param name="hashAlgo">杂凑算法，必须是一个杂凑算法OID，例如HashAlgo.SHA1</param>
        /// <param name="kekOid">密钥加密密钥算法OID，例如des-ede3-cbc，aes-256-cbc等</param>
        /// <param name="partyaInfo">partyAInfo，为空时传入null</param>
        /// <param name="data">用来计算密钥的数据（CMS中是共享密钥）</param>
        /// <param name="offset">数据的起始位置，从0开始计数</param>
        /// <param name="length">数据的长度</param>
        /// <param name="keyLen">要生成的密钥长度，字节单位</param>
        /// <returns></returns>
        public static byte[] DHKDF(int hashAlgo, string kekOid, byte[] partyaInfo, byte[] data, int offset, int length, int keyLen)
        {
            // Offset and length select the shared-secret bytes within data.
            return InteropHelper.WeltanoPKIDHKDF(hashAlgo, kekOid, partyaInfo, data, offset, length, keyLen);
        }

        /// <summary>
        /// 使用ECCKDF算法生成密钥
        /// </summary>
        /// <param name="hashAlgo">杂凑算法，必须是一个杂凑算法OID，例如HashAlgo.SHA1</param>
        /// <param name="sharedInfo">ECC共享信息，不需要共享信息时可以传入null</param>
        /// <param name="data">用来计算密钥的数据（CMS中是共享密钥）</param>
        /// <param name="keyLen">要生成的密钥长度，字节单位</param>
        /// <returns></returns>
        public static byte[] ECCKDF(int hashAlgo, byte[] sharedInfo, byte[] data, int keyLen)
        {
            // Uses the whole data array. The sharedInfo argument may be null when there is no
            // shared information.
            return ECCKDF(hashAlgo, sharedInfo, data, 0, data.Length, keyLen);
        }

        /// <summary>
        /// 使用ECCKDF算法生成密钥
        /// </summary>
        /// <param name="hashAlgo">杂凑算法，必须是一个杂凑算法OID，例如HashAlgo.SHA1</param>
        /// <param name="sharedInfo">ECC共享信息，不需要共享信息时可以传入null</param>
        /// <param name="data">用来计算密钥的数据（CMS中是共享密钥）</param>
        /// <param name="offset">数据的起始位置，从0开始计数</param>
        /// <param name="length">数据的长度</param>
        /// <param name="keyLen">要生成的密钥长度，字节单位</param>
        /// <returns></returns>
        public static byte[] ECCKDF(int hashAlgo, byte[] sharedInfo, byte[] data, int offset, int length, int keyLen)
        {
            // Offset and length select the shared-secret bytes passed to the native ECC KDF.
            return InteropHelper.WeltanoPKIECCKDF(hashAlgo, sharedInfo, data, offset, length, keyLen);
        }

        /// <summary>
        /// 使用NIST单步KDF算法生成密钥
        /// </summary>
        /// <param name="hashAlgo">哈希算法，必须是一个杂凑算法OID，例如HashAlgo.SHA256, HashAlgo.SM3等</param>
        /// <param name="sharedInfo">共享信息，不需要共享信息时可以传入null</param>
        /// <param name="data">用来计算密钥的数据（CMS中是共享密钥）</param>
        /// <param name="keyLen">要生成的密钥长度，字节单位</param>
        /// <returns>生成的密钥数据</returns>
        public static byte[] NISTSingleStepKDF(int hashAlgo, byte[] sharedInfo, byte[] data, int keyLen)
        {
            // Uses the whole data array. A null data throws before the native call.
            return NISTSingleStepKDF(hashAlgo, sharedInfo, data, 0, data.Length, keyLen);
        }

        /// <summary>
        /// 使用NIST单步KDF算法生成密钥
        /// </summary>
        /// <param name="hashAlgo">哈希算法，必须是一个杂凑算法OID，例如HashAlgo.SHA256, HashAlgo.SM3等</param>
        /// <param name="sharedInfo">共享信息，不需要共享信息时可以传入null</param>
        /// <param name="data">用来计算密钥的数据（CMS中是共享密钥）</param>
        /// <param name="offset">数据的起始位置，从0开始计数</param>
        /// <param name="length">数据的长度</param>
        /// <param name="keyLen">要生成的密钥长度，字节单位</param>
        /// <returns>生成的密钥数据</returns>
        public static byte[] NISTSingleStepKDF(int hashAlgo, byte[] sharedInfo, byte[] data, int offset, int length, int keyLen)
        {
            // Single-step derivation. The output depends on the hash OID, the sharedInfo and the
            // selected data bytes.
            return InteropHelper.WeltanoPKINistKDF(hashAlgo, sharedInfo, data, offset, length, keyLen);
        }
    }
}

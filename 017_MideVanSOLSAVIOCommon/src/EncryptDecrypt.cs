/*
 * Provides two independent string encryption pairs that return Base64 text: Encrypt and Decrypt
 * use DES with a fixed key and the Keys vector, while EncryptValue and Dec use Rijndael in CBC
 * mode with PKCS7 padding set up by GetSymmetricAlgorithm. Text is converted with UTF-8 on both
 * sides. Each pair can only read back its own output, since the algorithms and keys differ.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;

namespace MideVan.SOLSAVIO.Common
{
    /// <summary>
    /// 对称加密 
    /// </summary>
    public static class EncryptDecrypt
    {

        //默认密钥向量
        private static byte[] Keys = { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };

        /// <summary>对字符串进行(利用Keys)DES加密</summary>
        public static string Encrypt(string encryptString)
        {
            // Null is treated as empty, so Encrypt(null) and Encrypt("") give the same ciphertext;
            // unlike EncryptValue, empty input is still encrypted.
            encryptString = string.IsNullOrEmpty(encryptString) ? string.Empty : encryptString;
            byte[] RgbKey = ASCIIEncoding.UTF8.GetBytes("CHANGEME");
            byte[] RgbIV = Keys;
            byte[] inputByteArray = System.Text.Encoding.UTF8.GetBytes(encryptString);
            // The provider's default CBC mode and PKCS7 padding round input up to whole 8-byte
            // blocks, e.g. 3 bytes become 8 bytes and 12 Base64 characters.
            DESCryptoServiceProvider dCSP = new DESCryptoServiceProvider();
            MemoryStream mStream = new MemoryStream();
            CryptoStream cStream = new CryptoStream(mStream, dCSP.CreateEncryptor(RgbKey, RgbIV), CryptoStreamMode.Write);
            cStream.Write(inputByteArray, 0, inputByteArray.Length);
            cStream.FlushFinalBlock();
            string rs = Convert.ToBase64String(mStream.ToArray());
            // The result is decrypted again and must equal the input, otherwise an exception is
            // thrown instead of returning text that cannot be read back.
            if (Decrypt(rs) != encryptString)
            {
                throw new Exception("解密校验失败！");
            }
            return rs;
        }

        /// <summary> 
        /// DES解密字符串 
        /// </summary> 
        /// <param name="decryptString">待解密的字符串</param> 
        /// <returns>解密成功返回解密后的字符串，失败返回空字符串</returns> 
        public static string Decrypt(string decryptString)
        {
            // Any failure, such as non-Base64 input or bad padding, is caught and reported as an
            // empty string, which callers cannot tell apart from a decrypted empty string.
            try
            {
                byte[] RgbKey = ASCIIEncoding.UTF8.GetBytes("CHANGEME");
                byte[] RgbIV = Keys;
                byte[] inputByteArray = Convert.FromBase64String(decryptString);
                DESCryptoServiceProvider dCSP = new DESCryptoServiceProvider();
                MemoryStream mStream = new MemoryStream();
                CryptoStream cStream = new CryptoStream(mStream, dCSP.CreateDecryptor(RgbKey, RgbIV), CryptoStreamMode.Write);
                cStream.Write(inputByteArray, 0, inputByteArray.Length);
                cStream.FlushFinalBlock();
                return System.Text.Encoding.UTF8.GetString(mStream.ToArray());
            }
            catch
            {
                return string.Empty;
            }
        }
        #region aes加解密

        /// <summary>
        /// 加密key
        /// </summary>
        private static string EncPwd = "REPLACE_WITH_32_BYTE_SECRET_KEY!";
        /// <summary>
        /// 密钥向量
        /// </summary>
        private static byte[] m_key向量 = new byte[] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
        /// <summary>
        /// 加密key
        /// </summary>
        private static byte[] EncKey = System.Text.UTF8Encoding.UTF8.GetBytes(EncPwd);
        /// <summary>
        /// 加密
        /// </summary>
        public static string EncryptValue(string value)
        {
            // Null or empty input returns empty without encrypting, so Dec(EncryptValue("")) is
            // also empty.
            if (string.IsNullOrEmpty(value))
                return string.Empty;
            var t1 = Encoding.UTF8.GetBytes(value);
            SymmetricAlgorithm sa = GetSymmetricAlgorithm();
            MemoryStream ms = new MemoryStream();
            CryptoStream cs = new CryptoStream(ms, sa.CreateEncryptor(), CryptoStreamMode.Write);
            cs.Write(t1, 0, t1.Length);
            cs.FlushFinalBlock();
            // The buffer is read only after FlushFinalBlock writes the last padded block; a 5-byte
            // value becomes one 16-byte block, 24 Base64 characters.
            var t2 = ms.ToArray();
            cs.Close();
            ms.Close();
            return Convert.ToBase64String(t2);
        }

        /// <summary>
        /// 解密
        /// </summary>
        public static string Dec(string enced)
        {
            // Input that fails the Base64 pattern returns empty before reaching FromBase64String,
            // but well-formed Base64 that is not valid ciphertext can still make FlushFinalBlock
            // throw.
            if (string.IsNullOrEmpty(enced) || !IsBase64String(enced))
                return string.Empty;
            var t1 = Convert.FromBase64String(enced);
            SymmetricAlgorithm sa = GetSymmetricAlgorithm();
            MemoryStream ms = new MemoryStream();
            CryptoStream cs = new CryptoStream(ms, sa.CreateDecryptor(), CryptoStreamMode.Write);
            cs.Write(t1, 0, t1.Length);
            cs.FlushFinalBlock();
            var t2 = ms.ToArray();
            cs.Close();
            ms.Close();
            return Encoding.UTF8.GetString(t2);
        }
        /// <summary>
        /// 获取加解密算法
        /// </summary>
        /// <returns></returns>
        private static SymmetricAlgorithm GetSymmetricAlgorithm()
        {
            // A new algorithm object is built on each call with the same Key and IV, so equal
            // plaintext always gives equal ciphertext and Dec can reverse EncryptValue.
            SymmetricAlgorithm sa = Rijndael.Create();
            sa.Key = EncKey;
            sa.IV = m_key向量;
            sa.Mode = CipherMode.CBC;
            sa.Padding = PaddingMode.PKCS7;
            return sa;
        }
        /// <summary>
        /// 验证Base64  如果格式不满足就会解析失败，则不让他解析减少系统开销
        /// </summary>
        /// <param name="str">Base64字符串</param>
        /// <returns></returns>
        private static bool IsBase64String(string str)
        {
            // Accepts only groups of four Base64 characters with at most two trailing '=' marks
            // and no whitespace: "QUJD" and "QUI=" match, "QUJ" does not.
            string base64Str = @"^([A-Za-z0-9+/]{4})*([A-Za-z0-9+/]{4}|[A-Za-z0-9+/]{3}=|[A-Za-z0-9+/]{2}==)$";
            return Regex.IsMatch(str, base64Str);
        }

        #endregion
    }
}

using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace MideVan.QBWS.BSCK
{
    /// <summary>
    /// 对称加密：Enc/Dec 为注册表值（AES），Decrypt 为加密的接口文件（DES）；与 MideVan.SOLSAVIO.Common.EncryptDecrypt 同密钥
    /// </summary>
    public static class EncryptDecrypt
    {
        //默认密钥向量
        private static byte[] Keys = { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
        private static byte[] EncKey = Encoding.UTF8.GetBytes("REPLACE_WITH_32_BYTE_SECRET_KEY!");
        private static byte[] m_key向量 = new byte[16];

        /// <summary>DES解密字符串，失败返回空字符串</summary>
        public static string Decrypt(string decryptString)
        {
            try
            {
                DESCryptoServiceProvider dCSP = new DESCryptoServiceProvider();
                return Transform(dCSP.CreateDecryptor(Encoding.UTF8.GetBytes("CHANGEME"), Keys), Convert.FromBase64String(decryptString));
            }
            catch
            {
                return string.Empty;
            }
        }

        /// <summary>加密</summary>
        public static string Enc(string value)
        {
            if (string.IsNullOrEmpty(value))
                return string.Empty;
            byte[] t1 = Encoding.UTF8.GetBytes(value);
            SymmetricAlgorithm sa = Rijndael.Create();
            return Convert.ToBase64String(sa.CreateEncryptor(EncKey, m_key向量).TransformFinalBlock(t1, 0, t1.Length));
        }

        /// <summary>解密，失败返回空字符串</summary>
        public static string Dec(string enced)
        {
            try
            {
                SymmetricAlgorithm sa = Rijndael.Create();
                return Transform(sa.CreateDecryptor(EncKey, m_key向量), Convert.FromBase64String(enced));
            }
            catch
            {
                return string.Empty;
            }
        }

        private static string Transform(ICryptoTransform transform, byte[] input)
        {
            return Encoding.UTF8.GetString(transform.TransformFinalBlock(input, 0, input.Length));
        }
    }
}

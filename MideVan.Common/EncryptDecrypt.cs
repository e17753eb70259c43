namespace MideVan.Common
{
    /// <summary>
    /// 对称加密
    /// </summary>
    public static class EncryptDecrypt
    {
        /// <summary>对字符串进行DES加密，返回Base64</summary>
        public static string EncryptString(string encryptString)
        {
            return CommonFunction.Encrypt(encryptString);
        }
    }
}

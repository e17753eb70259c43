/*
 * Encrypts a string with DES in CBC mode and returns Base64, and decrypts Base64 ciphertext with
 * DES or Rijndael into UTF-8 text or into a temporary file. Key and IV arrive as strings and are
 * turned into bytes with ASCII, one byte per character. DES therefore needs 8 characters for each.
 * Rijndael needs a 16-, 24- or 32-character key and a 16-character IV. The decrypt methods catch
 * exceptions and report them through errormsg instead of throwing, but each returns something
 * different on failure.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.IO;
using System.Security.Cryptography;//数字签名

namespace MideVan.CA.Utility
{
    /// <summary>
    /// 加解密
    /// </summary>
    public static class CryptoHelper
    {
        /// <summary>
        /// DESC加密算法
        /// </summary>
        /// <param name="decryptString">明文</param>
        /// <param name="encryptKey">秘钥</param>
        /// <param name="siv">向量</param>
        /// <returns>密文</returns>
        public static string DESEncode(string decryptString, string encryptKey,string siv)
        {
            if (string.IsNullOrEmpty(decryptString))
            {
                // Null or empty input comes back unchanged, so "" encodes to "".
                return decryptString;
            }
            using (DESCryptoServiceProvider cp = new DESCryptoServiceProvider())
            {
                // The DES Key and IV setters throw unless they get exactly 8 bytes. Nothing here
                // catches that, so the exception reaches the caller.
                byte[] Key = System.Text.Encoding.ASCII.GetBytes(encryptKey);
                byte[] IV = System.Text.Encoding.ASCII.GetBytes(siv);
                byte[] inputByteArray = System.Text.Encoding.UTF8.GetBytes(decryptString);
                // The default PKCS7 padding fills up to whole 8-byte blocks. For example, 5 UTF-8
                // bytes become one 8-byte block, while 8 bytes become 16 bytes, which is 24 Base64
                // characters.
                cp.Mode = System.Security.Cryptography.CipherMode.CBC;
                cp.Key = Key;
                cp.IV = IV;
                string encryptString = "";
                using (MemoryStream ms = new MemoryStream())
                {
                    using (CryptoStream cs = new CryptoStream(ms, cp.CreateEncryptor(), System.Security.Cryptography.CryptoStreamMode.Write))
                    {
                        cs.Write(inputByteArray, 0, inputByteArray.Length);
                        // The padded last block is written only here, so reading ms before this
                        // call would lose it.
                        cs.FlushFinalBlock();
                        encryptString = Convert.ToBase64String(ms.ToArray());
                    }
                }
                return encryptString;
            }
        }
        /// <summary>
        /// DES算法解密
        /// </summary>
        /// <param name="decryptString">密文</param>
        /// <param name="encryptKey">秘钥</param>
        /// <returns>明文</returns>
        public static string DESDecrypt(string decryptString, string encryptKey, string siv,out string errormsg)
        {
            try
            {
                errormsg = string.Empty;
                if(string.IsNullOrEmpty(decryptString))
                {
                    errormsg = "密文为空！";
                    // Empty ciphertext is returned as is, with errormsg set.
                    return decryptString;
                }
                // Text that is not Base64 throws FormatException, which the catch below turns into
                // errormsg.
                Byte[] inputByteArray = Convert.FromBase64String(decryptString);
                using (DESCryptoServiceProvider cp = new DESCryptoServiceProvider())
                {
                    // The mode is left at its default, CBC, which matches DESEncode. The same key
                    // and IV used for encryption are required.
                    cp.Key = System.Text.Encoding.ASCII.GetBytes(encryptKey);//加密钥匙，和加密向量， 向量必须是八位
                    cp.IV = System.Text.Encoding.ASCII.GetBytes(siv);
                    MemoryStream ms = new MemoryStream();
                    using (CryptoStream cs = new CryptoStream(ms, cp.CreateDecryptor(), System.Security.Cryptography.CryptoStreamMode.Write))
                    {
                        cs.Write(inputByteArray, 0, inputByteArray.Length);
                        // A wrong key or damaged data usually fails the padding check here and
                        // throws.
                        cs.FlushFinalBlock();
                        cs.Close();
                    }
                    string str = System.Text.Encoding.UTF8.GetString(ms.ToArray());
                    ms.Close();
                    return str;
                }
            }
            catch (Exception ex)
            {
                // On failure the ciphertext itself is returned. A caller has to test errormsg to
                // tell that apart from a real result.
                errormsg = ex.Message + ex.StackTrace ;
                return decryptString;
            }
        }

        public static string AESDecrypt(string decryptString, string encryptKey, string siv, out string errormsg)
        {
            errormsg = string.Empty;
            try
            {
                Byte[] inputByteArray = Convert.FromBase64String(decryptString);
                using (RijndaelManaged rijndaelManaged = new RijndaelManaged())
                {
                    // RijndaelManaged uses a 128-bit block by default, so the IV must be 16 ASCII
                    // characters.
                    rijndaelManaged.Key = System.Text.Encoding.ASCII.GetBytes(encryptKey);
                    rijndaelManaged.IV = System.Text.Encoding.ASCII.GetBytes(siv);
                    var memoryStream = new MemoryStream();
                    using (CryptoStream cryptoStream = new CryptoStream(memoryStream, rijndaelManaged.CreateDecryptor(), System.Security.Cryptography.CryptoStreamMode.Write))
                    {
                        cryptoStream.Write(inputByteArray, 0, inputByteArray.Length);
                        cryptoStream.FlushFinalBlock();
                        cryptoStream.Close();
                    }
                    string str1 = System.Text.Encoding.UTF8.GetString(memoryStream.ToArray());
                    memoryStream.Close();
                    return str1;
                }
            }
            catch (Exception ex)
            {
                errormsg = ex.Message + ex.StackTrace ;
                // Unlike DESDecrypt, failure here returns an empty string rather than the input.
                return "";
            }
        }
        public static string DESDecryptToFile(string decryptString, string encryptKey, string siv, out string errormsg)
        {
            errormsg = string.Empty;
            if (string.IsNullOrEmpty(decryptString))
            {
                errormsg = "密文为空！";
                return null;
            }
            // GetTempFileName creates an empty file on disk. On success the caller owns the
            // returned path and must delete it.
            string tempFile = Path.GetTempFileName();
            try
            {
                Byte[] inputByteArray = Convert.FromBase64String(decryptString);
                using (DESCryptoServiceProvider cp = new DESCryptoServiceProvider())
                {
                    cp.Key = System.Text.Encoding.ASCII.GetBytes(encryptKey);//加密钥匙，和加密向量， 向量必须是八位
                    cp.IV = System.Text.Encoding.ASCII.GetBytes(siv);

                    using (FileStream fs = new FileStream(tempFile, FileMode.Create, FileAccess.Write))
                    {
                        using (CryptoStream cs = new CryptoStream(fs, cp.CreateDecryptor(), System.Security.Cryptography.CryptoStreamMode.Write))
                        {
                            cs.Write(inputByteArray, 0, inputByteArray.Length);
                            cs.FlushFinalBlock();
                            
                        }
                    }
                   
                    // Both usings dispose their streams before the method returns, so the file
                    // holds all of the plaintext when the path is handed back.
                    return tempFile;
                }
            }
            catch (Exception ex)
            {
                // Only the message is kept here, without the stack trace that the other methods
                // add.
                errormsg = ex.Message ;
                try
                {
                    // If the partial file cannot be deleted, the error is ignored and null is
                    // still returned.
                    File.Delete(tempFile);
                }
                catch { }
                return null;
            }
        }
    }
}

using System;
using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.Pkcs;
using System.Security.Cryptography.X509Certificates;
using System.Text;

namespace MideVan.CA.HttpServer
{
    /// <summary>
    /// 文件加密的约定结果
    /// </summary>
    public class HT_文件加密结果
    {
        public string filePath;
        public string serialNumber;
    }

    public static class HT_FileCipherApi
    {
        /// <summary>
        /// 文件序列号：文件内容的SHA1（十六进制）
        /// </summary>
        public static string generateSerialNumber(string path)
        {
            using (SHA1 sha1 = SHA1.Create())
            using (FileStream stream = File.OpenRead(path))
            {
                return BitConverter.ToString(sha1.ComputeHash(stream)).Replace("-", "");
            }
        }

        /// <summary>
        /// 数字信封：文本（UTF-8）加密给证书，结果为Base64
        /// </summary>
        public static string 数字信封(string text, X509Certificate2 recipient)
        {
            EnvelopedCms envelopedCms = new EnvelopedCms(new ContentInfo(Encoding.UTF8.GetBytes(text)));
            envelopedCms.Encrypt(new CmsRecipient(recipient));
            return Convert.ToBase64String(envelopedCms.Encode());
        }

        /// <summary>
        /// 文件加密：文件内容（Base64）经驱动的字符串加密写入新文件
        /// </summary>
        public static HT_文件加密结果 加密文件(string path, Func<string, string> 字符串加密)
        {
            HT_文件加密结果 文件加密结果 = new HT_文件加密结果();
            文件加密结果.filePath = Guid.NewGuid() + ".encrypt";
            文件加密结果.serialNumber = generateSerialNumber(path);
            File.WriteAllText(文件加密结果.filePath, 字符串加密(Convert.ToBase64String(File.ReadAllBytes(path))));
            return 文件加密结果;
        }

        /// <summary>
        /// 文件解密：加密文件经驱动的字符串解密，还原为原文件内容写入新文件
        /// </summary>
        public static HT_文件加密结果 解密文件(string path, Func<string, string> 字符串解密)
        {
            byte[] content = Convert.FromBase64String(字符串解密(File.ReadAllText(path)));
            HT_文件加密结果 文件解密结果 = new HT_文件加密结果();
            文件解密结果.filePath = Guid.NewGuid() + ".decrypt";
            File.WriteAllBytes(文件解密结果.filePath, content);
            return 文件解密结果;
        }
    }
}

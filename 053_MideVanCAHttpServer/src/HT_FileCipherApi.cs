using System;
using System.IO;
using System.Security.Cryptography;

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
    }
}

// Stand-in for the Shenzhen CA PKI COM component's szcapkicom class (PKICOMLib). The real component
// verifies and decrypts through the CA's driver and USB key. Neither is present here, so every
// signature check answers "not verified" and every decryption fails with "no key present"; the
// file hash is computed for real.
using System;
using System.IO;
using System.Security.Cryptography;

namespace PKICOMLib
{
    public class szcapkicomClass
    {
        private const string NoKeyMessage = "未检测到数字证书（CA驱动或USB Key不存在）";

        private string errorMessage = string.Empty;

        private string dnList = string.Empty;

        public int Adv_Init()
        {
            errorMessage = string.Empty;
            dnList = string.Empty;
            return 1;
        }

        public int Adv_Final()
        {
            dnList = string.Empty;
            return 1;
        }

        /// <summary>Verifies a signed file and writes its content to outFile; 0 = not verified.</summary>
        public int Adv_VerifyEx(string signedFile, string outFile)
        {
            errorMessage = File.Exists(signedFile) ? NoKeyMessage : "文件不存在：" + signedFile;
            dnList = string.Empty;
            return 0;
        }

        /// <summary>Verifies a base64 signature and gives its original text; 0 = not verified.</summary>
        public int Adv_VerifyB64(string signedBase64, out string original)
        {
            original = string.Empty;
            errorMessage = NoKeyMessage;
            dnList = string.Empty;
            return 0;
        }

        /// <summary>Signer DNs of the last verification, each followed by ';'.</summary>
        public int Adv_GetDnList(out string list)
        {
            list = dnList;
            return string.IsNullOrEmpty(list) ? 0 : 1;
        }

        /// <summary>Decrypts with a symmetric key file; 0 = failed.</summary>
        public int Adv_DecryptSymmEx(string encryptedFile, string keyFile, string outFile)
        {
            errorMessage = NoKeyMessage;
            return 0;
        }

        public int Adv_GetErrorMsg(ref string message)
        {
            message = errorMessage;
            return 1;
        }

        /// <summary>File digest (SHA-1, base64).</summary>
        public int Adv_GetHashEx(string fileName, ref string hash)
        {
            using (SHA1 sha1 = SHA1.Create())
            using (FileStream stream = File.OpenRead(fileName))
            {
                hash = Convert.ToBase64String(sha1.ComputeHash(stream));
            }
            return 1;
        }
    }
}

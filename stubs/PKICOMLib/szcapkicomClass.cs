// Stand-in for the Shenzhen CA PKI COM component's szcapkicom class (PKICOMLib). The real component
// works through the CA's driver and USB key. Neither is present here, so every decryption fails with
// "no key present". Checking a PKCS#7 signature needs no key: it is done for real with the
// framework's SignedCms against the certificate the signature carries (the CA's root list is not
// here, so the signer is not checked against it; the signer's subject is reported as the CA
// component reports it); anything else answers "not verified". The file hash is computed for real.
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.Pkcs;
using System.Text;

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
            byte[] content = Verify(File.Exists(signedFile) ? File.ReadAllBytes(signedFile) : null);
            if (content == null)
            {
                return 0;
            }
            File.WriteAllBytes(outFile, content);
            return 1;
        }

        /// <summary>Verifies a base64 signature and gives its original text; 0 = not verified.</summary>
        public int Adv_VerifyB64(string signedBase64, out string original)
        {
            byte[] content = null;
            try
            {
                content = Verify(Convert.FromBase64String(signedBase64));
            }
            catch (FormatException ex)
            {
                errorMessage = ex.Message;
            }
            original = content == null ? string.Empty : Encoding.UTF8.GetString(content);
            return content == null ? 0 : 1;
        }

        /// <summary>Checks an attached PKCS#7 signature; gives its content, or null when it does not verify.</summary>
        private byte[] Verify(byte[] signedData)
        {
            dnList = string.Empty;
            if (signedData == null)
            {
                errorMessage = "签名文件不存在";
                return null;
            }
            try
            {
                SignedCms signedCms = new SignedCms();
                signedCms.Decode(signedData);
                signedCms.CheckSignature(true);
                List<string> subjects = new List<string>();
                foreach (SignerInfo signer in signedCms.SignerInfos)
                {
                    subjects.Add(signer.Certificate.Subject + ";");
                }
                dnList = string.Concat(subjects);
                return signedCms.ContentInfo.Content;
            }
            catch (CryptographicException ex)
            {
                errorMessage = "验签失败：" + ex.Message;
                return null;
            }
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

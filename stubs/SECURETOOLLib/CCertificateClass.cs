// Stand-in for the SECURETOOL COM component's CCertificate class (SECURETOOLLib): file digest and
// certificate envelope with the framework's crypto. There is no USB key here, so nothing holds a
// private key to open an envelope ("no key present").
using System;
using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.Pkcs;
using System.Security.Cryptography.X509Certificates;
using System.Text;

namespace SECURETOOLLib
{
    public class CCertificateClass
    {
        private X509Certificate2 encryptCertificate;

        /// <summary>Digest of the file's bytes, as base64 (SHA-1).</summary>
        public string GetFileHash(string fileName, string option)
        {
            using (SHA1 sha1 = SHA1.Create())
            using (FileStream stream = File.OpenRead(fileName))
            {
                return Convert.ToBase64String(sha1.ComputeHash(stream));
            }
        }

        /// <summary>Sets the recipient certificate (base64) for EncryptMessage.</summary>
        public void SetEncryptCertificate(string certificateBase64)
        {
            encryptCertificate = new X509Certificate2(Convert.FromBase64String(certificateBase64));
        }

        /// <summary>Envelopes the message for the recipient certificate, as base64 PKCS#7.</summary>
        public string EncryptMessage(string message)
        {
            EnvelopedCms envelopedCms = new EnvelopedCms(new ContentInfo(Encoding.UTF8.GetBytes(message)));
            envelopedCms.Encrypt(new CmsRecipient(encryptCertificate));
            return Convert.ToBase64String(envelopedCms.Encode());
        }

        /// <summary>Opens a base64 PKCS#7 envelope with a private key of this user's certificate store (the inserted key's, and none is present).</summary>
        public string DecryptMessage(string envelopeBase64)
        {
            EnvelopedCms envelopedCms = new EnvelopedCms();
            envelopedCms.Decode(Convert.FromBase64String(envelopeBase64));
            envelopedCms.Decrypt();
            return Encoding.UTF8.GetString(envelopedCms.ContentInfo.Content);
        }
    }
}

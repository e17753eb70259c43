// Stand-in for the 云南CA COM class YNCAZLCOMClass (YNCAZLLib): no USB key is present here, so no certificate
// is found and signing and decryption fail with "no key". Fields of a given base64 certificate are read, signatures
// checked and data enveloped to a given certificate for real (stubs/Common/Pkcs7.cs)
// (info types: 2 serial number, 20 issuer, 11 valid from, 12 valid to, 17 subject CN, 15 subject OU,
// 21 subject DN).
using System;
using System.Runtime.InteropServices;
using System.Security.Cryptography.X509Certificates;
using System.Text;

namespace YNCAZLLib
{
    public class YNCAZLCOMClass
    {
        public const string NoKeyMessage = "未检测到USBKey，请插入证书介质";

        /// <summary>
        /// Base64 certificates of the given usage (1 sign, 2 encrypt) on the inserted keys: none here.
        /// </summary>
        public virtual string[] GetCertList(int certType)
        {
            return new string[0];
        }

        public virtual string GetCertInfo(string certBase64, int infoType)
        {
            X509Certificate2 cert = new X509Certificate2(Convert.FromBase64String(certBase64));
            switch (infoType)
            {
                case 2: return cert.SerialNumber;
                case 11: return cert.NotBefore.ToString("yyyy-MM-dd HH:mm:ss");
                case 12: return cert.NotAfter.ToString("yyyy-MM-dd HH:mm:ss");
                case 15: return Rdn(cert.Subject, "OU");
                case 17: return cert.GetNameInfo(X509NameType.SimpleName, false);
                case 20: return cert.Issuer;
                case 21: return cert.Subject;
            }
            return "";
        }

        /// <summary>
        /// An extension of the certificate by OID, as text; "" if it has none.
        /// </summary>
        public virtual string GetCertInfoByOid(string certBase64, string oid)
        {
            X509Extension ext = new X509Certificate2(Convert.FromBase64String(certBase64)).Extensions[oid];
            return ext == null ? "" : ext.Format(false);
        }

        public virtual string SignData(string certSN, string data)
        {
            throw new COMException(NoKeyMessage);
        }

        /// <summary>
        /// Checks the signature over the data's UTF-8 text and returns the signer's base64 certificate (needs no key)
        /// </summary>
        public virtual string VerifySignedData(string data, string signedData)
        {
            return Convert.ToBase64String(StandIn.Pkcs7.Verify(Encoding.UTF8.GetBytes(data ?? ""), signedData).RawData);
        }

        /// <summary>
        /// The data's UTF-8 text enveloped to the given certificate, base64 (needs no key)
        /// </summary>
        public virtual string EncryptData(string certBase64, string data)
        {
            return StandIn.Pkcs7.Envelope(certBase64, Encoding.UTF8.GetBytes(data ?? ""));
        }

        public virtual string DecryptData(string certSN, string encryptedData)
        {
            throw new COMException(NoKeyMessage);
        }

        private static string Rdn(string dn, string name)
        {
            foreach (string part in dn.Split(','))
            {
                if (part.Trim().StartsWith(name + "="))
                    return part.Trim().Substring(name.Length + 1);
            }
            return "";
        }
    }
}

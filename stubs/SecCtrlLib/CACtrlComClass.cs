// Stand-in for the 河南CA互认 COM class CACtrlComClass (SecCtrlLib): no USB key is present here, so no certificate
// is found and signing and decryption fail with "no key". Fields of a given base64 certificate are read, signatures
// checked and data enveloped to a given certificate for real (stubs/Common/Pkcs7.cs)
// (info types in the order of 053's CertInfo: 0 organisation code, 1 personal ID, 2 serial number, 3 common name,
// 4 issuer, 5 valid from, 6 valid to, 7 algorithm; the codes come from the subject's OU and SERIALNUMBER).
using System;
using System.Runtime.InteropServices;
using System.Security.Cryptography.X509Certificates;
using System.Text;

namespace SecCtrlLib
{
    public class CACtrlComClass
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
                case 0: return Rdn(cert.Subject, "OU");
                case 1: return Rdn(cert.Subject, "SERIALNUMBER");
                case 2: return cert.SerialNumber;
                case 3: return cert.GetNameInfo(X509NameType.SimpleName, false);
                case 4: return cert.Issuer;
                case 5: return cert.NotBefore.ToString("yyyy-MM-dd HH:mm:ss");
                case 6: return cert.NotAfter.ToString("yyyy-MM-dd HH:mm:ss");
                case 7: return cert.SignatureAlgorithm.FriendlyName;
            }
            return "";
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

// Stand-in for the ValriNor certificate manager COM classes CertMgrClass and Cert (河北CA互认): no USB key is
// present here, so no certificate is found in any CSP and signing and decryption fail with "no key".
// An extension of a given base64 certificate is read, signatures checked and data enveloped to a given
// certificate for real (stubs/Common/Pkcs7.cs).
using System;
using System.Runtime.InteropServices;
using System.Security.Cryptography.X509Certificates;
using System.Text;

namespace ValriNor
{
    public class Cert
    {
        public string CertBase64 { get; set; }
    }

    public class CertMgrClass
    {
        public const string NoKeyMessage = "未检测到USBKey，请插入证书介质";

        /// <summary>
        /// The index-th certificate of the given usage (1 sign, 2 encrypt) in the CSP: none here.
        /// </summary>
        public virtual Cert GetCert(string csp, int usage, int index)
        {
            return null;
        }

        /// <summary>
        /// The value of the certificate extension whose OID ends with the last part of the id (".../93.1" asks
        /// for an OID ending in .93.1); "" if the certificate has none.
        /// </summary>
        public virtual string Get1253CertExtensionById(string certBase64, string csp, string id)
        {
            string arcs = "." + id.Substring(id.LastIndexOf('/') + 1);
            foreach (X509Extension ext in new X509Certificate2(Convert.FromBase64String(certBase64)).Extensions)
            {
                if (ext.Oid.Value.EndsWith(arcs))
                    return ext.Format(false);
            }
            return "";
        }

        public virtual string SignData(Cert cert, string data)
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

        public virtual string DecryptData(Cert cert, string encryptedData)
        {
            throw new COMException(NoKeyMessage);
        }
    }
}

// The PKCS#7 work that the CA-key stand-ins under stubs/ do for real because it needs no private key: checking a
// signature (the signer's certificate travels in the signed data) and enveloping data to a given certificate.
// Each key stand-in links this file.
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.Pkcs;
using System.Security.Cryptography.X509Certificates;

namespace StandIn
{
    internal static class Pkcs7
    {
        /// <summary>
        /// Checks a base64 PKCS#7 signature over content (attached, or detached over content) and returns the signer's
        /// certificate; throws CryptographicException when it does not verify or the attached content differs
        /// </summary>
        public static X509Certificate2 Verify(byte[] content, string signedBase64)
        {
            byte[] signed = Convert.FromBase64String(signedBase64 ?? "");
            SignedCms cms = new SignedCms();
            cms.Decode(signed);
            if (cms.Detached)
            {
                cms = new SignedCms(new ContentInfo(content), true);
                cms.Decode(signed);
            }
            else if (content.Length > 0 && !content.SequenceEqual(cms.ContentInfo.Content))
            {
                throw new CryptographicException("原文与签名内容不一致");
            }
            cms.CheckSignature(true);
            return cms.SignerInfos[0].Certificate;
        }

        /// <summary>
        /// The content enveloped to a base64 certificate, as base64 PKCS#7 enveloped data
        /// </summary>
        public static string Envelope(string certBase64, byte[] content)
        {
            EnvelopedCms cms = new EnvelopedCms(new ContentInfo(content));
            cms.Encrypt(new CmsRecipient(new X509Certificate2(Convert.FromBase64String(certBase64 ?? ""))));
            return Convert.ToBase64String(cms.Encode());
        }
    }
}

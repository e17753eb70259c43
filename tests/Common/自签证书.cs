using System;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Cms;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Operators;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.Utilities.Collections;
using Org.BouncyCastle.X509;

namespace MideVan.Tests
{
    /// <summary>The tests' signing certificate: self-signed for a subject, valid from yesterday to tomorrow; and signing with it.</summary>
    internal static class 自签证书
    {
        internal static X509Certificate 生成(string subject, string signatureAlgorithm, out AsymmetricCipherKeyPair keys)
        {
            RsaKeyPairGenerator keyGen = new RsaKeyPairGenerator();
            keyGen.Init(new KeyGenerationParameters(new SecureRandom(), 1024));
            keys = keyGen.GenerateKeyPair();
            X509V3CertificateGenerator certGen = new X509V3CertificateGenerator();
            certGen.SetSerialNumber(BigInteger.One);
            certGen.SetIssuerDN(new X509Name(subject));
            certGen.SetSubjectDN(new X509Name(subject));
            certGen.SetNotBefore(DateTime.UtcNow.AddDays(-1));
            certGen.SetNotAfter(DateTime.UtcNow.AddDays(1));
            certGen.SetPublicKey(keys.Public);
            return certGen.Generate(new Asn1SignatureFactory(signatureAlgorithm, keys.Private));
        }

        /// <summary>A PKCS#7 signature (SHA-256) with its content and the certificate in it.</summary>
        internal static byte[] 签名(byte[] data, AsymmetricCipherKeyPair keys, X509Certificate cert)
        {
            CmsSignedDataGenerator cmsGen = new CmsSignedDataGenerator();
            cmsGen.AddSigner(keys.Private, cert, CmsSignedGenerator.DigestSha256);
            cmsGen.AddCertificates(CollectionUtilities.CreateStore(new[] { cert }));
            return cmsGen.Generate(new CmsProcessableByteArray(data), true).GetEncoded();
        }

        /// <summary>A PKCS#7 signature with its content, by a self-signed certificate (SHA256WITHRSA) for subject.</summary>
        internal static byte[] 签名(byte[] data, string subject, out X509Certificate cert)
        {
            AsymmetricCipherKeyPair keys;
            cert = 生成(subject, "SHA256WITHRSA", out keys);
            return 签名(data, keys, cert);
        }
    }
}

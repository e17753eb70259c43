using System;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Operators;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;

namespace MideVan.Tests
{
    /// <summary>The tests' signing certificate: self-signed for a subject, valid from yesterday to tomorrow.</summary>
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
    }
}

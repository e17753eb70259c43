// Stand-in for the iTrus PTA COM component's iTrusPTAExt class (PTALib). There is no COM and no
// USB key here: the key's certificate store is empty ("no key present"); signatures are checked
// with the framework's PKCS#7 support.
using System;
using System.Security.Cryptography.Pkcs;
using System.Text;

namespace PTALib
{
    public class iTrusPTAExtClass
    {
        private readonly CertFilterClass filter = new CertFilterClass();

        /// <summary>The filter that MyCertificates applies.</summary>
        public object Filter
        {
            get { return filter; }
        }

        /// <summary>The certificates on the inserted keys that pass Filter: no key is present, so none.</summary>
        public object MyCertificates
        {
            get { return new CertificatesClass(); }
        }

        /// <summary>
        /// Checks a base64 PKCS#7 signature over content and returns the signer's certificate;
        /// throws when the signature does not verify.
        /// </summary>
        public object VerifySignature(string content, string signature, OPTION opt)
        {
            SignedCms signedCms = new SignedCms(new ContentInfo(Encoding.UTF8.GetBytes(content)), true);
            signedCms.Decode(Convert.FromBase64String(signature));
            signedCms.CheckSignature(true);
            return new CertificateClass(signedCms.SignerInfos[0].Certificate);
        }
    }
}

// Stand-in for the iTrus PTA COM component's Certificate class (PTALib), over an X.509 certificate.
using System;
using System.Security.Cryptography.X509Certificates;

namespace PTALib
{
    public class CertificateClass
    {
        private readonly X509Certificate2 certificate;

        public CertificateClass(X509Certificate2 certificate)
        {
            this.certificate = certificate;
        }

        public string Subject
        {
            get { return certificate.Subject; }
        }

        public string CommonName
        {
            get { return certificate.GetNameInfo(X509NameType.SimpleName, false); }
        }
    }
}

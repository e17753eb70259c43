// Stand-in for the TELNOVO.ClientHelper COM class shipped with the GGZY key control: reads the fields of a
// base64 X.509 certificate (1 issuer, 2 the certificate, 3 valid from, 4 valid to, 7 subject); any other input gives "".
using System;
using System.Security.Cryptography.X509Certificates;

namespace GGZYKeyOcxLib
{
    public class ClientHelper
    {
        public virtual string CommonStatic(int type, string data)
        {
            X509Certificate2 cert;
            if (string.IsNullOrEmpty(data))
                return "";
            try
            {
                cert = new X509Certificate2(Convert.FromBase64String(data));
            }
            catch (Exception)
            {
                return "";
            }
            switch (type)
            {
                case 1:
                    return cert.Issuer;
                case 2:
                    return Convert.ToBase64String(cert.RawData);
                case 3:
                    return cert.NotBefore.ToString("yyyy-MM-dd HH:mm:ss");
                case 4:
                    return cert.NotAfter.ToString("yyyy-MM-dd HH:mm:ss");
                case 7:
                    return cert.Subject;
            }
            return "";
        }
    }
}

/*
 * Parses a CMS/PKCS#7 signed-data blob with Bouncy Castle and returns either the signed content as
 * text or the first embedded certificate as Base64.
 */
using System;
using System.Linq;
using System.Text;
using MideVan.CA.HttpServer.CommonTypes;

namespace MideVan.CA.HttpServer
{
    class BouncyCastle
    {
        public static String GetSourceStringFromSignedString(String signedString)
        {
            return GetSourceStringFromSignedString(signedString, Encoding.Default);
        }
        /// <summary>
        /// Writes the content held inside the signed data into a memory stream and decodes those
        /// bytes with the given encoding. The one-argument overload passes Encoding.Default.
        /// </summary>
        public static String GetSourceStringFromSignedString(String signedString, Encoding encode)
        {
            Org.BouncyCastle.Cms.CmsSignedData sp = new Org.BouncyCastle.Cms.CmsSignedData(signedString.toBytes());

            System.IO.MemoryStream content = new System.IO.MemoryStream();
            sp.SignedContent.Write(content);
            return encode.GetString(content.ToArray());
        }

        /// <summary>
        /// A null selector matches every stored certificate. The DER bytes of the first one are
        /// Base64-encoded. First() throws when the blob carries no certificate.
        /// </summary>
        public static String GetCertBase64FromSignedString(String signedString)
        {
            Org.BouncyCastle.Cms.CmsSignedData sp = new Org.BouncyCastle.Cms.CmsSignedData(signedString.toBytes());
             
            return Convert.ToBase64String(sp.GetCertificates().EnumerateMatches(null).Cast<Org.BouncyCastle.X509.X509Certificate>().First().GetEncoded()); 
        }
    }
}

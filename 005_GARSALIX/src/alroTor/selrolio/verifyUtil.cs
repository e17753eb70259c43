/*
 * Holds a CRL URL and a retry policy in static fields that the setters overwrite, so the last call
 * wins for every caller; setcacert does nothing with its argument, and verifyCert reads the
 * certificate's serial number and returns false.
 */
using System.Collections.Generic;
using selrolio.selrolio;

namespace alroTor.selrolio
{
    class verifyUtil
    {
        private static string crlurl;
        private static List<int> policy;
        private static CrlInfo crlInfo;
        private static CertInfo caCertInfo;

        /// <summary>
        /// The private constructor leaves only the static members usable.
        /// </summary>
        private verifyUtil() { }

        public static void setcrlurl(string crlurl)
        {
            verifyUtil.crlurl = crlurl;
        }

        public static void setpolicy(List<int> policy)
        {
            // Stores the caller's list reference itself, so later changes to that list are seen
            // here.
            verifyUtil.policy = policy;
        }

        public static void setcacert(string b64CaCert)
        {
        }

        public static bool verifyCert(Certificate cert)
        {
            cert.serialNumber();
            return false;
        }
    }
}

/*
 * Builds a read-only trust configuration from one JSON string. The constructor parses it, turns
 * its base64 "cert" member into a CertInfo through CertInfo.CertInfoByB64, and reads the
 * "checkRevoke" flag, while the getters only expose the fields.
 */
using System.Collections.Generic;
using selrolio.selrolio;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;

namespace alroTor.selrolio
{
    class TrustCAConfig
    {
        private string baseCrlUrl;
        private string daltaUrl;
        private string savePath;
        /// <summary>
        /// Starts as an empty list, and RetryPolicy hands out this same instance, so a caller that
        /// adds to it changes the configuration.
        /// </summary>
        private List<int> retryPolicy = new List<int>();
        private bool checkRevoke;
        private CertInfo caCertInfo;
        /// <summary>
        /// Stays Nocheck because the constructor never assigns it; the same holds for the three URL
        /// and path strings, which stay null.
        /// </summary>
        private RevokeMode revokeMode = RevokeMode.Nocheck;

        public string BaseCrlUrl
        {
            get { return baseCrlUrl; }
        }

        public string DaltaUrl
        {
            get { return daltaUrl;}
        }

        public string SavePath
        {
            get { return savePath; }
        }

        public List<int> RetryPolicy
        {
            get { return retryPolicy; }
        }

        public bool CheckRevoke
        {
            get { return checkRevoke; }
        }

        public CertInfo CaCertInfo
        {
            get { return caCertInfo; }
        }

        public RevokeMode RevokeMode
        {
            get { return revokeMode; }
        }

        public TrustCAConfig(string jsonTrustConfig)
        {
            // Malformed JSON makes JObject.Parse throw, and a missing "cert" or "checkRevoke" key
            // yields a null token, so the next lines throw instead of leaving a default.
            JObject json = JObject.Parse(jsonTrustConfig);
            this.caCertInfo = CertInfo.CertInfoByB64(json["cert"].ToString()); 
            this.checkRevoke = json["checkRevoke"].Value<bool>();
        }
    }
}

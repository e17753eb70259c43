/*
 * Holds the parsed fields of one certificate. CertInfoByB64 sends the base64 certificate to
 * ComBridge.parseCert, takes the "certInfo" member of the JSON reply, and hands its text with the
 * same base64 string to CertInfoByJson. CertInfoByJson copies each field and converts the two
 * validity dates to local time. The private constructor means instances come only from these two
 * factories, and the getters just return the stored values.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;

namespace selrolio.selrolio
{
    class CertInfo
    {
        private string serialNumber;
        private string subject;
        private string issuer;
        private string crlUrl;
        private int signAlg;
        private int publicKeyAlg;
        private int keyUsage;
        private List<string> extededKeyUsage;
        private DateTime notBefore;
        private DateTime notAfter;
        private string b64Cert;
        private string certId;
        private string _keyStoreName;
        private int _keyStoreType;
        private string _keyStoreContainer;
        private int _keySpec;
        private string _certStoreName;


        private CertInfo()
        {
        }

        /// <summary>
        /// Each key read with ToString or Value must be present: the JObject indexer returns null
        /// for a missing key and the call on it then throws, so a partial reply yields no instance.
        /// </summary>
        public static CertInfo CertInfoByJson(string jsonCertInfo, string b64Cert)
        {
            JObject jsonObj = JObject.Parse(jsonCertInfo);

            CertInfo certInfo = new CertInfo
            {
                serialNumber = jsonObj["SN"].ToString(),
                subject = jsonObj["subject"]["winDn"].ToString(),
                issuer = jsonObj["issuer"]["winDn"].ToString(),
                crlUrl = jsonObj["crlUrl"].ToString(),
                signAlg = jsonObj["signAlg"].Value<int>(),
                publicKeyAlg = jsonObj["pubKeyAlg"].Value<int>(),
                keyUsage = jsonObj["keyUsage"].Value<int>(),
                extededKeyUsage = JsonArrayUtil.jsonArr2List(jsonObj["extKeyUsage"])
            };

            // The date text may pad a one-digit day with a space, which puts two spaces after the
            // month; that case uses the two-space "d" pattern, while a two-digit day such as 15
            // uses "dd" with one space.
            string fmt = (jsonObj["notBefore"].ToString().IndexOf("  ") != -1
                ? "MMM  d HH:mm:ss yyyy 'GMT'"
                : "MMM dd HH:mm:ss yyyy 'GMT'");
            // en-US fixes the English month abbreviations that the MMM pattern must match,
            // whatever the machine's current culture is.
            System.Globalization.CultureInfo  current = System.Globalization.CultureInfo.CreateSpecificCulture("en-US");
            // The format carries no offset, so ParseExact returns an Unspecified kind, which
            // ToLocalTime treats as UTC in line with the literal GMT suffix; the stored value is
            // local time.
            certInfo.notBefore = DateTime.ParseExact(jsonObj["notBefore"].ToString(), fmt, current).ToLocalTime();
                 
            // notAfter picks its own pattern because its day can have a different digit count than
            // the day in notBefore.
            fmt = (jsonObj["notAfter"].ToString().IndexOf("  ") != -1
                ? "MMM  d HH:mm:ss yyyy 'GMT'"
                : "MMM dd HH:mm:ss yyyy 'GMT'");

            certInfo.notAfter = DateTime.ParseExact(jsonObj["notAfter"].ToString(), fmt, System.Globalization.CultureInfo.CreateSpecificCulture("en-US")).ToLocalTime();
            // The base64 text is kept as given, not rebuilt from the JSON.
            certInfo.b64Cert = b64Cert;
            certInfo.certId = jsonObj["certID"].ToString();

            certInfo._keyStoreName = jsonObj["keyStoreName"].ToString();
            certInfo._keyStoreType = jsonObj["keyStoreType"].Value<int>();
            certInfo._keyStoreContainer = jsonObj["certContainerName"].ToString();
            certInfo._keySpec = jsonObj["certKeySpec"].Value<int>();
            certInfo._certStoreName = jsonObj["certStoreName"].ToString();

            return certInfo;
        }

        public static CertInfo CertInfoByB64(String b64Cert)
        {
            // The COM reply is JSON whose "certInfo" member holds the fields CertInfoByJson
            // expects; its text is parsed again there.
            string jsonCertInfo = ComBridge.parseCert(b64Cert);

            JObject parseCertJson = JObject.Parse(jsonCertInfo);
            string json = parseCertJson["certInfo"].ToString();
            return CertInfoByJson(json, b64Cert);
        }

        public string getSerialNumber()
        {
            return this.serialNumber;
        }

        public string getSubject()
        {
            return this.subject;
        }

        public string getIssuer()
        {
            return this.issuer;
        }

        public string getCrlUrl()
        {
            return this.crlUrl;
        }

        public int getSignAlg()
        {
            return this.signAlg;
        }

        public int getPublicKeyAlg()
        {
            return this.publicKeyAlg;
        }

        public int getKeyUsage()
        {
            return this.keyUsage;
        }

        /// <summary>
        /// Returns the stored list itself, so changes made by the caller show in this instance.
        /// </summary>
        public List<string> getExtededKeyUsage()
        {
            return this.extededKeyUsage;
        }

        public DateTime getNotBefore()
        {
            return this.notBefore;
        }

        public DateTime getNotAfter()
        {
            return this.notAfter;
        }

        public string getB64Cert()
        {
            return this.b64Cert;
        }

        public string getCertId()
        {
            return this.certId;
        }

        public string getKeyStoreName()
        {
            return this._keyStoreName;
        }

        public int getKeyStoreType()
        {
            return this._keyStoreType;
        }

        public string getKeyStoreContainer()
        {
            return this._keyStoreContainer;
        }

        public int getKeySpec()
        {
            return this._keySpec;
        }

        public string getCertStoreName()
        {
            return this._certStoreName;
        }
    }
}

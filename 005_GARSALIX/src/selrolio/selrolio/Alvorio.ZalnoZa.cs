/*
 * Wraps certificates, PKCS#7 messages and key stores, and hands the cryptographic work to
 * ComBridge, whose sign, verify, encrypt, decrypt and parse calls return JSON strings carrying
 * base64 data. GARVEREX.config verifies a license PKCS#7 and stores its Issuer pattern in
 * JsonArrayUtil. Both Certificate constructors then check the certificate's issuer against that
 * pattern. CertStore reads certificates from the MY and Address stores into a CertSet, and each
 * CertSet filter builds a new set over the same Certificate objects. Certificate picks a hash
 * (SHA1 or SM3) or a cipher (3DES or SM4) from its public key algorithm, and JsonArrayUtil
 * converts numeric ids into names and ComBridge ids.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Runtime.InteropServices;
using Newtonsoft.Json.Linq;

namespace selrolio.selrolio
{

    /// <summary>
    /// Static helpers plus the shared license state; the private constructor leaves only static
    /// use.
    /// </summary>
    class JsonArrayUtil
    {
        private JsonArrayUtil() { }
        /// <summary>
        /// Extended key usage OIDs and their names; convExtKeyUsageOID2Name looks up each OID here.
        /// </summary>
        static Dictionary<string, string> extKeyUsageMap = new Dictionary<string, string>()
        {
            {"1.3.6.1.5.5.7.3.1" , "serverAuth"},
            {"1.3.6.1.5.5.7.3.2" , "clientAuth"},
            {"1.3.6.1.5.5.7.3.3" , "codeSigning"},
            {"1.3.6.1.5.5.7.3.4" , "emailProtection"},
            {"1.3.6.1.5.5.7.3.5" , "ipsecEndSystem"},
            {"1.3.6.1.5.5.7.3.6" , "ipsecTunnel"},
            {"1.3.6.1.5.5.7.3.7" , "ipsecUser"},
            {"1.3.6.1.5.5.7.3.8" , "timeStamping"},
            {"1.3.6.1.5.5.7.3.9" , "OCSPSigning"},
            {"1.3.6.1.5.5.7.3.10" , "dvcs"},
            {"1.3.6.1.5.5.7.3.11" , "sbgpCertAAServerAuth"},
            {"1.3.6.1.5.5.7.3.12" , "scvpResponder"},
            {"1.3.6.1.5.5.7.3.13" , "eapOverPPP"},
            {"1.3.6.1.5.5.7.3.14" , "eapOverLAN"},
            {"1.3.6.1.5.5.7.3.15" , "scvpServer"},
            {"1.3.6.1.5.5.7.3.16" , "scvpClient"},
            {"1.3.6.1.5.5.7.3.17" , "ipsecIKE"},
            {"1.3.6.1.5.5.7.3.18" , "capwapAC"},
            {"1.3.6.1.5.5.7.3.19" , "capwapWTP"},
            {"1.3.6.1.4.1.311.20.2.2" , "smartcardlogon"}
        };
        /// <summary>
        /// Issuer pattern from the last license that passed verifyLic; null until then, and shared
        /// by every dnInLic call in the process.
        /// </summary>
        private static string licRegex;
        /// <summary>
        /// Turns a key usage bit mask into names, one for each flag tested below. nonRepudiation
        /// and contentCommitment share 0x40, so that bit yields both names; e.g. 0xC0 gives
        /// digitalSignature, nonRepudiation, contentCommitment.
        /// </summary>
        public static List<string> convKeyUsageNum2Arr(int keyUsages)
        {
            List<string> res = new List<string>();
            // With no bits set the result is empty. Otherwise names follow bit order, with the
            // bits listed in GARVEREX.
            if (keyUsages == 0)
                return res;

            if ((keyUsages & GARVEREX.digitalSignature) != 0)
                res.Add("digitalSignature");

            if ((keyUsages & GARVEREX.nonRepudiation) != 0)
                res.Add("nonRepudiation");

            if ((keyUsages & GARVEREX.keyEncipherment) != 0)
                res.Add("keyEncipherment");

            if ((keyUsages & GARVEREX.dataEncipherment) != 0)
                res.Add("dataEncipherment");

            if ((keyUsages & GARVEREX.keyAgreement) != 0)
                res.Add("keyAgreement");

            if ((keyUsages & GARVEREX.keyCertSign) != 0)
                res.Add("keyCertSign");

            if ((keyUsages & GARVEREX.cRLSign) != 0)
                res.Add("cRLSign");

            if ((keyUsages & GARVEREX.encipherOnly) != 0)
                res.Add("encipherOnly");

            if ((keyUsages & GARVEREX.decipherOnly) != 0)
                res.Add("decipherOnly");

            if ((keyUsages & GARVEREX.contentCommitment) != 0)
                res.Add("contentCommitment");

            return res;
        }

        /// <summary>
        /// Only ids 81 and 98 have names; any other id, including 0, yields unknownSignAlg.
        /// </summary>
        public static string convSignAlg2Str(int signAlgId)
        {
            switch (signAlgId)
            {
                case 81:
                    return "SM3WithSM2";
                case 98:
                    return "SHA1WithRSA";
                default:
                    return "unknownSignAlg";
            }
        }

        /// <summary>
        /// Ids 1, 2, 3 and 16 count as RSA and 17 as SM2; garverexAlg2SDKAlg maps RSA1024, RSA2048
        /// and SM2 to 1, 2 and 0x11 (17), so the two methods share one numbering.
        /// </summary>
        public static string convPubKeyAlg2Str(int pubKeyAlgId)
        {
            if (pubKeyAlgId == 1 || pubKeyAlgId == 2 || 
                pubKeyAlgId == 3 || pubKeyAlgId == 16)
                return "RSA";
            else if (pubKeyAlgId == 17)
                return "SM2";
            else
                return "UnknownAlg";
        }

        /// <summary>
        /// Key size in bits for the same ids; id 16 is RSA to convPubKeyAlg2Str but has no entry
        /// here, so it gives -1, as does any unknown id. CertStore.genCsr treats 256 as an SM2 key.
        /// </summary>
        public static int convPubKeyAlg2Size(int pubKeyAlgId)
        {
            switch (pubKeyAlgId)
            {
                case 1:
                    return 1024;
                case 2:
                    return 2048;
                case 3:
                    return 4096;
                case 17:
                    return 256;
                default:
                    return -1;
            }
        }

        /// <summary>
        /// The result has the same length and order as the input; TryGetValue sets name to null for
        /// an unmapped OID, so that slot holds null. A null list throws on Count.
        /// </summary>
        public static List<string> convExtKeyUsageOID2Name(List<string> extKeyUsage)
        {
            List<string> res = new List<string>();
            for (int i = 0; i < extKeyUsage.Count; i++)
            {
                string name;
                extKeyUsageMap.TryGetValue(extKeyUsage[i], out name);
                res.Add(name);
            }
            return res;
        }

        /// <summary>
        /// Only RSA1024, RSA2048 and SM2 have a value; every other algorithm gives -1.
        /// </summary>
        public static int convKeySize2CSP(GarverexAlg alg)
        {
            switch (alg)
            {
                case GarverexAlg.RSA1024:
                    return 0x04000000;
                case GarverexAlg.RSA2048:
                    return 0x08000000;
                case GarverexAlg.SM2:
                    return 0x01000000;

                default:
                    return -1;
            }
        }

        /// <summary>
        /// Translates a GarverexAlg into the numeric id that ComBridge calls take; any member not
        /// listed returns 0.
        /// </summary>
        public static int garverexAlg2SDKAlg(GarverexAlg alg)
        {
            switch (alg)
            {
                case GarverexAlg.SM4:
                    return 0x41;

                case GarverexAlg.DES:
                    return 0x43;

                case GarverexAlg.DES3:
                    return 0x44;

                case GarverexAlg.AES:
                    return 0x45;

                case GarverexAlg.RC4:
                    return 0x46;

                case GarverexAlg.SM2:
                    return 0x11;

                case GarverexAlg.RSA1024:
                    return 1;

                case GarverexAlg.RSA2048:
                    return 2;

                case GarverexAlg.SHA256:
                    return 0x32;

                case GarverexAlg.SHA1:
                    return 0x31;

                case GarverexAlg.SM3:
                    return 0x21;

                case GarverexAlg.MD5:
                    return 0x33;

                default:
                    return 0;
            }
        }

        /// <summary>
        /// Walks the array's children from First along Next, so an empty array gives an empty list;
        /// each element is added as its ToString text, so nested objects or arrays come out as JSON
        /// text.
        /// </summary>
        public static List<string> jsonArr2List(JToken jsonArr)
        {
            List<string> listRes = new List<string>();
            for (JToken instKeyToken = jsonArr.First; instKeyToken != null; instKeyToken = instKeyToken.Next)
            {
                listRes.Add(instKeyToken.ToString());
            }
            return listRes;
        }

        /// <summary>
        /// Takes a base64 PKCS#7 license. Pkcs7.verify builds the signer's Certificate, whose
        /// constructor already runs dnInLic. While licRegex is still unset, only the fixed serial
        /// number accepted there lets that step pass, and any other signer makes the constructor
        /// throw out of this method. The signed content must then be JSON with csharp set to true.
        /// </summary>
        public static bool verifyLic(string lic)
        {
            Pkcs7 p7 = new Pkcs7(lic);
            if (p7.verify() != null)
            {
                JObject licObj = JObject.Parse(p7.contentMessage());
                if (!licObj["csharp"].Value<bool>())
                    return false;

                // Set only after both checks pass, so a rejected license leaves any earlier
                // pattern in place.
                licRegex = licObj["Issuer"].ToString();
                return true;
            }

            return false;
        }

        /// <summary>
        /// Decides whether a certificate is allowed. One fixed serial number passes every time,
        /// compared after upper-casing. Any other certificate passes only when its issuer matches
        /// licRegex.
        /// </summary>
        public static bool dnInLic(CertInfo certInfo)
        {
            if(certInfo.getSerialNumber().ToUpper() == "5F259CDACC82BB7EF305B3007B8B8EC9BDF9B5F2")
            {
                return true;
            }

            // An empty or unset pattern rejects the certificate, rather than letting an empty
            // Regex match every issuer.
            if(licRegex == null || licRegex == "")
            {
                return false;
            }

            // The pattern is compiled on each call and can match anywhere in the issuer unless it
            // carries its own anchors; e.g. the pattern CN=Test matches an issuer containing
            // CN=Test CA.
            Regex rn = new Regex(licRegex);
            if (rn.Match(certInfo.getIssuer()).Success)
                return true;
            else
                return false;
        }

    }

    /// <summary>
    /// Wraps one CertInfo. Accessors convert its numeric fields through JsonArrayUtil, and the
    /// crypto methods pass the certificate or its id to ComBridge and base64-decode the result
    /// field of the JSON it returns.
    /// </summary>
    [ComVisible(false)]
	public class Certificate
	{
        private CertInfo certInfo;

        public Certificate(string b64Cert)
        {
            this.certInfo = CertInfo.CertInfoByB64(b64Cert);
            // Every Certificate must pass the license issuer check, so building one before
            // GARVEREX.config has loaded a license throws for most certificates.
            if (!JsonArrayUtil.dnInLic(certInfo))
            {
                throw new Exception("cert no in lic");
            }
        }

        /// <summary>
        /// Same as the string constructor after base64-encoding the bytes.
        /// </summary>
        public Certificate(byte[] binCert)
        {
            string b64Cert = Convert.ToBase64String(binCert);
            this.certInfo = CertInfo.CertInfoByB64(b64Cert);
            if (!JsonArrayUtil.dnInLic(certInfo))
            {
                throw new Exception("cert no in lic");
            }
        }

        public string serialNumber()
        {
            return this.certInfo.getSerialNumber();
        }

        public string subject()
        {
            return this.certInfo.getSubject();
        }

        public string issuer()
        {
            return this.certInfo.getIssuer();
        }

        public DateTime notBefore()
        {
            return this.certInfo.getNotBefore();
        }

        public DateTime notAfter()
        {
            return this.certInfo.getNotAfter();
        }

        public string crlUrl()
        {
            return this.certInfo.getCrlUrl();
        }

        public string signAlg()
        {
            return JsonArrayUtil.convSignAlg2Str(this.certInfo.getSignAlg());
        }

        public string publicKeyAlg()
        {
            return JsonArrayUtil.convPubKeyAlg2Str(this.certInfo.getPublicKeyAlg());
        }

        public int publicKeySize()
        {
            return JsonArrayUtil.convPubKeyAlg2Size(this.certInfo.getPublicKeyAlg());
        }

        public List<string> keyUsage()
        {
            return JsonArrayUtil.convKeyUsageNum2Arr(this.certInfo.getKeyUsage());
        }

        public List<string> extededKeyUsage()
        {
            return JsonArrayUtil.convExtKeyUsageOID2Name(this.certInfo.getExtededKeyUsage());
        }

        public string toBase64()
        {
            return this.certInfo.getB64Cert();
        }

        /// <summary>
        /// By default the data is embedded in the signature.
        /// </summary>
        public byte[] signP7(byte[] plainData)
        {
            return signP7(plainData, true);
        }

        /// <summary>
        /// The hash is SHA1 for an RSA key and SM3 for anything else, including an unknown
        /// algorithm. The private key is looked up by this certificate's id in the MY and Address
        /// stores.
        /// </summary>
        public byte[] signP7(byte[] plainData, bool includeContent)
        {
            string plainB64 = Convert.ToBase64String(plainData);
            GarverexAlg alg = this.publicKeyAlg() == "RSA" ? GarverexAlg.SHA1 : GarverexAlg.SM3;

            List<string> containerArr = new List<string>();
            containerArr.Add("MY");
            containerArr.Add("Address");

            List<string> idArr = new List<string>();
            idArr.Add(this.certInfo.getCertId());

            JObject json = JObject.Parse(ComBridge.sign(containerArr, idArr, JsonArrayUtil.garverexAlg2SDKAlg(alg), false, true, false, includeContent, true, ComBridge.IO_MSG | ComBridge.IO_B64, plainB64, ComBridge.IO_MSG | ComBridge.IO_B64, "noSet"));

            // A missing result field makes this line throw, since the indexer returns null.
            return Convert.FromBase64String(json["result"].ToString());
        }

        /// <summary>
        /// Uses the same stores, id and hash choice as signP7 but passes false for every flag that
        /// signP7 sets, so no content option applies here.
        /// </summary>
        public byte[] signRaw(byte[] plainData)
        {
            string plainB64 = Convert.ToBase64String(plainData);
            GarverexAlg alg = this.publicKeyAlg() == "RSA" ? GarverexAlg.SHA1 : GarverexAlg.SM3;

            List<string> containerArr = new List<string>();
            containerArr.Add("MY");
            containerArr.Add("Address");

            List<string> idArr = new List<string>();
            idArr.Add(this.certInfo.getCertId());
            JObject json = JObject.Parse(ComBridge.sign(containerArr, idArr, JsonArrayUtil.garverexAlg2SDKAlg(alg), false, false, false, false, false, ComBridge.IO_MSG | ComBridge.IO_B64, plainB64, ComBridge.IO_MSG | ComBridge.IO_B64, "noSet"));

            return Convert.FromBase64String(json["result"].ToString());
        }

        /// <summary>
        /// Checks a signature against plaintext using this certificate, with both the certificate
        /// and the data given as input, as the VERIFYOPT flags state. The hash follows the same
        /// rule as signRaw: SHA1 for RSA and SM3 otherwise.
        /// </summary>
        public bool verifyRaw(byte[] binRawSign, byte[] plainData)
        {
            string raw_sign_b64 = Convert.ToBase64String(binRawSign);
            string plain_data_b64 = Convert.ToBase64String(plainData);
            GarverexAlg alg = this.publicKeyAlg() == "RSA" ? GarverexAlg.SHA1 : GarverexAlg.SM3;
            JObject json = JObject.Parse(ComBridge.verify(this.certInfo.getB64Cert(), false, false, JsonArrayUtil.garverexAlg2SDKAlg(alg),
                ComBridge.VERIFYOPT_CONTEXT_IN_INPUT | ComBridge.VERIFYOPT_CERT_IN_INPUT,
                ComBridge.IO_MSG | ComBridge.IO_B64, raw_sign_b64, ComBridge.IO_MSG | ComBridge.IO_B64, plain_data_b64));

            // result must be a JSON boolean.
            return json["result"].Value<bool>();
        }

        /// <summary>
        /// Envelopes data for this certificate alone, with 3DES for an RSA key and SM4 otherwise.
        /// The flag is true here and in Pkcs7.decrypt, and false in encryptRaw and decryptRaw, so
        /// each envelope form pairs with its decryptor.
        /// </summary>
        public byte[] encryptP7(byte[] plainData)
        {
            string plainB64 = Convert.ToBase64String(plainData);
            GarverexAlg alg = this.publicKeyAlg() == "RSA" ? GarverexAlg.DES3 : GarverexAlg.SM4;

            JObject json = JObject.Parse(ComBridge.Encrypt(
                    new List<string>(new string[] { this.certInfo.getB64Cert() }),
                    JsonArrayUtil.garverexAlg2SDKAlg(alg),
                    true,
                    ComBridge.IO_MSG | ComBridge.IO_B64, plainB64,
                    ComBridge.IO_MSG | ComBridge.IO_B64, "noSet"));

            return Convert.FromBase64String(json["result"].ToString());
        }

        /// <summary>
        /// Same cipher choice as encryptP7 with the flag set to false; decryptRaw reads this
        /// output.
        /// </summary>
        public byte[] encryptRaw(byte[] plainData)
        {
            string plainB64 = Convert.ToBase64String(plainData);
            GarverexAlg alg = this.publicKeyAlg() == "RSA" ? GarverexAlg.DES3 : GarverexAlg.SM4;
            JObject json = JObject.Parse(ComBridge.Encrypt(
                    new List<string>(new string[] { this.certInfo.getB64Cert() }),
                    JsonArrayUtil.garverexAlg2SDKAlg(alg),
                    false,
                    ComBridge.IO_MSG | ComBridge.IO_B64, plainB64,
                    ComBridge.IO_MSG | ComBridge.IO_B64, "noSet"));

            return Convert.FromBase64String(json["result"].ToString());
        }

        /// <summary>
        /// Finds the private key by this certificate's id in the MY and Address stores and uses the
        /// same false flag as encryptRaw.
        /// </summary>
        public byte[] decryptRaw(byte[] binEncData)
        {
            string encDataB64 = Convert.ToBase64String(binEncData);

            List<string> containerArr = new List<string>();
            containerArr.Add("MY");
            containerArr.Add("Address");

            List<string> idArr = new List<string>();
            idArr.Add(this.certInfo.getCertId());

            JObject json = JObject.Parse(
                ComBridge.Decrypt(containerArr, idArr,false,
                ComBridge.IO_MSG | ComBridge.IO_B64, encDataB64,
                ComBridge.IO_MSG | ComBridge.IO_B64, "noSet"));
            return Convert.FromBase64String(json["result"].ToString());
        }

        public bool verify()
        {
            return this.verify(DateTime.Now);
        }

        public bool verify(DateTime date)
        {

            return false;
        }

        /// <summary>
        /// Internal so that CertStore can reach the store name, type and container, which the
        /// public methods don't expose.
        /// </summary>
        internal CertInfo getCertInfo()
        {
            return certInfo;
        }
    }

    /// <summary>
    /// Holds its own list of Certificates; every filter returns a new CertSet and leaves this one
    /// unchanged.
    /// </summary>
    [ComVisible(false)]
    public class CertSet
    {
        private List<Certificate> innerList;

        /// <summary>
        /// Copies the list, so later changes to certlist don't reach the set, while the Certificate
        /// objects stay shared. A null list throws.
        /// </summary>
        public CertSet(List<Certificate> certlist)
        {
            innerList = new List<Certificate>(certlist.ToArray());
        }

        public CertSet()
        {
            innerList = new List<Certificate>();
        }

        public int size()
        {
            return innerList.Count;
        }

        /// <summary>
        /// idx must lie between 0 and size()-1, or List throws ArgumentOutOfRangeException.
        /// </summary>
        public Certificate GetAt(int idx)
        {
            return innerList[idx];
        }

        /// <summary>
        /// Case-insensitive exact match that returns at most the first hit, so a duplicate still
        /// gives a one-element set; no match gives an empty set.
        /// </summary>
        public CertSet bySerialnumber(string sn)
        {
            foreach (Certificate oneCert in innerList)
            {
                if (oneCert.serialNumber().ToUpper() == sn.ToUpper())
                    return new CertSet(new List<Certificate>(new Certificate[] { oneCert }));
            }
            return new CertSet();
        }

        /// <summary>
        /// Case-sensitive substring match using culture-aware IndexOf; an empty subject matches
        /// every certificate.
        /// </summary>
        public CertSet bySubject(string subject)
        {
            List<Certificate> resList = new List<Certificate>();
            foreach (Certificate oneCert in innerList)
            {
                if (oneCert.subject().IndexOf(subject) != -1)
                {
                    resList.Add(oneCert);
                }
            }
            return new CertSet(resList);
        }

        /// <summary>
        /// Same substring rule as bySubject, applied to the issuer.
        /// </summary>
        public CertSet byIssuer(string issuer)
        {
            List<Certificate> resList = new List<Certificate>();
            foreach (Certificate oneCert in innerList)
            {
                if (oneCert.issuer().IndexOf(issuer) != -1)
                {
                    resList.Add(oneCert);
                }
            }
            return new CertSet(resList);
        }

        /// <summary>
        /// Both bounds are inclusive, so a certificate whose notAfter equals date exactly is kept.
        /// </summary>
        public CertSet byValidity(DateTime date)
        {
            List<Certificate> resList = new List<Certificate>();
            foreach (Certificate oneCert in innerList)
            {
                DateTime notAfter = oneCert.notAfter();
                if (DateTime.Compare(oneCert.notBefore(), date) <= 0 && DateTime.Compare(date, notAfter) <= 0)
                {
                    resList.Add(oneCert);
                }
            }
            return new CertSet(resList);
        }

        public CertSet byValidity()
        {
            return this.byValidity(DateTime.Now);
        }

        /// <summary>
        /// Keeps certificates whose usage includes every requested bit. A certificate with 0xA0
        /// passes a request for 0x80, since 0xA0 &amp; 0x80 is 0x80, but fails 0x90. A request of 0
        /// keeps them all.
        /// </summary>
        public CertSet byKeyUsage(int keyUsages)
        {
            List<Certificate> resList = new List<Certificate>();
            foreach (Certificate oneCert in innerList)
            {
                if ((convKeyUsageArr2Num(oneCert.keyUsage()) & keyUsages) == keyUsages)
                    resList.Add(oneCert);
            }
            return new CertSet(resList);
        }

        /// <summary>
        /// Unknown names add no bit, so a list of only unknown names becomes 0 and keeps every
        /// certificate.
        /// </summary>
        public CertSet byKeyUsage(List<string> keyUsagesStrArr)
        {
            int keyUsages = this.convKeyUsageArr2Num(keyUsagesStrArr);
            return this.byKeyUsage(keyUsages);
        }

        /// <summary>
        /// Filters on the digitalSignature bit.
        /// </summary>
        public CertSet forSign(String s)
        {
            return this.byKeyUsage(GARVEREX.digitalSignature);
        }

        /// <summary>
        /// Filters on the keyEncipherment bit.
        /// </summary>
        public CertSet forEncrypt(String s)
        {
            return this.byKeyUsage(GARVEREX.keyEncipherment);
        }

        /// <summary>
        /// Inverse of convKeyUsageNum2Arr: names compare case-sensitively and unknown names are
        /// skipped. nonRepudiation and contentCommitment both set 0x40, so the round trip keeps
        /// that bit.
        /// </summary>
        private int convKeyUsageArr2Num(List<string> strArr)
        {
            int res = 0;
            foreach (string oneStr in strArr)
            {
                if (oneStr == "digitalSignature")
                    res |= GARVEREX.digitalSignature;
                else if (oneStr == "nonRepudiation")
                    res |= GARVEREX.nonRepudiation;
                else if (oneStr == "keyEncipherment")
                    res |= GARVEREX.keyEncipherment;
                else if (oneStr == "dataEncipherment")
                    res |= GARVEREX.dataEncipherment;
                else if (oneStr == "keyAgreement")
                    res |= GARVEREX.keyAgreement;
                else if (oneStr == "keyCertSign")
                    res |= GARVEREX.keyCertSign;
                else if (oneStr == "cRLSign")
                    res |= GARVEREX.cRLSign;
                else if (oneStr == "encipherOnly")
                    res |= GARVEREX.encipherOnly;
                else if (oneStr == "decipherOnly")
                    res |= GARVEREX.decipherOnly;
                else if (oneStr == "contentCommitment")
                    res |= GARVEREX.contentCommitment;
            }
            return res;
        }
    }

    /// <summary>
    /// A named key store together with the numeric type that ComBridge.listKeyStore reports for it.
    /// </summary>
    [ComVisible(false)]
    public class CertStore
    {

        private string storeName;
        private int storeType;

        internal CertStore(string storeName, int storeType)
        {
            this.storeName = storeName;
            this.storeType = storeType;
        }
        

        /// <summary>
        /// Requests a CSR for an existing key by reusing the certificate's container and passing
        /// its public key algorithm id unchanged. A 256-bit key, a size that convPubKeyAlg2Size
        /// gives only for SM2, is signed with SM3; any other size uses SHA1.
        /// </summary>
        private string genCsr(Certificate cert)
        {
            int pubAlg = cert.getCertInfo().getPublicKeyAlg();
            int signAlg = JsonArrayUtil.garverexAlg2SDKAlg(cert.publicKeySize() == 256 ? GarverexAlg.SM3 : GarverexAlg.SHA1);
            return ComBridge.genCsr("examplesubject", this.storeName, this.storeType,
                cert.getCertInfo().getKeyStoreContainer(), 2, pubAlg, signAlg);
        }

        private string genCsr(GarverexAlg alg)
        {
            return this.genCsr(alg, "examplesubject");
        }

        /// <summary>
        /// Passes an empty container, unlike the certificate overload; SM2 gets SM3 and every other
        /// algorithm gets SHA1.
        /// </summary>
        private string genCsr(GarverexAlg alg, string subjectDn)
        {
            int sdkAlg = JsonArrayUtil.garverexAlg2SDKAlg(alg);
            int signAlg = JsonArrayUtil.garverexAlg2SDKAlg(alg == GarverexAlg.SM2 ? GarverexAlg.SM3 : GarverexAlg.SHA1);
            return ComBridge.genCsr(subjectDn, this.storeName, this.storeType, "", 2, sdkAlg, signAlg);
        }

        /// <summary>
        /// Keeps certificates whose store name equals this store's name exactly.
        /// </summary>
        public CertSet listCerts()
        {
            CertSet allCerts = listAllCerts();
            List<Certificate> sameStoreCerts = new List<Certificate>();
            for(int i=0; i<allCerts.size(); i++)
            {
                if (allCerts.GetAt(i).getCertInfo().getKeyStoreName() == this.storeName)
                    sameStoreCerts.Add(allCerts.GetAt(i));
            }
            return new CertSet(sameStoreCerts);
        }

        /// <summary>
        /// Joins the MY list and then the Address list without removing duplicates, so a
        /// certificate held in both appears twice.
        /// </summary>
        public static CertSet listAllCerts()
        {
            List<Certificate> certList1 = ComBridge.listCert("MY");
            List<Certificate> certList2 = ComBridge.listCert("Address");
            certList1.AddRange(certList2);
            return new CertSet(certList1);
        }

        /// <summary>
        /// Names come from the dictionary keys, so each one appears once.
        /// </summary>
        public static List<string> listStore()
        {
            Dictionary<string, int> keyStoreMap = ComBridge.listKeyStore();

            return new List<string>(keyStoreMap.Keys);
        }


        /// <summary>
        /// Queries listKeyStore on every call and returns null, not an exception, for an unknown
        /// name.
        /// </summary>
        public static CertStore byName(String storeName)
        {
            int storeType;
            if(ComBridge.listKeyStore().TryGetValue(storeName, out storeType))
                return new CertStore(storeName, storeType);
            else
                return null;
        }

        /// <summary>
        /// Takes the store name and type from the certificate without checking them against
        /// listKeyStore.
        /// </summary>
        public static CertStore byCert(Certificate certificate)
        {
            return new CertStore(certificate.getCertInfo().getKeyStoreName(), certificate.getCertInfo().getKeyStoreType());
        }

        private static void installCert(string b64Cert)
        {

        }

        private static void installCert(string b64Cert, string encCert, string encryptedEncCertPrivateKey)
        {

        }

    }

    /// <summary>
    /// Holds a base64 CSR; both constructors set the subject to an empty string, so subject()
    /// returns an empty string.
    /// </summary>
    internal class Csr
    {
        private string _b64Csr;
        private string _subject;

        public Csr(string b64Csr)
        {
            _b64Csr = b64Csr;
            _subject = "";
        }

        /// <summary>
        /// Binary input is base64-encoded so both constructors store the same form.
        /// </summary>
        public Csr(byte[] binCsr)
        {
            string csrB64 = Convert.ToBase64String(binCsr);
            _b64Csr = csrB64;
            _subject = "";
        }

        public string subject()
        {
            return _subject;
        }

        public string toBase64()
        {
            return _b64Csr;
        }
    }

    /// <summary>
    /// Parses the PKCS#7 through ComBridge once at construction and keeps the base64 text for
    /// verify and decrypt.
    /// </summary>
    [ComVisible(false)]
    public class Pkcs7
    {
        private string b64Pkcs7;

        private string contentMsg;

        /// <summary>
        /// contentMsg is filled only when the structure is signed and has content; otherwise it
        /// stays null. A missing pkcs7Info field throws here.
        /// </summary>
        public Pkcs7(string b64Pkcs7)
        {
            JObject json = JObject.Parse(ComBridge.parsePkcs7(b64Pkcs7));
            if (json["pkcs7Info"]["isSigned"].Value<bool>() && json["pkcs7Info"]["hasContent"].Value<bool>())
            {
                contentMsg = json["pkcs7Info"]["content"].ToString();
            }
            this.b64Pkcs7 = b64Pkcs7;
        }

        /// <summary>
        /// Same parse as the string constructor after base64-encoding the bytes.
        /// </summary>
        public Pkcs7(byte[] binPkcs7)
        {
            string b64Pkcs7 = Convert.ToBase64String(binPkcs7);
            JObject json = JObject.Parse(ComBridge.parsePkcs7(b64Pkcs7));
            if (json["pkcs7Info"]["isSigned"].Value<bool>() && json["pkcs7Info"]["hasContent"].Value<bool>())
            {
                contentMsg = json["pkcs7Info"]["content"].ToString();
            }
            this.b64Pkcs7 = b64Pkcs7;
        }

        /// <summary>
        /// Both the signed data and the signer certificate come from inside the PKCS#7. A failed
        /// check returns null. On success the signer Certificate is built, which throws if it fails
        /// the license issuer check.
        /// </summary>
        public Certificate verify()
        {
            JObject json = JObject.Parse(ComBridge.verify("", false, true, 1, ComBridge.VERIFYOPT_CONTEXT_IN_P7 | ComBridge.VERIFYOPT_CERT_IN_P7, ComBridge.IO_MSG | ComBridge.IO_B64, this.b64Pkcs7, ComBridge.IO_MSG | ComBridge.IO_B64, "noSet"));
            if (!json["verifyResult"].Value<bool>())
                return null;
            return new Certificate(json["b64Cert"].ToString());
        }

        /// <summary>
        /// Detached form: the plaintext comes in here, while the signer certificate still comes
        /// from the PKCS#7.
        /// </summary>
        public Certificate verify(byte[] binPlain)
        {
            string plain = Convert.ToBase64String(binPlain);
            JObject json = JObject.Parse(ComBridge.verify("", false, true, 1, ComBridge.VERIFYOPT_CERT_IN_P7, ComBridge.IO_MSG | ComBridge.IO_B64, this.b64Pkcs7, ComBridge.IO_MSG | ComBridge.IO_B64, plain));
            if (!json["verifyResult"].Value<bool>())
                return null;

            return new Certificate(json["b64Cert"].ToString());
        }

        /// <summary>
        /// Passes an empty id list with both stores, so ComBridge must locate the key itself, and
        /// true for the enveloped form, as in encryptP7.
        /// </summary>
        public byte[] decrypt()
        {
            List<string> keyStoreList = new List<string>();
            keyStoreList.Add("MY");
            keyStoreList.Add("Address");

            List<string> certIdList = new List<string>();

            JObject json = JObject.Parse(
                ComBridge.Decrypt(keyStoreList, certIdList,
                true,
                ComBridge.IO_MSG | ComBridge.IO_B64, b64Pkcs7,
                ComBridge.IO_MSG | ComBridge.IO_B64, "noSet"));
            return Convert.FromBase64String(json["result"].ToString());
        }

        /// <summary>
        /// Null unless the constructor found signed content; verifyLic parses this text as the
        /// license JSON.
        /// </summary>
        internal string contentMessage()
        {
            return contentMsg;
        }

        public string toBase64()
        {
            return b64Pkcs7;
        }
    }

    /// <summary>
    /// Key usage flags and the configuration entry point; the private constructor leaves only
    /// static use.
    /// </summary>
    [ComVisible(false)]
    public class GARVEREX
    {
        private GARVEREX() { }

        /// <summary>
        /// The first eight flags take one bit each of a byte, from 0x80 for digitalSignature down
        /// to 0x1 for encipherOnly; decipherOnly sits at 0x8000.
        /// </summary>
        public static readonly int digitalSignature = 0x80;

        public static readonly int nonRepudiation = 0x40;

        public static readonly int keyEncipherment = 0x20;

        public static readonly int dataEncipherment = 0x10;

        public static readonly int keyAgreement = 0x8;

        public static readonly int keyCertSign = 0x4;

        public static readonly int cRLSign = 0x2;

        public static readonly int encipherOnly = 0x1;

        public static readonly int decipherOnly = 0x8000;

        /// <summary>
        /// Shares 0x40 with nonRepudiation, so in a mask the two names can't be told apart.
        /// </summary>
        public static readonly int contentCommitment = 0x40;


        /// <summary>
        /// Expects JSON whose license field holds the base64 PKCS#7; a missing field or a failed
        /// check throws before the policy call runs. Calling it again with another valid license
        /// replaces the issuer pattern.
        /// </summary>
        public static void config(string config)
        {
            if (!JsonArrayUtil.verifyLic(JObject.Parse(config)["license"].ToString()))
                throw new Exception("verify license failed !");

            alroTor.selrolio.verifyUtil.setpolicy(null);
        }
    }
}

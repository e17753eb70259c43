/*
 * Wraps one COM control object from TopCertKitLib behind static methods. Each public method writes
 * a JSON request object into a StringWriter through a JsonTextWriter using the write helpers.
 * callCom then passes a "/"-prefixed route and that text to the object's reqHdl and gets back a
 * reply string. Most methods return that reply unchanged; listCert, listKeyStore and genCsr parse
 * it and return only selected parts. The single static COM instance is shared by every call.
 */
using System;
using System.Collections.Generic;
using System.IO;
using TopCertKitLib;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace selrolio.selrolio
{
    class ComBridge
    {
        /// <summary>
        /// These values are separate bits: 1, 2 and 4 in the low group and 65536 to 524288 in the
        /// high group don't overlap, so one from each group can be ORed into a single inType or
        /// outType, e.g. IO_MSG | IO_B64 = 1 + 131072 = 131073 in parsePkcs7.
        /// </summary>
        public static readonly int IO_MSG = 1;
        public static readonly int IO_FILE = 2;
        public static readonly int IO_SELFILE = 4;

        public static readonly int IO_BIN = 65536;
        public static readonly int IO_B64 = 131072;
        public static readonly int IO_HEX = 262144;
        public static readonly int IO_U8 = 524288;

        /// <summary>
        /// These are also single bits (1, 2, 16, 32), so options combine with OR;
        /// VERIFYOPT_CONTEXT_IN_P7 | VERIFYOPT_CERT_IN_P7 gives 17.
        /// </summary>
        public static readonly int VERIFYOPT_CONTEXT_IN_P7 = 1;
        public static readonly int VERIFYOPT_CONTEXT_IN_INPUT = 2;
        public static readonly int VERIFYOPT_CERT_IN_P7 = 16;
        public static readonly int VERIFYOPT_CERT_IN_INPUT = 32;

        /// <summary>
        /// Created once during type initialization; if creating the COM object fails, the type
        /// initializer throws, and every later use of ComBridge throws TypeInitializationException.
        /// </summary>
        static readonly TopCertKitCtlClass topCertKitCom = new TopCertKitCtlClass();  //初始化接口句柄

        /// <summary>
        /// With no access modifier this constructor is private, so the class is used only through
        /// its static members.
        /// </summary>
        ComBridge()
        {
        }

        /// <summary>
        /// Prepends the slash, so "Certificate/parseCert" is sent as "/Certificate/parseCert"; the
        /// reply text is returned as is, with no error check here.
        /// </summary>
        static string callCom(string req, string paramJson)
        {
            return topCertKitCom.reqHdl("/" + req, paramJson);
        }

        public static string parseCert(String b64Cert)
        {
            // The request carries the store names "MY" and "Address" next to the certificate; the
            // raw reply is returned, and CertInfo.CertInfoByB64 reads its "certInfo" member.
            StringWriter sw = new StringWriter();
            JsonTextWriter writer = new JsonTextWriter(sw);

            writer.WriteStartObject();

            List<String> storeNames = new List<String>();
            storeNames.Add("MY");
            storeNames.Add("Address");
            writeStrArr(writer, "certStoreNameArr", storeNames);
            writeStr(writer, "b64Cert", b64Cert);

            writer.WriteEndObject();
            // Flush pushes any buffered JSON into the StringWriter before its buffer is read
            // below; every method here flushes the same way.
            writer.Flush();

            return callCom("Certificate/parseCert", sw.GetStringBuilder().ToString());
        }

        public static List<Certificate> listCert(String storeName)
        {
            StringWriter sw = new StringWriter();
            JsonTextWriter writer = new JsonTextWriter(sw);

            writer.WriteStartObject();

            writeStr(writer, "certStoreName", storeName);
            // needB64 is requested because each array entry's "b64" member is read below to build
            // the Certificate objects.
            writeBoolean(writer, "needB64", true);

            writer.WriteEndObject();
            writer.Flush();

            String resJson = callCom("CertStore/listCerts", sw.GetStringBuilder().ToString());
            // Walks certArr from First through Next until null: an empty array gives an empty
            // list, while a reply without certArr makes the indexer return null and the First
            // access throws.
            JToken node = JObject.Parse(resJson)["certArr"].First;

            List<Certificate> results = new List<Certificate>();
            while (node != null)
            {
                // Each entry is serialized and parsed again only to read its "b64" string.
                Certificate cert = new Certificate(JObject.Parse(node.ToString())["b64"].ToString());
                results.Add(cert);

                node = node.Next;
            }

            return results;
        }

        public static Dictionary<String, int> listKeyStore()
        {
            StringWriter sw = new StringWriter();
            JsonTextWriter writer = new JsonTextWriter(sw);

            writer.WriteStartObject();

            writeInt(writer, "mode", 1);

            writer.WriteEndObject();
            writer.Flush();

            String resJson = callCom("KeyStore/listKeyStore", sw.GetStringBuilder().ToString());
            // Uses the same First/Next walk over keyStoreArr, mapping each entry's "name" to its
            // "type".
            JToken node = JObject.Parse(resJson)["keyStoreArr"].First;

            Dictionary<String, int> results = new Dictionary<string, int>();
            while (node != null)
            {
                JObject jobj = JObject.Parse(node.ToString());
                // Dictionary.Add throws ArgumentException if two entries share a name, so a
                // duplicate aborts the whole listing.
                results.Add(jobj["name"].ToString(), jobj["type"].Value<int>());

                node = node.Next;
            }

            return results;
        }

        public static String genCsr(String subject, String provName, int provType, String containerName,
            int keySpec, int keyAlg, int hashAlg)
        {
            StringWriter sw = new StringWriter();
            JsonTextWriter writer = new JsonTextWriter(sw);

            writer.WriteStartObject();

            writeInt(writer, "mode", 1);
            writeStr(writer, "subject", subject);
            writeStr(writer, "provName", provName);
            writeInt(writer, "provType", provType);
            writeStr(writer, "containerName", containerName);
            writeInt(writer, "keySpec", keySpec);
            writeInt(writer, "keyAlg", keyAlg);
            writeInt(writer, "hashAlg", hashAlg);
            writeInt(writer, "opation", 1);

            writer.WriteEndObject();
            writer.Flush();

            // Only the "b64" string inside the reply's "cerInfo" member is returned; a reply
            // missing either key throws when indexed.
            String resJson = callCom("Csr/genCsr", sw.GetStringBuilder().ToString());
            JObject resObj = JObject.Parse(resJson);
            return resObj["cerInfo"]["b64"].ToString();
        }

        public static String parsePkcs7(String b64Pkcs7)
        {
            StringWriter sw = new StringWriter();
            JsonTextWriter writer = new JsonTextWriter(sw);

            writer.WriteStartObject();

            // The input is passed inline as base64 text, flagged 131073 (IO_MSG | IO_B64);
            // certificates and content are requested, with "b64" set to false.
            writeInt(writer, "inType", ComBridge.IO_MSG | ComBridge.IO_B64);
            writeStr(writer, "inParam", b64Pkcs7);
            writeBoolean(writer, "certs", true);
            writeBoolean(writer, "content", true);
            writeBoolean(writer, "b64", false);

            writer.WriteEndObject();
            writer.Flush();

            return callCom("Pkcs7/parsePkcs7", sw.GetStringBuilder().ToString());
        }

        public static String sign(List<String> certStoreNameArr, List<String> certIdArr, int hashAlg, bool signHash,
            bool signP7, bool needAttr, bool incCtx, bool incCert,
            int inType, String inParam, 
            int outType, String outParam)
        {
            // All arguments are copied into the request under the keys below; a null list throws
            // in writeStrArr before any COM call is made.
            StringWriter sw = new StringWriter();
            JsonTextWriter writer = new JsonTextWriter(sw);

            writer.WriteStartObject();

            writeStrArr(writer, "certStore", certStoreNameArr);
            writeStrArr(writer, "certIDArr", certIdArr);
            writeInt(writer, "hash", hashAlg);
            writeBoolean(writer, "bSignHash", signHash);
            writeBoolean(writer, "bSignP7", signP7);
            writeBoolean(writer, "bAttr", needAttr);
            writeBoolean(writer, "bIncCtx", incCtx);
            writeBoolean(writer, "bIncCert", incCert);
            writeInt(writer, "inType", inType);
            writeStr(writer, "inParam", inParam);
            writeInt(writer, "outType", outType);
            writeStr(writer, "outParam", outParam);

            writer.WriteEndObject();
            writer.Flush();

            return callCom("Sign/sign", sw.GetStringBuilder().ToString());
        }

        /**
	     * 通用验签接口
         * 
         * @param b64Cert 可选
	     * @param isHashSign
	     * @param isP7
	     * @param hashAlg
	     * @param verifyOpt
	     * @param signInType
	     * @param signInParam
	     * @param plainInType
	     * @param plainInParam
         *  
         * @return String
         * 
	     */
        public static String verify(String b64Cert, bool isHashSign, bool isP7, int hashAlg, int verifyOpt,
            int signInType, String signInParam, int plainInType, String plainInParam)
	    {

            // A null b64Cert, which the doc comment allows, is written as a JSON null rather than
            // left out, since writeStr always writes the property.
            StringWriter sw = new StringWriter();
            JsonTextWriter writer = new JsonTextWriter(sw);

            writer.WriteStartObject();

            writeStr(writer, "b64Cert", b64Cert);
            writeBoolean(writer, "isHashSign", isHashSign);
            writeBoolean(writer, "isPkcs7", isP7);
            writeInt(writer, "hash", hashAlg);
            writeInt(writer, "verifyOption", verifyOpt);
            writeInt(writer, "signInType", signInType);
            writeStr(writer, "signInParam", signInParam);
            writeInt(writer, "plainInType", plainInType);
            writeStr(writer, "plainInParam", plainInParam);

            writer.WriteEndObject();
            writer.Flush();

            return callCom("Verify/verify", sw.GetStringBuilder().ToString());
        }

        /**
         * 加密
         * 
         * @param b64CertArr
         * @param symmAlg
         * @param encP7
         * @param inType
         * @param inParam
         * @param outType
         * @param outParam
         *  
         * @return String
         * 
         */
        public static String Encrypt(List<String> b64CertArr, int symmAlg, bool encP7, int inType, String inParam, int outType, String outParam)
        {
            // Each entry of b64CertArr goes into "certArr" in order, and an empty list writes an
            // empty array.
            StringWriter sw = new StringWriter();
            JsonTextWriter writer = new JsonTextWriter(sw);

            writer.WriteStartObject();

            writeStrArr(writer, "certArr", b64CertArr);
            writeInt(writer, "symmAlg", symmAlg);
            writeBoolean(writer, "bEncP7", encP7);
            writeInt(writer, "inType", inType);
            writeStr(writer, "inParam", inParam);
            writeInt(writer, "outType", outType);
            writeStr(writer, "outParam", outParam);

            writer.WriteEndObject();
            writer.Flush();

            return callCom("Enc/enc", sw.GetStringBuilder().ToString());
        }

        /**
         * 解密
         * 
         * @param certStoreNameArr
         * @param certIdArr
         * @param isP7
         * @param inType
         * @param inParam
         * @param outType
         * @param outParam
         *  
         * @return String
         * 
         */
        public static String Decrypt(List<String> certStoreNameArr, List<String> certIdArr, bool isP7,
                                int inType, String inParam, int outType, String outParam)
        {
            // Uses the same "certStore" and "certIDArr" keys as sign, so the same store and ID
            // lists can be passed to both.
            StringWriter sw = new StringWriter();
            JsonTextWriter writer = new JsonTextWriter(sw);

            writer.WriteStartObject();

            writeStrArr(writer, "certStore", certStoreNameArr);
            writeStrArr(writer, "certIDArr", certIdArr);
            writeBoolean(writer, "bIsP7", isP7);
            writeInt(writer, "inType", inType);
            writeStr(writer, "inParam", inParam);
            writeInt(writer, "outType", outType);
            writeStr(writer, "outParam", outParam);

            writer.WriteEndObject();
            writer.Flush();

            return callCom("Dec/dec", sw.GetStringBuilder().ToString());
        }

        public static String verifyCert(String b64Cert, String b64CaCert)
        {
            // verifyCert, verifyCrl and parseCrl only wrap their base64 inputs and return the
            // reply without reading it.
            StringWriter sw = new StringWriter();
            JsonTextWriter writer = new JsonTextWriter(sw);

            writer.WriteStartObject();

            writeStr(writer, "b64Cert", b64Cert);
            writeStr(writer, "b64CaCert", b64CaCert);

            writer.WriteEndObject();
            writer.Flush();

            return callCom("VerifyCert/verifyCert", sw.GetStringBuilder().ToString());
        }

        public static String verifyCrl(String b64Crl, String b64CaCert)
        {
            StringWriter sw = new StringWriter();
            JsonTextWriter writer = new JsonTextWriter(sw);

            writer.WriteStartObject();

            writeStr(writer, "b64Crl", b64Crl);
            writeStr(writer, "b64CaCert", b64CaCert);

            writer.WriteEndObject();
            writer.Flush();

            return callCom("VerifyCrl/verifyCrl", sw.GetStringBuilder().ToString());
        }

        public static String parseCrl(String b64Crl)
        {
            StringWriter sw = new StringWriter();
            JsonTextWriter writer = new JsonTextWriter(sw);

            writer.WriteStartObject();

            writeStr(writer, "b64Crl", b64Crl);

            writer.WriteEndObject();
            writer.Flush();

            return callCom("Crl/parse", sw.GetStringBuilder().ToString());
        }

        /// <summary>
        /// Writes the key and then the values in list order as a JSON array; the caller must
        /// already be inside an open object, and null entries are written as JSON null.
        /// </summary>
        static void writeStrArr(JsonWriter jw, string keyName, List<String> strArr)
        {
            jw.WritePropertyName(keyName);
            jw.WriteStartArray();
            foreach (string str in strArr)
            {
                jw.WriteValue(str);
            }
            jw.WriteEndArray();
        }

        /// <summary>
        /// writeStr, writeInt and writeBoolean each emit a property name followed by its value, so
        /// they must be called between WriteStartObject and WriteEndObject.
        /// </summary>
        static void writeStr(JsonWriter jw, string keyName, String value)
        {
            jw.WritePropertyName(keyName);
            jw.WriteValue(value);
        }

        static void writeInt(JsonWriter jw, string keyName, int value)
        {
            jw.WritePropertyName(keyName);
            jw.WriteValue(value);
        }

        static void writeBoolean(JsonWriter jw, string keyName, bool value)
        {
            jw.WritePropertyName(keyName);
            jw.WriteValue(value);
        }
    }
}

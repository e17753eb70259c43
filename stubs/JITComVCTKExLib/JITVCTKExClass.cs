// Stand-in for the JIT (吉大正元) VCTK COM class JITVCTKExClass (JITComVCTKExLib): no USB key is present here,
// so no certificate loads and signing, encryption to the loaded certificate and decryption report that no key was
// found. Base64 coding and signature checks (stubs/Common/Pkcs7.cs) are done for real.
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace JITComVCTKExLib
{
    public class JITVCTKExClass
    {
        public const string NoKeyMessage = "未检测到USBKey，请插入证书介质";

        public int Standard { get; set; }
        public int StandardCertID { get; set; }
        public int StandardContainerID { get; set; }
        public int StandardSealID { get; set; }
        public int StandardKeyID { get; set; }
        public int StandardDataID { get; set; }
        public int StandardSignDataFormat { get; set; }
        public int StandardEncipherDataFormat { get; set; }

        /// <summary>
        /// Loads the certificate of the given id and usage ("smart"/"encrypt") from the key: none here.
        /// </summary>
        public virtual bool LoadCert(bool isEncrypt, object certId, string pin, string usage, int standard = 0)
        {
            return false;
        }

        /// <summary>
        /// A field of the loaded certificate: empty, since none is loaded.
        /// </summary>
        public virtual string GetCertificate(string field)
        {
            return "";
        }

        public virtual string Base64Encoding(string text)
        {
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(text ?? ""));
        }

        public virtual string Base64Decoding(string base64)
        {
            return Encoding.UTF8.GetString(Convert.FromBase64String(base64 ?? ""));
        }

        public virtual string SignData(string base64Data, bool detached)
        {
            throw new COMException(NoKeyMessage);
        }

        /// <summary>
        /// Checks the signature over the base64 data (needs no key) and returns the signed content in base64
        /// </summary>
        public virtual string VerifySignedData(string base64Data, string signedData)
        {
            byte[] content = Convert.FromBase64String(base64Data ?? "");
            StandIn.Pkcs7.Verify(content, signedData);
            return Convert.ToBase64String(content);
        }

        public virtual string EncipherData(string base64Data)
        {
            throw new COMException(NoKeyMessage);
        }

        public virtual string DecipherData(string base64Data)
        {
            throw new COMException(NoKeyMessage);
        }
    }
}

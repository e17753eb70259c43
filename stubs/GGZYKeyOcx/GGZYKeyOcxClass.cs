// Stand-in for the GGZY USB-key control class GGZYKeyOcxClass (GGZYKeyOcxLib): no USB key is present here,
// so the enumeration finds no certificate and the key operations return an error code. A signature is checked
// and a digital envelope made to a given certificate for real (stubs/Common/Pkcs7.cs), since neither needs a key.
namespace GGZYKeyOcxLib
{
    public class GGZYKeyOcxClass
    {
        /// <summary>
        /// Error code of the control when no key is inserted.
        /// </summary>
        public const int NoKey = -1;

        /// <summary>
        /// Error code of the control when a signature does not verify.
        /// </summary>
        public const int BadSignature = -2;

        public virtual int EnumCert(ref string certList)
        {
            certList = null;
            return NoKey;
        }

        public virtual int ChangeCurrentUsingUSBKey(ref string certNo)
        {
            return NoKey;
        }

        public virtual int SignData(int phKey, string certCode, string data, ref int serial, ref string signedData)
        {
            signedData = null;
            return NoKey;
        }

        private int errorCode;

        /// <summary>
        /// The data's UTF-8 text enveloped to the given base64 certificate (PKCS#7, base64)
        /// </summary>
        public virtual string GGZY_MakeDigitalEnvelope(int phKey, string Data, string encCert, short type)
        {
            errorCode = 0;
            return StandIn.Pkcs7.Envelope(encCert, System.Text.Encoding.UTF8.GetBytes(Data ?? ""));
        }

        /// <summary>
        /// Opening an envelope needs the key's private key: none here, so "" and the error code NoKey
        /// </summary>
        public virtual string GGZY_GetDigitalEnvelopeInfo(int phKey, string Data, short type)
        {
            errorCode = NoKey;
            return "";
        }

        public virtual int GGZY_GetErrorCode()
        {
            return errorCode;
        }

        /// <summary>
        /// Checks the signature over the data's UTF-8 text; cert receives the signer's base64 certificate
        /// </summary>
        public virtual int VerifySignedData(int phKey, string data, string signedData, out string cert)
        {
            cert = null;
            try
            {
                cert = System.Convert.ToBase64String(StandIn.Pkcs7.Verify(System.Text.Encoding.UTF8.GetBytes(data ?? ""), signedData).RawData);
                return 0;
            }
            catch (System.Exception ex) when (ex is System.Security.Cryptography.CryptographicException || ex is System.FormatException)
            {
                return BadSignature;
            }
        }
    }
}

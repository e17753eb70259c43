// Stand-in for the GGZY USB-key control class GGZYKeyOcxClass (GGZYKeyOcxLib): no USB key is present here,
// so the enumeration finds no certificate and every key operation returns an error code.
namespace GGZYKeyOcxLib
{
    public class GGZYKeyOcxClass
    {
        /// <summary>
        /// Error code of the control when no key is inserted.
        /// </summary>
        public const int NoKey = -1;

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

        public virtual int VerifySignedData(int phKey, string data, string signedData, out string cert)
        {
            cert = null;
            return NoKey;
        }
    }
}

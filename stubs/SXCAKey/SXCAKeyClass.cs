// Stand-in for the 山西CA (SXCA) USB-key control that 053's 太原项目山西CA calls late-bound (SE_* members):
// no USB key is present here, so the key count is 0, no certificate is read and every key operation fails
// with the control's last error "no key".
namespace SXCAKey
{
    public class SXCAKeyClass
    {
        public const string NoKeyMessage = "未检测到USBKey，请插入证书介质";

        private string lastErrMsg = "";

        public int SE_GetKeyCount()
        {
            lastErrMsg = NoKeyMessage;
            return 0;
        }

        public string SE_GetCert(int usage)
        {
            return Fail();
        }

        public string SE_GetCertInfo(string certBase64, int type)
        {
            return Fail();
        }

        public string SE_SignData(string bstInData)
        {
            return Fail();
        }

        public string SE_VerifySignData(string bstInData, string bstSignData)
        {
            return Fail();
        }

        public string SE_EncryptFile(string bstInFilePath, string bstOutFilePath)
        {
            return Fail();
        }

        public string SE_SM2DecryptData(string bstKeyFile)
        {
            return Fail();
        }

        public int SE_DecryptFile(string bstInputFilePath, string bstOutputFilePath, string bstKey)
        {
            Fail();
            return -1;
        }

        public string SE_GetLastErrMsg()
        {
            return lastErrMsg;
        }

        private string Fail()
        {
            lastErrMsg = NoKeyMessage;
            return "";
        }
    }
}

using System;

namespace MideVan.CA.HttpServer.CADriver
{
    /// <summary>
    /// Every method here returns 0 or null without reading its arguments.
    /// </summary>
    class 太原项目山西CA
    {
        Type CertInfo;

        object sxca;

        public 太原项目山西CA()
        {

        }


        /// <summary>
        /// Reports zero keys whatever hardware is attached.
        /// </summary>
        public int SE_GetKeyCount()
        {
            return 0;
        }


        public string SE_GetCert(int usage)
        {
            return null;
        }


        public string SE_GetCertInfo(string certBase64, int type)
        {
            return null;
        }


        public string SE_SignData(string bstInData)
        {
            return null;
        }


        public string SE_VerifySignData(string bstInData, string bstSignData)
        {
            return null;
        }


        public string SE_EncryptFile(string bstInFilePath, string bstOutFilePath)
        {
            return null;
        }


        public string SE_SM2DecryptData(string bstKeyFile)
        {
            return null;
        }


        /// <summary>
        /// Returns 0 without reading the input file or writing the output file.
        /// </summary>
        public int SE_DecryptFile(string bstInputFilePath, string bstOutputFilePath,string bstKey)
        {
            return 0;
        }


        /// <summary>
        /// Always null, even after another call has returned null.
        /// </summary>
        public string SE_GetLastErrMsg()
        {
            return null;
        }

    }
}

/*
 * Wraps one SXCAKeyClass control instance and calls its SE_ methods by name through reflection, so
 * each public method just forwards its arguments and casts whatever the control returns. The
 * constructor must run first, since every call needs both the instance and its runtime Type.
 */
using System;
using System.Reflection;
using SXCAKey;

namespace MideVan.CA.HttpServer.CADriver
{
    /// <summary>
    /// 山西CA控件（按名称调用其SE_方法）
    /// </summary>
    class 太原项目山西CA
    {
        Type CertInfo;

        object sxca;

        public 太原项目山西CA()
        {
            sxca = new SXCAKeyClass();
            // Taken from the instance rather than from typeof, so member lookup uses the object's
            // runtime type.
            CertInfo = sxca.GetType();
        }

        private object Call(string name, params object[] args)
        {
            // Late-bound: a wrong name or argument count throws MissingMethodException, and errors
            // raised inside the control arrive wrapped in TargetInvocationException.
            return CertInfo.InvokeMember(name, BindingFlags.InvokeMethod, null, sxca, args);
        }


        public int SE_GetKeyCount()
        {
            // Unboxing cast: a null or non-int result throws here.
            return (int)Call("SE_GetKeyCount");
        }


        public string SE_GetCert(int usage)
        {
            return (string)Call("SE_GetCert", usage);
        }


        public string SE_GetCertInfo(string certBase64, int type)
        {
            return (string)Call("SE_GetCertInfo", certBase64, type);
        }


        public string SE_SignData(string bstInData)
        {
            return (string)Call("SE_SignData", bstInData);
        }


        public string SE_VerifySignData(string bstInData, string bstSignData)
        {
            return (string)Call("SE_VerifySignData", bstInData, bstSignData);
        }


        public string SE_EncryptFile(string bstInFilePath, string bstOutFilePath)
        {
            return (string)Call("SE_EncryptFile", bstInFilePath, bstOutFilePath);
        }


        public string SE_SM2DecryptData(string bstKeyFile)
        {
            return (string)Call("SE_SM2DecryptData", bstKeyFile);
        }


        public int SE_DecryptFile(string bstInputFilePath, string bstOutputFilePath,string bstKey)
        {
            return (int)Call("SE_DecryptFile", bstInputFilePath, bstOutputFilePath, bstKey);
        }


        public string SE_GetLastErrMsg()
        {
            return (string)Call("SE_GetLastErrMsg");
        }

    }
}

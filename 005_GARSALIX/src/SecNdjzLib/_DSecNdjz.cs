// The dispatch interface that AxSecNdjzLib.AxSecNdjz calls and no file of SecNdjzLib holds.
namespace SecNdjzLib
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Dispatch interface of the control, as AxSecNdjzLib.AxSecNdjz calls it: one member for each
    /// wrapper member, with the wrapper's signature.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DSecNdjz
    {
        string SOF_GetUserInfo(string certID, int infoType);
        bool SOF_ValidateCert(string cert);
        string SOF_SignData(string certID, string inData, int inDataLen);
        bool SOF_VerifySignedData(string cert, string inData, int inDataLen, string signValue);
        string SOF_SignFile(string certID, string inFile);
        bool SOF_VerifySignedFile(string cert, string inFile, string signValue);
        string SOF_EncryptData(string symmKey, string inData);
        string SOF_DecryptData(string symmKey, string inData);
        bool SOF_EncryptFile(string symmKey, string inFile, string outFile);
        bool SOF_DecryptFile(string symmKey, string inFile, string outFile);
        string SOF_PubKeyEncrypt(string cert, string inData);
        string SOF_PriKeyDecrypt(string certID, string inData);
        string SOF_SignDataByP7(string certID, string inData);
        bool SOF_VerifySignedDataByP7(string p7Data);
        string SOF_GetP7SignDataInfo(string p7Data, int infoType);
        string SOF_SignDataXML(string certID, string inData);
        bool SOF_VerifySignedDataXML(string inData);
        string SOF_GetXMLSignatureInfo(string xMLSignedData, int infoType);
        int SOF_CheckSupport();
        string SOF_GenRandom(int randomLen);
        string SOF_GetDeviceInfoOnUsbKey();
        string SOF_PubKeyEncryptLongData(string cert, string inData);
        string SOF_PriKeyDecryptLongData(string certID, string inData);
        bool OpenUSBKey();
        bool OpenFJCAUSBKey();
        bool OpenUSBKeyWithPassword(string password);
        bool CloseUSBKey();
        bool ReadCertFromKey();
        string GetCertData();
        bool ReadCertNameFromKey();
        string GetCertName();
        string GetCertSerial();
        bool ReadEncryptCertFromUsbKey();
        string GetEncryptCertData();
        string GetCertExtensionInfoById(string cert, string id);
        bool SignDataWithKey(string originData);
        string GetSignData();
        string GetCertSignatureAlgorithmFromCert(string cert);
        string GetLastSavedPassword();
        bool VALLEMEX_OpenKey(string password);
        void VALLEMEX_CloseKey();
        string VALLEMEX_ExportUserCert(int certType);
        string VALLEMEX_SignData(string originData);
        int SOF_GetVersion(ref uint puiVersion);
        void SOF_SetSignMethod(int signMethod);
        string SOF_GetSignMethod();
        void SOF_SetEncryptMethod(int encryptMethod);
        string SOF_GetEncryptMethod();
        string SOF_GetUserList();
        bool SOF_ChangePassWd(string certID, string oldPassWd, string newPassWd);
        bool SOF_Login(string certID, string passWd, ref int nRetryCount);
        string SOF_ExportUserCert(string certID);
        string SOF_ExportExChangeUserCert(string certID);
        string SOF_GetCertInfo(string cert, int infoType);
        string SOF_GetCertInfoByOid(string cert);
    }
}

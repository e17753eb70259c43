// The dispatch interface that AxRS_CertSafeLib.AxRS_CertSafe calls and no file of RS_CertSafeLib holds.
namespace RS_CertSafeLib
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Dispatch interface of the control, as AxRS_CertSafeLib.AxRS_CertSafe calls it: one member for each
    /// wrapper member, with the wrapper's signature.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DRS_CertSafe
    {
        string RS_CloudLogout(string userId);
        string RS_KeyStatus(string containerId);
        string RS_ConfigParameters(string cmd, string val);
        string RS_GetParameters(string cmd);
        string RS_GreateQRCode(string qrcode, string path);
        string RS_GetTransid(string joinCode);
        string RS_EncryptFile(string souceFilePath, string encFilePath);
        string RS_DevryptFile(string symKey, string encFilePath, string dncDirectoryPath);
        string RS_VerifyIdentity(string certBase64, string authNo);
        string RS_KeyEncryptFile(string souceFilePath, string encFilePath, string certBase64);
        string RS_KeyDecryptFile(string encFilePath, string dncFilePath, string containerId);
        string RS_EncryptDataBase64(string symKey, string certBase64);
        string RS_EncryptFileBase64(string souceFilePath, string encFilePath, string certBase64);
        string RS_ConfigParamsByBussSys(string cmd, string val);
        string RS_EncryptData(string dataStr);
        string RS_DevryptData(string symKey, string encDataStr);
        string RS_KeyGetDeviceInfo(string containerId, string type);
        string RS_HardwareInfo();
        string RS_GetVersion();
        string RS_GetCheckResult(string keySn);
        string RS_GetKeyIdent();
        string RS_GetHRZSVersion();
        string RS_GetH5SealUrl(string keySn, string url);
        string RS_CloudReceiveSealResult(string keySn, string transid, string sealResult);
        string RS_KeyEncryptDataByDigitalEnvelope(string dataStr, string certBase64);
        string RS_KeyDecryptDataByDigitalEnvelope(string encDataStr, string containerId);
        string RS_CloudEncryptDataByDigitalEnvelope(string dataStr, string certBase64);
        string RS_CloudDecryptDataByDigitalEnvelope(string encDataStr, string url, string transid, string token);
        void AboutBox();
        string RS_KeyGetKeySn();
        string RS_KeyGetKeySnExt(string containerId);
        string RS_GetUserList();
        string RS_GetCertBase64String(string containerId, short certType);
        string RS_CertLogin(string containerId, string password);
        string RS_GetPinRetryCount(string containerId);
        string RS_ChangePassWd(string containerId, string oldCdoe, string newCode);
        string RS_KeySignByP1(string msg, string containerId);
        string RS_VerifySignByP1(string certBase64, string msg, string signdMsg);
        string RS_KeyEncryptData(string rsKey, string certBase64);
        string RS_KeyDecryptData(string encRsKey, string containerId);
        string RS_GetCertInfo(string certBase64, string type);
        string RS_KeySignByP7(string msg, string flag, string containerId);
        string RS_VerifySignByP7(string msg, string signdMsg, string flag);
        string RS_CloudLoginAuth(string transid);
        string RS_CloudSealAuth(string transid);
        string RS_CloudGetAuth(string transid);
        string RS_CloudGetSealList(string token);
        string RS_CloudSignByP7(string msg, string keySn, string transid, string token);
        string RS_CloudGetSignResult(string transid);
        string RS_CloudLogoutAuth(string token);
        string RS_CloudEncryptAuth(string transid);
        string RS_CloudEncryptData(string reachKey, string transid, string token);
        string RS_CloudEncryptFile(string souceFilePath, string encFilePath, string transid, string token);
        string RS_CloudDevryptAuth(string transid);
        string RS_CloudDevryptData(string encReachKey, string url, string transid, string token);
        string RS_CloudDevryptFile(string encFilePath, string dncFilePath, string url, string transid, string token);
        string RS_CloudReceiveDevryptResult(string transid, string token, string devResult);
        string RS_CloudGetCompanyCert(string transid, string token);
        string RS_CloudGetCertAuth(string transid);
        string RS_CloudGetCertBase64(string transid, string token);
    }
}

// The dispatch interface that AxRacloudSecCtrlLib.AxRacloudSecCtrl calls and no file of RacloudSecCtrlLib holds.
namespace RacloudSecCtrlLib
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Dispatch interface of the control, as AxRacloudSecCtrlLib.AxRacloudSecCtrl calls it: one member for each
    /// wrapper method, with the wrapper's signature.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DRacloudSecCtrl
    {
        void AboutBox();
        System.Boolean SOF_Login(System.String containerName, System.String password);
        System.Boolean SOF_Logout();
        System.String SOF_ExportUserCert(System.String containerName);
        System.String SOF_ExportExChangeUserCert(System.String containerName);
        System.String SOF_SignData(System.String containerName, System.String inData);
        System.String SOF_GetCertInfo(System.String cert, System.Int32 infoType);
        System.String SOF_GetCertInfoByOid(System.String cert, System.String oid);
        System.String SOF_PubKeyEncrypt(System.String cert, System.String inData);
        System.String SOF_PriKeyDecrypt(System.String certID, System.String inData);
        System.String SOF_PubKeyEncryptLongData(System.String cert, System.String inData);
        System.String SOF_PriKeyDecryptLongData(System.String certID, System.String inData);
        System.String SOF_GetDeviceInfo();
        System.String SOF_GenRandom(System.Int32 randomLen);
        System.Boolean SOF_CheckUsbKeyConnected();
        System.String SOF_GetKeyType();
        System.String SOF_LoginGetKeyType(System.String password);
        System.Boolean SOF_VerifySignedData(System.String cert, System.String inData, System.String signData);
        System.String SOF_SignByteArrayData(System.String containerName, System.String inDataBase64);
        System.Boolean SOF_VerifySignedByteArrayData(System.String cert, System.String inDataBase64, System.String signData);
        System.Boolean SOF_ChangeUserPasswordGui();
        System.Int32 SOF_GetKeyTypeIndex();
        System.Boolean SOF_Reset();
        System.Boolean SOF_CheckKeyConnected();
        System.Boolean SOF_TokenLoginGui();
        System.Boolean SOF_QrLoginGui();
        System.Boolean SOF_UKeyLoginGui();
        System.Boolean SOF_LoginGui();
    }
}

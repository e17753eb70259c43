// The dispatch interface that AxphEncAndDecAtvLib.AxphEncAndDecAtv calls and no file of phEncAndDecAtvLib holds.
namespace phEncAndDecAtvLib
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Dispatch interface of the control, as AxphEncAndDecAtvLib.AxphEncAndDecAtv calls it: one member for each
    /// wrapper member, with the wrapper's signature.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DphEncAndDecAtv
    {
        [DispId(1)] string outData { get; set; }
        [DispId(3)] int outDataLen { get; set; }
        [DispId(4)] int outResult { get; set; }
        [DispId(11)] string outImageData { get; set; }
        [DispId(12)] string outLoopNum { get; set; }
        [DispId(13)] string outTimeNum { get; set; }
        [DispId(14)] int outStatus { get; set; }
        [DispId(15)] string outUnisCid { get; set; }
        [DispId(16)] string outEntName { get; set; }
        [DispId(17)] string outBussId { get; set; }
        [DispId(18)] string outEmergencyData { get; set; }
        [DispId(61)] string outEncSymmData { get; set; }
        [DispId(62)] int outEncSymmDataLen { get; set; }
        [DispId(63)] string outBusinessNumData { get; set; }
        [DispId(64)] int outBusinessNumDataLen { get; set; }
        object SOF_DecryptFileForBussSystem(string i_systemCode, string i_authCode, string i_fileURL, string i_ip, int i_port);
        object SOF_DecryptDataEmergency(string i_InData, string i_emergInData, string i_bussid, string i_unsicid);
        object SOF_DecryptFileEmergency(string i_InFileName, string i_emergInData, string i_bussid, string i_unsicid);
        object SOF_GetUserPubID();
        object SOF_GetUserExChangePubkey(string i_ContainerID);
        object SOF_EncryptData(string i_systemCode, string i_authCode, string i_tenderNum, string i_entName, string i_unisCid, string i_InData, string i_ip, int i_port);
        object SOF_DecryptData(string i_systemCode, string i_authCode, string i_InData, string i_ip, int i_port);
        object SOF_EncryptFile(string i_systemCode, string i_authCode, string i_tenderNum, string i_entName, string i_unisCid, string i_InFile, string i_ip, int i_port);
        object SOF_DecryptFile(string i_systemCode, string i_authCode, string i_InFile, string i_ip, int i_port);
        object SOF_GetEncCert(string i_systemCode, string i_authCode, string i_tenderNum, string i_entName, string i_unisCid, string i_ip, int i_port);
        object SOF_EncryptByCert(string i_systemCode, string i_authCode, string i_encCert, string i_tenderNum, string i_optSn, int allNumLen, string i_secEncSn, string i_optName, string i_entName, string i_unisCid, string i_fileName, string i_ip, int i_port);
        object SOF_GetQR(string i_systemCode, string i_authCode, string i_tenderNum, string i_entName, string i_unisCid, int i_qrtype, int i_retype, string i_InData, string i_ip, int i_port);
        object SOF_GetEncKeyResult(string i_systemCode, string i_authCode, string i_tenderNum, string i_qrID, string i_InData, string i_ip, int i_port);
        object SOF_GetDecKeyResult(string i_systemCode, string i_authCode, string i_qrID, string i_InData, string i_ip, int i_port);
        object SOF_GetBidKey(int i_iLen);
        object SOF_UnionEncryptData(string i_InKey, string i_InData);
        object SOF_UnionDecryptData(string i_InKey, string i_InData);
        object SOF_VerifySign(string i_cert, string i_signData, string i_originalData, int i_signalgo);
        object SOF_EncryptSymmData(string i_systemCode, string i_authCode, string i_tenderNum, string i_entName, string i_unisCid, string i_InSymmData, string i_ip, int i_port);
        object SOF_DecryptSymmData(string i_systemCode, string i_authCode, string i_InEncData, string i_ip, int i_port);
        object SOF_VerifyToken(string i_InData);
        object SOF_GenRandom(short i_RandomLen);
        object SOF_GetLastError();
        object SOF_Base64Encode(string inData);
        object SOF_Base64Decode(string inData);
        void AboutBox();
        object SOF_EncryptFileForBussSystem(string i_systemCode, string i_authCode, string i_tenderNum, string i_optSn, int allNumLen, string i_secEncSn, string i_optName, string i_entName, string i_unisCid, string i_fileURL, string i_ip, int i_port);
    }
}

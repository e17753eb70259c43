namespace CallaLix
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Dispatch interface of the SZCAPKIA control, as AxCallaLix.AxSZCAPKIA calls it: one member
    /// for each wrapper method, with the wrapper's signature.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DSZCAPKIA
    {
        string AxSignBySn(string certSN, string indata);
        bool AxSetKeyExP1(string path, string pass);
        int AxSetSignHashAlg(int alg);
        int AxGetKeyType();
        int AxInitCSPInfo();
        string AxGetP7DataInfo(string bstrBase64P7, int lType);
        string AxSM2EncryptData(string bstrPlainData);
        string AxSM2DecryptData(string bstrEncData);
        string AxGenKeyGM();
        string AxSymmEncryptFileGM(string bstrInFile, string bstrEncFile, string bstrSymmKey);
        string AxSymmDecryptFileGM(string bstrInFile, string bstrDecFile, string bstrSymmKey);
        int AxWriteSealToKey(string bstrSealName, string bstrCompanyName, string bstrSealNo, string bstrMakeDate, string sealDataBase64);
        int GetUsbKeyTypeEx();
        int AxGetCertAlgorUsbKey();
        int AxGetUsbKeyTypeEx();
        string AxSignP1FromB64(string bstrB64);
        int AxIfPKCS7File(string bstrFilePath);
        int AxSetSignFlagForClientAndServer(int lFlag);
        int AxCheckCert();
        int AxCheckSM2Cert();
        int AxSetUserPinCache(int bCache);
        string AxGetSignCertReq(string subject);
        int AxDownLoadSignCert(string signpkcs7);
        string AxGetUpdateSignCertReq(string subject, string oldsigncertSN, int updateKeyFlag, int installError);
        int AxDownLoadUpdateSignCert(string signP7Data, int updateKeyFlag);
        string AxGetAlterSignCertReq(string lpstrSubject, string lpstrOldSignCertSN, int bUpdateKeyFlag, int bInstallError);
        int AxDownLoadAlterSignCert(string lpstrSignP7Data, int updateKeyFlag);
        string AxCreateCertReq(string certDN);
        int AxInstallCert(string certData, int bAllowExport);
        int AxDeleteBELVOVIACert();
        int AxCreatePfxFile(string certData, string passWord, string certPath);
        int AxFormatKeyEx(string lpszTokeName, string lpszSoPin, string lpszUserPin);
        int AxUnlockPinEx(string soPin, string newpin);
        int AxSetHashAlg(int alg);
        string AxGetCertList();
        int AxDownLoadAlterCerts(string lpstrSignP7Data, string lpstrEncryptedSessionKey, string lpstrEncryptedPrivateKey, string lpstrEncP7Data, int updateKeyFlag);
        int AxDeleteIECertNew(string sNstr);
        string AxApplyCertPA(string bstrServerURL);
        string AxSignDataPA(string bstrPlainData);
        int AxDeleteCertPA();
        int AxSaveCert(string bstrCertB64);
        string AxGetPubKeyB64(int lKeySize);
        int AxKeyExistNum();
        string AxGetCert(int lCertType);
        string AxSm2GetCertInfo(string bstrBase64Cert, int lType);
        int AxSignFile(string bstInputFilePath, string bstOutputFilePath, int lIsPopPin);
        string AxVerifySignFile(string bstInputFilePath, string bstOutputFilePath);
        string AxSignData(string bstInData);
        int AxVerifySignDataP1(string bstInData, string bstSignData, string bstBase64Cert);
        string AxEncryptFile(string bstInputFilePath, string bstOutputFilePath);
        int AxDecryptFile(string bstInputFilePath, string bstOutputFilePath, string bstEncKey);
        string AxGenRanddom(int nKeyLen);
        int AxCheckSM2ByRoot(string pubCertB64, string rootCertB64);
        int AxCheckSM2ByRootEx(string pubCertPath, string rootCertPath);
        string AxSignFileP1(string bstInData);
        int AxVerifySignFileP1(string bstInPath, string bstSignData, string bstBase64Cert);
        int AxSetKeyType(int lKeyType);
        int AxGetDevNum();
        int AxFormatUsbKey(string bstAdminPin, string bstUserPin, string bstLable, string bstAppName);
        int AxSM2Init();
        int AxSm2UnLockUserPin(string bAdminPin, string bNewUserPin);
        int AxChangeAdminPin(string bOldAdminPin, string bNewAdminPin);
        int AxSm2ChangeUserPin(string bOldUserPin, string bNewUserPin);
        string AxGetSM2CertInfo(string bstrBase64Cert, string infoType);
        int AxSetAlgorithm(int lAlgorithm);
        string AxGetCertInfoByOid(string bstrBase64Cert, string bstrOid);
        int AxGetAlgorithm();
        string AxVerifyP1ForPHP(string indata);
        int AxDownLoadCerts(string signpkcs7, string encSesKey, string encPriKey, string encpkcs7);
        int AxLoginKey(string userPin);
        int AxLogoutKey();
        int AxFormatKey(string lpszTokeName, string lpszUserPin);
        int AxChangeUserPin(string lpszOldPin, string lpszNewPin);
        int AxWriteDataToKey(string indata, string lpsLabel);
        int AxDeleteDataFromKey(string lpsLabel);
        string AxReadDataFromKey(string lpsLabel);
        int AxIfKeyExist();
        string AxSignHash(string theFilePathOrData);
        int AxInitP11(string cspname);
        int AxSetCSPName(string cspname);
        int AxUnlockPin(string newpin);
        string AxGetUpdateCertReq(string subject, string oldsigncertSN, int updateKeyFlag, int installError);
        int AxDownLoadUpdateCerts(string signP7Data, string encryptedSessionKey, string encryptedPrivateKey, string encP7Data, int updateKeyFlag);
        string AxEncryptSymmPw(string passWord, string sourceData);
        int AxEncryptSymmPwEx(string passWord, string sourceFilePath, string outfilepath);
        string AxDecryptSymmPw(string passWord, string encData);
        int AxDecryptSymmPwEx(string passWord, string encFilePath, string outfilepath);
        void AxSetOldorNewRAsys(int systemtype);
        int AxGetUsbKeyType();
        string AxGetCspList();
        bool AxKeyCertAddToStore();
        int AxChangeSoPin(string lpszOldPin, string lpszNewPin);
        int AxBigFileSignEx(string plainFile, string signFile);
        int AxBigFileVerifyEx(string sigFile, string outFile);
        string AxTsaSignEx2Text(string inFile);
        string AxVerifyTsaSignExFromText(string inPlainFile, string inSignData);
        string AxGetKeySeriesNumber();
        bool AxSetKeyUsbKeyP1();
        string AxGetAlterCertReq(string lpstrSubject, string lpstrOldSignCertSN, int bUpdateKeyFlag, int bInstallError);
        int AxVerifyExP1(string plainFile, string signedFile);
        int AxFinalP1();
        int AxSetKeyStoreP1();
        string AxGetCertInfoP1(string infoType);
        int AxSetCertExP1(string certFilePath);
        void AxSetCertFilterStrP1(string filterStr);
        string AxGetCertDataP1();
        int AxSetCertStoreP1();
        string AxGetCertExtP1(string oIDValue);
        int AxGetBase64DecodeEx(string inFile, string outFile);
        int AxSetJDVerify(int flag);
        int AxJDVerifyRet2PlainEx(string inFile, string outFile);
        int AxBigFileSign(string plainFile, string sigFile);
        int AxBigFileVerify(string sigFile, string outFile);
        string AxSignP1(string indata);
        int AxVerifyP1(string srcData, string signeddata);
        string AxGetProjectInfo(string inProjectName);
        int AxTsaSignEx(string inFile, string outFile);
        string AxVerifyTsaSignEx(string inPlainFile, string inSignFile);
        bool AxInitialTsa();
        bool AxFinalizeTsa();
        string AxGetTsaCertInfo(int nInfoType);
        int AxGetTsaErrorCode();
        string AxGetTsaErrorMessage(int errorCode);
        string AxTsaSign(string indata);
        string AxVerifyTsaSign(string inPlainData, string inSignData);
        string AxGetProjectGUID();
        int AxDeleteIECert(string sNstr);
        string AxGetVersion();
        string AxGetCertReq(string subject);
        bool AxSetKeyUsbKey();
        string AxSignP1ForPHP(string indata);
        string AxGetCrlCreatDateEx(string crlFile);
        bool AxInitTSA(string strIP, int port, int timeOut);
        string AxReqTimeStamp(string indata);
        string AxParseTimeStamp(string b64data);
        string AxParseTimeStampEx(string filein);
        bool AxCloseTSA();
        bool AxAttachTimeTagEx(string filein, string strTime, string fileout);
        int AxVerifyTimeTagEx(string tagP7sFile, string fileout);
        bool AxVerifyTSACertEx(string tsafile, string certfile);
        bool AxOpenTSA();
        string AxGetTimeTag(string tagFile);
        bool AxGetTimeTagFile(string tagFile, string fileout);
        int AxFileDer2Pem(string fileDer, string filePem);
        int AxFilePem2Der(string filePem, string fileDer);
        bool AxClearTempFile(string subfix, string finame);
        string AxParseAndVerifyTS(string tsB64, string srcData, int srclen);
        string AxParseAndVerifyTSEx(string b64File, string srcFile);
        bool AxDeleteFile(string lpFilename);
        string AxReqTimeStampEx(string filein, string fileout);
        string AxEnumCertificate();
        int AxECcertNum();
        int AxSCcertNum();
        string AxGetContName(string cspname);
        int AxDeleteCert(string cspname, string uKeyPin, string sNstr, string cname);
        int AxInitP1();
        string AxEnvelopP1(string indata);
        string AxDecodeP1(string indata);
        int AxEnvelopExP1(string infilepath, string outfilepath);
        int AxDecodeExP1(string infilepath, string outfilepath);
        string AxAttachSignP1(string indata);
        string AxAttachVerifyP1(string signeddata);
        int AxSignExP1(string plainfilepath, string signfilepath);
        bool AxCheckByRoot(string pubCertB64, string rootCertB64);
        bool AxCheckByRootEx(string pubCertPath, string rootCertPath);
        string AxGetCertInfo(string infoType);
        string AxGetCertInfoBySn(string sn, string infoType);
        void AxSetDetach(bool bDetach);
        string AxVerifyDetach(string indata, string srcData);
        bool AxVerifyDetachEx(string filepath, string srcPath, string outpath);
        bool AxEnvelop2Init();
        bool AxEnvelop2InitEx();
        string AxEnvelop2Final(string indata);
        bool AxEnvelop2FinalEx(string infilepath, string outfilepath);
        bool AxFinal();
        bool AxEnvelopSymmEx(string filein, string fileout, string filep7e);
        bool AxDecodeSymmEx(string filein, string filep7e, string fileout);
        int AxGetFileTypeEx(string filein);
        string AxEncryptSymm(string indata, string b64key);
        bool AxEncryptSymmEx(string filein, string keyfile, string fileout);
        string AxDecryptSymm(string indata, string b64key);
        bool AxDecryptSymmEx(string filein, string keyfile, string fileout);
        string AxGenkey();
        void AxSetCertFilterStr(string filterStr);
        bool AxGenkeyEx(string outpath);
        string AxDecode2B64(string base64Data);
        int AxSetCSP(string cspname);
        int AxSetPin(string csppin);
        int AxSetCipher(int cipher);
        string AxGetCertExt(string oID);
        string AxGetCertExtBySn(string sn, string oID);
        void AxSetSameSign(bool bSame);
        bool AxCheckCrlWithRoot(string crlB64, string rootB64);
        bool AxCheckCrlWithRootEx(string crlFile, string rootFile);
        string AxGetCrlCreatDate(string crlB64);
        bool AxInit();
        bool AxSetKey(string indata, string pass);
        bool AxSetKeyEx(string path, string pass);
        bool AxSetKeyStore();
        bool AxSetCert(string indata);
        bool AxSetCertEx(string path);
        bool AxSetCertStore();
        string AxSign(string indata);
        bool AxSignEx(string filepath, string outpath);
        bool AxSign2Init(string indata);
        string AxSign2Final();
        bool AxSign2InitEx(string filepath);
        bool AxSign2FinalEx(string outpath);
        string AxVerify(string indata);
        bool AxVerifyEx(string filepath, string outpath);
        string AxEnvelop(string indata);
        bool AxEnvelopEx(string filepath, string outpath);
        string AxDecode(string indata);
        bool AxDecodeEx(string filepath, string outPaht);
        string AxGetErrorCode();
        string AxGetErrorMsg();
        string AxGetBase64Encode(string srcData);
        string AxGetBase64Decode(string base64Data);
        string AxGetHash(string indata);
        string AxGetHashEx(string filepath);
        string AxGetCertData();
        string AxGetCertDataBySn(string sn);
        bool AxSaveCerts(string outputDir);
        string AxGetDnList();
        string AxGetSnList();
        bool AxCheckByCrl(string sn, string crlB64);
        bool AxCheckByCrlEx(string sn, string crlPath);
    }

    /// <summary>
    /// Event interface of the control; AxSZCAPKIAEventMulticaster handles none of its events.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DSZCAPKIAEvents
    {
    }

    /// <summary>
    /// Event side of the control that _DSZCAPKIAEvents_EventProvider stands for.
    /// </summary>
    public interface _DSZCAPKIAEvents_Event
    {
    }
}

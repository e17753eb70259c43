namespace AxCallaLix
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    
    
    /// <summary>
    /// The CLSID here and the string passed to the base constructor below must name the same COM
    /// class. AxHost creates the control from the constructor argument.
    /// </summary>
    [System.Windows.Forms.AxHost.ClsidAttribute("{31d9c2d1-3bec-4b25-87d6-16f6c3d75de6}")]
    [System.ComponentModel.DesignTimeVisibleAttribute(true)]
    public class AxSZCAPKIA : System.Windows.Forms.AxHost
    {
        /// <summary>
        /// Null until AttachInterfaces succeeds, and null for good if that cast fails. Every public
        /// method checks this field first.
        /// </summary>
        private CallaLix._DSZCAPKIA ocx;
        /// <summary>
        /// Holds the event sink for as long as the connection is alive, so the sink stays
        /// referenced while the control can still raise events.
        /// </summary>
        private AxSZCAPKIAEventMulticaster eventMulticaster;
        /// <summary>
        /// Set only when CreateSink succeeds. DetachSink uses it to disconnect the sink.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;
        /// <summary>
        /// The GUID string must stay equal to the ClsidAttribute above. Changing one without the
        /// other makes AxHost create or look up a different class.
        /// </summary>
        public AxSZCAPKIA() : 
                base("31d9c2d1-3bec-4b25-87d6-16f6c3d75de6")
        {
        }
        
        #region 公开方法
        /// <summary>
        /// Every method in this region follows the same pattern: throw if the native interface is
        /// missing, otherwise forward the arguments as given. A null or empty string goes to the
        /// control through normal COM interop marshalling, and any meaning it has there is decided
        /// by the control, not by this class.
        /// </summary>
        public virtual string AxSignBySn(string certSN, string indata)
        {
            // ocx is null before the control's handle exists, and also when AttachInterfaces
            // fails. Calling any method during that time throws instead of dereferencing null.
            if ((this.ocx == null))
            {
                // The method name passed here is what appears in the exception message. Keep it
                // equal to the method's own name when adding or renaming members.
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSignBySn", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The native result is returned as-is. The wrapper does not turn a failure value into
            // an exception, so callers must check it.
            string ret = this.ocx.AxSignBySn(certSN, indata);
            return ret;
        }
        public virtual bool AxSetKeyExP1(string path, string pass)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSetKeyExP1", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The bool result comes straight from the control, and false is returned without any
            // exception.
            bool ret = this.ocx.AxSetKeyExP1(path, pass);
            return ret;
        }
        public virtual int AxSetSignHashAlg(int alg)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSetSignHashAlg", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The int result is passed through. Its meaning is defined by the control, not by this
            // class.
            int ret = this.ocx.AxSetSignHashAlg(alg);
            return ret;
        }
        public virtual int AxGetKeyType()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetKeyType", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = this.ocx.AxGetKeyType();
            return ret;
        }
        public virtual int AxInitCSPInfo()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxInitCSPInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = this.ocx.AxInitCSPInfo();
            return ret;
        }
        public virtual string AxGetP7DataInfo(string bstrBase64P7, int lType)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetP7DataInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.AxGetP7DataInfo(bstrBase64P7, lType);
            return ret;
        }
        public virtual string AxSM2EncryptData(string bstrPlainData)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSM2EncryptData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.AxSM2EncryptData(bstrPlainData);
            return ret;
        }
        public virtual string AxSM2DecryptData(string bstrEncData)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSM2DecryptData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.AxSM2DecryptData(bstrEncData);
            return ret;
        }
        public virtual string AxGenKeyGM()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGenKeyGM", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.AxGenKeyGM();
            return ret;
        }
        public virtual string AxSymmEncryptFileGM(string bstrInFile, string bstrEncFile, string bstrSymmKey)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSymmEncryptFileGM", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.AxSymmEncryptFileGM(bstrInFile, bstrEncFile, bstrSymmKey);
            return ret;
        }
        public virtual string AxSymmDecryptFileGM(string bstrInFile, string bstrDecFile, string bstrSymmKey)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSymmDecryptFileGM", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.AxSymmDecryptFileGM(bstrInFile, bstrDecFile, bstrSymmKey);
            return ret;
        }
        /// <summary>
        /// Five strings go through in order, and nothing here checks the date format or the
        /// encoding of any of them.
        /// </summary>
        public virtual int AxWriteSealToKey(string bstrSealName, string bstrCompanyName, string bstrSealNo, string bstrMakeDate, string sealDataBase64)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxWriteSealToKey", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = this.ocx.AxWriteSealToKey(bstrSealName, bstrCompanyName, bstrSealNo, bstrMakeDate, sealDataBase64);
            return ret;
        }
        public virtual int GetUsbKeyTypeEx()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetUsbKeyTypeEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = this.ocx.GetUsbKeyTypeEx();
            return ret;
        }
        public virtual int AxGetCertAlgorUsbKey()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetCertAlgorUsbKey", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = this.ocx.AxGetCertAlgorUsbKey();
            return ret;
        }
        public virtual int AxGetUsbKeyTypeEx()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetUsbKeyTypeEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = this.ocx.AxGetUsbKeyTypeEx();
            return ret;
        }
        public virtual string AxSignP1FromB64(string bstrB64)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSignP1FromB64", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.AxSignP1FromB64(bstrB64);
            return ret;
        }
        public virtual int AxIfPKCS7File(string bstrFilePath)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxIfPKCS7File", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = this.ocx.AxIfPKCS7File(bstrFilePath);
            return ret;
        }
        public virtual int AxSetSignFlagForClientAndServer(int lFlag)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSetSignFlagForClientAndServer", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = this.ocx.AxSetSignFlagForClientAndServer(lFlag);
            return ret;
        }
        public virtual int AxCheckCert()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxCheckCert", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = this.ocx.AxCheckCert();
            return ret;
        }
        public virtual int AxCheckSM2Cert()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxCheckSM2Cert", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = this.ocx.AxCheckSM2Cert();
            return ret;
        }
        public virtual int AxSetUserPinCache(int bCache)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSetUserPinCache", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = this.ocx.AxSetUserPinCache(bCache);
            return ret;
        }
        public virtual string AxGetSignCertReq(string subject)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetSignCertReq", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.AxGetSignCertReq(subject);
            return ret;
        }
        public virtual int AxDownLoadSignCert(string signpkcs7)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxDownLoadSignCert", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = this.ocx.AxDownLoadSignCert(signpkcs7);
            return ret;
        }
        /// <summary>
        /// Two int flags are forwarded as given. This wrapper defines no named values for them.
        /// </summary>
        public virtual string AxGetUpdateSignCertReq(string subject, string oldsigncertSN, int updateKeyFlag, int installError)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetUpdateSignCertReq", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.AxGetUpdateSignCertReq(subject, oldsigncertSN, updateKeyFlag, installError);
            return ret;
        }
        public virtual int AxDownLoadUpdateSignCert(string signP7Data, int updateKeyFlag)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxDownLoadUpdateSignCert", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = this.ocx.AxDownLoadUpdateSignCert(signP7Data, updateKeyFlag);
            return ret;
        }
        public virtual string AxGetAlterSignCertReq(string lpstrSubject, string lpstrOldSignCertSN, int bUpdateKeyFlag, int bInstallError)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetAlterSignCertReq", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.AxGetAlterSignCertReq(lpstrSubject, lpstrOldSignCertSN, bUpdateKeyFlag, bInstallError);
            return ret;
        }
        public virtual int AxDownLoadAlterSignCert(string lpstrSignP7Data, int updateKeyFlag)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxDownLoadAlterSignCert", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = this.ocx.AxDownLoadAlterSignCert(lpstrSignP7Data, updateKeyFlag);
            return ret;
        }
        public virtual string AxCreateCertReq(string certDN)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxCreateCertReq", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.AxCreateCertReq(certDN);
            return ret;
        }
        /// <summary>
        /// bAllowExport is an int, not a bool, and whatever value the caller passes reaches the
        /// control unchanged.
        /// </summary>
        public virtual int AxInstallCert(string certData, int bAllowExport)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxInstallCert", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = this.ocx.AxInstallCert(certData, bAllowExport);
            return ret;
        }
        public virtual int AxDeleteBELVOVIACert()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxDeleteBELVOVIACert", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = this.ocx.AxDeleteBELVOVIACert();
            return ret;
        }
        public virtual int AxCreatePfxFile(string certData, string passWord, string certPath)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxCreatePfxFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = this.ocx.AxCreatePfxFile(certData, passWord, certPath);
            return ret;
        }
        /// <summary>
        /// All three PIN and name strings are forwarded unchanged. This class does no length or
        /// format checks on them.
        /// </summary>
        public virtual int AxFormatKeyEx(string lpszTokeName, string lpszSoPin, string lpszUserPin)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxFormatKeyEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = this.ocx.AxFormatKeyEx(lpszTokeName, lpszSoPin, lpszUserPin);
            return ret;
        }
        public virtual int AxUnlockPinEx(string soPin, string newpin)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxUnlockPinEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = this.ocx.AxUnlockPinEx(soPin, newpin);
            return ret;
        }
        public virtual int AxSetHashAlg(int alg)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSetHashAlg", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = this.ocx.AxSetHashAlg(alg);
            return ret;
        }
        public virtual string AxGetCertList()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetCertList", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.AxGetCertList();
            return ret;
        }
        /// <summary>
        /// Five arguments are forwarded in declaration order. Their order must match the native
        /// interface, because the values are positional.
        /// </summary>
        public virtual int AxDownLoadAlterCerts(string lpstrSignP7Data, string lpstrEncryptedSessionKey, string lpstrEncryptedPrivateKey, string lpstrEncP7Data, int updateKeyFlag)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxDownLoadAlterCerts", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = this.ocx.AxDownLoadAlterCerts(lpstrSignP7Data, lpstrEncryptedSessionKey, lpstrEncryptedPrivateKey, lpstrEncP7Data, updateKeyFlag);
            return ret;
        }
        public virtual int AxDeleteIECertNew(string sNstr)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxDeleteIECertNew", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = this.ocx.AxDeleteIECertNew(sNstr);
            return ret;
        }
        public virtual string AxApplyCertPA(string bstrServerURL)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxApplyCertPA", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.AxApplyCertPA(bstrServerURL);
            return ret;
        }
        public virtual string AxSignDataPA(string bstrPlainData)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSignDataPA", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.AxSignDataPA(bstrPlainData);
            return ret;
        }
        public virtual int AxDeleteCertPA()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxDeleteCertPA", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = this.ocx.AxDeleteCertPA();
            return ret;
        }
        public virtual int AxSaveCert(string bstrCertB64)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSaveCert", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = this.ocx.AxSaveCert(bstrCertB64);
            return ret;
        }
        public virtual string AxGetPubKeyB64(int lKeySize)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetPubKeyB64", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.AxGetPubKeyB64(lKeySize);
            return ret;
        }
        public virtual int AxKeyExistNum()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxKeyExistNum", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = this.ocx.AxKeyExistNum();
            return ret;
        }
        public virtual string AxGetCert(int lCertType)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetCert", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.AxGetCert(lCertType);
            return ret;
        }
        public virtual string AxSm2GetCertInfo(string bstrBase64Cert, int lType)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSm2GetCertInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.AxSm2GetCertInfo(bstrBase64Cert, lType);
            return ret;
        }
        /// <summary>
        /// lIsPopPin is forwarded as an int. This class defines no allowed range for it.
        /// </summary>
        public virtual int AxSignFile(string bstInputFilePath, string bstOutputFilePath, int lIsPopPin)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSignFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = this.ocx.AxSignFile(bstInputFilePath, bstOutputFilePath, lIsPopPin);
            return ret;
        }
        public virtual string AxVerifySignFile(string bstInputFilePath, string bstOutputFilePath)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxVerifySignFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.AxVerifySignFile(bstInputFilePath, bstOutputFilePath);
            return ret;
        }
        public virtual string AxSignData(string bstInData)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSignData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.AxSignData(bstInData);
            return ret;
        }
        public virtual int AxVerifySignDataP1(string bstInData, string bstSignData, string bstBase64Cert)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxVerifySignDataP1", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = this.ocx.AxVerifySignDataP1(bstInData, bstSignData, bstBase64Cert);
            return ret;
        }
        public virtual string AxEncryptFile(string bstInputFilePath, string bstOutputFilePath)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxEncryptFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.AxEncryptFile(bstInputFilePath, bstOutputFilePath);
            return ret;
        }
        public virtual int AxDecryptFile(string bstInputFilePath, string bstOutputFilePath, string bstEncKey)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxDecryptFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = this.ocx.AxDecryptFile(bstInputFilePath, bstOutputFilePath, bstEncKey);
            return ret;
        }
        public virtual string AxGenRanddom(int nKeyLen)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGenRanddom", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.AxGenRanddom(nKeyLen);
            return ret;
        }
        public virtual int AxCheckSM2ByRoot(string pubCertB64, string rootCertB64)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxCheckSM2ByRoot", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = this.ocx.AxCheckSM2ByRoot(pubCertB64, rootCertB64);
            return ret;
        }
        public virtual int AxCheckSM2ByRootEx(string pubCertPath, string rootCertPath)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxCheckSM2ByRootEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = this.ocx.AxCheckSM2ByRootEx(pubCertPath, rootCertPath);
            return ret;
        }
        public virtual string AxSignFileP1(string bstInData)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSignFileP1", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.AxSignFileP1(bstInData);
            return ret;
        }
        public virtual int AxVerifySignFileP1(string bstInPath, string bstSignData, string bstBase64Cert)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxVerifySignFileP1", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = this.ocx.AxVerifySignFileP1(bstInPath, bstSignData, bstBase64Cert);
            return ret;
        }
        public virtual int AxSetKeyType(int lKeyType)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSetKeyType", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = this.ocx.AxSetKeyType(lKeyType);
            return ret;
        }
        public virtual int AxGetDevNum()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetDevNum", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = this.ocx.AxGetDevNum();
            return ret;
        }
        /// <summary>
        /// All four strings are forwarded unchanged, with no checks on any of them.
        /// </summary>
        public virtual int AxFormatUsbKey(string bstAdminPin, string bstUserPin, string bstLable, string bstAppName)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxFormatUsbKey", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = this.ocx.AxFormatUsbKey(bstAdminPin, bstUserPin, bstLable, bstAppName);
            return ret;
        }
        public virtual int AxSM2Init()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSM2Init", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = this.ocx.AxSM2Init();
            return ret;
        }
        public virtual int AxSm2UnLockUserPin(string bAdminPin, string bNewUserPin)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSm2UnLockUserPin", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = this.ocx.AxSm2UnLockUserPin(bAdminPin, bNewUserPin);
            return ret;
        }
        public virtual int AxChangeAdminPin(string bOldAdminPin, string bNewAdminPin)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxChangeAdminPin", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = this.ocx.AxChangeAdminPin(bOldAdminPin, bNewAdminPin);
            return ret;
        }
        public virtual int AxSm2ChangeUserPin(string bOldUserPin, string bNewUserPin)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSm2ChangeUserPin", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = this.ocx.AxSm2ChangeUserPin(bOldUserPin, bNewUserPin);
            return ret;
        }
        public virtual string AxGetSM2CertInfo(string bstrBase64Cert, string infoType)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetSM2CertInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.AxGetSM2CertInfo(bstrBase64Cert, infoType);
            return ret;
        }
        public virtual int AxSetAlgorithm(int lAlgorithm)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSetAlgorithm", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = this.ocx.AxSetAlgorithm(lAlgorithm);
            return ret;
        }
        public virtual string AxGetCertInfoByOid(string bstrBase64Cert, string bstrOid)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetCertInfoByOid", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.AxGetCertInfoByOid(bstrBase64Cert, bstrOid);
            return ret;
        }
        public virtual int AxGetAlgorithm()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetAlgorithm", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = this.ocx.AxGetAlgorithm();
            return ret;
        }
        public virtual string AxVerifyP1ForPHP(string indata)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxVerifyP1ForPHP", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.AxVerifyP1ForPHP(indata);
            return ret;
        }
        /// <summary>
        /// Four strings are forwarded positionally and must match the native parameter order.
        /// </summary>
        public virtual int AxDownLoadCerts(string signpkcs7, string encSesKey, string encPriKey, string encpkcs7)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxDownLoadCerts", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = this.ocx.AxDownLoadCerts(signpkcs7, encSesKey, encPriKey, encpkcs7);
            return ret;
        }
        /// <summary>
        /// The PIN is forwarded as given. This class keeps no copy of it.
        /// </summary>
        public virtual int AxLoginKey(string userPin)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxLoginKey", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = this.ocx.AxLoginKey(userPin);
            return ret;
        }
        public virtual int AxLogoutKey()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxLogoutKey", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = this.ocx.AxLogoutKey();
            return ret;
        }
        public virtual int AxFormatKey(string lpszTokeName, string lpszUserPin)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxFormatKey", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = this.ocx.AxFormatKey(lpszTokeName, lpszUserPin);
            return ret;
        }
        public virtual int AxChangeUserPin(string lpszOldPin, string lpszNewPin)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxChangeUserPin", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = this.ocx.AxChangeUserPin(lpszOldPin, lpszNewPin);
            return ret;
        }
        public virtual int AxWriteDataToKey(string indata, string lpsLabel)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxWriteDataToKey", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = this.ocx.AxWriteDataToKey(indata, lpsLabel);
            return ret;
        }
        public virtual int AxDeleteDataFromKey(string lpsLabel)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxDeleteDataFromKey", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = this.ocx.AxDeleteDataFromKey(lpsLabel);
            return ret;
        }
        public virtual string AxReadDataFromKey(string lpsLabel)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxReadDataFromKey", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.AxReadDataFromKey(lpsLabel);
            return ret;
        }
        public virtual int AxIfKeyExist()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxIfKeyExist", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = this.ocx.AxIfKeyExist();
            return ret;
        }
        public virtual string AxSignHash(string theFilePathOrData)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSignHash", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.AxSignHash(theFilePathOrData);
            return ret;
        }
        public virtual int AxInitP11(string cspname)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxInitP11", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = this.ocx.AxInitP11(cspname);
            return ret;
        }
        public virtual int AxSetCSPName(string cspname)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSetCSPName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = this.ocx.AxSetCSPName(cspname);
            return ret;
        }
        public virtual int AxUnlockPin(string newpin)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxUnlockPin", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = this.ocx.AxUnlockPin(newpin);
            return ret;
        }
        public virtual string AxGetUpdateCertReq(string subject, string oldsigncertSN, int updateKeyFlag, int installError)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetUpdateCertReq", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.AxGetUpdateCertReq(subject, oldsigncertSN, updateKeyFlag, installError);
            return ret;
        }
        /// <summary>
        /// Argument order is positional and must match the native method signature exactly.
        /// </summary>
        public virtual int AxDownLoadUpdateCerts(string signP7Data, string encryptedSessionKey, string encryptedPrivateKey, string encP7Data, int updateKeyFlag)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxDownLoadUpdateCerts", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = this.ocx.AxDownLoadUpdateCerts(signP7Data, encryptedSessionKey, encryptedPrivateKey, encP7Data, updateKeyFlag);
            return ret;
        }
        public virtual string AxEncryptSymmPw(string passWord, string sourceData)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxEncryptSymmPw", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.AxEncryptSymmPw(passWord, sourceData);
            return ret;
        }
        public virtual int AxEncryptSymmPwEx(string passWord, string sourceFilePath, string outfilepath)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxEncryptSymmPwEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = this.ocx.AxEncryptSymmPwEx(passWord, sourceFilePath, outfilepath);
            return ret;
        }
        public virtual string AxDecryptSymmPw(string passWord, string encData)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxDecryptSymmPw", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.AxDecryptSymmPw(passWord, encData);
            return ret;
        }
        public virtual int AxDecryptSymmPwEx(string passWord, string encFilePath, string outfilepath)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxDecryptSymmPwEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = this.ocx.AxDecryptSymmPwEx(passWord, encFilePath, outfilepath);
            return ret;
        }
        /// <summary>
        /// There is no return value, so a failure inside the control can surface only as a COM
        /// exception raised by the interop layer, not as a result the caller can check.
        /// </summary>
        public virtual void AxSetOldorNewRAsys(int systemtype)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSetOldorNewRAsys", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Nothing is returned to the caller. The call exists only for its effect on the
            // control's state.
            this.ocx.AxSetOldorNewRAsys(systemtype);
        }
        public virtual int AxGetUsbKeyType()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetUsbKeyType", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = this.ocx.AxGetUsbKeyType();
            return ret;
        }
        public virtual string AxGetCspList()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetCspList", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.AxGetCspList();
            return ret;
        }
        public virtual bool AxKeyCertAddToStore()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxKeyCertAddToStore", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool ret = this.ocx.AxKeyCertAddToStore();
            return ret;
        }
        public virtual int AxChangeSoPin(string lpszOldPin, string lpszNewPin)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxChangeSoPin", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = this.ocx.AxChangeSoPin(lpszOldPin, lpszNewPin);
            return ret;
        }
        public virtual int AxBigFileSignEx(string plainFile, string signFile)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxBigFileSignEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = this.ocx.AxBigFileSignEx(plainFile, signFile);
            return ret;
        }
        public virtual int AxBigFileVerifyEx(string sigFile, string outFile)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxBigFileVerifyEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = this.ocx.AxBigFileVerifyEx(sigFile, outFile);
            return ret;
        }
        public virtual string AxTsaSignEx2Text(string inFile)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxTsaSignEx2Text", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.AxTsaSignEx2Text(inFile);
            return ret;
        }
        public virtual string AxVerifyTsaSignExFromText(string inPlainFile, string inSignData)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxVerifyTsaSignExFromText", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.AxVerifyTsaSignExFromText(inPlainFile, inSignData);
            return ret;
        }
        public virtual string AxGetKeySeriesNumber()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetKeySeriesNumber", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.AxGetKeySeriesNumber();
            return ret;
        }
        public virtual bool AxSetKeyUsbKeyP1()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSetKeyUsbKeyP1", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool ret = this.ocx.AxSetKeyUsbKeyP1();
            return ret;
        }
        public virtual string AxGetAlterCertReq(string lpstrSubject, string lpstrOldSignCertSN, int bUpdateKeyFlag, int bInstallError)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetAlterCertReq", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.AxGetAlterCertReq(lpstrSubject, lpstrOldSignCertSN, bUpdateKeyFlag, bInstallError);
            return ret;
        }
        public virtual int AxVerifyExP1(string plainFile, string signedFile)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxVerifyExP1", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = this.ocx.AxVerifyExP1(plainFile, signedFile);
            return ret;
        }
        public virtual int AxFinalP1()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxFinalP1", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = this.ocx.AxFinalP1();
            return ret;
        }
        public virtual int AxSetKeyStoreP1()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSetKeyStoreP1", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = this.ocx.AxSetKeyStoreP1();
            return ret;
        }
        public virtual string AxGetCertInfoP1(string infoType)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetCertInfoP1", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.AxGetCertInfoP1(infoType);
            return ret;
        }
        public virtual int AxSetCertExP1(string certFilePath)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSetCertExP1", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = this.ocx.AxSetCertExP1(certFilePath);
            return ret;
        }
        /// <summary>
        /// A void forward like this one has no way to report a rejected argument except through an
        /// exception from the interop layer.
        /// </summary>
        public virtual void AxSetCertFilterStrP1(string filterStr)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSetCertFilterStrP1", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The filter string is handed over unchanged. This class stores no copy of it.
            this.ocx.AxSetCertFilterStrP1(filterStr);
        }
        public virtual string AxGetCertDataP1()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetCertDataP1", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.AxGetCertDataP1();
            return ret;
        }
        public virtual int AxSetCertStoreP1()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSetCertStoreP1", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = this.ocx.AxSetCertStoreP1();
            return ret;
        }
        public virtual string AxGetCertExtP1(string oIDValue)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetCertExtP1", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.AxGetCertExtP1(oIDValue);
            return ret;
        }
        public virtual int AxGetBase64DecodeEx(string inFile, string outFile)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetBase64DecodeEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = this.ocx.AxGetBase64DecodeEx(inFile, outFile);
            return ret;
        }
        public virtual int AxSetJDVerify(int flag)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSetJDVerify", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = this.ocx.AxSetJDVerify(flag);
            return ret;
        }
        public virtual int AxJDVerifyRet2PlainEx(string inFile, string outFile)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxJDVerifyRet2PlainEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = this.ocx.AxJDVerifyRet2PlainEx(inFile, outFile);
            return ret;
        }
        public virtual int AxBigFileSign(string plainFile, string sigFile)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxBigFileSign", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = this.ocx.AxBigFileSign(plainFile, sigFile);
            return ret;
        }
        public virtual int AxBigFileVerify(string sigFile, string outFile)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxBigFileVerify", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = this.ocx.AxBigFileVerify(sigFile, outFile);
            return ret;
        }
        public virtual string AxSignP1(string indata)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSignP1", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.AxSignP1(indata);
            return ret;
        }
        public virtual int AxVerifyP1(string srcData, string signeddata)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxVerifyP1", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = this.ocx.AxVerifyP1(srcData, signeddata);
            return ret;
        }
        public virtual string AxGetProjectInfo(string inProjectName)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetProjectInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.AxGetProjectInfo(inProjectName);
            return ret;
        }
        public virtual int AxTsaSignEx(string inFile, string outFile)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxTsaSignEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = this.ocx.AxTsaSignEx(inFile, outFile);
            return ret;
        }
        public virtual string AxVerifyTsaSignEx(string inPlainFile, string inSignFile)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxVerifyTsaSignEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.AxVerifyTsaSignEx(inPlainFile, inSignFile);
            return ret;
        }
        /// <summary>
        /// Returns the control's bool unchanged. A false result does not raise an exception here.
        /// </summary>
        public virtual bool AxInitialTsa()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxInitialTsa", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool ret = this.ocx.AxInitialTsa();
            return ret;
        }
        public virtual bool AxFinalizeTsa()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxFinalizeTsa", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool ret = this.ocx.AxFinalizeTsa();
            return ret;
        }
        public virtual string AxGetTsaCertInfo(int nInfoType)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetTsaCertInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.AxGetTsaCertInfo(nInfoType);
            return ret;
        }
        public virtual int AxGetTsaErrorCode()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetTsaErrorCode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = this.ocx.AxGetTsaErrorCode();
            return ret;
        }
        /// <summary>
        /// The int passed in is forwarded unchanged, and the wrapper does not validate it.
        /// </summary>
        public virtual string AxGetTsaErrorMessage(int errorCode)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetTsaErrorMessage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.AxGetTsaErrorMessage(errorCode);
            return ret;
        }
        public virtual string AxTsaSign(string indata)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxTsaSign", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.AxTsaSign(indata);
            return ret;
        }
        public virtual string AxVerifyTsaSign(string inPlainData, string inSignData)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxVerifyTsaSign", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.AxVerifyTsaSign(inPlainData, inSignData);
            return ret;
        }
        public virtual string AxGetProjectGUID()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetProjectGUID", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.AxGetProjectGUID();
            return ret;
        }
        public virtual int AxDeleteIECert(string sNstr)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxDeleteIECert", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = this.ocx.AxDeleteIECert(sNstr);
            return ret;
        }
        public virtual string AxGetVersion()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetVersion", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.AxGetVersion();
            return ret;
        }
        public virtual string AxGetCertReq(string subject)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetCertReq", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.AxGetCertReq(subject);
            return ret;
        }
        public virtual bool AxSetKeyUsbKey()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSetKeyUsbKey", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool ret = this.ocx.AxSetKeyUsbKey();
            return ret;
        }
        public virtual string AxSignP1ForPHP(string indata)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSignP1ForPHP", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.AxSignP1ForPHP(indata);
            return ret;
        }
        public virtual string AxGetCrlCreatDateEx(string crlFile)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetCrlCreatDateEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.AxGetCrlCreatDateEx(crlFile);
            return ret;
        }
        /// <summary>
        /// The address, port and timeout are forwarded exactly as given, with no range checks in
        /// this class.
        /// </summary>
        public virtual bool AxInitTSA(string strIP, int port, int timeOut)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxInitTSA", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // A false result comes back to the caller unchanged, and no exception is raised.
            bool ret = this.ocx.AxInitTSA(strIP, port, timeOut);
            return ret;
        }
        public virtual string AxReqTimeStamp(string indata)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxReqTimeStamp", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.AxReqTimeStamp(indata);
            return ret;
        }
        public virtual string AxParseTimeStamp(string b64data)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxParseTimeStamp", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.AxParseTimeStamp(b64data);
            return ret;
        }
        public virtual string AxParseTimeStampEx(string filein)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxParseTimeStampEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.AxParseTimeStampEx(filein);
            return ret;
        }
        /// <summary>
        /// This wrapper does not call AxCloseTSA on its own, even during teardown. Only caller code
        /// reaches it.
        /// </summary>
        public virtual bool AxCloseTSA()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxCloseTSA", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool ret = this.ocx.AxCloseTSA();
            return ret;
        }
        public virtual bool AxAttachTimeTagEx(string filein, string strTime, string fileout)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxAttachTimeTagEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool ret = this.ocx.AxAttachTimeTagEx(filein, strTime, fileout);
            return ret;
        }
        public virtual int AxVerifyTimeTagEx(string tagP7sFile, string fileout)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxVerifyTimeTagEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = this.ocx.AxVerifyTimeTagEx(tagP7sFile, fileout);
            return ret;
        }
        public virtual bool AxVerifyTSACertEx(string tsafile, string certfile)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxVerifyTSACertEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool ret = this.ocx.AxVerifyTSACertEx(tsafile, certfile);
            return ret;
        }
        public virtual bool AxOpenTSA()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxOpenTSA", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool ret = this.ocx.AxOpenTSA();
            return ret;
        }
        public virtual string AxGetTimeTag(string tagFile)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetTimeTag", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.AxGetTimeTag(tagFile);
            return ret;
        }
        public virtual bool AxGetTimeTagFile(string tagFile, string fileout)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetTimeTagFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool ret = this.ocx.AxGetTimeTagFile(tagFile, fileout);
            return ret;
        }
        public virtual int AxFileDer2Pem(string fileDer, string filePem)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxFileDer2Pem", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = this.ocx.AxFileDer2Pem(fileDer, filePem);
            return ret;
        }
        public virtual int AxFilePem2Der(string filePem, string fileDer)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxFilePem2Der", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = this.ocx.AxFilePem2Der(filePem, fileDer);
            return ret;
        }
        /// <summary>
        /// Both arguments are forwarded unchanged, and this class performs no file operations.
        /// </summary>
        public virtual bool AxClearTempFile(string subfix, string finame)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxClearTempFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool ret = this.ocx.AxClearTempFile(subfix, finame);
            return ret;
        }
        /// <summary>
        /// srclen is forwarded independently of srcData, and nothing here checks that the two
        /// agree. Keeping them consistent is the caller's job.
        /// </summary>
        public virtual string AxParseAndVerifyTS(string tsB64, string srcData, int srclen)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxParseAndVerifyTS", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The length and the data go to the control exactly as given.
            string ret = this.ocx.AxParseAndVerifyTS(tsB64, srcData, srclen);
            return ret;
        }
        public virtual string AxParseAndVerifyTSEx(string b64File, string srcFile)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxParseAndVerifyTSEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.AxParseAndVerifyTSEx(b64File, srcFile);
            return ret;
        }
        /// <summary>
        /// The file path goes to the control as-is, and this class does not touch the file system
        /// itself.
        /// </summary>
        public virtual bool AxDeleteFile(string lpFilename)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxDeleteFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool ret = this.ocx.AxDeleteFile(lpFilename);
            return ret;
        }
        public virtual string AxReqTimeStampEx(string filein, string fileout)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxReqTimeStampEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.AxReqTimeStampEx(filein, fileout);
            return ret;
        }
        public virtual string AxEnumCertificate()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxEnumCertificate", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.AxEnumCertificate();
            return ret;
        }
        public virtual int AxECcertNum()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxECcertNum", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = this.ocx.AxECcertNum();
            return ret;
        }
        public virtual int AxSCcertNum()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSCcertNum", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = this.ocx.AxSCcertNum();
            return ret;
        }
        public virtual string AxGetContName(string cspname)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetContName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.AxGetContName(cspname);
            return ret;
        }
        /// <summary>
        /// Four strings are forwarded positionally and must match the native parameter order.
        /// </summary>
        public virtual int AxDeleteCert(string cspname, string uKeyPin, string sNstr, string cname)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxDeleteCert", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = this.ocx.AxDeleteCert(cspname, uKeyPin, sNstr, cname);
            return ret;
        }
        public virtual int AxInitP1()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxInitP1", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = this.ocx.AxInitP1();
            return ret;
        }
        public virtual string AxEnvelopP1(string indata)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxEnvelopP1", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.AxEnvelopP1(indata);
            return ret;
        }
        public virtual string AxDecodeP1(string indata)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxDecodeP1", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.AxDecodeP1(indata);
            return ret;
        }
        public virtual int AxEnvelopExP1(string infilepath, string outfilepath)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxEnvelopExP1", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = this.ocx.AxEnvelopExP1(infilepath, outfilepath);
            return ret;
        }
        public virtual int AxDecodeExP1(string infilepath, string outfilepath)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxDecodeExP1", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = this.ocx.AxDecodeExP1(infilepath, outfilepath);
            return ret;
        }
        public virtual string AxAttachSignP1(string indata)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxAttachSignP1", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.AxAttachSignP1(indata);
            return ret;
        }
        public virtual string AxAttachVerifyP1(string signeddata)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxAttachVerifyP1", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.AxAttachVerifyP1(signeddata);
            return ret;
        }
        public virtual int AxSignExP1(string plainfilepath, string signfilepath)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSignExP1", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = this.ocx.AxSignExP1(plainfilepath, signfilepath);
            return ret;
        }
        public virtual bool AxCheckByRoot(string pubCertB64, string rootCertB64)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxCheckByRoot", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool ret = this.ocx.AxCheckByRoot(pubCertB64, rootCertB64);
            return ret;
        }
        public virtual bool AxCheckByRootEx(string pubCertPath, string rootCertPath)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxCheckByRootEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool ret = this.ocx.AxCheckByRootEx(pubCertPath, rootCertPath);
            return ret;
        }
        public virtual string AxGetCertInfo(string infoType)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetCertInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.AxGetCertInfo(infoType);
            return ret;
        }
        public virtual string AxGetCertInfoBySn(string sn, string infoType)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetCertInfoBySn", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.AxGetCertInfoBySn(sn, infoType);
            return ret;
        }
        /// <summary>
        /// Takes a managed bool, which interop marshals for the native call. Other members pass
        /// flags as int, and no conversion between the two forms is done here.
        /// </summary>
        public virtual void AxSetDetach(bool bDetach)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSetDetach", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The setting is forwarded with no return value, so there is no result to confirm it
            // took effect.
            this.ocx.AxSetDetach(bDetach);
        }
        public virtual string AxVerifyDetach(string indata, string srcData)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxVerifyDetach", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.AxVerifyDetach(indata, srcData);
            return ret;
        }
        public virtual bool AxVerifyDetachEx(string filepath, string srcPath, string outpath)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxVerifyDetachEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool ret = this.ocx.AxVerifyDetachEx(filepath, srcPath, outpath);
            return ret;
        }
        /// <summary>
        /// This call and AxEnvelop2Final are separate forwards. The host holds no state linking
        /// them.
        /// </summary>
        public virtual bool AxEnvelop2Init()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxEnvelop2Init", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool ret = this.ocx.AxEnvelop2Init();
            return ret;
        }
        public virtual bool AxEnvelop2InitEx()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxEnvelop2InitEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool ret = this.ocx.AxEnvelop2InitEx();
            return ret;
        }
        /// <summary>
        /// The wrapper does not track whether AxEnvelop2Init or AxEnvelop2InitEx was called first.
        /// </summary>
        public virtual string AxEnvelop2Final(string indata)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxEnvelop2Final", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.AxEnvelop2Final(indata);
            return ret;
        }
        public virtual bool AxEnvelop2FinalEx(string infilepath, string outfilepath)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxEnvelop2FinalEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool ret = this.ocx.AxEnvelop2FinalEx(infilepath, outfilepath);
            return ret;
        }
        /// <summary>
        /// This wrapper never calls AxFinal itself, including in DetachSink. Any cleanup it
        /// performs happens only when caller code invokes it.
        /// </summary>
        public virtual bool AxFinal()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxFinal", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool ret = this.ocx.AxFinal();
            return ret;
        }
        public virtual bool AxEnvelopSymmEx(string filein, string fileout, string filep7e)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxEnvelopSymmEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool ret = this.ocx.AxEnvelopSymmEx(filein, fileout, filep7e);
            return ret;
        }
        public virtual bool AxDecodeSymmEx(string filein, string filep7e, string fileout)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxDecodeSymmEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool ret = this.ocx.AxDecodeSymmEx(filein, filep7e, fileout);
            return ret;
        }
        public virtual int AxGetFileTypeEx(string filein)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetFileTypeEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = this.ocx.AxGetFileTypeEx(filein);
            return ret;
        }
        public virtual string AxEncryptSymm(string indata, string b64key)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxEncryptSymm", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.AxEncryptSymm(indata, b64key);
            return ret;
        }
        public virtual bool AxEncryptSymmEx(string filein, string keyfile, string fileout)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxEncryptSymmEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool ret = this.ocx.AxEncryptSymmEx(filein, keyfile, fileout);
            return ret;
        }
        public virtual string AxDecryptSymm(string indata, string b64key)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxDecryptSymm", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.AxDecryptSymm(indata, b64key);
            return ret;
        }
        public virtual bool AxDecryptSymmEx(string filein, string keyfile, string fileout)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxDecryptSymmEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool ret = this.ocx.AxDecryptSymmEx(filein, keyfile, fileout);
            return ret;
        }
        public virtual string AxGenkey()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGenkey", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.AxGenkey();
            return ret;
        }
        public virtual void AxSetCertFilterStr(string filterStr)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSetCertFilterStr", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AxSetCertFilterStr(filterStr);
        }
        public virtual bool AxGenkeyEx(string outpath)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGenkeyEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool ret = this.ocx.AxGenkeyEx(outpath);
            return ret;
        }
        public virtual string AxDecode2B64(string base64Data)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxDecode2B64", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.AxDecode2B64(base64Data);
            return ret;
        }
        public virtual int AxSetCSP(string cspname)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSetCSP", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = this.ocx.AxSetCSP(cspname);
            return ret;
        }
        /// <summary>
        /// The PIN string is passed through without being stored or changed by this class.
        /// </summary>
        public virtual int AxSetPin(string csppin)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSetPin", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = this.ocx.AxSetPin(csppin);
            return ret;
        }
        public virtual int AxSetCipher(int cipher)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSetCipher", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = this.ocx.AxSetCipher(cipher);
            return ret;
        }
        public virtual string AxGetCertExt(string oID)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetCertExt", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.AxGetCertExt(oID);
            return ret;
        }
        public virtual string AxGetCertExtBySn(string sn, string oID)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetCertExtBySn", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.AxGetCertExtBySn(sn, oID);
            return ret;
        }
        /// <summary>
        /// Like AxSetDetach, this is a void bool setter and reports nothing back to the caller.
        /// </summary>
        public virtual void AxSetSameSign(bool bSame)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSetSameSign", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Forwarded unchanged to the control.
            this.ocx.AxSetSameSign(bSame);
        }
        public virtual bool AxCheckCrlWithRoot(string crlB64, string rootB64)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxCheckCrlWithRoot", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool ret = this.ocx.AxCheckCrlWithRoot(crlB64, rootB64);
            return ret;
        }
        public virtual bool AxCheckCrlWithRootEx(string crlFile, string rootFile)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxCheckCrlWithRootEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool ret = this.ocx.AxCheckCrlWithRootEx(crlFile, rootFile);
            return ret;
        }
        public virtual string AxGetCrlCreatDate(string crlB64)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetCrlCreatDate", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.AxGetCrlCreatDate(crlB64);
            return ret;
        }
        public virtual bool AxInit()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxInit", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool ret = this.ocx.AxInit();
            return ret;
        }
        /// <summary>
        /// The password is forwarded as given. This class keeps no copy of it.
        /// </summary>
        public virtual bool AxSetKey(string indata, string pass)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSetKey", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool ret = this.ocx.AxSetKey(indata, pass);
            return ret;
        }
        public virtual bool AxSetKeyEx(string path, string pass)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSetKeyEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool ret = this.ocx.AxSetKeyEx(path, pass);
            return ret;
        }
        public virtual bool AxSetKeyStore()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSetKeyStore", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool ret = this.ocx.AxSetKeyStore();
            return ret;
        }
        public virtual bool AxSetCert(string indata)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSetCert", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool ret = this.ocx.AxSetCert(indata);
            return ret;
        }
        public virtual bool AxSetCertEx(string path)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSetCertEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool ret = this.ocx.AxSetCertEx(path);
            return ret;
        }
        public virtual bool AxSetCertStore()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSetCertStore", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool ret = this.ocx.AxSetCertStore();
            return ret;
        }
        public virtual string AxSign(string indata)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSign", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.AxSign(indata);
            return ret;
        }
        public virtual bool AxSignEx(string filepath, string outpath)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSignEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool ret = this.ocx.AxSignEx(filepath, outpath);
            return ret;
        }
        /// <summary>
        /// This call and AxSign2Final are separate native calls. The wrapper keeps no state between
        /// them, so any pairing rule lives only inside the control.
        /// </summary>
        public virtual bool AxSign2Init(string indata)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSign2Init", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool ret = this.ocx.AxSign2Init(indata);
            return ret;
        }
        /// <summary>
        /// The wrapper does not check that AxSign2Init ran first. Whatever the control does without
        /// it is returned unchanged.
        /// </summary>
        public virtual string AxSign2Final()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSign2Final", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.AxSign2Final();
            return ret;
        }
        /// <summary>
        /// Same as AxSign2Init, but takes a path. The wrapper keeps no state between this call and
        /// AxSign2FinalEx.
        /// </summary>
        public virtual bool AxSign2InitEx(string filepath)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSign2InitEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool ret = this.ocx.AxSign2InitEx(filepath);
            return ret;
        }
        /// <summary>
        /// The output path is forwarded unchanged, with no check that AxSign2InitEx was called
        /// first.
        /// </summary>
        public virtual bool AxSign2FinalEx(string outpath)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSign2FinalEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool ret = this.ocx.AxSign2FinalEx(outpath);
            return ret;
        }
        public virtual string AxVerify(string indata)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxVerify", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.AxVerify(indata);
            return ret;
        }
        public virtual bool AxVerifyEx(string filepath, string outpath)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxVerifyEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool ret = this.ocx.AxVerifyEx(filepath, outpath);
            return ret;
        }
        public virtual string AxEnvelop(string indata)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxEnvelop", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.AxEnvelop(indata);
            return ret;
        }
        public virtual bool AxEnvelopEx(string filepath, string outpath)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxEnvelopEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool ret = this.ocx.AxEnvelopEx(filepath, outpath);
            return ret;
        }
        public virtual string AxDecode(string indata)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxDecode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.AxDecode(indata);
            return ret;
        }
        public virtual bool AxDecodeEx(string filepath, string outPaht)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxDecodeEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool ret = this.ocx.AxDecodeEx(filepath, outPaht);
            return ret;
        }
        /// <summary>
        /// The error code is returned as a string, while AxGetTsaErrorCode returns an int. No
        /// conversion between the two is done in this class.
        /// </summary>
        public virtual string AxGetErrorCode()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetErrorCode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.AxGetErrorCode();
            return ret;
        }
        /// <summary>
        /// The message text is returned exactly as the control produces it.
        /// </summary>
        public virtual string AxGetErrorMsg()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetErrorMsg", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.AxGetErrorMsg();
            return ret;
        }
        public virtual string AxGetBase64Encode(string srcData)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetBase64Encode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.AxGetBase64Encode(srcData);
            return ret;
        }
        public virtual string AxGetBase64Decode(string base64Data)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetBase64Decode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.AxGetBase64Decode(base64Data);
            return ret;
        }
        public virtual string AxGetHash(string indata)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetHash", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.AxGetHash(indata);
            return ret;
        }
        public virtual string AxGetHashEx(string filepath)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetHashEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.AxGetHashEx(filepath);
            return ret;
        }
        public virtual string AxGetCertData()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetCertData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.AxGetCertData();
            return ret;
        }
        public virtual string AxGetCertDataBySn(string sn)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetCertDataBySn", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.AxGetCertDataBySn(sn);
            return ret;
        }
        /// <summary>
        /// Only the directory path is forwarded. This class creates and checks nothing on disk.
        /// </summary>
        public virtual bool AxSaveCerts(string outputDir)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSaveCerts", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool ret = this.ocx.AxSaveCerts(outputDir);
            return ret;
        }
        public virtual string AxGetDnList()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetDnList", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.AxGetDnList();
            return ret;
        }
        public virtual string AxGetSnList()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetSnList", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.AxGetSnList();
            return ret;
        }
        /// <summary>
        /// The CRL is passed as text and the serial number is forwarded unchanged. Neither is
        /// parsed here.
        /// </summary>
        public virtual bool AxCheckByCrl(string sn, string crlB64)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxCheckByCrl", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool ret = this.ocx.AxCheckByCrl(sn, crlB64);
            return ret;
        }
        /// <summary>
        /// The file path is forwarded unchanged. This class never opens or reads the file.
        /// </summary>
        public virtual bool AxCheckByCrlEx(string sn, string crlPath)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxCheckByCrlEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool ret = this.ocx.AxCheckByCrlEx(sn, crlPath);
            return ret;
        }
        #endregion

        /// <summary>
        /// Called by AxHost to connect the control's event source to this host. Both fields set
        /// here are read later by DetachSink.
        /// </summary>
        protected override void CreateSink()
        {
            // Any failure is discarded, and the control still works for method calls. Events from
            // _DSZCAPKIAEvents will simply never arrive, and nothing reports it.
            try
            {
                // The multicaster is created before the cookie because the connection point needs
                // a live sink object to advise.
                this.eventMulticaster = new AxSZCAPKIAEventMulticaster(this);
                // The sink is advised on this.ocx, so AttachInterfaces must already have run. If
                // ocx is still null here, the constructor throws, the catch discards it, and
                // cookie stays null.
                this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(CallaLix._DSZCAPKIAEvents));
            }
            catch (System.Exception )
            {
            }
        }
        /// <summary>
        /// Called by AxHost when the control is torn down, to undo the connection made in
        /// CreateSink.
        /// </summary>
        protected override void DetachSink()
        {
            // If CreateSink never set cookie, Disconnect throws a NullReferenceException. The
            // empty catch absorbs it, so teardown still continues.
            try
            {
                this.cookie.Disconnect();
            }
            catch (System.Exception)
            {
            }
        }
        /// <summary>
        /// Called by AxHost once the native control has been created. It fetches the control's
        /// dispatch interface, and every public method calls through it.
        /// </summary>
        protected override void AttachInterfaces()
        {
            // If the cast fails, the exception is swallowed and ocx stays null. Every public
            // method then throws InvalidActiveXStateException instead of failing here, so an
            // unregistered control or an interface mismatch shows up at the first call, not at
            // creation.
            try
            {
                // The cast to _DSZCAPKIA must match the interface the registered control exposes.
                // If the type library and the installed control disagree, this line is where the
                // mismatch lands.
                this.ocx = ((CallaLix._DSZCAPKIA)(this.GetOcx()));
            }
            catch (System.Exception)
            {
            }
        }
    }
}

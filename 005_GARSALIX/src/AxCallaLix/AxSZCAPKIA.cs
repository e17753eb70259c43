/*
 * Exposes an ActiveX control to Windows Forms code as a hosted control, identified by the class id
 * in the attributes below. Its public methods mirror members of the CallaLix._DSZCAPKIA interface.
 * AxHost creates the native control from the constructor's class id, then calls AttachInterfaces,
 * which stores the control's interface in ocx. Every public method checks ocx and throws
 * InvalidActiveXStateException while it is null; otherwise it forwards its arguments unchanged and
 * returns the control's result untouched. CreateSink and DetachSink connect and disconnect an
 * event sink through a connection-point cookie, and all three overrides swallow any exception they
 * meet.
 */
namespace AxCallaLix
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    
    
    /// <summary>
    /// The class id here and the string passed to the base constructor name the same control, so
    /// changing one without the other leaves the attribute and the created control out of step.
    /// </summary>
    [System.Windows.Forms.AxHost.ClsidAttribute("{31d9c2d1-3bec-4b25-87d6-16f6c3d75de6}")]
    [System.ComponentModel.DesignTimeVisibleAttribute(true)]
    public class AxSZCAPKIA : System.Windows.Forms.AxHost
    {
        /// <summary>
        /// The control's interface, assigned only in AttachInterfaces. It stays null until AxHost
        /// has created and attached the native control, and it also stays null if the cast there
        /// throws. For that reason every public method treats null as not ready and throws instead
        /// of calling through it.
        /// </summary>
        private CallaLix._DSZCAPKIA ocx;
        /// <summary>
        /// Event sink built in CreateSink with a reference back to this host and handed to the
        /// connection point. Holding it in a field keeps it reachable for as long as the connection
        /// lasts.
        /// </summary>
        private AxSZCAPKIAEventMulticaster eventMulticaster;
        /// <summary>
        /// Handle for the connection made in CreateSink; DetachSink disconnects through it. It is
        /// null until CreateSink gets past the ConnectionPointCookie constructor.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;
        /// <summary>
        /// Hands the class id string to AxHost, which creates the native control later, when the
        /// host needs it, rather than in this constructor. The body is empty because setup runs
        /// through the AttachInterfaces and CreateSink overrides. AxHost requires a single-threaded
        /// apartment, so build this on the UI thread.
        /// </summary>
        public AxSZCAPKIA() : 
                base("31d9c2d1-3bec-4b25-87d6-16f6c3d75de6")
        {
        }
        
        #region 公开方法
        /// <summary>
        /// Every public method below follows this pattern: guard on ocx, then one call to the
        /// control's member of the same name, with the arguments in the same order. certSN and
        /// indata go through as given, null or empty included, and the string result comes back
        /// without checks or conversion.
        /// </summary>
        public virtual string AxSignBySn(string certSN, string indata)
        {
            // ocx is null until AxHost has created and attached the native control, or when the
            // cast in AttachInterfaces failed. Calling any method then fails here with a clear
            // exception instead of a NullReferenceException.
            if ((this.ocx == null))
            {
                // The first argument is this method's own name and MethodInvoke marks the failed
                // access as a method call, so the message says which call came too early. Keep the
                // name string in step if the method is renamed.
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSignBySn", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Nothing here catches exceptions, so any exception raised by the control during the
            // call reaches the caller directly.
            return this.ocx.AxSignBySn(certSN, indata);
        }
        /// <summary>
        /// Returns the control's bool as is. The wrapper does not check that path exists or that
        /// pass is non-empty; whatever the control does with them decides the result.
        /// </summary>
        public virtual bool AxSetKeyExP1(string path, string pass)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSetKeyExP1", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxSetKeyExP1(path, pass);
        }
        /// <summary>
        /// alg is a raw int passed straight through. This class defines no constants for it and
        /// does no range check, so the valid values are whatever the control accepts.
        /// </summary>
        public virtual int AxSetSignHashAlg(int alg)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSetSignHashAlg", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxSetSignHashAlg(alg);
        }
        /// <summary>
        /// Takes no arguments, so the int it returns reflects the control's own state; this wrapper
        /// stores nothing it could contribute.
        /// </summary>
        public virtual int AxGetKeyType()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetKeyType", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxGetKeyType();
        }
        /// <summary>
        /// The int result goes back unchanged. No code in this class reads or records it, so later
        /// wrapper calls do not depend on it.
        /// </summary>
        public virtual int AxInitCSPInfo()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxInitCSPInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxInitCSPInfo();
        }
        /// <summary>
        /// bstrBase64P7 and lType are passed in order. Which piece of data comes back for a given
        /// lType is settled by the control, not here.
        /// </summary>
        public virtual string AxGetP7DataInfo(string bstrBase64P7, int lType)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetP7DataInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxGetP7DataInfo(bstrBase64P7, lType);
        }
        /// <summary>
        /// One string in, one string out. No encoding step is added on this side, so the caller
        /// must supply input in whatever form the control expects.
        /// </summary>
        public virtual string AxSM2EncryptData(string bstrPlainData)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSM2EncryptData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxSM2EncryptData(bstrPlainData);
        }
        /// <summary>
        /// Same shape as AxSM2EncryptData: bstrEncData is forwarded and the string is returned
        /// untouched. An empty or null result reaches the caller as a value, not as an exception.
        /// </summary>
        public virtual string AxSM2DecryptData(string bstrEncData)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSM2DecryptData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxSM2DecryptData(bstrEncData);
        }
        /// <summary>
        /// No input and no caching of the result, so every call reaches the control afresh.
        /// </summary>
        public virtual string AxGenKeyGM()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGenKeyGM", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxGenKeyGM();
        }
        /// <summary>
        /// Three strings are forwarded in order: input file, output file, key. The wrapper does no
        /// file access of its own and returns the control's string result.
        /// </summary>
        public virtual string AxSymmEncryptFileGM(string bstrInFile, string bstrEncFile, string bstrSymmKey)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSymmEncryptFileGM", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxSymmEncryptFileGM(bstrInFile, bstrEncFile, bstrSymmKey);
        }
        /// <summary>
        /// Uses the same argument order as AxSymmEncryptFileGM, with bstrDecFile in the output
        /// slot. All three are plain strings, so swapped arguments would not be caught here.
        /// </summary>
        public virtual string AxSymmDecryptFileGM(string bstrInFile, string bstrDecFile, string bstrSymmKey)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSymmDecryptFileGM", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxSymmDecryptFileGM(bstrInFile, bstrDecFile, bstrSymmKey);
        }
        /// <summary>
        /// Five strings are forwarded in declared order. bstrMakeDate is a plain string, so no date
        /// parsing or formatting happens here, and sealDataBase64 is not decoded on this side.
        /// </summary>
        public virtual int AxWriteSealToKey(string bstrSealName, string bstrCompanyName, string bstrSealNo, string bstrMakeDate, string sealDataBase64)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxWriteSealToKey", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxWriteSealToKey(bstrSealName, bstrCompanyName, bstrSealNo, bstrMakeDate, sealDataBase64);
        }
        /// <summary>
        /// Unlike most members here, this name has no Ax prefix, and AxGetUsbKeyTypeEx further down
        /// calls a separate control member. Each wrapper calls only the member with its own name.
        /// </summary>
        public virtual int GetUsbKeyTypeEx()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetUsbKeyTypeEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetUsbKeyTypeEx();
        }
        /// <summary>
        /// Parameterless; the int is returned exactly as received, so callers see the control's raw
        /// code.
        /// </summary>
        public virtual int AxGetCertAlgorUsbKey()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetCertAlgorUsbKey", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxGetCertAlgorUsbKey();
        }
        /// <summary>
        /// Distinct from GetUsbKeyTypeEx above and AxGetUsbKeyType further down. The three wrappers
        /// differ only in which control member they invoke.
        /// </summary>
        public virtual int AxGetUsbKeyTypeEx()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetUsbKeyTypeEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxGetUsbKeyTypeEx();
        }
        /// <summary>
        /// bstrB64 is passed as is. No Base64 validation happens in this class, so malformed input
        /// reaches the control.
        /// </summary>
        public virtual string AxSignP1FromB64(string bstrB64)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSignP1FromB64", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxSignP1FromB64(bstrB64);
        }
        /// <summary>
        /// Returns an int rather than a bool, so compare the result against the control's codes,
        /// not against true or false.
        /// </summary>
        public virtual int AxIfPKCS7File(string bstrFilePath)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxIfPKCS7File", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxIfPKCS7File(bstrFilePath);
        }
        /// <summary>
        /// lFlag is forwarded unchecked and no copy is kept here, so reading the setting back has
        /// to go through the control.
        /// </summary>
        public virtual int AxSetSignFlagForClientAndServer(int lFlag)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSetSignFlagForClientAndServer", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxSetSignFlagForClientAndServer(lFlag);
        }
        /// <summary>
        /// Takes no argument, so whatever input it works on must already be held by the control;
        /// the wrapper passes nothing to it.
        /// </summary>
        public virtual int AxCheckCert()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxCheckCert", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxCheckCert();
        }
        /// <summary>
        /// Same parameterless int shape as AxCheckCert, but it invokes a separate control member.
        /// </summary>
        public virtual int AxCheckSM2Cert()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxCheckSM2Cert", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxCheckSM2Cert();
        }
        /// <summary>
        /// bCache is an int despite its b prefix. Pass a numeric value, since no bool conversion
        /// happens here.
        /// </summary>
        public virtual int AxSetUserPinCache(int bCache)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSetUserPinCache", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxSetUserPinCache(bCache);
        }
        /// <summary>
        /// subject is forwarded verbatim; this side does no escaping or reformatting of the string.
        /// </summary>
        public virtual string AxGetSignCertReq(string subject)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetSignCertReq", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxGetSignCertReq(subject);
        }
        /// <summary>
        /// signpkcs7 is forwarded as a single string, and the control's int result comes back
        /// unchanged.
        /// </summary>
        public virtual int AxDownLoadSignCert(string signpkcs7)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxDownLoadSignCert", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxDownLoadSignCert(signpkcs7);
        }
        /// <summary>
        /// updateKeyFlag and installError are ints passed unchanged. The wrapper neither validates
        /// them nor treats them as booleans.
        /// </summary>
        public virtual string AxGetUpdateSignCertReq(string subject, string oldsigncertSN, int updateKeyFlag, int installError)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetUpdateSignCertReq", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxGetUpdateSignCertReq(subject, oldsigncertSN, updateKeyFlag, installError);
        }
        /// <summary>
        /// Shares the updateKeyFlag parameter with AxGetUpdateSignCertReq, but the wrapper ties
        /// nothing between the two calls, so passing consistent values is up to the caller.
        /// </summary>
        public virtual int AxDownLoadUpdateSignCert(string signP7Data, int updateKeyFlag)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxDownLoadUpdateSignCert", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxDownLoadUpdateSignCert(signP7Data, updateKeyFlag);
        }
        /// <summary>
        /// Same four-argument shape as AxGetUpdateSignCertReq but calls a different control member.
        /// The b-prefixed ints are plain ints here too.
        /// </summary>
        public virtual string AxGetAlterSignCertReq(string lpstrSubject, string lpstrOldSignCertSN, int bUpdateKeyFlag, int bInstallError)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetAlterSignCertReq", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxGetAlterSignCertReq(lpstrSubject, lpstrOldSignCertSN, bUpdateKeyFlag, bInstallError);
        }
        /// <summary>
        /// Two arguments are forwarded in order and the int result is returned raw.
        /// </summary>
        public virtual int AxDownLoadAlterSignCert(string lpstrSignP7Data, int updateKeyFlag)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxDownLoadAlterSignCert", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxDownLoadAlterSignCert(lpstrSignP7Data, updateKeyFlag);
        }
        /// <summary>
        /// certDN goes through untouched, and the returned string is exactly what the control
        /// produced.
        /// </summary>
        public virtual string AxCreateCertReq(string certDN)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxCreateCertReq", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxCreateCertReq(certDN);
        }
        /// <summary>
        /// bAllowExport is an int, not a bool, and is passed through without mapping.
        /// </summary>
        public virtual int AxInstallCert(string certData, int bAllowExport)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxInstallCert", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxInstallCert(certData, bAllowExport);
        }
        /// <summary>
        /// No arguments; the int result is returned without interpretation.
        /// </summary>
        public virtual int AxDeleteBELVOVIACert()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxDeleteBELVOVIACert", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxDeleteBELVOVIACert();
        }
        /// <summary>
        /// certData, passWord and certPath are forwarded in that order. The password string is not
        /// kept anywhere in this class after the call.
        /// </summary>
        public virtual int AxCreatePfxFile(string certData, string passWord, string certPath)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxCreatePfxFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxCreatePfxFile(certData, passWord, certPath);
        }
        /// <summary>
        /// Three strings are forwarded, and none is stored by the wrapper, so each call must supply
        /// them again.
        /// </summary>
        public virtual int AxFormatKeyEx(string lpszTokeName, string lpszSoPin, string lpszUserPin)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxFormatKeyEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxFormatKeyEx(lpszTokeName, lpszSoPin, lpszUserPin);
        }
        /// <summary>
        /// soPin is passed first and newpin second. Both are plain strings, so swapping them would
        /// reach the control unnoticed.
        /// </summary>
        public virtual int AxUnlockPinEx(string soPin, string newpin)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxUnlockPinEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxUnlockPinEx(soPin, newpin);
        }
        /// <summary>
        /// Calls a separate control member from AxSetSignHashAlg. Both take a raw int, and this
        /// class defines no constants for either.
        /// </summary>
        public virtual int AxSetHashAlg(int alg)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSetHashAlg", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxSetHashAlg(alg);
        }
        /// <summary>
        /// Returns one string. Any splitting into entries is left to the caller, since nothing here
        /// parses it.
        /// </summary>
        public virtual string AxGetCertList()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetCertList", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxGetCertList();
        }
        /// <summary>
        /// Five arguments are forwarded in declared order; only the last one is an int.
        /// </summary>
        public virtual int AxDownLoadAlterCerts(string lpstrSignP7Data, string lpstrEncryptedSessionKey, string lpstrEncryptedPrivateKey, string lpstrEncP7Data, int updateKeyFlag)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxDownLoadAlterCerts", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxDownLoadAlterCerts(lpstrSignP7Data, lpstrEncryptedSessionKey, lpstrEncryptedPrivateKey, lpstrEncP7Data, updateKeyFlag);
        }
        /// <summary>
        /// sNstr is forwarded unchanged. AxDeleteIECert further down calls a separate member with
        /// the same single argument.
        /// </summary>
        public virtual int AxDeleteIECertNew(string sNstr)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxDeleteIECertNew", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxDeleteIECertNew(sNstr);
        }
        /// <summary>
        /// bstrServerURL is passed as a string. The wrapper does no network access and no URL
        /// validation.
        /// </summary>
        public virtual string AxApplyCertPA(string bstrServerURL)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxApplyCertPA", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxApplyCertPA(bstrServerURL);
        }
        /// <summary>
        /// bstrPlainData goes straight to the control and its string comes straight back.
        /// </summary>
        public virtual string AxSignDataPA(string bstrPlainData)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSignDataPA", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxSignDataPA(bstrPlainData);
        }
        /// <summary>
        /// Parameterless int call, returned raw.
        /// </summary>
        public virtual int AxDeleteCertPA()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxDeleteCertPA", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxDeleteCertPA();
        }
        /// <summary>
        /// bstrCertB64 is passed without decoding. AxSaveCerts further down is a separate member
        /// that takes a directory and returns a bool.
        /// </summary>
        public virtual int AxSaveCert(string bstrCertB64)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSaveCert", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxSaveCert(bstrCertB64);
        }
        /// <summary>
        /// lKeySize is forwarded as an int with no range check.
        /// </summary>
        public virtual string AxGetPubKeyB64(int lKeySize)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetPubKeyB64", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxGetPubKeyB64(lKeySize);
        }
        /// <summary>
        /// The int is returned raw. Zero or negative values come back as values, not as exceptions.
        /// </summary>
        public virtual int AxKeyExistNum()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxKeyExistNum", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxKeyExistNum();
        }
        /// <summary>
        /// lCertType is interpreted on the control's side; this wrapper supplies no enum and no
        /// default.
        /// </summary>
        public virtual string AxGetCert(int lCertType)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetCert", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxGetCert(lCertType);
        }
        /// <summary>
        /// Note the casing and the int lType. AxGetSM2CertInfo further down takes a string infoType
        /// and is a separate member.
        /// </summary>
        public virtual string AxSm2GetCertInfo(string bstrBase64Cert, int lType)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSm2GetCertInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxSm2GetCertInfo(bstrBase64Cert, lType);
        }
        /// <summary>
        /// Three arguments are forwarded, the last an int flag, and the call returns the control's
        /// int unchanged.
        /// </summary>
        public virtual int AxSignFile(string bstInputFilePath, string bstOutputFilePath, int lIsPopPin)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSignFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxSignFile(bstInputFilePath, bstOutputFilePath, lIsPopPin);
        }
        /// <summary>
        /// Returns a string even though AxSignFile returns an int, so callers cannot treat the two
        /// results alike.
        /// </summary>
        public virtual string AxVerifySignFile(string bstInputFilePath, string bstOutputFilePath)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxVerifySignFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxVerifySignFile(bstInputFilePath, bstOutputFilePath);
        }
        /// <summary>
        /// bstInData is forwarded and the string result is returned without checks.
        /// </summary>
        public virtual string AxSignData(string bstInData)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSignData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxSignData(bstInData);
        }
        /// <summary>
        /// Three strings are passed in order: data, signature, certificate. The int result is the
        /// control's raw code.
        /// </summary>
        public virtual int AxVerifySignDataP1(string bstInData, string bstSignData, string bstBase64Cert)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxVerifySignDataP1", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxVerifySignDataP1(bstInData, bstSignData, bstBase64Cert);
        }
        /// <summary>
        /// Takes two paths and returns a string. The wrapper keeps nothing between this call and
        /// any other, so the caller holds anything it must reuse.
        /// </summary>
        public virtual string AxEncryptFile(string bstInputFilePath, string bstOutputFilePath)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxEncryptFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxEncryptFile(bstInputFilePath, bstOutputFilePath);
        }
        /// <summary>
        /// bstEncKey is a third plain string next to the two paths, and none of the three is
        /// checked here.
        /// </summary>
        public virtual int AxDecryptFile(string bstInputFilePath, string bstOutputFilePath, string bstEncKey)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxDecryptFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxDecryptFile(bstInputFilePath, bstOutputFilePath, bstEncKey);
        }
        /// <summary>
        /// The name is kept as spelled, matching the control member it calls. nKeyLen is forwarded
        /// without a range check.
        /// </summary>
        public virtual string AxGenRanddom(int nKeyLen)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGenRanddom", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxGenRanddom(nKeyLen);
        }
        /// <summary>
        /// Returns an int, whereas AxCheckByRoot further down returns a bool, so success is tested
        /// differently for each.
        /// </summary>
        public virtual int AxCheckSM2ByRoot(string pubCertB64, string rootCertB64)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxCheckSM2ByRoot", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxCheckSM2ByRoot(pubCertB64, rootCertB64);
        }
        /// <summary>
        /// Takes file paths instead of the encoded strings used by AxCheckSM2ByRoot; the paths are
        /// forwarded without any file access here.
        /// </summary>
        public virtual int AxCheckSM2ByRootEx(string pubCertPath, string rootCertPath)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxCheckSM2ByRootEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxCheckSM2ByRootEx(pubCertPath, rootCertPath);
        }
        /// <summary>
        /// The single argument is named bstInData and is forwarded exactly as given.
        /// </summary>
        public virtual string AxSignFileP1(string bstInData)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSignFileP1", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxSignFileP1(bstInData);
        }
        /// <summary>
        /// bstInPath, bstSignData and bstBase64Cert are forwarded in that order and the int result
        /// is returned raw.
        /// </summary>
        public virtual int AxVerifySignFileP1(string bstInPath, string bstSignData, string bstBase64Cert)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxVerifySignFileP1", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxVerifySignFileP1(bstInPath, bstSignData, bstBase64Cert);
        }
        /// <summary>
        /// lKeyType is a raw int. Nothing here checks it or remembers it for later calls.
        /// </summary>
        public virtual int AxSetKeyType(int lKeyType)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSetKeyType", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxSetKeyType(lKeyType);
        }
        /// <summary>
        /// Parameterless; the int comes straight from the control.
        /// </summary>
        public virtual int AxGetDevNum()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetDevNum", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxGetDevNum();
        }
        /// <summary>
        /// Four strings are forwarded in declared order, bstLable included as spelled. The PIN
        /// strings are not stored by this class.
        /// </summary>
        public virtual int AxFormatUsbKey(string bstAdminPin, string bstUserPin, string bstLable, string bstAppName)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxFormatUsbKey", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxFormatUsbKey(bstAdminPin, bstUserPin, bstLable, bstAppName);
        }
        /// <summary>
        /// No arguments; the int result is not inspected here.
        /// </summary>
        public virtual int AxSM2Init()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSM2Init", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxSM2Init();
        }
        /// <summary>
        /// Passes bAdminPin then bNewUserPin. Despite the b prefixes, both are strings.
        /// </summary>
        public virtual int AxSm2UnLockUserPin(string bAdminPin, string bNewUserPin)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSm2UnLockUserPin", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxSm2UnLockUserPin(bAdminPin, bNewUserPin);
        }
        /// <summary>
        /// Old PIN first, new PIN second, both plain strings and not retained.
        /// </summary>
        public virtual int AxChangeAdminPin(string bOldAdminPin, string bNewAdminPin)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxChangeAdminPin", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxChangeAdminPin(bOldAdminPin, bNewAdminPin);
        }
        /// <summary>
        /// Same argument order as AxChangeAdminPin but calls a separate control member.
        /// </summary>
        public virtual int AxSm2ChangeUserPin(string bOldUserPin, string bNewUserPin)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSm2ChangeUserPin", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxSm2ChangeUserPin(bOldUserPin, bNewUserPin);
        }
        /// <summary>
        /// infoType is a string here, unlike the int lType of AxSm2GetCertInfo above, so the two
        /// cannot be swapped without changing the argument.
        /// </summary>
        public virtual string AxGetSM2CertInfo(string bstrBase64Cert, string infoType)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetSM2CertInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxGetSM2CertInfo(bstrBase64Cert, infoType);
        }
        /// <summary>
        /// lAlgorithm is forwarded as a raw int. AxGetAlgorithm below reads from the control, not
        /// from any field here.
        /// </summary>
        public virtual int AxSetAlgorithm(int lAlgorithm)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSetAlgorithm", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxSetAlgorithm(lAlgorithm);
        }
        /// <summary>
        /// bstrBase64Cert and bstrOid pass through as plain strings with no OID format check.
        /// </summary>
        public virtual string AxGetCertInfoByOid(string bstrBase64Cert, string bstrOid)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetCertInfoByOid", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxGetCertInfoByOid(bstrBase64Cert, bstrOid);
        }
        /// <summary>
        /// Returns the control's int; this class caches no algorithm value of its own.
        /// </summary>
        public virtual int AxGetAlgorithm()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetAlgorithm", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxGetAlgorithm();
        }
        /// <summary>
        /// Returns a string, whereas AxVerifyP1 further down returns an int, so callers handle the
        /// two results differently.
        /// </summary>
        public virtual string AxVerifyP1ForPHP(string indata)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxVerifyP1ForPHP", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxVerifyP1ForPHP(indata);
        }
        /// <summary>
        /// Four strings are forwarded in declared order with no cross-checks between them.
        /// </summary>
        public virtual int AxDownLoadCerts(string signpkcs7, string encSesKey, string encPriKey, string encpkcs7)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxDownLoadCerts", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxDownLoadCerts(signpkcs7, encSesKey, encPriKey, encpkcs7);
        }
        /// <summary>
        /// userPin is forwarded and not stored. Any logged-in state lives in the control, not in
        /// this wrapper.
        /// </summary>
        public virtual int AxLoginKey(string userPin)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxLoginKey", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxLoginKey(userPin);
        }
        /// <summary>
        /// Parameterless; the wrapper clears nothing of its own because it holds no session state.
        /// </summary>
        public virtual int AxLogoutKey()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxLogoutKey", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxLogoutKey();
        }
        /// <summary>
        /// Two strings in declared order. AxFormatKeyEx above takes an extra PIN and calls a
        /// separate member.
        /// </summary>
        public virtual int AxFormatKey(string lpszTokeName, string lpszUserPin)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxFormatKey", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxFormatKey(lpszTokeName, lpszUserPin);
        }
        /// <summary>
        /// Old then new PIN, forwarded unchanged.
        /// </summary>
        public virtual int AxChangeUserPin(string lpszOldPin, string lpszNewPin)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxChangeUserPin", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxChangeUserPin(lpszOldPin, lpszNewPin);
        }
        /// <summary>
        /// indata comes first and lpsLabel second, matching the control member's order.
        /// </summary>
        public virtual int AxWriteDataToKey(string indata, string lpsLabel)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxWriteDataToKey", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxWriteDataToKey(indata, lpsLabel);
        }
        /// <summary>
        /// lpsLabel is forwarded; the int result is the control's raw code.
        /// </summary>
        public virtual int AxDeleteDataFromKey(string lpsLabel)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxDeleteDataFromKey", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxDeleteDataFromKey(lpsLabel);
        }
        /// <summary>
        /// lpsLabel is forwarded, and a null or empty string result is passed back as is.
        /// </summary>
        public virtual string AxReadDataFromKey(string lpsLabel)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxReadDataFromKey", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxReadDataFromKey(lpsLabel);
        }
        /// <summary>
        /// Returns an int rather than a bool, so compare against the control's codes.
        /// </summary>
        public virtual int AxIfKeyExist()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxIfKeyExist", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxIfKeyExist();
        }
        /// <summary>
        /// The single string can be a path or data, per its name. The wrapper does not tell the two
        /// apart and passes it on as is.
        /// </summary>
        public virtual string AxSignHash(string theFilePathOrData)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSignHash", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxSignHash(theFilePathOrData);
        }
        /// <summary>
        /// cspname is forwarded; AxSetCSPName and AxSetCSP below take the same argument but call
        /// separate members.
        /// </summary>
        public virtual int AxInitP11(string cspname)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxInitP11", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxInitP11(cspname);
        }
        /// <summary>
        /// Forwards cspname to its own control member and returns the int raw.
        /// </summary>
        public virtual int AxSetCSPName(string cspname)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSetCSPName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxSetCSPName(cspname);
        }
        /// <summary>
        /// Takes only newpin. AxUnlockPinEx above also takes soPin and calls a different member.
        /// </summary>
        public virtual int AxUnlockPin(string newpin)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxUnlockPin", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxUnlockPin(newpin);
        }
        /// <summary>
        /// Four arguments with the same shape as AxGetUpdateSignCertReq, forwarded to a separate
        /// member.
        /// </summary>
        public virtual string AxGetUpdateCertReq(string subject, string oldsigncertSN, int updateKeyFlag, int installError)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetUpdateCertReq", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxGetUpdateCertReq(subject, oldsigncertSN, updateKeyFlag, installError);
        }
        /// <summary>
        /// Five arguments are forwarded in declared order; updateKeyFlag is the only int.
        /// </summary>
        public virtual int AxDownLoadUpdateCerts(string signP7Data, string encryptedSessionKey, string encryptedPrivateKey, string encP7Data, int updateKeyFlag)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxDownLoadUpdateCerts", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxDownLoadUpdateCerts(signP7Data, encryptedSessionKey, encryptedPrivateKey, encP7Data, updateKeyFlag);
        }
        /// <summary>
        /// passWord then sourceData, with a string result returned untouched.
        /// </summary>
        public virtual string AxEncryptSymmPw(string passWord, string sourceData)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxEncryptSymmPw", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxEncryptSymmPw(passWord, sourceData);
        }
        /// <summary>
        /// passWord, then the input and output paths. The int result replaces the string result of
        /// AxEncryptSymmPw.
        /// </summary>
        public virtual int AxEncryptSymmPwEx(string passWord, string sourceFilePath, string outfilepath)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxEncryptSymmPwEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxEncryptSymmPwEx(passWord, sourceFilePath, outfilepath);
        }
        /// <summary>
        /// passWord then encData, in the same order as AxEncryptSymmPw.
        /// </summary>
        public virtual string AxDecryptSymmPw(string passWord, string encData)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxDecryptSymmPw", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxDecryptSymmPw(passWord, encData);
        }
        /// <summary>
        /// passWord, the encrypted file path and the output path are forwarded in that order.
        /// </summary>
        public virtual int AxDecryptSymmPwEx(string passWord, string encFilePath, string outfilepath)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxDecryptSymmPwEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxDecryptSymmPwEx(passWord, encFilePath, outfilepath);
        }
        /// <summary>
        /// Returns nothing, so the caller gets no status; a failing call can only surface as an
        /// exception from the control.
        /// </summary>
        public virtual void AxSetOldorNewRAsys(int systemtype)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSetOldorNewRAsys", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AxSetOldorNewRAsys(systemtype);
        }
        /// <summary>
        /// Third of the key-type queries; it calls its own control member.
        /// </summary>
        public virtual int AxGetUsbKeyType()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetUsbKeyType", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxGetUsbKeyType();
        }
        /// <summary>
        /// Returns one string with no splitting done here.
        /// </summary>
        public virtual string AxGetCspList()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetCspList", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxGetCspList();
        }
        /// <summary>
        /// Returns a bool straight from the control.
        /// </summary>
        public virtual bool AxKeyCertAddToStore()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxKeyCertAddToStore", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxKeyCertAddToStore();
        }
        /// <summary>
        /// Old PIN then new PIN, both forwarded and not kept.
        /// </summary>
        public virtual int AxChangeSoPin(string lpszOldPin, string lpszNewPin)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxChangeSoPin", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxChangeSoPin(lpszOldPin, lpszNewPin);
        }
        /// <summary>
        /// plainFile then signFile. No file access happens on this side.
        /// </summary>
        public virtual int AxBigFileSignEx(string plainFile, string signFile)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxBigFileSignEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxBigFileSignEx(plainFile, signFile);
        }
        /// <summary>
        /// sigFile then outFile, the reverse roles of AxBigFileSignEx's arguments.
        /// </summary>
        public virtual int AxBigFileVerifyEx(string sigFile, string outFile)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxBigFileVerifyEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxBigFileVerifyEx(sigFile, outFile);
        }
        /// <summary>
        /// inFile is forwarded and the string result is returned untouched.
        /// </summary>
        public virtual string AxTsaSignEx2Text(string inFile)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxTsaSignEx2Text", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxTsaSignEx2Text(inFile);
        }
        /// <summary>
        /// inPlainFile then inSignData, with the string returned as the control gives it.
        /// </summary>
        public virtual string AxVerifyTsaSignExFromText(string inPlainFile, string inSignData)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxVerifyTsaSignExFromText", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxVerifyTsaSignExFromText(inPlainFile, inSignData);
        }
        /// <summary>
        /// Parameterless string query with no caching.
        /// </summary>
        public virtual string AxGetKeySeriesNumber()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetKeySeriesNumber", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxGetKeySeriesNumber();
        }
        /// <summary>
        /// Returns the control's bool; nothing is recorded here about which key source was chosen.
        /// </summary>
        public virtual bool AxSetKeyUsbKeyP1()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSetKeyUsbKeyP1", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxSetKeyUsbKeyP1();
        }
        /// <summary>
        /// Same four-argument shape as AxGetAlterSignCertReq, routed to a separate member.
        /// </summary>
        public virtual string AxGetAlterCertReq(string lpstrSubject, string lpstrOldSignCertSN, int bUpdateKeyFlag, int bInstallError)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetAlterCertReq", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxGetAlterCertReq(lpstrSubject, lpstrOldSignCertSN, bUpdateKeyFlag, bInstallError);
        }
        /// <summary>
        /// plainFile then signedFile; the int result is raw.
        /// </summary>
        public virtual int AxVerifyExP1(string plainFile, string signedFile)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxVerifyExP1", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxVerifyExP1(plainFile, signedFile);
        }
        /// <summary>
        /// Parameterless. This wrapper enforces no pairing with AxInitP1, so call order is up to
        /// the caller.
        /// </summary>
        public virtual int AxFinalP1()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxFinalP1", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxFinalP1();
        }
        /// <summary>
        /// Returns an int, unlike AxSetKeyStore further down, which returns a bool.
        /// </summary>
        public virtual int AxSetKeyStoreP1()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSetKeyStoreP1", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxSetKeyStoreP1();
        }
        /// <summary>
        /// infoType is passed as a string; the result is not parsed.
        /// </summary>
        public virtual string AxGetCertInfoP1(string infoType)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetCertInfoP1", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxGetCertInfoP1(infoType);
        }
        /// <summary>
        /// certFilePath is forwarded, and the file is not opened on this side.
        /// </summary>
        public virtual int AxSetCertExP1(string certFilePath)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSetCertExP1", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxSetCertExP1(certFilePath);
        }
        /// <summary>
        /// Returns nothing, so the filter string goes to the control and no confirmation comes
        /// back.
        /// </summary>
        public virtual void AxSetCertFilterStrP1(string filterStr)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSetCertFilterStrP1", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AxSetCertFilterStrP1(filterStr);
        }
        /// <summary>
        /// Parameterless; the string comes from the control's current state.
        /// </summary>
        public virtual string AxGetCertDataP1()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetCertDataP1", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxGetCertDataP1();
        }
        /// <summary>
        /// Returns an int, unlike AxSetCertStore further down, which returns a bool.
        /// </summary>
        public virtual int AxSetCertStoreP1()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSetCertStoreP1", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxSetCertStoreP1();
        }
        /// <summary>
        /// oIDValue is forwarded as a plain string.
        /// </summary>
        public virtual string AxGetCertExtP1(string oIDValue)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetCertExtP1", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxGetCertExtP1(oIDValue);
        }
        /// <summary>
        /// inFile then outFile, and the int result comes back as given.
        /// </summary>
        public virtual int AxGetBase64DecodeEx(string inFile, string outFile)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetBase64DecodeEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxGetBase64DecodeEx(inFile, outFile);
        }
        /// <summary>
        /// flag is a raw int forwarded without checks.
        /// </summary>
        public virtual int AxSetJDVerify(int flag)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSetJDVerify", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxSetJDVerify(flag);
        }
        /// <summary>
        /// inFile then outFile, forwarded in order.
        /// </summary>
        public virtual int AxJDVerifyRet2PlainEx(string inFile, string outFile)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxJDVerifyRet2PlainEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxJDVerifyRet2PlainEx(inFile, outFile);
        }
        /// <summary>
        /// plainFile then sigFile. AxBigFileSignEx above calls a separate member with the same
        /// shape.
        /// </summary>
        public virtual int AxBigFileSign(string plainFile, string sigFile)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxBigFileSign", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxBigFileSign(plainFile, sigFile);
        }
        /// <summary>
        /// sigFile then outFile, the counterpart in shape to AxBigFileSign.
        /// </summary>
        public virtual int AxBigFileVerify(string sigFile, string outFile)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxBigFileVerify", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxBigFileVerify(sigFile, outFile);
        }
        /// <summary>
        /// indata is forwarded and a string comes back untouched.
        /// </summary>
        public virtual string AxSignP1(string indata)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSignP1", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxSignP1(indata);
        }
        /// <summary>
        /// srcData then signeddata, with the int result returned raw.
        /// </summary>
        public virtual int AxVerifyP1(string srcData, string signeddata)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxVerifyP1", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxVerifyP1(srcData, signeddata);
        }
        /// <summary>
        /// inProjectName is forwarded and the string result is not interpreted.
        /// </summary>
        public virtual string AxGetProjectInfo(string inProjectName)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetProjectInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxGetProjectInfo(inProjectName);
        }
        /// <summary>
        /// inFile then outFile. The int result differs from AxTsaSignEx2Text, which returns a
        /// string.
        /// </summary>
        public virtual int AxTsaSignEx(string inFile, string outFile)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxTsaSignEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxTsaSignEx(inFile, outFile);
        }
        /// <summary>
        /// inPlainFile then inSignFile, with the string result returned as is.
        /// </summary>
        public virtual string AxVerifyTsaSignEx(string inPlainFile, string inSignFile)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxVerifyTsaSignEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxVerifyTsaSignEx(inPlainFile, inSignFile);
        }
        /// <summary>
        /// Returns the control's bool. This wrapper does not track whether initialisation happened.
        /// </summary>
        public virtual bool AxInitialTsa()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxInitialTsa", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxInitialTsa();
        }
        /// <summary>
        /// Returns a bool; nothing in this class is reset by it.
        /// </summary>
        public virtual bool AxFinalizeTsa()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxFinalizeTsa", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxFinalizeTsa();
        }
        /// <summary>
        /// nInfoType is a raw int that selects on the control's side.
        /// </summary>
        public virtual string AxGetTsaCertInfo(int nInfoType)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetTsaCertInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxGetTsaCertInfo(nInfoType);
        }
        /// <summary>
        /// Parameterless int read straight from the control.
        /// </summary>
        public virtual int AxGetTsaErrorCode()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetTsaErrorCode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxGetTsaErrorCode();
        }
        /// <summary>
        /// errorCode is forwarded, so a code from AxGetTsaErrorCode can be passed back in
        /// unchanged.
        /// </summary>
        public virtual string AxGetTsaErrorMessage(int errorCode)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetTsaErrorMessage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxGetTsaErrorMessage(errorCode);
        }
        /// <summary>
        /// indata is forwarded and the string result is returned untouched.
        /// </summary>
        public virtual string AxTsaSign(string indata)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxTsaSign", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxTsaSign(indata);
        }
        /// <summary>
        /// inPlainData then inSignData, in the same order as AxVerifyTsaSignExFromText.
        /// </summary>
        public virtual string AxVerifyTsaSign(string inPlainData, string inSignData)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxVerifyTsaSign", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxVerifyTsaSign(inPlainData, inSignData);
        }
        /// <summary>
        /// Parameterless string with no caching.
        /// </summary>
        public virtual string AxGetProjectGUID()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetProjectGUID", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxGetProjectGUID();
        }
        /// <summary>
        /// sNstr is forwarded to a separate member from AxDeleteIECertNew.
        /// </summary>
        public virtual int AxDeleteIECert(string sNstr)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxDeleteIECert", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxDeleteIECert(sNstr);
        }
        /// <summary>
        /// Returns the control's string; this wrapper has no version value of its own.
        /// </summary>
        public virtual string AxGetVersion()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetVersion", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxGetVersion();
        }
        /// <summary>
        /// subject is forwarded verbatim; AxGetSignCertReq above takes the same argument but calls
        /// another member.
        /// </summary>
        public virtual string AxGetCertReq(string subject)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetCertReq", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxGetCertReq(subject);
        }
        /// <summary>
        /// Returns a bool. AxSetKeyUsbKeyP1 above is a separate member with the same shape.
        /// </summary>
        public virtual bool AxSetKeyUsbKey()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSetKeyUsbKey", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxSetKeyUsbKey();
        }
        /// <summary>
        /// indata is forwarded, and the string result is not decoded here.
        /// </summary>
        public virtual string AxSignP1ForPHP(string indata)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSignP1ForPHP", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxSignP1ForPHP(indata);
        }
        /// <summary>
        /// crlFile is a path passed unchanged; AxGetCrlCreatDate further down takes encoded data
        /// instead.
        /// </summary>
        public virtual string AxGetCrlCreatDateEx(string crlFile)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetCrlCreatDateEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxGetCrlCreatDateEx(crlFile);
        }
        /// <summary>
        /// strIP, port and timeOut are forwarded as given. No address parsing, port range check or
        /// timeout unit conversion happens here.
        /// </summary>
        public virtual bool AxInitTSA(string strIP, int port, int timeOut)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxInitTSA", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxInitTSA(strIP, port, timeOut);
        }
        /// <summary>
        /// indata is forwarded and the string is returned untouched.
        /// </summary>
        public virtual string AxReqTimeStamp(string indata)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxReqTimeStamp", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxReqTimeStamp(indata);
        }
        /// <summary>
        /// b64data is not decoded on this side.
        /// </summary>
        public virtual string AxParseTimeStamp(string b64data)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxParseTimeStamp", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxParseTimeStamp(b64data);
        }
        /// <summary>
        /// filein is a path; the wrapper does not open it.
        /// </summary>
        public virtual string AxParseTimeStampEx(string filein)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxParseTimeStampEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxParseTimeStampEx(filein);
        }
        /// <summary>
        /// Returns a bool; the wrapper holds no connection state to clear.
        /// </summary>
        public virtual bool AxCloseTSA()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxCloseTSA", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxCloseTSA();
        }
        /// <summary>
        /// filein, strTime and fileout are forwarded in that order. strTime is a plain string, so
        /// no time formatting happens here.
        /// </summary>
        public virtual bool AxAttachTimeTagEx(string filein, string strTime, string fileout)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxAttachTimeTagEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxAttachTimeTagEx(filein, strTime, fileout);
        }
        /// <summary>
        /// tagP7sFile then fileout, with the int result returned raw.
        /// </summary>
        public virtual int AxVerifyTimeTagEx(string tagP7sFile, string fileout)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxVerifyTimeTagEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxVerifyTimeTagEx(tagP7sFile, fileout);
        }
        /// <summary>
        /// tsafile then certfile, with the bool returned as is.
        /// </summary>
        public virtual bool AxVerifyTSACertEx(string tsafile, string certfile)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxVerifyTSACertEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxVerifyTSACertEx(tsafile, certfile);
        }
        /// <summary>
        /// Parameterless bool. Pairing it with AxCloseTSA is not enforced by this class.
        /// </summary>
        public virtual bool AxOpenTSA()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxOpenTSA", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxOpenTSA();
        }
        /// <summary>
        /// tagFile is forwarded and the string result is returned.
        /// </summary>
        public virtual string AxGetTimeTag(string tagFile)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetTimeTag", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxGetTimeTag(tagFile);
        }
        /// <summary>
        /// tagFile then fileout, with a bool result.
        /// </summary>
        public virtual bool AxGetTimeTagFile(string tagFile, string fileout)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetTimeTagFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxGetTimeTagFile(tagFile, fileout);
        }
        /// <summary>
        /// fileDer first and filePem second. AxFilePem2Der below uses the opposite order, so check
        /// which slot holds which path.
        /// </summary>
        public virtual int AxFileDer2Pem(string fileDer, string filePem)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxFileDer2Pem", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxFileDer2Pem(fileDer, filePem);
        }
        /// <summary>
        /// filePem first and fileDer second, the reverse of AxFileDer2Pem.
        /// </summary>
        public virtual int AxFilePem2Der(string filePem, string fileDer)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxFilePem2Der", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxFilePem2Der(filePem, fileDer);
        }
        /// <summary>
        /// subfix then finame, spelled as declared and forwarded unchanged.
        /// </summary>
        public virtual bool AxClearTempFile(string subfix, string finame)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxClearTempFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxClearTempFile(subfix, finame);
        }
        /// <summary>
        /// srclen is passed separately and is not derived from srcData.Length here, so the caller
        /// must keep it consistent with srcData.
        /// </summary>
        public virtual string AxParseAndVerifyTS(string tsB64, string srcData, int srclen)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxParseAndVerifyTS", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxParseAndVerifyTS(tsB64, srcData, srclen);
        }
        /// <summary>
        /// b64File then srcFile, both paths; no length argument is needed in this form.
        /// </summary>
        public virtual string AxParseAndVerifyTSEx(string b64File, string srcFile)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxParseAndVerifyTSEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxParseAndVerifyTSEx(b64File, srcFile);
        }
        /// <summary>
        /// lpFilename is passed to the control; this class itself deletes nothing.
        /// </summary>
        public virtual bool AxDeleteFile(string lpFilename)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxDeleteFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxDeleteFile(lpFilename);
        }
        /// <summary>
        /// filein then fileout. It returns a string even though an output path is also given.
        /// </summary>
        public virtual string AxReqTimeStampEx(string filein, string fileout)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxReqTimeStampEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxReqTimeStampEx(filein, fileout);
        }
        /// <summary>
        /// Parameterless; the string is returned without parsing.
        /// </summary>
        public virtual string AxEnumCertificate()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxEnumCertificate", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxEnumCertificate();
        }
        /// <summary>
        /// Parameterless int; zero is returned as a value, not turned into an exception.
        /// </summary>
        public virtual int AxECcertNum()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxECcertNum", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxECcertNum();
        }
        /// <summary>
        /// Same shape as AxECcertNum but calls a separate member.
        /// </summary>
        public virtual int AxSCcertNum()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSCcertNum", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxSCcertNum();
        }
        /// <summary>
        /// cspname is forwarded and the string result is returned.
        /// </summary>
        public virtual string AxGetContName(string cspname)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetContName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxGetContName(cspname);
        }
        /// <summary>
        /// cspname, uKeyPin, sNstr and cname are forwarded in that order. The PIN is not retained.
        /// </summary>
        public virtual int AxDeleteCert(string cspname, string uKeyPin, string sNstr, string cname)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxDeleteCert", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxDeleteCert(cspname, uKeyPin, sNstr, cname);
        }
        /// <summary>
        /// Parameterless. This class does not remember whether it was called, so the same call from
        /// here reaches the control each time.
        /// </summary>
        public virtual int AxInitP1()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxInitP1", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxInitP1();
        }
        /// <summary>
        /// indata is forwarded and the string result is returned untouched.
        /// </summary>
        public virtual string AxEnvelopP1(string indata)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxEnvelopP1", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxEnvelopP1(indata);
        }
        /// <summary>
        /// indata is forwarded; AxDecode further down calls a separate member with the same shape.
        /// </summary>
        public virtual string AxDecodeP1(string indata)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxDecodeP1", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxDecodeP1(indata);
        }
        /// <summary>
        /// infilepath then outfilepath, with the int result raw.
        /// </summary>
        public virtual int AxEnvelopExP1(string infilepath, string outfilepath)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxEnvelopExP1", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxEnvelopExP1(infilepath, outfilepath);
        }
        /// <summary>
        /// Same path order as AxEnvelopExP1.
        /// </summary>
        public virtual int AxDecodeExP1(string infilepath, string outfilepath)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxDecodeExP1", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxDecodeExP1(infilepath, outfilepath);
        }
        /// <summary>
        /// indata is forwarded and the string returned.
        /// </summary>
        public virtual string AxAttachSignP1(string indata)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxAttachSignP1", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxAttachSignP1(indata);
        }
        /// <summary>
        /// signeddata is the only input, and the string result is passed back unchanged.
        /// </summary>
        public virtual string AxAttachVerifyP1(string signeddata)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxAttachVerifyP1", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxAttachVerifyP1(signeddata);
        }
        /// <summary>
        /// plainfilepath then signfilepath, returning an int where AxSignEx further down returns a
        /// bool.
        /// </summary>
        public virtual int AxSignExP1(string plainfilepath, string signfilepath)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSignExP1", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxSignExP1(plainfilepath, signfilepath);
        }
        /// <summary>
        /// Returns a bool, unlike AxCheckSM2ByRoot, which returns an int.
        /// </summary>
        public virtual bool AxCheckByRoot(string pubCertB64, string rootCertB64)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxCheckByRoot", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxCheckByRoot(pubCertB64, rootCertB64);
        }
        /// <summary>
        /// Path-based form of AxCheckByRoot; the paths are forwarded without file access here.
        /// </summary>
        public virtual bool AxCheckByRootEx(string pubCertPath, string rootCertPath)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxCheckByRootEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxCheckByRootEx(pubCertPath, rootCertPath);
        }
        /// <summary>
        /// infoType is a string selector forwarded unchanged.
        /// </summary>
        public virtual string AxGetCertInfo(string infoType)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetCertInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxGetCertInfo(infoType);
        }
        /// <summary>
        /// sn then infoType, with the string returned as given.
        /// </summary>
        public virtual string AxGetCertInfoBySn(string sn, string infoType)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetCertInfoBySn", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxGetCertInfoBySn(sn, infoType);
        }
        /// <summary>
        /// Takes a real bool, unlike the int flags elsewhere in this class. Returns nothing, so no
        /// status reaches the caller.
        /// </summary>
        public virtual void AxSetDetach(bool bDetach)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSetDetach", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AxSetDetach(bDetach);
        }
        /// <summary>
        /// indata then srcData, with a string result.
        /// </summary>
        public virtual string AxVerifyDetach(string indata, string srcData)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxVerifyDetach", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxVerifyDetach(indata, srcData);
        }
        /// <summary>
        /// filepath, srcPath and outpath are forwarded in that order, with a bool result.
        /// </summary>
        public virtual bool AxVerifyDetachEx(string filepath, string srcPath, string outpath)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxVerifyDetachEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxVerifyDetachEx(filepath, srcPath, outpath);
        }
        /// <summary>
        /// Parameterless bool. This wrapper does not enforce calling AxEnvelop2Final afterwards.
        /// </summary>
        public virtual bool AxEnvelop2Init()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxEnvelop2Init", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxEnvelop2Init();
        }
        /// <summary>
        /// Parameterless bool routed to a separate member from AxEnvelop2Init.
        /// </summary>
        public virtual bool AxEnvelop2InitEx()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxEnvelop2InitEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxEnvelop2InitEx();
        }
        /// <summary>
        /// indata is forwarded and the string result is returned.
        /// </summary>
        public virtual string AxEnvelop2Final(string indata)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxEnvelop2Final", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxEnvelop2Final(indata);
        }
        /// <summary>
        /// infilepath then outfilepath, with a bool result.
        /// </summary>
        public virtual bool AxEnvelop2FinalEx(string infilepath, string outfilepath)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxEnvelop2FinalEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxEnvelop2FinalEx(infilepath, outfilepath);
        }
        /// <summary>
        /// Parameterless bool; nothing in this class is torn down by it.
        /// </summary>
        public virtual bool AxFinal()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxFinal", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxFinal();
        }
        /// <summary>
        /// filein, fileout, filep7e in that order. AxDecodeSymmEx below places filep7e second, so
        /// the argument orders differ.
        /// </summary>
        public virtual bool AxEnvelopSymmEx(string filein, string fileout, string filep7e)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxEnvelopSymmEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxEnvelopSymmEx(filein, fileout, filep7e);
        }
        /// <summary>
        /// filein, filep7e, fileout. The middle and last slots are swapped compared with
        /// AxEnvelopSymmEx.
        /// </summary>
        public virtual bool AxDecodeSymmEx(string filein, string filep7e, string fileout)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxDecodeSymmEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxDecodeSymmEx(filein, filep7e, fileout);
        }
        /// <summary>
        /// filein is forwarded; the int result is the control's code.
        /// </summary>
        public virtual int AxGetFileTypeEx(string filein)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetFileTypeEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxGetFileTypeEx(filein);
        }
        /// <summary>
        /// indata then b64key. The key is not decoded or checked here.
        /// </summary>
        public virtual string AxEncryptSymm(string indata, string b64key)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxEncryptSymm", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxEncryptSymm(indata, b64key);
        }
        /// <summary>
        /// filein, keyfile, fileout. Here the key is a file, passed in the middle slot.
        /// </summary>
        public virtual bool AxEncryptSymmEx(string filein, string keyfile, string fileout)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxEncryptSymmEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxEncryptSymmEx(filein, keyfile, fileout);
        }
        /// <summary>
        /// Same argument order as AxEncryptSymm.
        /// </summary>
        public virtual string AxDecryptSymm(string indata, string b64key)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxDecryptSymm", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxDecryptSymm(indata, b64key);
        }
        /// <summary>
        /// Same argument order as AxEncryptSymmEx.
        /// </summary>
        public virtual bool AxDecryptSymmEx(string filein, string keyfile, string fileout)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxDecryptSymmEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxDecryptSymmEx(filein, keyfile, fileout);
        }
        /// <summary>
        /// Parameterless string, not cached.
        /// </summary>
        public virtual string AxGenkey()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGenkey", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxGenkey();
        }
        /// <summary>
        /// Returns nothing; same shape as AxSetCertFilterStrP1 but a separate member.
        /// </summary>
        public virtual void AxSetCertFilterStr(string filterStr)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSetCertFilterStr", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AxSetCertFilterStr(filterStr);
        }
        /// <summary>
        /// outpath is forwarded, with a bool result.
        /// </summary>
        public virtual bool AxGenkeyEx(string outpath)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGenkeyEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxGenkeyEx(outpath);
        }
        /// <summary>
        /// base64Data is forwarded unchanged, and the string result is returned.
        /// </summary>
        public virtual string AxDecode2B64(string base64Data)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxDecode2B64", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxDecode2B64(base64Data);
        }
        /// <summary>
        /// cspname is forwarded to yet another member; see AxInitP11 and AxSetCSPName.
        /// </summary>
        public virtual int AxSetCSP(string cspname)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSetCSP", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxSetCSP(cspname);
        }
        /// <summary>
        /// csppin is forwarded and not stored in this class.
        /// </summary>
        public virtual int AxSetPin(string csppin)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSetPin", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxSetPin(csppin);
        }
        /// <summary>
        /// cipher is a raw int with no range check.
        /// </summary>
        public virtual int AxSetCipher(int cipher)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSetCipher", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxSetCipher(cipher);
        }
        /// <summary>
        /// oID is forwarded as a plain string.
        /// </summary>
        public virtual string AxGetCertExt(string oID)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetCertExt", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxGetCertExt(oID);
        }
        /// <summary>
        /// sn then oID, the same order as AxGetCertInfoBySn.
        /// </summary>
        public virtual string AxGetCertExtBySn(string sn, string oID)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetCertExtBySn", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxGetCertExtBySn(sn, oID);
        }
        /// <summary>
        /// Takes a bool and returns nothing, so there is no status to check.
        /// </summary>
        public virtual void AxSetSameSign(bool bSame)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSetSameSign", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AxSetSameSign(bSame);
        }
        /// <summary>
        /// crlB64 then rootB64, with the bool returned as is.
        /// </summary>
        public virtual bool AxCheckCrlWithRoot(string crlB64, string rootB64)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxCheckCrlWithRoot", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxCheckCrlWithRoot(crlB64, rootB64);
        }
        /// <summary>
        /// Path-based form of AxCheckCrlWithRoot, with the same argument order.
        /// </summary>
        public virtual bool AxCheckCrlWithRootEx(string crlFile, string rootFile)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxCheckCrlWithRootEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxCheckCrlWithRootEx(crlFile, rootFile);
        }
        /// <summary>
        /// crlB64 is forwarded without decoding.
        /// </summary>
        public virtual string AxGetCrlCreatDate(string crlB64)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetCrlCreatDate", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxGetCrlCreatDate(crlB64);
        }
        /// <summary>
        /// Parameterless bool; the wrapper does not track initialisation.
        /// </summary>
        public virtual bool AxInit()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxInit", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxInit();
        }
        /// <summary>
        /// indata then pass. The password is not retained here.
        /// </summary>
        public virtual bool AxSetKey(string indata, string pass)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSetKey", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxSetKey(indata, pass);
        }
        /// <summary>
        /// path then pass, the same shape as AxSetKeyExP1 but a separate member.
        /// </summary>
        public virtual bool AxSetKeyEx(string path, string pass)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSetKeyEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxSetKeyEx(path, pass);
        }
        /// <summary>
        /// Returns a bool, whereas AxSetKeyStoreP1 returns an int.
        /// </summary>
        public virtual bool AxSetKeyStore()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSetKeyStore", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxSetKeyStore();
        }
        /// <summary>
        /// indata is forwarded; nothing is kept on this side.
        /// </summary>
        public virtual bool AxSetCert(string indata)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSetCert", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxSetCert(indata);
        }
        /// <summary>
        /// path is forwarded without opening the file.
        /// </summary>
        public virtual bool AxSetCertEx(string path)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSetCertEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxSetCertEx(path);
        }
        /// <summary>
        /// Returns a bool, whereas AxSetCertStoreP1 returns an int.
        /// </summary>
        public virtual bool AxSetCertStore()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSetCertStore", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxSetCertStore();
        }
        /// <summary>
        /// indata is forwarded and the string result returned.
        /// </summary>
        public virtual string AxSign(string indata)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSign", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxSign(indata);
        }
        /// <summary>
        /// filepath then outpath, with a bool result.
        /// </summary>
        public virtual bool AxSignEx(string filepath, string outpath)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSignEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxSignEx(filepath, outpath);
        }
        /// <summary>
        /// Takes the input and returns a bool. No state links it to AxSign2Final in this class.
        /// </summary>
        public virtual bool AxSign2Init(string indata)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSign2Init", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxSign2Init(indata);
        }
        /// <summary>
        /// Takes no input, so anything it works on must already be held by the control.
        /// </summary>
        public virtual string AxSign2Final()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSign2Final", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxSign2Final();
        }
        /// <summary>
        /// filepath in, bool out, with the same shape as AxSign2Init apart from the name.
        /// </summary>
        public virtual bool AxSign2InitEx(string filepath)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSign2InitEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxSign2InitEx(filepath);
        }
        /// <summary>
        /// outpath in, bool out.
        /// </summary>
        public virtual bool AxSign2FinalEx(string outpath)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSign2FinalEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxSign2FinalEx(outpath);
        }
        /// <summary>
        /// indata is forwarded and the string result returned.
        /// </summary>
        public virtual string AxVerify(string indata)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxVerify", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxVerify(indata);
        }
        /// <summary>
        /// filepath then outpath, with a bool result.
        /// </summary>
        public virtual bool AxVerifyEx(string filepath, string outpath)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxVerifyEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxVerifyEx(filepath, outpath);
        }
        /// <summary>
        /// indata is forwarded and the string returned.
        /// </summary>
        public virtual string AxEnvelop(string indata)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxEnvelop", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxEnvelop(indata);
        }
        /// <summary>
        /// filepath then outpath, with a bool result.
        /// </summary>
        public virtual bool AxEnvelopEx(string filepath, string outpath)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxEnvelopEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxEnvelopEx(filepath, outpath);
        }
        /// <summary>
        /// indata is forwarded; see AxDecodeP1 for the separate member with the same shape.
        /// </summary>
        public virtual string AxDecode(string indata)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxDecode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxDecode(indata);
        }
        /// <summary>
        /// The second parameter name is kept as spelled; it is forwarded in the second slot.
        /// </summary>
        public virtual bool AxDecodeEx(string filepath, string outPaht)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxDecodeEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxDecodeEx(filepath, outPaht);
        }
        /// <summary>
        /// The error code comes back as a string, not an int, unlike AxGetTsaErrorCode.
        /// </summary>
        public virtual string AxGetErrorCode()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetErrorCode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxGetErrorCode();
        }
        /// <summary>
        /// Parameterless string read from the control.
        /// </summary>
        public virtual string AxGetErrorMsg()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetErrorMsg", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxGetErrorMsg();
        }
        /// <summary>
        /// srcData is forwarded and the encoded string is returned as the control produced it.
        /// </summary>
        public virtual string AxGetBase64Encode(string srcData)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetBase64Encode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxGetBase64Encode(srcData);
        }
        /// <summary>
        /// base64Data is forwarded; any decoding is done by the control, not here.
        /// </summary>
        public virtual string AxGetBase64Decode(string base64Data)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetBase64Decode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxGetBase64Decode(base64Data);
        }
        /// <summary>
        /// indata is forwarded and the string result returned.
        /// </summary>
        public virtual string AxGetHash(string indata)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetHash", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxGetHash(indata);
        }
        /// <summary>
        /// filepath is forwarded without opening the file here.
        /// </summary>
        public virtual string AxGetHashEx(string filepath)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetHashEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxGetHashEx(filepath);
        }
        /// <summary>
        /// Parameterless string read from the control.
        /// </summary>
        public virtual string AxGetCertData()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetCertData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxGetCertData();
        }
        /// <summary>
        /// sn is forwarded; the result is not parsed.
        /// </summary>
        public virtual string AxGetCertDataBySn(string sn)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetCertDataBySn", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxGetCertDataBySn(sn);
        }
        /// <summary>
        /// outputDir is forwarded and no directory is created or checked here.
        /// </summary>
        public virtual bool AxSaveCerts(string outputDir)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSaveCerts", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxSaveCerts(outputDir);
        }
        /// <summary>
        /// Returns one string, unsplit.
        /// </summary>
        public virtual string AxGetDnList()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetDnList", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxGetDnList();
        }
        /// <summary>
        /// Returns one string, unsplit, the same as AxGetDnList.
        /// </summary>
        public virtual string AxGetSnList()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetSnList", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxGetSnList();
        }
        /// <summary>
        /// sn then crlB64, with the bool returned as is.
        /// </summary>
        public virtual bool AxCheckByCrl(string sn, string crlB64)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxCheckByCrl", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxCheckByCrl(sn, crlB64);
        }
        /// <summary>
        /// Path-based form of AxCheckByCrl, with the same argument order.
        /// </summary>
        public virtual bool AxCheckByCrlEx(string sn, string crlPath)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxCheckByCrlEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AxCheckByCrlEx(sn, crlPath);
        }
        #endregion

        /// <summary>
        /// AxHost calls this to wire up events. It builds the multicaster with a back reference to
        /// this host and registers it at the control's connection point for the
        /// CallaLix._DSZCAPKIAEvents interface. ocx is the event source, so it must already have
        /// been set by AttachInterfaces. Any failure is swallowed, which leaves method calls
        /// working but delivers no events.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                this.eventMulticaster = new AxSZCAPKIAEventMulticaster(this);
                // If this constructor throws, cookie stays null while eventMulticaster has already
                // been set.
                this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(CallaLix._DSZCAPKIAEvents));
            }
            catch (System.Exception )
            {
            }
        }
        /// <summary>
        /// AxHost calls this to undo CreateSink's connection through cookie. If CreateSink failed
        /// and cookie is null, the resulting exception is caught and dropped like any other failure
        /// here.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                this.cookie.Disconnect();
            }
            catch (System.Exception)
            {
            }
        }
        /// <summary>
        /// AxHost calls this once it has created the native control. GetOcx returns that object and
        /// the cast takes its CallaLix._DSZCAPKIA interface. If the object does not implement it,
        /// the exception is swallowed and ocx stays null, so every public method throws
        /// InvalidActiveXStateException.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                // This is the only assignment to ocx in the class.
                this.ocx = ((CallaLix._DSZCAPKIA)(this.GetOcx()));
            }
            catch (System.Exception)
            {
            }
        }
    }
}

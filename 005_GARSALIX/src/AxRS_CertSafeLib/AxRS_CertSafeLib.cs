/*
 * Wraps a COM ActiveX control, named by a fixed CLSID, as a Windows Forms control so that managed
 * code can call its methods. AxRS_CertSafe depends on the AxHost lifecycle. Once the COM object
 * exists, AttachInterfaces casts it to RS_CertSafeLib._DRS_CertSafe and stores it in ocx.
 * CreateSink then connects an event sink to the object's connection point, and DetachSink
 * disconnects it. Each public wrapper first checks that ocx is set, then forwards its arguments
 * unchanged and returns the control's result as is. AxRS_CertSafeEventMulticaster is the sink
 * object given to the connection point, and it keeps a reference back to its host control.
 */
namespace AxRS_CertSafeLib
{
    #pragma warning disable CS1591

    /// <summary>
    /// The same GUID is passed as a string to the base constructor below. Changing one without the
    /// other leaves the attribute and the created object naming different COM classes.
    /// DesignTimeVisible lets the Windows Forms designer offer the control.
    /// </summary>
    [System.Windows.Forms.AxHost.ClsidAttribute("{f84c8f57-5a05-4d8c-826d-29589c7a121c}")]
    [System.ComponentModel.DesignTimeVisible(true)]
    public class AxRS_CertSafe : System.Windows.Forms.AxHost
    {
        /// <summary>
        /// Typed reference to the live COM object. It stays null until AttachInterfaces succeeds,
        /// and every wrapper method tests it before calling through.
        /// </summary>
        private RS_CertSafeLib._DRS_CertSafe ocx = null;

        /// <summary>
        /// Sink object handed to the connection point in CreateSink. A new one is built on each
        /// CreateSink call.
        /// </summary>
        private AxRS_CertSafeEventMulticaster eventMulticaster;
        /// <summary>
        /// Handle for the connection made in CreateSink, which DetachSink uses to disconnect. It
        /// stays null if CreateSink failed before assigning it.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;

        /// <summary>
        /// Passes the CLSID string to AxHost, which creates the COM object later rather than in
        /// this constructor. So ocx is still null when construction ends.
        /// </summary>
        public AxRS_CertSafe() : 
                base("f84c8f57-5a05-4d8c-826d-29589c7a121c")
        {
            // Registers AboutBox as the host's About box handler. AboutBox checks ocx, so
            // requesting it before the COM object is attached throws InvalidActiveXStateException.
            SetAboutBoxDelegate(new System.Windows.Forms.AxHost.AboutBoxDelegate(AboutBox));
        }

        public virtual string RS_CloudLogout(string userId)
        {
            // This check turns a missing COM object into an InvalidActiveXStateException that
            // names the method and has MethodInvoke as its kind. Without it, the call through
            // this.ocx would fail with a NullReferenceException. The object is missing when the
            // control has not been created yet or when its attach step failed.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RS_CloudLogout", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The string comes straight from the COM method. Nothing here parses or checks it, so
            // callers must interpret its content themselves.
            return this.ocx.RS_CloudLogout(userId);
        }

        public virtual string RS_KeyStatus(string containerId)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RS_KeyStatus", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // containerId is forwarded as given. Managed code does no null or empty check, so the
            // COM control decides how such values are handled.
            return this.ocx.RS_KeyStatus(containerId);
        }

        public virtual string RS_ConfigParameters(string cmd, string val)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RS_ConfigParameters", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // cmd and val are forwarded in this order. Both are strings, so a call that swaps them
            // still compiles and only the control's result shows the mistake.
            return this.ocx.RS_ConfigParameters(cmd, val);
        }

        public virtual string RS_GetParameters(string cmd)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RS_GetParameters", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.RS_GetParameters(cmd);
        }

        public virtual string RS_GreateQRCode(string qrcode, string path)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RS_GreateQRCode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.RS_GreateQRCode(qrcode, path);
        }

        public virtual string RS_GetTransid(string joinCode)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RS_GetTransid", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.RS_GetTransid(joinCode);
        }

        public virtual string RS_EncryptFile(string souceFilePath, string encFilePath)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RS_EncryptFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Both paths go to the control as given. No normalization, existence check or
            // overwrite check happens in managed code.
            return this.ocx.RS_EncryptFile(souceFilePath, encFilePath);
        }

        public virtual string RS_DevryptFile(string symKey, string encFilePath, string dncDirectoryPath)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RS_DevryptFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.RS_DevryptFile(symKey, encFilePath, dncDirectoryPath);
        }

        public virtual string RS_VerifyIdentity(string certBase64, string authNo)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RS_VerifyIdentity", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.RS_VerifyIdentity(certBase64, authNo);
        }

        /// <summary>
        /// This method takes the certificate as a string, while RS_KeyEncryptFile's counterpart
        /// RS_KeyDecryptFile below takes a containerId instead. The wrapper passes both shapes
        /// through without conversion.
        /// </summary>
        public virtual string RS_KeyEncryptFile(string souceFilePath, string encFilePath, string certBase64)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RS_KeyEncryptFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.RS_KeyEncryptFile(souceFilePath, encFilePath, certBase64);
        }

        public virtual string RS_KeyDecryptFile(string encFilePath, string dncFilePath, string containerId)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RS_KeyDecryptFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.RS_KeyDecryptFile(encFilePath, dncFilePath, containerId);
        }

        public virtual string RS_EncryptDataBase64(string symKey, string certBase64)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RS_EncryptDataBase64", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.RS_EncryptDataBase64(symKey, certBase64);
        }

        public virtual string RS_EncryptFileBase64(string souceFilePath, string encFilePath, string certBase64)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RS_EncryptFileBase64", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // certBase64 travels as a plain string. No Base64 decoding or validation happens
            // before the COM call, so a malformed value reaches the control unchanged.
            return this.ocx.RS_EncryptFileBase64(souceFilePath, encFilePath, certBase64);
        }

        public virtual string RS_ConfigParamsByBussSys(string cmd, string val)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RS_ConfigParamsByBussSys", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.RS_ConfigParamsByBussSys(cmd, val);
        }

        public virtual string RS_EncryptData(string dataStr)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RS_EncryptData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.RS_EncryptData(dataStr);
        }

        public virtual string RS_DevryptData(string symKey, string encDataStr)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RS_DevryptData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.RS_DevryptData(symKey, encDataStr);
        }

        public virtual string RS_KeyGetDeviceInfo(string containerId, string type)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RS_KeyGetDeviceInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.RS_KeyGetDeviceInfo(containerId, type);
        }

        /// <summary>
        /// Methods with no arguments still need the ocx check. The failure it guards against comes
        /// from a missing object, not from bad input.
        /// </summary>
        public virtual string RS_HardwareInfo()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RS_HardwareInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.RS_HardwareInfo();
        }

        public virtual string RS_GetVersion()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RS_GetVersion", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.RS_GetVersion();
        }

        public virtual string RS_GetCheckResult(string keySn)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RS_GetCheckResult", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.RS_GetCheckResult(keySn);
        }

        public virtual string RS_GetKeyIdent()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RS_GetKeyIdent", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.RS_GetKeyIdent();
        }

        public virtual string RS_GetHRZSVersion()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RS_GetHRZSVersion", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.RS_GetHRZSVersion();
        }

        public virtual string RS_GetH5SealUrl(string keySn, string url)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RS_GetH5SealUrl", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.RS_GetH5SealUrl(keySn, url);
        }

        public virtual string RS_CloudReceiveSealResult(string keySn, string transid, string sealResult)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RS_CloudReceiveSealResult", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.RS_CloudReceiveSealResult(keySn, transid, sealResult);
        }

        /// <summary>
        /// This pair of digital envelope methods is asymmetric. Encryption takes a certificate
        /// string, and decryption takes a containerId. The same split appears in RS_KeyEncryptData
        /// and RS_KeyDecryptData further down.
        /// </summary>
        public virtual string RS_KeyEncryptDataByDigitalEnvelope(string dataStr, string certBase64)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RS_KeyEncryptDataByDigitalEnvelope", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.RS_KeyEncryptDataByDigitalEnvelope(dataStr, certBase64);
        }

        public virtual string RS_KeyDecryptDataByDigitalEnvelope(string encDataStr, string containerId)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RS_KeyDecryptDataByDigitalEnvelope", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.RS_KeyDecryptDataByDigitalEnvelope(encDataStr, containerId);
        }

        public virtual string RS_CloudEncryptDataByDigitalEnvelope(string dataStr, string certBase64)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RS_CloudEncryptDataByDigitalEnvelope", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.RS_CloudEncryptDataByDigitalEnvelope(dataStr, certBase64);
        }

        /// <summary>
        /// The cloud decryption form needs url, transid and token as well as the data, while the
        /// cloud encryption form above needs only the certificate string.
        /// </summary>
        public virtual string RS_CloudDecryptDataByDigitalEnvelope(string encDataStr, string url, string transid, 
                string token)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RS_CloudDecryptDataByDigitalEnvelope", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.RS_CloudDecryptDataByDigitalEnvelope(encDataStr, url, transid, token);
        }

        /// <summary>
        /// Unlike the other wrappers, this one returns nothing. Nothing here catches errors from
        /// the COM call itself, so a failure inside the control reaches the caller. That includes
        /// the About request routed through the delegate registered in the constructor.
        /// </summary>
        public virtual void AboutBox()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AboutBox", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AboutBox();
        }

        /// <summary>
        /// RS_KeyGetKeySn takes no argument, while RS_KeyGetKeySnExt below takes a containerId.
        /// Both return whatever string the control produces.
        /// </summary>
        public virtual string RS_KeyGetKeySn()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RS_KeyGetKeySn", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.RS_KeyGetKeySn();
        }

        public virtual string RS_KeyGetKeySnExt(string containerId)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RS_KeyGetKeySnExt", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.RS_KeyGetKeySnExt(containerId);
        }

        public virtual string RS_GetUserList()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RS_GetUserList", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.RS_GetUserList();
        }

        /// <summary>
        /// certType is the only non-string argument among all the wrappers. The short is passed
        /// straight through, and its range is not checked here.
        /// </summary>
        public virtual string RS_GetCertBase64String(string containerId, short certType)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RS_GetCertBase64String", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.RS_GetCertBase64String(containerId, certType);
        }

        /// <summary>
        /// password is passed to the control as an ordinary managed string. This wrapper neither
        /// stores it nor clears it after the call.
        /// </summary>
        public virtual string RS_CertLogin(string containerId, string password)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RS_CertLogin", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.RS_CertLogin(containerId, password);
        }

        public virtual string RS_GetPinRetryCount(string containerId)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RS_GetPinRetryCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.RS_GetPinRetryCount(containerId);
        }

        /// <summary>
        /// The old value and then the new value are forwarded in that order. The wrapper keeps no
        /// copy of either.
        /// </summary>
        public virtual string RS_ChangePassWd(string containerId, string oldCdoe, string newCode)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RS_ChangePassWd", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.RS_ChangePassWd(containerId, oldCdoe, newCode);
        }

        /// <summary>
        /// The signing call takes msg before containerId, while RS_VerifySignByP1 takes certBase64
        /// first. Since every argument is a string, the wrong order still compiles.
        /// </summary>
        public virtual string RS_KeySignByP1(string msg, string containerId)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RS_KeySignByP1", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.RS_KeySignByP1(msg, containerId);
        }

        public virtual string RS_VerifySignByP1(string certBase64, string msg, string signdMsg)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RS_VerifySignByP1", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.RS_VerifySignByP1(certBase64, msg, signdMsg);
        }

        public virtual string RS_KeyEncryptData(string rsKey, string certBase64)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RS_KeyEncryptData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.RS_KeyEncryptData(rsKey, certBase64);
        }

        public virtual string RS_KeyDecryptData(string encRsKey, string containerId)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RS_KeyDecryptData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.RS_KeyDecryptData(encRsKey, containerId);
        }

        public virtual string RS_GetCertInfo(string certBase64, string type)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RS_GetCertInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.RS_GetCertInfo(certBase64, type);
        }

        /// <summary>
        /// flag is forwarded untouched between msg and containerId. Its accepted values are defined
        /// by the control, not checked in managed code.
        /// </summary>
        public virtual string RS_KeySignByP7(string msg, string flag, string containerId)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RS_KeySignByP7", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.RS_KeySignByP7(msg, flag, containerId);
        }

        public virtual string RS_VerifySignByP7(string msg, string signdMsg, string flag)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RS_VerifySignByP7", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.RS_VerifySignByP7(msg, signdMsg, flag);
        }

        /// <summary>
        /// Many cloud calls below take a transid, and often a token. This class has no field for
        /// either, so callers must keep those values and pass them again on every call.
        /// </summary>
        public virtual string RS_CloudLoginAuth(string transid)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RS_CloudLoginAuth", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.RS_CloudLoginAuth(transid);
        }

        public virtual string RS_CloudSealAuth(string transid)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RS_CloudSealAuth", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.RS_CloudSealAuth(transid);
        }

        public virtual string RS_CloudGetAuth(string transid)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RS_CloudGetAuth", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.RS_CloudGetAuth(transid);
        }

        public virtual string RS_CloudGetSealList(string token)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RS_CloudGetSealList", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.RS_CloudGetSealList(token);
        }

        public virtual string RS_CloudSignByP7(string msg, string keySn, string transid, string token)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RS_CloudSignByP7", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.RS_CloudSignByP7(msg, keySn, transid, token);
        }

        public virtual string RS_CloudGetSignResult(string transid)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RS_CloudGetSignResult", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.RS_CloudGetSignResult(transid);
        }

        public virtual string RS_CloudLogoutAuth(string token)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RS_CloudLogoutAuth", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.RS_CloudLogoutAuth(token);
        }

        public virtual string RS_CloudEncryptAuth(string transid)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RS_CloudEncryptAuth", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.RS_CloudEncryptAuth(transid);
        }

        public virtual string RS_CloudEncryptData(string reachKey, string transid, string token)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RS_CloudEncryptData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.RS_CloudEncryptData(reachKey, transid, token);
        }

        public virtual string RS_CloudEncryptFile(string souceFilePath, string encFilePath, string transid, 
                string token)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RS_CloudEncryptFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.RS_CloudEncryptFile(souceFilePath, encFilePath, transid, token);
        }

        public virtual string RS_CloudDevryptAuth(string transid)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RS_CloudDevryptAuth", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.RS_CloudDevryptAuth(transid);
        }

        public virtual string RS_CloudDevryptData(string encReachKey, string url, string transid, string token)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RS_CloudDevryptData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.RS_CloudDevryptData(encReachKey, url, transid, token);
        }

        /// <summary>
        /// This wrapper has the most arguments of any, five strings forwarded positionally in the
        /// order shown.
        /// </summary>
        public virtual string RS_CloudDevryptFile(string encFilePath, string dncFilePath, string url, string transid, 
                string token)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RS_CloudDevryptFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.RS_CloudDevryptFile(encFilePath, dncFilePath, url, transid, token);
        }

        public virtual string RS_CloudReceiveDevryptResult(string transid, string token, string devResult)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RS_CloudReceiveDevryptResult", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.RS_CloudReceiveDevryptResult(transid, token, devResult);
        }

        public virtual string RS_CloudGetCompanyCert(string transid, string token)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RS_CloudGetCompanyCert", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.RS_CloudGetCompanyCert(transid, token);
        }

        public virtual string RS_CloudGetCertAuth(string transid)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RS_CloudGetCertAuth", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.RS_CloudGetCertAuth(transid);
        }

        public virtual string RS_CloudGetCertBase64(string transid, string token)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RS_CloudGetCertBase64", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.RS_CloudGetCertBase64(transid, token);
        }

        /// <summary>
        /// AxHost calls this to connect events. It builds the multicaster and registers it with the
        /// control's connection point for _DRS_CertSafeEvents. It reads this.ocx, so it relies on
        /// AttachInterfaces having already stored the object.
        /// </summary>
        protected override void CreateSink()
        {
            // Any exception from building the sink or the cookie is caught and discarded. In that
            // case the control runs with no event connection, and cookie may still be null.
            try
            {
                this.eventMulticaster = new AxRS_CertSafeEventMulticaster(this);
                this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(RS_CertSafeLib._DRS_CertSafeEvents));
            }
            catch (System.Exception ex)
            {
            }
        }

        /// <summary>
        /// AxHost calls this during teardown to undo the connection made by CreateSink.
        /// </summary>
        protected override void DetachSink()
        {
            // If cookie was never assigned, the Disconnect call throws. That exception is caught
            // with the rest, so teardown continues either way.
            try
            {
                this.cookie.Disconnect();
            }
            catch (System.Exception ex)
            {
            }
        }

        /// <summary>
        /// AxHost calls this once the COM object exists. GetOcx returns that object, and the cast
        /// selects the _DRS_CertSafe interface that every wrapper uses.
        /// </summary>
        protected override void AttachInterfaces()
        {
            // If the cast throws, the exception is discarded and ocx stays null. Every wrapper
            // method called afterwards then throws InvalidActiveXStateException.
            try {
                this.ocx = ((RS_CertSafeLib._DRS_CertSafe)(this.GetOcx()));
            }
            catch (System.Exception ex) {
            }
        }
    }

    /// <summary>
    /// ClassInterfaceType.None stops .NET from generating a class interface for COM. COM callers
    /// then see only the interfaces this class implements, here the event interface.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxRS_CertSafeEventMulticaster : RS_CertSafeLib._DRS_CertSafeEvents
    {
        /// <summary>
        /// The host control this sink belongs to, set once in the constructor and never changed.
        /// </summary>
        private AxRS_CertSafe parent;

        /// <summary>
        /// Created by CreateSink with the owning control as its argument. This class declares no
        /// event handler methods of its own.
        /// </summary>
        public AxRS_CertSafeEventMulticaster(AxRS_CertSafe parent)  {
            this.parent = parent;
        }
    }

    #pragma warning restore CS1591
}

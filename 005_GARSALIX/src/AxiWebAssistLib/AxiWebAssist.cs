/*
 * Wraps a third ActiveX control in a Windows Forms AxHost and exposes its methods for signing,
 * seals, PINs, certificates, licences, key data, registry-style reads and writes, and local and
 * remote file operations. AttachInterfaces casts the native object to _DiWebAssist and stores it
 * in ocx. CreateSink and DetachSink manage an event connection through a cookie. Each public
 * method throws InvalidActiveXStateException while ocx is null; otherwise it forwards its
 * arguments unchanged and returns the native result. Most parameters, including numeric-looking
 * ones such as lengths and image sizes, are strings, so callers must format those values
 * themselves.
 */
namespace AxiWebAssistLib
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using System.Windows.Forms.Design;
    
    
    [ClsidAttribute("{e99768c0-3de2-4c53-aa41-188550ca66ac}")]
    [DesignTimeVisibleAttribute(true)]
    public class AxiWebAssist : AxHost
    {
        
        /// <summary>
        /// Typed reference to the native control. It is null until AttachInterfaces succeeds, and
        /// every method below checks it first.
        /// </summary>
        private iWebAssistLib._DiWebAssist ocx;
        
        /// <summary>
        /// Holds the event sink so that it stays reachable while the connection made in CreateSink
        /// exists.
        /// </summary>
        private AxiWebAssistEventMulticaster eventMulticaster;
        
        /// <summary>
        /// Connection handle used by DetachSink. It stays null if CreateSink failed.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;
        
        public AxiWebAssist() : 
                base("e99768c0-3de2-4c53-aa41-188550ca66ac")
        {
            // Lets AxHost open the control's About dialog through the AboutBox wrapper, which
            // applies the same null check as the other methods.
            this.SetAboutBoxDelegate(new AxHost.AboutBoxDelegate(this.AboutBox));
        }
        
        public virtual string KGCrySignMessageEX(string userPin, string signMessage, string signLength, string originalType)
        {
            if ((this.ocx == null))
            {
                // The exception names this member and the MethodInvoke kind, so a call made before
                // the control is attached can be traced to its source.
                throw new AxHost.InvalidActiveXStateException("KGCrySignMessageEX", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Takes the same first three arguments as KGCrySignMessage plus originalType as a
            // fourth. signLength is a string, so a length such as 128 must be passed as "128".
            return this.ocx.KGCrySignMessageEX(userPin, signMessage, signLength, originalType);
        }
        
        public virtual string SetParamByName(string paramName, string paramValue)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetParamByName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Both name and value are strings. The wrapper accepts any pair and relies on the
            // control to reject unknown names through its returned string.
            return this.ocx.SetParamByName(paramName, paramValue);
        }
        
        public virtual string KGWriterLicensed2Dog(string licInfo)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("KGWriterLicensed2Dog", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.KGWriterLicensed2Dog(licInfo);
        }
        
        public virtual string KGGetDogRegCount()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("KGGetDogRegCount", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.KGGetDogRegCount();
        }
        
        public virtual string KGResetPin(string szOPin, string szUserPin)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("KGResetPin", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The two PIN strings are forwarded in this order, szOPin first and szUserPin second;
            // reversing them at the call site is not detected here.
            return this.ocx.KGResetPin(szOPin, szUserPin);
        }
        
        public virtual string KGAddSealEX(string userPin, string sealInfo)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("KGAddSealEX", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Takes a PIN and seal information string, whereas KGAddSeal below takes five
            // image-related strings and no PIN. The two are separate native calls and do not fall
            // back on each other.
            return this.ocx.KGAddSealEX(userPin, sealInfo);
        }
        
        public virtual void AboutBox()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AboutBox();
        }
        
        public virtual string KGGetLocalIP()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("KGGetLocalIP", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.KGGetLocalIP();
        }
        
        public virtual string KGGetPublicParm(string fatherNode, string sunNode, string grandsonNode)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("KGGetPublicParm", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Takes three path-like node names ordered from outermost to innermost. An empty or
            // null value is passed straight to the control.
            return this.ocx.KGGetPublicParm(fatherNode, sunNode, grandsonNode);
        }
        
        public virtual string KGReadRegiste(string root, string thePath, string key)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("KGReadRegiste", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The read, modify and delete variants share the same first three arguments: root,
            // path and key. Modify adds the new value as a fourth argument, and delete adds a flag
            // and returns a bool instead of a string.
            return this.ocx.KGReadRegiste(root, thePath, key);
        }
        
        public virtual string KGModifyRegiste(string root, string thePath, string key, string values)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("KGModifyRegiste", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.KGModifyRegiste(root, thePath, key, values);
        }
        
        public virtual bool KGDeleteRegiste(string root, string thePath, string key, string kVFlag)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("KGDeleteRegiste", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Unlike KGReadRegiste and KGModifyRegiste, the result here is a bool, so callers get
            // no text describing a failure.
            return this.ocx.KGDeleteRegiste(root, thePath, key, kVFlag);
        }
        
        public virtual string KGGetFilesAtt(string kGFilesPath)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("KGGetFilesAtt", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.KGGetFilesAtt(kGFilesPath);
        }
        
        public virtual bool KGCreateFiles(string kGFilesPath, string kGFlag)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("KGCreateFiles", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The path comes first and the flag second, the same order as KGDeleteFiles.
            return this.ocx.KGCreateFiles(kGFilesPath, kGFlag);
        }
        
        public virtual bool KGDeleteFiles(string kGFilesPath, string kGFlag)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("KGDeleteFiles", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.KGDeleteFiles(kGFilesPath, kGFlag);
        }
        
        public virtual bool KGCopyFiles(string soursFiles, string destFiles)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("KGCopyFiles", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Takes the source first and the destination second. Swapping them copies in the
            // opposite direction, and the wrapper cannot detect that.
            return this.ocx.KGCopyFiles(soursFiles, destFiles);
        }
        
        public virtual bool KGModifyFiles(string newName, string kGFilesPath)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("KGModifyFiles", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The new name comes before the path, the reverse of KGCreateFiles and KGDeleteFiles.
            // This mismatch is easy to get wrong when editing call sites.
            return this.ocx.KGModifyFiles(newName, kGFilesPath);
        }
        
        public virtual bool KGUploadFiles(string localFile, string remoteFile, string serverPath)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("KGUploadFiles", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The local file comes first here, while KGDownloadFiles below takes the remote file
            // first. serverPath is an extra argument that has no counterpart in the download call.
            return this.ocx.KGUploadFiles(localFile, remoteFile, serverPath);
        }
        
        public virtual bool KGDownloadFiles(string remoteFile, string localFile)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("KGDownloadFiles", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The order is remote then local, the mirror of the first two arguments of
            // KGUploadFiles.
            return this.ocx.KGDownloadFiles(remoteFile, localFile);
        }
        
        public virtual bool KGOpenFiles()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("KGOpenFiles", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.KGOpenFiles();
        }
        
        public virtual string KGGetComputerMsg()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("KGGetComputerMsg", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.KGGetComputerMsg();
        }
        
        public virtual string KGGetSystmMsg()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("KGGetSystmMsg", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.KGGetSystmMsg();
        }
        
        public virtual string KGInstallOfClient()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("KGInstallOfClient", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.KGInstallOfClient();
        }
        
        public virtual short KGGetError()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("KGGetError", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // This is the only method whose result is a short. It comes straight from the control
            // with no mapping to exceptions.
            return this.ocx.KGGetError();
        }
        
        public virtual string KGFindFile(string kGDirPath, string kGFileExtName, string kGLikeName, string kGFlag)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("KGFindFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // All four filters are strings passed as given. The result string is returned without
            // being parsed into a list.
            return this.ocx.KGFindFile(kGDirPath, kGFileExtName, kGLikeName, kGFlag);
        }
        
        public virtual string KGGetCertificate(string cardPin, string cSPName)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("KGGetCertificate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The PIN and provider-name strings reach the native call unchanged.
            return this.ocx.KGGetCertificate(cardPin, cSPName);
        }
        
        public virtual string KGGetKeyInfo()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("KGGetKeyInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.KGGetKeyInfo();
        }
        
        public virtual string KGCrySignMessage(string userPin, string signMessage, string signLength)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("KGCrySignMessage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // This three-argument form has no originalType; use KGCrySignMessageEX above when that
            // fourth value is needed.
            return this.ocx.KGCrySignMessage(userPin, signMessage, signLength);
        }
        
        public virtual string KGVerifySignMessage(string userPin, string originalData, string verifyMessage)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("KGVerifySignMessage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Takes the original data and the signed message as separate strings, in that order,
            // along with the PIN. The verdict comes back as a string, not a bool.
            return this.ocx.KGVerifySignMessage(userPin, originalData, verifyMessage);
        }
        
        public virtual string KGVerifyPin(string userPin, string keySN)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("KGVerifyPin", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.KGVerifyPin(userPin, keySN);
        }
        
        public virtual string KGGetCerInfo(string userPin)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("KGGetCerInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.KGGetCerInfo(userPin);
        }
        
        public virtual string KGWriteLicensed(string licInfo, string licFormate, string licFlag, string licOther)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("KGWriteLicensed", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // All four licence arguments are strings forwarded in the order given.
            return this.ocx.KGWriteLicensed(licInfo, licFormate, licFlag, licOther);
        }
        
        public virtual string KGGetLicensed(string strDate)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("KGGetLicensed", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.KGGetLicensed(strDate);
        }
        
        public virtual string KGDelSeal(string keySN, string signSN, string userPin, string otherFlag)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("KGDelSeal", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Takes the key serial and sign serial ahead of the PIN, an order that differs from
            // the other methods here that take a PIN.
            return this.ocx.KGDelSeal(keySN, signSN, userPin, otherFlag);
        }
        
        public virtual string KGControlPin(string keySN, string firstPin, string secondPin, string controlType, string otherFlag)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("KGControlPin", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // controlType selects the operation inside the control. This wrapper forwards it as a
            // string and does not check it.
            return this.ocx.KGControlPin(keySN, firstPin, secondPin, controlType, otherFlag);
        }
        
        public virtual string KGGetKeyOtherInfo(string infoType)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("KGGetKeyOtherInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.KGGetKeyOtherInfo(infoType);
        }
        
        public virtual string KGAddSeal(string imgStr, string imgWidth, string imgHeight, string imgSource, string imgOtherInfo)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("KGAddSeal", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Width and height are strings, so a 100 by 50 image is sent as "100" and "50". The
            // image data and its source are also plain strings.
            return this.ocx.KGAddSeal(imgStr, imgWidth, imgHeight, imgSource, imgOtherInfo);
        }
        
        public virtual string KGGetCerInfo2(string strCes)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("KGGetCerInfo2", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Takes a single string and no PIN, unlike KGGetCerInfo. The two methods are separate
            // native calls.
            return this.ocx.KGGetCerInfo2(strCes);
        }
        
        protected override void CreateSink()
        {
            try
            {
                this.eventMulticaster = new AxiWebAssistEventMulticaster(this);
                // Connects the multicaster to the _DiWebAssistEvents connection point on ocx. If
                // ocx is null or the connection fails, the exception is discarded and cookie stays
                // unset, while method calls still work.
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(iWebAssistLib._DiWebAssistEvents));
            }
            catch (Exception )
            {
            }
        }
        
        protected override void DetachSink()
        {
            try
            {
                // If CreateSink never set cookie, the NullReferenceException raised here is
                // caught, so detaching does not throw.
                this.cookie.Disconnect();
            }
            catch (Exception )
            {
            }
        }
        
        protected override void AttachInterfaces()
        {
            try
            {
                // If the native object does not implement _DiWebAssist, the cast fails, the
                // exception is discarded and ocx stays null. Every later wrapper call then throws
                // InvalidActiveXStateException.
                this.ocx = ((iWebAssistLib._DiWebAssist)(this.GetOcx()));
            }
            catch (Exception )
            {
            }
        }
    }
    
    /// <summary>
    /// Sink registered with the control's event connection point. COM sees it only through the
    /// events interface, and it holds nothing but its owning host.
    /// </summary>
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    public class AxiWebAssistEventMulticaster : iWebAssistLib._DiWebAssistEvents
    {
        
        private AxiWebAssist parent;
        
        public AxiWebAssistEventMulticaster(AxiWebAssist parent)
        {
            this.parent = parent;
        }
    }
}

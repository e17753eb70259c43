/*
 * Hosts an ActiveX control on a Windows Forms surface through AxHost and gives managed code typed
 * methods that call into it. After AxHost creates the control, AttachInterfaces casts the native
 * object to _DDocEdit and stores it in ocx. Every public method checks that reference and then
 * forwards its arguments unchanged to the member of the same name, returning that member's result
 * as is. CreateSink and DetachSink connect and release an AxDocEditEventMulticaster as the
 * control's event sink through a connection point cookie, so AttachInterfaces has to have filled
 * ocx before CreateSink runs.
 */
namespace AxIWEBOALib
{
    using IWEBOALib;
    using System;
    using System.ComponentModel;
    using System.Drawing.Design;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using System.Windows.Forms.Design;

    /// <summary>
    /// The CLSID in the attribute matches the string passed to the base constructor, so the
    /// designer and the runtime create the same COM class; DesignTimeVisible lets the control show
    /// up in the forms designer.
    /// </summary>
    [AxHost.ClsidAttribute("{219d9f1f-de00-4c5c-82e9-e8cbaa79cb6d}"), DesignTimeVisible(true)]
    public class AxDocEdit : AxHost
    {
        /// <summary>
        /// Typed view of the hosted control, set only by AttachInterfaces; it stays null until
        /// AxHost has created the control, or if the cast there fails, and every wrapper method
        /// refuses to run while it is null.
        /// </summary>
        private _DDocEdit ocx;
        /// <summary>
        /// Sink object handed to the connection point in CreateSink; it lives as long as this host
        /// keeps the reference.
        /// </summary>
        private AxDocEditEventMulticaster eventMulticaster;
        /// <summary>
        /// Handle for the event connection made in CreateSink; DetachSink uses it to disconnect,
        /// and it stays null if connecting failed.
        /// </summary>
        private ConnectionPointCookie cookie;

        /// <summary>
        /// Passing the CLSID to AxHost is what makes the base class instantiate the COM control;
        /// the body needs nothing more because the interface and the sink are attached later
        /// through the overrides below.
        /// </summary>
        public AxDocEdit() : base("219d9f1f-de00-4c5c-82e9-e8cbaa79cb6d")
        { 
        }

        /// <summary>
        /// Each wrapper below follows the same shape: guard against a missing control, then one
        /// direct call whose return value, whether int code or string, is passed back without
        /// checking or translating it.
        /// </summary>
        public virtual int Alvorio_DeleteCert(string certDN)
        {
            // Calling before the control exists, or after the cast in AttachInterfaces failed,
            // would otherwise end in a NullReferenceException; this guard throws
            // InvalidActiveXStateException instead, naming the member and marking it as a method
            // call.
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("Alvorio_DeleteCert", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Alvorio_DeleteCert(certDN);
        }

        /// <summary>
        /// The int type goes through without any range check, so the control alone decides which
        /// values it accepts.
        /// </summary>
        public virtual string GetWebData2LocalFileEx(string uRL, string csFile, int type)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("GetWebData2LocalFileEx", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetWebData2LocalFileEx(uRL, csFile, type);
        }

        /// <summary>
        /// No check is made on day here; zero or negative values reach the control unchanged.
        /// </summary>
        public virtual void DeleteTmpFile(int day)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("DeleteTmpFile", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DeleteTmpFile(day);
        }

        public virtual string GetHardDeskID4WMI()
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("GetHardDeskID4WMI", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetHardDeskID4WMI();
        }

        public virtual string CheckChrome(string uRL)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("CheckChrome", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CheckChrome(uRL);
        }

        public virtual string PostLocalFile2WebExt(string hashType, string uRL, string csFile)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("PostLocalFile2WebExt", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.PostLocalFile2WebExt(hashType, uRL, csFile);
        }

        public virtual string MD5File(string csFile)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("MD5File", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.MD5File(csFile);
        }

        public virtual string SM3File(string csFile)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("SM3File", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SM3File(csFile);
        }

        public virtual string GetMacExt()
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("GetMacExt", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetMacExt();
        }

        public virtual string GetHardDeskIDAll()
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("GetHardDeskIDAll", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetHardDeskIDAll();
        }

        public virtual string GetCPUIDAll()
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("GetCPUIDAll", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetCPUIDAll();
        }

        /// <summary>
        /// The seven strings are passed by position in exactly this order, so callers must keep to
        /// the order of the parameters; swapping needSave and needProtect, for example, would go
        /// through without any error.
        /// </summary>
        public virtual void DoRevise(string needSave, string needProtect, string keyID, string eFormSN, string userName, string userCode, string uRL)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("DoRevise", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DoRevise(needSave, needProtect, keyID, eFormSN, userName, userCode, uRL);
        }

        public virtual void DoPrint(string needSave, string userName, string userCode, string eFormSN, string uRL, string serverUrl)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("DoPrint", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DoPrint(needSave, userName, userCode, eFormSN, uRL, serverUrl);
        }

        /// <summary>
        /// Same positional forwarding as DoRevise, but with dWCode placed between userCode and
        /// keyID.
        /// </summary>
        public virtual void DoSeal(string needSave, string userName, string userCode, string dWCode, string keyID, string eFormSN, string uRL)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("DoSeal", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DoSeal(needSave, userName, userCode, dWCode, keyID, eFormSN, uRL);
        }

        public virtual void DoTrackRevisions(string needSave, string needProtect, string keyID, string eFormSN, string userName, string userCode, string uRL)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("DoTrackRevisions", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DoTrackRevisions(needSave, needProtect, keyID, eFormSN, userName, userCode, uRL);
        }

        public virtual void DoPrintOnlyReceiveRevisions(string needSave, string userName, string userCode, string eFormSN, string uRL, string serverUrl)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("DoPrintOnlyReceiveRevisions", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DoPrintOnlyReceiveRevisions(needSave, userName, userCode, eFormSN, uRL, serverUrl);
        }

        public virtual void DoReviseNoDot(string needSave, string needProtect, string keyID, string eFormSN, string userName, string userCode, string uRL)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("DoReviseNoDot", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DoReviseNoDot(needSave, needProtect, keyID, eFormSN, userName, userCode, uRL);
        }

        /// <summary>
        /// Takes the same seven leading arguments as DoRevise, followed by dotFileName as the
        /// eighth; all are forwarded in that order.
        /// </summary>
        public virtual void DoReviseByDotFile(string needSave, string needProtect, string keyID, string eFormSN, string userName, string userCode, string uRL, string dotFileName)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("DoReviseByDotFile", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DoReviseByDotFile(needSave, needProtect, keyID, eFormSN, userName, userCode, uRL, dotFileName);
        }

        public virtual void GetWebData2LocalFile(string uRL, string csFile)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("GetWebData2LocalFile", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.GetWebData2LocalFile(uRL, csFile);
        }

        public virtual void PostLocalFile2Web(string uRL, string csFile)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("PostLocalFile2Web", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.PostLocalFile2Web(uRL, csFile);
        }

        /// <summary>
        /// Both arguments and the int result pass straight through; the meaning of nDel and of the
        /// returned value is set by the control, not by this wrapper.
        /// </summary>
        public virtual int FileExists(string fileName, int nDel)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("FileExists", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FileExists(fileName, nDel);
        }

        public virtual string HashFile(string fileName)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("HashFile", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.HashFile(fileName);
        }

        public virtual string HashString(string srcString)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("HashString", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.HashString(srcString);
        }

        public virtual string GetiWebOAVersion()
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("GetiWebOAVersion", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetiWebOAVersion();
        }

        public virtual void Convert2PDF(string fileName)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("Convert2PDF", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Convert2PDF(fileName);
        }

        public virtual void DownloadAndConvert2PDF(string uRL, string fileName)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("DownloadAndConvert2PDF", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DownloadAndConvert2PDF(uRL, fileName);
        }

        /// <summary>
        /// pin is forwarded as an ordinary managed string, and the integer the control returns
        /// comes back unchanged.
        /// </summary>
        public virtual int CheckUserPin(int keyType, string pin, string cSP_NAME)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("CheckUserPin", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CheckUserPin(keyType, pin, cSP_NAME);
        }

        public virtual void ClearTempCertInfo()
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("ClearTempCertInfo", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ClearTempCertInfo();
        }

        /// <summary>
        /// The wrapper keeps no state between calls, so any link between DeCryptData and a later
        /// GetDeCryptContent exists only inside the hosted control.
        /// </summary>
        public virtual int DeCryptData(string pv, int cAType)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("DeCryptData", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.DeCryptData(pv, cAType);
        }

        public virtual string GetDeCryptContent()
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("GetDeCryptContent", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetDeCryptContent();
        }

        public virtual int GetCertAmount()
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("GetCertAmount", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetCertAmount();
        }

        public virtual string GetMac(int mode)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("GetMac", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetMac(mode);
        }

        public virtual string GetIP()
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("GetIP", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetIP();
        }

        public virtual string GetPcName()
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("GetPcName", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetPcName();
        }

        public virtual string GetHardDeskID()
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("GetHardDeskID", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetHardDeskID();
        }

        public virtual void CopyFile(string sourceFile, string destinFile)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("CopyFile", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.CopyFile(sourceFile, destinFile);
        }

        public virtual string Get_FileSize(string fileName)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("Get_FileSize", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Get_FileSize(fileName);
        }

        public virtual string GetMotherBoardSerialNumber()
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("GetMotherBoardSerialNumber", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetMotherBoardSerialNumber();
        }

        public virtual string GetCPUID()
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("GetCPUID", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetCPUID();
        }

        public virtual string GetPcKey()
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("GetPcKey", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetPcKey();
        }

        public virtual string CheckIE()
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("CheckIE", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CheckIE();
        }

        public virtual string GetD2Path(string d2Key)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("GetD2Path", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetD2Path(d2Key);
        }

        public virtual string GetDevVersion(string devArea)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("GetDevVersion", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetDevVersion(devArea);
        }

        /// <summary>
        /// AxHost calls this after AttachInterfaces so that events from the control reach managed
        /// code.
        /// </summary>
        protected override void CreateSink()
        {
            // Any failure while connecting is swallowed, which leaves cookie null; the control
            // still works for method calls, and DetachSink later finds no connection to release.
            try
            {
                this.eventMulticaster = new AxDocEditEventMulticaster(this);
                // Subscribes the multicaster to the _DDocEditEvents connection point on ocx; if
                // ocx is null at this point, the constructor throws and the catch below absorbs
                // it.
                this.cookie = new ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(_DDocEditEvents));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// AxHost calls this while tearing the control down to undo CreateSink.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                // When CreateSink never set cookie, this call throws, and the empty catch keeps
                // that from stopping the teardown.
                this.cookie.Disconnect();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// AxHost calls this once the native control exists; this is the only place ocx gets its
        /// value.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                // GetOcx returns the native object; the cast to _DDocEdit fails if the object does
                // not implement that interface, and the catch then leaves ocx null, so every
                // wrapper method reports an invalid state instead of crashing.
                this.ocx = (_DDocEdit) base.GetOcx();
            }
            catch (Exception)
            {
            }
        }
    }

    /// <summary>
    /// ClassInterfaceType.None means COM sees only the interfaces this class implements, so the
    /// control's connection point can accept it as a _DDocEditEvents sink.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxDocEditEventMulticaster : _DDocEditEvents
    {
        /// <summary>
        /// The host control that created this sink, fixed in the constructor.
        /// </summary>
        private AxDocEdit parent;

        /// <summary>
        /// Called once from CreateSink, which passes the host it belongs to.
        /// </summary>
        public AxDocEditEventMulticaster(AxDocEdit parent)
        {
            this.parent = parent;
        }
    }
}

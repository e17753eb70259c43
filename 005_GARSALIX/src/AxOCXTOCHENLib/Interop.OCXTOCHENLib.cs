namespace AxOCXTOCHENLib {
    using System;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using System.ComponentModel;
    
    
    /// <summary>
    /// AxHost class for control AxOcxToChen
    /// </summary>
    [ClsidAttribute("{172d96d5-e22e-4029-81fb-b9294a899afa}")]
    [DesignTimeVisible(true)]
    public class AxOcxToChen : AxHost {
        /// <summary>
        /// OCX instance
        /// </summary>
        private OCXTOCHENLib._DOcxToChen ocx;
        
        /// <summary>
        /// event multicaster
        /// </summary>
        private AxOcxToChenEventMulticaster eventMulticaster;
        
        /// <summary>
        /// event cookie
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;
        
        /// <summary>
        /// The GUID string must match the ClsidAttribute on this class. AxHost uses it to create
        /// the ActiveX control.
        /// </summary>
        public AxOcxToChen() : 
                base("172d96d5-e22e-4029-81fb-b9294a899afa") {
            // The about-box delegate calls AboutBox. That throws until AttachInterfaces has set
            // ocx, so the about box can only be shown once the control exists.
            this.SetAboutBoxDelegate(new AxHost.AboutBoxDelegate(this.AboutBox));
        }
        
        /// <summary>
        /// wrapper for method OcxToChen.DLL.ReadSerial
        /// </summary>
        /// <param name="prmUserType">Parameter prmUserType of type Integer</param>
        /// <returns>Method ReadSerial return value, of type String</returns>
        public virtual string ReadSerial(int prmUserType) {
            // ocx stays null until AttachInterfaces succeeds. Every wrapper checks it and throws
            // InvalidActiveXStateException rather than a NullReferenceException.
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ReadSerial", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The string comes straight from the control, and null or empty values are not handled
            // here. The meaning of prmUserType is defined by the control.
            return this.ocx.ReadSerial(prmUserType);
        }
        
        /// <summary>
        /// wrapper for method OcxToChen.DLL.ReadSealInfo
        /// </summary>
        /// <returns>Method ReadSealInfo return value, of type String</returns>
        public virtual string ReadSealInfo() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ReadSealInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ReadSealInfo();
        }
        
        /// <summary>
        /// wrapper for method OcxToChen.DLL.ReadInfoByType
        /// </summary>
        /// <param name="infoType">Parameter infoType of type String</param>
        /// <returns>Method ReadInfoByType return value, of type String</returns>
        public virtual string ReadInfoByType(string infoType) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ReadInfoByType", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // infoType is passed through without validation, so any string the control rejects
            // fails inside the COM call.
            return this.ocx.ReadInfoByType(infoType);
        }
        
        /// <summary>
        /// wrapper for method OcxToChen.DLL.XSReadVersionInfo
        /// </summary>
        /// <returns>Method XSReadVersionInfo return value, of type String</returns>
        public virtual string XSReadVersionInfo() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("XSReadVersionInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XSReadVersionInfo();
        }
        
        /// <summary>
        /// wrapper for method OcxToChen.DLL.XSSetKeyList
        /// </summary>
        /// <param name="strKeyList">Parameter strKeyList of type String</param>
        /// <returns>Method XSSetKeyList return value, of type Integer</returns>
        public virtual int XSSetKeyList(string strKeyList) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("XSSetKeyList", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The integer result is returned unchanged. This wrapper gives no meaning to any
            // particular value.
            return this.ocx.XSSetKeyList(strKeyList);
        }
        
        /// <summary>
        /// wrapper for method OcxToChen.DLL.XSClearList
        /// </summary>
        public virtual void XSClearList() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("XSClearList", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Clears the list on the control's side only. This class keeps no copy of the key
            // list.
            this.ocx.XSClearList();
        }
        
        /// <summary>
        /// wrapper for method OcxToChen.DLL.XSReadLineTime
        /// </summary>
        /// <param name="nIndex">Parameter nIndex of type Short</param>
        /// <returns>Method XSReadLineTime return value, of type String</returns>
        public virtual string XSReadLineTime(short nIndex) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("XSReadLineTime", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // nIndex is a 16-bit short to match the COM signature. Callers holding an int must
            // narrow it explicitly.
            return this.ocx.XSReadLineTime(nIndex);
        }
        
        /// <summary>
        /// wrapper for method OcxToChen.DLL.XSAddAboutLicense
        /// </summary>
        /// <param name="strLicense">Parameter strLicense of type String</param>
        public virtual void XSAddAboutLicense(string strLicense) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("XSAddAboutLicense", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The license string goes to the control as given. Nothing is stored on the .NET side.
            this.ocx.XSAddAboutLicense(strLicense);
        }
        
        /// <summary>
        /// wrapper for method OcxToChen.DLL.AboutBox
        /// </summary>
        public virtual void AboutBox() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AboutBox();
        }
        
        /// <summary>
        /// Creates the event sink for the ActiveX control
        /// </summary>
        protected override void CreateSink() {
            // Any failure while connecting the sink is swallowed. The control still works, but no
            // events arrive and cookie may stay null.
            try {
                this.eventMulticaster = new AxOcxToChenEventMulticaster(this);
                // The cookie links the sink to the control's event interface. It must be kept so
                // DetachSink can disconnect; otherwise the control keeps a reference to the sink.
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(OCXTOCHENLib._DOcxToChenEvents));
            }
            catch (System.Exception ) {
            }
        }
        
        /// <summary>
        /// Detaches the event sink for the ActiveX control
        /// </summary>
        protected override void DetachSink() {
            // If CreateSink failed, cookie is null and Disconnect throws. The empty catch absorbs
            // that, as it does any disconnect error.
            try {
                this.cookie.Disconnect();
            }
            catch (System.Exception ) {
            }
        }
        
        /// <summary>
        /// Called when the ActiveX control is created
        /// </summary>
        protected override void AttachInterfaces() {
            // If the cast fails, the exception is swallowed and ocx stays null. Every later call
            // then throws InvalidActiveXStateException instead of failing here.
            try {
                this.ocx = ((OCXTOCHENLib._DOcxToChen)(this.GetOcx()));
            }
            catch {
            }
        }
    }
    
    /// <summary>
    /// COM event sink for this control. It is created in CreateSink and holds the parent control.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxOcxToChenEventMulticaster  : OCXTOCHENLib._DOcxToChenEvents {
        
        /// <summary>
        /// the parent control
        /// </summary>
        private AxOcxToChen parent;
        
        /// <summary>
        /// The parent is held only so callbacks can reach the host control.
        /// </summary>
        public AxOcxToChenEventMulticaster(AxOcxToChen parent)  {
            this.parent = parent;
        }
    }
}

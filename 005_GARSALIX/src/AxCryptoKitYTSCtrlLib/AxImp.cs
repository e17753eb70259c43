namespace AxCryptoKitYTSCtrlLib {
    
    
    /// <summary>
    ///用于包装.ocx 文件内的 ActiveX 控件的主类。
    ///</summary>
    [System.ComponentModel.DefaultEvent("CallJsFun")]
    [System.ComponentModel.DesignTimeVisible(true)]
    [System.Windows.Forms.AxHost.Clsid("{e26f6f19-7ca8-4992-9baa-03ed99e1c474}")]
    public class AxCryptoKitYTSCtrl : System.Windows.Forms.AxHost {
        
        private CryptoKitYTSCtrlLib._DCppActivexSecond ocx;
        
        private AxCryptoKitYTSCtrlEventMulticaster eventMulticaster;
        
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;

        private _DCppActivexSecondEvents_CallJsFunEventHandler js;
        
        private System.EventHandler jt;

        /// <summary>
        ///初始化 AxCryptoKitYTSCtrlLib 控件的新实例。
        ///</summary>
        public AxCryptoKitYTSCtrl() : 
                base("e26f6f19-7ca8-4992-9baa-03ed99e1c474") {
        }
         
        public event _DCppActivexSecondEvents_CallJsFunEventHandler CallJsFun {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.js += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.js -= value;
            }
        }
        
        public event System.EventHandler UseJsFun {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.jt += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.jt -= value;
            }
        }
    
        public virtual int SelectCertificate(string subjectDNFilter, string issuerDNFilter, string serialNumFilter) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SelectCertificate", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SelectCertificate(subjectDNFilter, issuerDNFilter, serialNumFilter);
        }

        public virtual string GetLastErrorDesc() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetLastErrorDesc", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetLastErrorDesc();
        }
        
        public virtual string GetSignCertInfo(string infoTypeID) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetSignCertInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetSignCertInfo(infoTypeID);
        }
        
        public virtual string SignMsgPKCS1(string bstrSourceData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SignMsgPKCS1", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SignMsgPKCS1(bstrSourceData);
        }
        
        public virtual string SignMsgPKCS7(string bstrSourceData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SignMsgPKCS7", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SignMsgPKCS7(bstrSourceData);
        }
        
        public virtual int VerifyMsgSignaturePKCS1(string bSignature, string bstrSourceData, string bstrCertData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VerifyMsgSignaturePKCS1", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.VerifyMsgSignaturePKCS1(bSignature, bstrSourceData, bstrCertData);
        }
        
        public virtual int VerifyMsgSignaturePKCS7Attached(string bSignature) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VerifyMsgSignaturePKCS7Attached", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.VerifyMsgSignaturePKCS7Attached(bSignature);
        }
        
        public virtual string SignFilePKCS1(string bstrSourceFile) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SignFilePKCS1", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SignFilePKCS1(bstrSourceFile);
        }
        
        public virtual string SignFilePKCS7Detached(string bstrSourceFile) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SignFilePKCS7Detached", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SignFilePKCS7Detached(bstrSourceFile);
        }
        
        public virtual int VerifyFileSignaturePKCS1(string bSignature, string bstrSourceFile, string bstrCertData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VerifyFileSignaturePKCS1", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.VerifyFileSignaturePKCS1(bSignature, bstrSourceFile, bstrCertData);
        }
        
        public virtual int VerifyFileSignaturePKCS7Detached(string bSignature, string bstrSourceFile) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VerifyFileSignaturePKCS7Detached", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.VerifyFileSignaturePKCS7Detached(bSignature, bstrSourceFile);
        }
        
        public virtual int SelectEncryptCertificate(string subjectDNFilter, string issuerDNFilter, string serialNumFilter) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SelectEncryptCertificate", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SelectEncryptCertificate(subjectDNFilter, issuerDNFilter, serialNumFilter);
        }
        
        public virtual string GetEncryptCertInfo(string infoTypeID) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetEncryptCertInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetEncryptCertInfo(infoTypeID);
        }
        
        public virtual string EncryptMsgCMSEnvelopeEx(string bstrMessage, string bstrEncryptCert) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EncryptMsgCMSEnvelopeEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.EncryptMsgCMSEnvelopeEx(bstrMessage, bstrEncryptCert);
        }
        
        public virtual int EncryptFileCMSEnvelopeEx(string inFilePath, string outFilePath, string bstrEncryptAlg) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EncryptFileCMSEnvelopeEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.EncryptFileCMSEnvelopeEx(inFilePath, outFilePath, bstrEncryptAlg);
        }
        
        public virtual string DecryptMsgCMSEnvelopeEx(string bstrEnvelope) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DecryptMsgCMSEnvelopeEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.DecryptMsgCMSEnvelopeEx(bstrEnvelope);
        }
        
        public virtual int DecryptFileCMSEnvelopeEx(string bstrEncryptedFile, string bstrPlainTextFile) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DecryptFileCMSEnvelopeEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.DecryptFileCMSEnvelopeEx(bstrEncryptedFile, bstrPlainTextFile);
        }
        
        public virtual string GetDevKeyNumInfo() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetDevKeyNumInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetDevKeyNumInfo();
        }
        
        public virtual int verifyPIN(string passWord) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("verifyPIN", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.verifyPIN(passWord);
        }

        protected override void CreateSink() {
            try {
                this.eventMulticaster = new AxCryptoKitYTSCtrlEventMulticaster(this);
                this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, 
                        this.eventMulticaster, 
                        typeof(CryptoKitYTSCtrlLib._DCppActivexSecondEvents));
            }
            catch (System.Exception ) {
            }
        }
        
        protected override void DetachSink() {
            try {
                this.cookie.Disconnect();
            }
            catch (System.Exception ) {
            }
        }
        
        protected override void AttachInterfaces() {
            try {
                this.ocx = ((CryptoKitYTSCtrlLib._DCppActivexSecond)(this.GetOcx()));
            }
            catch (System.Exception ) {
            }
        }

        internal void RaiseOnCallJsFun(object sender, _DCppActivexSecondEvents_CallJsFunEvent e) {
            if ((this.js != null)) {
                this.js(sender, e);
            }
        }
        
        internal void RaiseOnUseJsFun(object sender, System.EventArgs e) {
            if ((this.jt != null)) {
                this.jt(sender, e);
            }
        }
    }
    
    /// <summary>
    ///提供 CallJsFun 事件的数据。
    ///</summary>
    public class _DCppActivexSecondEvents_CallJsFunEvent {
        
        public string strFirst;
        
        /// <summary>
        ///初始化 _DCppActivexSecondEvents_CallJsFunEvent 类的新实例。
        ///</summary>
        public _DCppActivexSecondEvents_CallJsFunEvent(string strFirst) {
            this.strFirst = strFirst;
        }
    }

    /// <summary>
    ///处理 AxCryptoKitYTSCtrlLib 控件事件的协调程序类。
    ///</summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxCryptoKitYTSCtrlEventMulticaster : CryptoKitYTSCtrlLib._DCppActivexSecondEvents {
        
        private AxCryptoKitYTSCtrl parent;
        
        /// <summary>
        ///初始化 AxCryptoKitYTSCtrlEventMulticaster 类的新实例。
        ///</summary>
        public AxCryptoKitYTSCtrlEventMulticaster(AxCryptoKitYTSCtrl parent) {
            this.parent = parent;
        }
        
        public virtual void CallJsFun(string strFirst) {
            _DCppActivexSecondEvents_CallJsFunEvent e = new _DCppActivexSecondEvents_CallJsFunEvent(strFirst);
            this.parent.RaiseOnCallJsFun(this.parent, e);
        }
        
        public virtual void UseJsFun() {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnUseJsFun(this.parent, e);
        }
    }
}

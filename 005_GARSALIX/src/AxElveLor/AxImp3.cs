
namespace AxElveLor {
    
    
    /// <summary>
    ///用于包装.ocx 文件内的 ActiveX 控件的主类。
    ///</summary>
    [System.Windows.Forms.AxHost.Clsid("{01419d2b-9ed5-4fb7-803f-27cc07f35384}")]
    [System.ComponentModel.DesignTimeVisible(true)]
    public class AxVALLEMEX_FUN_GT : System.Windows.Forms.AxHost {
        
        private ElveLor._DFJCA_FUN_GT ocx;
        
        private AxVALLEMEX_FUN_GTEventMulticaster eventMulticaster;
        
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;
        
        /// <summary>
        ///初始化 AxElveLor 控件的新实例。
        ///</summary>
        public AxVALLEMEX_FUN_GT() : 
                base("01419d2b-9ed5-4fb7-803f-27cc07f35384") {
        }
        public virtual bool VALLEMEX_OpenKey(string pin) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VALLEMEX_OpenKey", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.VALLEMEX_OpenKey(pin);
        }
        
        public virtual void VALLEMEX_CloseKey() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VALLEMEX_CloseKey", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.VALLEMEX_CloseKey();
        }
        
        public virtual string VALLEMEX_GetKeySerial() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VALLEMEX_GetKeySerial", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.VALLEMEX_GetKeySerial();
        }
        
        public virtual string VALLEMEX_GetKeyCN() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VALLEMEX_GetKeyCN", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.VALLEMEX_GetKeyCN();
        }
        
        public virtual string VALLEMEX_ExportUserCert(short certid) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VALLEMEX_ExportUserCert", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.VALLEMEX_ExportUserCert(certid);
        }
        
        public virtual string VALLEMEX_GetCertNotAfter() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VALLEMEX_GetCertNotAfter", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.VALLEMEX_GetCertNotAfter();
        }
        
        public virtual string VALLEMEX_GetCertKeyID() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VALLEMEX_GetCertKeyID", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.VALLEMEX_GetCertKeyID();
        }
        
        public virtual string VALLEMEX_GetKeyDevID() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VALLEMEX_GetKeyDevID", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.VALLEMEX_GetKeyDevID();
        }
        
        public virtual string VALLEMEX_GetIssuerDN() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VALLEMEX_GetIssuerDN", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.VALLEMEX_GetIssuerDN();
        }
        
        public virtual string VALLEMEX_XSignData(string orgtxt) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VALLEMEX_XSignData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.VALLEMEX_XSignData(orgtxt);
        }
        
        public virtual bool VALLEMEX_XVerifySign(string signdata, string signcert) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VALLEMEX_XVerifySign", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.VALLEMEX_XVerifySign(signdata, signcert);
        }
        
        public virtual string VALLEMEX_XSignFile(string filePath) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VALLEMEX_XSignFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.VALLEMEX_XSignFile(filePath);
        }
        
        public virtual string VALLEMEX_EncryptByPubkey(string cert, string orgData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VALLEMEX_EncryptByPubkey", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.VALLEMEX_EncryptByPubkey(cert, orgData);
        }
        
        public virtual string VALLEMEX_DecryptDataByPrivateKey(string encdata) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VALLEMEX_DecryptDataByPrivateKey", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.VALLEMEX_DecryptDataByPrivateKey(encdata);
        }
        
        public virtual void VALLEMEX_SetRememberPin(short time) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VALLEMEX_SetRememberPin", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.VALLEMEX_SetRememberPin(time);
        }
        protected override void CreateSink() {
            try {
                this.eventMulticaster = new AxVALLEMEX_FUN_GTEventMulticaster(this);
                this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, 
                        this.eventMulticaster, 
                        typeof(ElveLor._DFJCA_FUN_GTEvents));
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
                this.ocx = ((ElveLor._DFJCA_FUN_GT)(this.GetOcx()));
            }
            catch (System.Exception ) {
            }
        }
    }
    
    /// <summary>
    ///处理 AxElveLor 控件事件的协调程序类。
    ///</summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxVALLEMEX_FUN_GTEventMulticaster : ElveLor._DFJCA_FUN_GTEvents {
        
        private AxVALLEMEX_FUN_GT parent;
        
        /// <summary>
        ///初始化 AxVALLEMEX_FUN_GTEventMulticaster 类的新实例。
        ///</summary>
        public AxVALLEMEX_FUN_GTEventMulticaster(AxVALLEMEX_FUN_GT parent) {
            this.parent = parent;
        }
    }
}


namespace AxBellaLio {
    
    
    /// <summary>
    ///用于包装.ocx 文件内的 ActiveX 控件的主类。
    ///</summary>
    [System.Windows.Forms.AxHost.Clsid("{0ae45442-a740-4beb-8b97-e8dea14a7c52}")]
    [System.ComponentModel.DesignTimeVisible(true)]
    public class AxJalbeZo : System.Windows.Forms.AxHost {
        
        private BellaLio._DJalbeZo ocx;
        
        private AxJalbeZoEventMulticaster eventMulticaster;
        
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;
        
        /// <summary>
        ///初始化 AxBellaLio 控件的新实例。
        ///</summary>
        public AxJalbeZo() : 
                base("0ae45442-a740-4beb-8b97-e8dea14a7c52") {
        }
        public virtual string MakeSeal(int index, string strlic) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MakeSeal", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.MakeSeal(index, strlic);
        }
        
        public virtual string ReadImgData(int index, string strlic) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ReadImgData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ReadImgData(index, strlic);
        }
        
        public virtual string GetSealXS(string strlic) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetSealXS", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetSealXS(strlic);
        }
        
        public virtual string MakeSealExt(int index, string strImg, string strlic) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MakeSealExt", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.MakeSealExt(index, strImg, strlic);
        }
        
        public virtual string GetEndTime(int index, string strlic) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetEndTime", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetEndTime(index, strlic);
        }
        
        public virtual string GetEndTimeXS(string strlic) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetEndTimeXS", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetEndTimeXS(strlic);
        }
        
        public virtual string ModSeal(int index, string strImg, string strlic) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ModSeal", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ModSeal(index, strImg, strlic);
        }
        
        public virtual string MakeNewSeal(int index, string struserinfo, string strsealinfo, string strlic) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MakeNewSeal", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.MakeNewSeal(index, struserinfo, strsealinfo, strlic);
        }
        protected override void CreateSink() {
            try {
                this.eventMulticaster = new AxJalbeZoEventMulticaster(this);
                this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, 
                        this.eventMulticaster, 
                        typeof(BellaLio._DJalbeZoEvents));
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
                this.ocx = ((BellaLio._DJalbeZo)(this.GetOcx()));
            }
            catch (System.Exception ) {
            }
        }
    }
    
    /// <summary>
    ///处理 AxBellaLio 控件事件的协调程序类。
    ///</summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxJalbeZoEventMulticaster : BellaLio._DJalbeZoEvents {
        
        private AxJalbeZo parent;
        
        /// <summary>
        ///初始化 AxJalbeZoEventMulticaster 类的新实例。
        ///</summary>
        public AxJalbeZoEventMulticaster(AxJalbeZo parent) {
            this.parent = parent;
        }
    }
}

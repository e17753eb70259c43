namespace AxSelviNix {
    
    
    /// <summary>
    /// Hosts the viewer control whose CLSID is Weltano_PDFReaderAXClass's. The control's events
    /// arrive through AxWeltano_PDFReaderAXEventMulticaster and are raised here as .NET events.
    /// </summary>
    [System.Windows.Forms.AxHost.ClsidAttribute("{16650c25-f55e-40e7-9786-cff7727509d8}")]
    [System.ComponentModel.DesignTimeVisibleAttribute(true)]
    [System.ComponentModel.DefaultEvent("SignEvent")]
    public class AxWeltano_PDFReaderAX : System.Windows.Forms.AxHost {
        
        private SelviNix._DWeltano_PDFReaderAX ocx;
        
        private AxWeltano_PDFReaderAXEventMulticaster eventMulticaster;
        
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;
        
        public AxWeltano_PDFReaderAX() : 
                base("16650c25-f55e-40e7-9786-cff7727509d8") {
        }
        
        public event _DWeltano_PDFReaderAXEvents_SignEventEventHandler SignEvent;
        
        public event _DWeltano_PDFReaderAXEvents_VerifyEventEventHandler VerifyEvent;
        
        public event _DWeltano_PDFReaderAXEvents_UndoEventEventHandler UndoEvent;
        
        public event _DWeltano_PDFReaderAXEvents_MouseClickEventEventHandler MouseClickEvent;
        
        public event _DWeltano_PDFReaderAXEvents_CloseProgramEventEventHandler CloseProgramEvent;
        
        protected override void CreateSink() {
            try {
                this.eventMulticaster = new AxWeltano_PDFReaderAXEventMulticaster(this);
                this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(SelviNix._DWeltano_PDFReaderAXEvents));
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
                this.ocx = ((SelviNix._DWeltano_PDFReaderAX)(this.GetOcx()));
            }
            catch (System.Exception ) {
            }
        }
        
        internal void RaiseOnSignEvent(object sender, _DWeltano_PDFReaderAXEvents_SignEventEvent e) {
            if ((this.SignEvent != null)) {
                this.SignEvent(sender, e);
            }
        }
        
        internal void RaiseOnVerifyEvent(object sender, _DWeltano_PDFReaderAXEvents_VerifyEventEvent e) {
            if ((this.VerifyEvent != null)) {
                this.VerifyEvent(sender, e);
            }
        }
        
        internal void RaiseOnUndoEvent(object sender, _DWeltano_PDFReaderAXEvents_UndoEventEvent e) {
            if ((this.UndoEvent != null)) {
                this.UndoEvent(sender, e);
            }
        }
        
        internal void RaiseOnMouseClickEvent(object sender, _DWeltano_PDFReaderAXEvents_MouseClickEventEvent e) {
            if ((this.MouseClickEvent != null)) {
                this.MouseClickEvent(sender, e);
            }
        }
        
        internal void RaiseOnCloseProgramEvent(object sender, _DWeltano_PDFReaderAXEvents_CloseProgramEventEvent e) {
            if ((this.CloseProgramEvent != null)) {
                this.CloseProgramEvent(sender, e);
            }
        }
    }
}

/*
 * Receives the document control's COM event callbacks and re-raises each one on the owning
 * AxKTSEDocAxEx wrapper. The wrapper, not this sink, is passed as sender, so .NET handlers see the
 * control itself.
 */
namespace AxGallaRen {
    using System;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    
    
    [ClassInterface(ClassInterfaceType.None)]
    public class AxKTSEDocAxExEventMulticaster  : GallaRen._DKTSEDocAxExEvents {
        
        /// <summary>
        /// the parent control
        /// </summary>
        private AxKTSEDocAxEx parent;
        
        /// <summary>
        /// The parent must be non-null, because every callback below dereferences it without a
        /// check.
        /// </summary>
        public AxKTSEDocAxExEventMulticaster(AxKTSEDocAxEx parent)  {
            this.parent = parent;
        }
        
        public virtual void FileExport() {
            System.EventArgs e = new System.EventArgs(); 
            parent.RaiseOnFileExport(parent, e);
        }
        
        public virtual void DealStampEnd() {
            System.EventArgs e = new System.EventArgs(); 
            parent.RaiseOnDealStampEnd(parent, e);
        }
        
        public virtual void DealStamp() {
            System.EventArgs e = new System.EventArgs(); 
            parent.RaiseOnDealStampEvent(parent, e);
        }
        
        /// <summary>
        /// Page and click coordinates go unchanged into the event arguments object.
        /// </summary>
        public virtual void PdfClick(int nPage, int nX, int nY) {
            _DKTSEDocAxExEvents_PdfClickEvent e = new _DKTSEDocAxExEvents_PdfClickEvent(nPage, nX, nY);
            parent.RaiseOnPdfClick(parent, e);
        }
    }
}

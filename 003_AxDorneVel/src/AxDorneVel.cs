/*
 * Defines argument classes and matching handler delegates for five control events: signature added
 * or deleted, page number change, and file download or upload completion. Each argument class
 * keeps its constructor arguments in public fields. Each delegate takes a sender plus one argument
 * instance, so a raiser builds the argument object and passes both to subscribed handlers.
 */
namespace AxDorneVel {
    public class _IRSignReaderCtrlEvents_OnAddSignatureEvent {
        
        /// <summary>
        /// Public and writable, so any handler can read or overwrite it after construction; no
        /// range check is applied to the value.
        /// </summary>
        public int index;
        
        public _IRSignReaderCtrlEvents_OnAddSignatureEvent(int index) {
            this.index = index;
        }
    }
    
    public class _IRSignReaderCtrlEvents_OnDelSignatureEvent {
        
        public int index;
        
        public _IRSignReaderCtrlEvents_OnDelSignatureEvent(int index) {
            this.index = index;
        }
    }
    
    public class _IRSignReaderCtrlEvents_OnPageNoChangeEvent {
        
        public string status;
        
        public _IRSignReaderCtrlEvents_OnPageNoChangeEvent(string status) {
            this.status = status;
        }
    }
    
    public class _IRSignReaderCtrlEvents_OnFileDownloadFinishedEvent {
        
        public bool success;
        
        public _IRSignReaderCtrlEvents_OnFileDownloadFinishedEvent(bool success) {
            this.success = success;
        }
    }
    
    public class _IRSignReaderCtrlEvents_OnFileUploadFinishedEvent {
        
        public bool success;
        
        /// <summary>
        /// Stored alongside success without checks, so a null string is kept as null.
        /// </summary>
        public System.String response;
        
        public _IRSignReaderCtrlEvents_OnFileUploadFinishedEvent(bool success, System.String response) {
            this.success = success;
            this.response = response;
        }
    }
    
    public delegate void _IRSignReaderCtrlEvents_OnAddSignatureEventHandler(object sender, _IRSignReaderCtrlEvents_OnAddSignatureEvent e);
    
    public delegate void _IRSignReaderCtrlEvents_OnDelSignatureEventHandler(object sender, _IRSignReaderCtrlEvents_OnDelSignatureEvent e);
    
    public delegate void _IRSignReaderCtrlEvents_OnFileDownloadFinishedEventHandler(object sender, _IRSignReaderCtrlEvents_OnFileDownloadFinishedEvent e);
    
    public delegate void _IRSignReaderCtrlEvents_OnFileUploadFinishedEventHandler(object sender, _IRSignReaderCtrlEvents_OnFileUploadFinishedEvent e);
    
    public delegate void _IRSignReaderCtrlEvents_OnPageNoChangeEventHandler(object sender, _IRSignReaderCtrlEvents_OnPageNoChangeEvent e);
}

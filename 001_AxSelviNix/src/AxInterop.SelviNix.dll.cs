/*
 * Declares four event-argument classes that each carry one string, res, and five delegate types
 * that hand a sender object plus one such argument to a handler. The constructors only store their
 * argument, and nothing here raises the events.
 */
namespace AxSelviNix {
    using System.Windows.Forms;
    
    
    public class _DWeltano_PDFReaderAXEvents_SignEventEvent {
        
        /// <summary>
        /// The constructor stores its argument here as given, so a null passed in stays null. The
        /// field stays public and can be overwritten afterwards.
        /// </summary>
        public string res;
        
        public _DWeltano_PDFReaderAXEvents_SignEventEvent(string res) {
            this.res = res;
        }
    }
    
    public class _DWeltano_PDFReaderAXEvents_VerifyEventEvent {
        
        public string res;
        
        public _DWeltano_PDFReaderAXEvents_VerifyEventEvent(string res) {
            this.res = res;
        }
    }
    
    public class _DWeltano_PDFReaderAXEvents_UndoEventEvent {
        
        public string res;
        
        public _DWeltano_PDFReaderAXEvents_UndoEventEvent(string res) {
            this.res = res;
        }
    }
    
    public class _DWeltano_PDFReaderAXEvents_MouseClickEventEvent {
        
        public string res;
        
        public _DWeltano_PDFReaderAXEvents_MouseClickEventEvent(string res) {
            this.res = res;
        }
    }
    
    /// <summary>
    /// Each delegate is paired with its argument class by name, as the SignEvent handler takes
    /// _DWeltano_PDFReaderAXEvents_SignEventEvent.
    /// </summary>
    public delegate void _DWeltano_PDFReaderAXEvents_CloseProgramEventEventHandler(object sender, _DWeltano_PDFReaderAXEvents_CloseProgramEventEvent e);
    
    public delegate void _DWeltano_PDFReaderAXEvents_MouseClickEventEventHandler(object sender, _DWeltano_PDFReaderAXEvents_MouseClickEventEvent e);
    
    public delegate void _DWeltano_PDFReaderAXEvents_SignEventEventHandler(object sender, _DWeltano_PDFReaderAXEvents_SignEventEvent e);
    
    public delegate void _DWeltano_PDFReaderAXEvents_UndoEventEventHandler(object sender, _DWeltano_PDFReaderAXEvents_UndoEventEvent e);
    
    public delegate void _DWeltano_PDFReaderAXEvents_VerifyEventEventHandler(object sender, _DWeltano_PDFReaderAXEvents_VerifyEventEvent e);
}

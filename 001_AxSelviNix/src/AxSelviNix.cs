/*
 * Relays callbacks from the SelviNix._DWeltano_PDFReaderAXEvents COM interface to an
 * AxWeltano_PDFReaderAX owner. The multicaster implements that interface. Each callback wraps its
 * string argument in its own event object and hands it to the matching Raise method on the parent
 * it was constructed with.
 */
namespace AxSelviNix {
    
    /// <summary>
    ///CloseProgramEvent
    ///</summary>
    public class _DWeltano_PDFReaderAXEvents_CloseProgramEventEvent {
        
        /// <summary>
        /// Carries the callback's string argument unchanged. It is a public, writable field, so
        /// handlers can read it and also overwrite it.
        /// </summary>
        public string res;
        public _DWeltano_PDFReaderAXEvents_CloseProgramEventEvent(string res) {
            this.res=res;
        }
    }

    /// <summary>
    ///Handles calling event-delegate for AxWeltano_PDFReaderAXEvents
    ///</summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)] // don't create a class interface, the com object already provides one.

    public class AxWeltano_PDFReaderAXEventMulticaster : SelviNix._DWeltano_PDFReaderAXEvents {
        
        /// <summary>
        /// Owner that receives every forwarded event. It is assigned only in the constructor and
        /// serves as both the call target and the sender.
        /// </summary>
        AxWeltano_PDFReaderAX parent;

        public AxWeltano_PDFReaderAXEventMulticaster(AxWeltano_PDFReaderAX parent) {
            this.parent=parent;
        }

        // event SignEvent -------------------------------------------------------------
        public virtual void SignEvent(string res) {
            // Each callback takes the same two steps: wrap res in a new event object, then call
            // the parent's Raise method with the parent as sender. Handlers therefore see the
            // wrapper control, not this multicaster, as the source.
            _DWeltano_PDFReaderAXEvents_SignEventEvent e = new _DWeltano_PDFReaderAXEvents_SignEventEvent(res);
            parent.RaiseOnSignEvent(parent, e);
        }
        
        // event VerifyEvent -------------------------------------------------------------
        public virtual void VerifyEvent(string res) {
            _DWeltano_PDFReaderAXEvents_VerifyEventEvent e = new _DWeltano_PDFReaderAXEvents_VerifyEventEvent(res);
            parent.RaiseOnVerifyEvent(parent, e);
        }
        
        // event UndoEvent -------------------------------------------------------------
        public virtual void UndoEvent(string res) {
            _DWeltano_PDFReaderAXEvents_UndoEventEvent e = new _DWeltano_PDFReaderAXEvents_UndoEventEvent(res);
            parent.RaiseOnUndoEvent(parent, e);
        }
        
        // event MouseClickEvent -------------------------------------------------------------
        public virtual void MouseClickEvent(string res) {
            _DWeltano_PDFReaderAXEvents_MouseClickEventEvent e = new _DWeltano_PDFReaderAXEvents_MouseClickEventEvent(res);
            parent.RaiseOnMouseClickEvent(parent, e);
        }
        
        // event CloseProgramEvent -------------------------------------------------------------
        public virtual void CloseProgramEvent(string res) {
            _DWeltano_PDFReaderAXEvents_CloseProgramEventEvent e = new _DWeltano_PDFReaderAXEvents_CloseProgramEventEvent(res);
            // The close callback follows the same pattern. res is passed through without checks,
            // so a null from the COM side reaches handlers as null.
            parent.RaiseOnCloseProgramEvent(parent, e);
        }
    }
}

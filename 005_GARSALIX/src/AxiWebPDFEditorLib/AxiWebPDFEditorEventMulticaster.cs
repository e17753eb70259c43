namespace AxiWebPDFEditorLib {
    /// <summary>
    /// Carries the bSucceed argument of the SignFinish event; the value is stored as the string the
    /// ActiveX control supplied, with no conversion to bool.
    /// </summary>
    public class _DiWebPDFEditorEvents_SignFinishEvent {

        public string bSucceed;
    //<param name="bSucceed">type:string</param>
        public _DiWebPDFEditorEvents_SignFinishEvent(string bSucceed) {
            this.bSucceed = bSucceed;
        }
    }

    // <summary>This class contains the parameter(s) supplied by the
    // _DiWebPDFEditorEvents.DeleteSignFinish event.</summary>
    public class _DiWebPDFEditorEvents_DeleteSignFinishEvent {

        public string bSucceed;

        ///<param name="bSucceed">type:string</param>
        public _DiWebPDFEditorEvents_DeleteSignFinishEvent(string bSucceed) {
            this.bSucceed = bSucceed;
        }
    }

    // <summary>Fires the _DiWebPDFEditorEvents events on the parent control
    // when the ActiveX control raises them.</summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxiWebPDFEditorEventMulticaster : iWebPDFEditorLib._DiWebPDFEditorEvents {

        private AxiWebPDFEditor parent;

    //<param name="parent">type:AxiWebPDFEditorLib.AxiWebPDFEditor</param>
        public AxiWebPDFEditorEventMulticaster(AxiWebPDFEditor parent) {
            // All events are forwarded to this parent, so it must be non-null before the control
            // fires anything.
            this.parent = parent;
        }
                
        // <summary>Called by the control when the underlying ActiveX control fires the event.</summary>
        //<param name="bSucceed">type:string</param>
        public virtual void SignFinish(string bSucceed) {
            _DiWebPDFEditorEvents_SignFinishEvent e = new _DiWebPDFEditorEvents_SignFinishEvent(bSucceed);
            // The parent is passed as sender, so handlers see the hosting control rather than this
            // multicaster.
            parent.RaiseOnSignFinish(parent, e);
        }
        
        // <summary>Called by the control when the underlying ActiveX control fires the event.</summary>
        //<param name="bSucceed">type:string</param>
        public virtual void DeleteSignFinish(string bSucceed) {
            _DiWebPDFEditorEvents_DeleteSignFinishEvent e = new _DiWebPDFEditorEvents_DeleteSignFinishEvent(bSucceed);
            parent.RaiseOnDeleteSignFinish(parent, e);
        }
    }
}

namespace AxXSPDFComSDKEpUDLib {
    
    
    /// <summary>
    ///_DXSPDFComSDKEpUDEvents_Ep_AfterAddCommentEvent
    ///</summary>
    public class _DXSPDFComSDKEpUDEvents_Ep_AfterAddCommentEvent {
        
        public string bstrVal;
        
        public _DXSPDFComSDKEpUDEvents_Ep_AfterAddCommentEvent(string bstrVal) {
            this.bstrVal = bstrVal;
        }
    }
    
    /// <summary>
    ///_DXSPDFComSDKEpUDEvents_Ep_AfterDelCommentEvent
    ///</summary>
    public class _DXSPDFComSDKEpUDEvents_Ep_AfterDelCommentEvent {
        
        public string bstrVal;
        
        public _DXSPDFComSDKEpUDEvents_Ep_AfterDelCommentEvent(string bstrVal) {
            this.bstrVal = bstrVal;
        }
    }
}

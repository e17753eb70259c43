// Of the AxActiveX wrapper of the XSPDFComSDKEp control, the event multicaster (AxActiveXEventMulticaster), which
// forwards each _DXSPDFComSDKEpEvents event to the wrapper's RaiseOn... method, and the event-argument classes: named by
// the wrapper, held by no file. The events' parameters are those of the same events of the sibling controls
// (XSPDFComSDKBZLib's comment events, TZPDFViewerLib's Ep_ comment events). No file gives the parameters of the two
// hyperlink events, so their argument classes carry none and the multicaster does not forward them.
namespace AxXSPDFComSDKEpLib
{
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxActiveXEventMulticaster : XSPDFComSDKEpLib._DXSPDFComSDKEpEvents
    {
        private AxActiveX parent;

        public AxActiveXEventMulticaster(AxActiveX parent)
        {
            this.parent = parent;
        }

        public virtual void AfterOpenFile()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnAfterOpenFile(this.parent, e);
        }

        public virtual void AfterCloseFile()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnAfterCloseFile(this.parent, e);
        }

        public virtual void AfterControlReady()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnAfterControlReady(this.parent, e);
        }

        public virtual void AfterUploadFile()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnAfterUploadFile(this.parent, e);
        }

        public virtual void AfterDelSignature()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnAfterDelSignature(this.parent, e);
        }

        public virtual void AfterSignPDF()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnAfterSignPDF(this.parent, e);
        }

        public virtual void AfterAutoChageView()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnAfterAutoChageView(this.parent, e);
        }

        public virtual void AfterNormalSealBtnDown()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnAfterNormalSealBtnDown(this.parent, e);
        }

        public virtual void Ep_AfterDelSignature()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnEp_AfterDelSignature(this.parent, e);
        }

        public virtual void Ep_AfterSignPDF()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnEp_AfterSignPDF(this.parent, e);
        }

        public virtual void Ep_AfterAddComment(string bstrVal)
        {
            _DXSPDFComSDKEpEvents_Ep_AfterAddCommentEvent e = new _DXSPDFComSDKEpEvents_Ep_AfterAddCommentEvent(bstrVal);
            this.parent.RaiseOnEp_AfterAddComment(this.parent, e);
        }

        public virtual void Ep_AfterDelComment(string bstrVal)
        {
            _DXSPDFComSDKEpEvents_Ep_AfterDelCommentEvent e = new _DXSPDFComSDKEpEvents_Ep_AfterDelCommentEvent(bstrVal);
            this.parent.RaiseOnEp_AfterDelComment(this.parent, e);
        }

        public virtual void Ep_AfterControlReady()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnEp_AfterControlReady(this.parent, e);
        }

        public virtual void Ep_AfterUpload()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnEp_AfterUpload(this.parent, e);
        }

        public virtual void AfterAddComment(ref System.String commentInfo)
        {
            _DXSPDFComSDKEpEvents_AfterAddCommentEvent e = new _DXSPDFComSDKEpEvents_AfterAddCommentEvent(commentInfo);
            this.parent.RaiseOnAfterAddComment(this.parent, e);
            commentInfo = e.commentInfo;
        }

        public virtual void AfterDeleteComment(ref System.String commentInfo)
        {
            _DXSPDFComSDKEpEvents_AfterDeleteCommentEvent e = new _DXSPDFComSDKEpEvents_AfterDeleteCommentEvent(commentInfo);
            this.parent.RaiseOnAfterDeleteComment(this.parent, e);
            commentInfo = e.commentInfo;
        }

        public virtual void AfterUpdateCommentInfo(ref System.String commentInfo)
        {
            _DXSPDFComSDKEpEvents_AfterUpdateCommentInfoEvent e = new _DXSPDFComSDKEpEvents_AfterUpdateCommentInfoEvent(commentInfo);
            this.parent.RaiseOnAfterUpdateCommentInfo(this.parent, e);
            commentInfo = e.commentInfo;
        }
    }

    public class _DXSPDFComSDKEpEvents_Ep_AfterAddCommentEvent
    {
        public string bstrVal;

        public _DXSPDFComSDKEpEvents_Ep_AfterAddCommentEvent(string bstrVal)
        {
            this.bstrVal = bstrVal;
        }
    }

    public class _DXSPDFComSDKEpEvents_Ep_AfterDelCommentEvent
    {
        public string bstrVal;

        public _DXSPDFComSDKEpEvents_Ep_AfterDelCommentEvent(string bstrVal)
        {
            this.bstrVal = bstrVal;
        }
    }

    public class _DXSPDFComSDKEpEvents_AfterAddCommentEvent
    {
        public System.String commentInfo;

        public _DXSPDFComSDKEpEvents_AfterAddCommentEvent(System.String commentInfo)
        {
            this.commentInfo = commentInfo;
        }
    }

    public class _DXSPDFComSDKEpEvents_AfterDeleteCommentEvent
    {
        public System.String commentInfo;

        public _DXSPDFComSDKEpEvents_AfterDeleteCommentEvent(System.String commentInfo)
        {
            this.commentInfo = commentInfo;
        }
    }

    public class _DXSPDFComSDKEpEvents_AfterUpdateCommentInfoEvent
    {
        public System.String commentInfo;

        public _DXSPDFComSDKEpEvents_AfterUpdateCommentInfoEvent(System.String commentInfo)
        {
            this.commentInfo = commentInfo;
        }
    }

    public class _DXSPDFComSDKEpEvents_AfterHyperlinkClickedEvent
    {
    }

    public class _DXSPDFComSDKEpEvents_Ep_AfterHyperlinkClickedEvent
    {
    }
}

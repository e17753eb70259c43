// Of the AxActiveX wrapper, the event multicaster (AxActiveXEventMulticaster), which forwards each
// _DXSPDFComSDKBZEvents event to the wrapper's RaiseOn... method and the event-argument classes of the events that
// carry data: named by the wrapper, held by no file.
namespace AxXSPDFComSDKBZLib
{
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxActiveXEventMulticaster : XSPDFComSDKBZLib._DXSPDFComSDKBZEvents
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

        public virtual void AfterAddComment(ref System.String commentInfo)
        {
            _DXSPDFComSDKBZEvents_AfterAddCommentEvent e = new _DXSPDFComSDKBZEvents_AfterAddCommentEvent(commentInfo);
            this.parent.RaiseOnAfterAddComment(this.parent, e);
            commentInfo = e.commentInfo;
        }

        public virtual void AfterDeleteComment(ref System.String commentInfo)
        {
            _DXSPDFComSDKBZEvents_AfterDeleteCommentEvent e = new _DXSPDFComSDKBZEvents_AfterDeleteCommentEvent(commentInfo);
            this.parent.RaiseOnAfterDeleteComment(this.parent, e);
            commentInfo = e.commentInfo;
        }

        public virtual void AfterUpdateCommentInfo(ref System.String commentInfo)
        {
            _DXSPDFComSDKBZEvents_AfterUpdateCommentInfoEvent e = new _DXSPDFComSDKBZEvents_AfterUpdateCommentInfoEvent(commentInfo);
            this.parent.RaiseOnAfterUpdateCommentInfo(this.parent, e);
            commentInfo = e.commentInfo;
        }

        public virtual void AfterNormalSealBtnDown()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnAfterNormalSealBtnDown(this.parent, e);
        }
    }

    public class _DXSPDFComSDKBZEvents_AfterAddCommentEvent
    {
        public System.String commentInfo;

        public _DXSPDFComSDKBZEvents_AfterAddCommentEvent(System.String commentInfo)
        {
            this.commentInfo = commentInfo;
        }
    }

    public class _DXSPDFComSDKBZEvents_AfterDeleteCommentEvent
    {
        public System.String commentInfo;

        public _DXSPDFComSDKBZEvents_AfterDeleteCommentEvent(System.String commentInfo)
        {
            this.commentInfo = commentInfo;
        }
    }

    public class _DXSPDFComSDKBZEvents_AfterUpdateCommentInfoEvent
    {
        public System.String commentInfo;

        public _DXSPDFComSDKBZEvents_AfterUpdateCommentInfoEvent(System.String commentInfo)
        {
            this.commentInfo = commentInfo;
        }
    }
}

// Of the AxTZPDFViewer wrapper, the event multicaster (AxTZPDFViewerEventMulticaster), which forwards each
// _DTZPDFViewerEvents event to the wrapper's RaiseOn... method and the event-argument classes of the events that
// carry data: named by the wrapper, held by no file.
namespace AxTZPDFViewerLib
{
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxTZPDFViewerEventMulticaster : TZPDFViewerLib._DTZPDFViewerEvents
    {
        private AxTZPDFViewer parent;

        public AxTZPDFViewerEventMulticaster(AxTZPDFViewer parent)
        {
            this.parent = parent;
        }

        public virtual void OnTZPdfViewerLoad()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnOnTZPdfViewerLoad(this.parent, e);
        }

        public virtual void OnTZPdfOpened()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnOnTZPdfOpened(this.parent, e);
        }

        public virtual void OnTZPdfSignComplete()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnOnTZPdfSignComplete(this.parent, e);
        }

        public virtual void AfterControlReady()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnAfterControlReady(this.parent, e);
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

        public virtual void AfterSignPDF()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnAfterSignPDF(this.parent, e);
        }

        public virtual void AfterDelSignature()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnAfterDelSignature(this.parent, e);
        }

        public virtual void AfterAddComment()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnAfterAddComment(this.parent, e);
        }

        public virtual void AfterDelComment()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnAfterDelComment(this.parent, e);
        }

        public virtual void AfterUpdateCommentInfo()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnAfterUpdateCommentInfo(this.parent, e);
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

        public virtual void Ep_AfterDelComment(string bstrVal)
        {
            _DTZPDFViewerEvents_Ep_AfterDelCommentEvent e = new _DTZPDFViewerEvents_Ep_AfterDelCommentEvent(bstrVal);
            this.parent.RaiseOnEp_AfterDelComment(this.parent, e);
        }

        public virtual void Ep_AfterAddComment(string bstrVal)
        {
            _DTZPDFViewerEvents_Ep_AfterAddCommentEvent e = new _DTZPDFViewerEvents_Ep_AfterAddCommentEvent(bstrVal);
            this.parent.RaiseOnEp_AfterAddComment(this.parent, e);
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

        public virtual void BeforeSignPdf(object sp)
        {
            _DTZPDFViewerEvents_BeforeSignPdfEvent e = new _DTZPDFViewerEvents_BeforeSignPdfEvent(sp);
            this.parent.RaiseOnBeforeSignPdf(this.parent, e);
        }
    }

    public class _DTZPDFViewerEvents_Ep_AfterDelCommentEvent
    {
        public string bstrVal;

        public _DTZPDFViewerEvents_Ep_AfterDelCommentEvent(string bstrVal)
        {
            this.bstrVal = bstrVal;
        }
    }

    public class _DTZPDFViewerEvents_Ep_AfterAddCommentEvent
    {
        public string bstrVal;

        public _DTZPDFViewerEvents_Ep_AfterAddCommentEvent(string bstrVal)
        {
            this.bstrVal = bstrVal;
        }
    }

    public class _DTZPDFViewerEvents_BeforeSignPdfEvent
    {
        public object sp;

        public _DTZPDFViewerEvents_BeforeSignPdfEvent(object sp)
        {
            this.sp = sp;
        }
    }
}

/*
 * Receives COM event callbacks from the PDF viewer control through the _DGGZYPDFViewerEvents
 * interface and forwards each one to the matching RaiseOn method of the owning AxGGZYPDFViewer.
 * Every callback takes no arguments, so each handler builds a fresh, empty EventArgs and passes
 * the parent as sender, so subscribers see the wrapper control instead of the COM object.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace AxGGZYPDFViewerLib {
/// <summary>
/// With ClassInterfaceType.None, COM sees only the implemented event interface, which is what the
/// connection point needs to call back into this object.
/// </summary>
[ClassInterface(ClassInterfaceType.None)]
public class AxGGZYPDFViewerEventMulticaster : GGZYPDFViewerLib._DGGZYPDFViewerEvents {
    /// <summary>
    /// Set once by the constructor and read by every callback, so a null parent would make the
    /// first event throw.
    /// </summary>
    private AxGGZYPDFViewer parent;

    public AxGGZYPDFViewerEventMulticaster(AxGGZYPDFViewer parent) {
        this.parent = parent;
    }

    /// <summary>
    /// The EventArgs carries no data, so handlers learn only which callback fired.
    /// </summary>
    public virtual void OnGGZYPdfViewerLoad() {
        EventArgs e = new EventArgs();
        parent.RaiseOnOnGGZYPdfViewerLoad(parent, e);
    }

    public virtual void OnGGZYPdfOpened() {
        EventArgs e = new EventArgs();
        parent.RaiseOnOnGGZYPdfOpened(parent, e);
    }

    public virtual void OnGGZYPdfSignComplete() {
        EventArgs e = new EventArgs();
        parent.RaiseOnOnGGZYPdfSignComplete(parent, e);
    }

    public virtual void AfterControlReady() {
        EventArgs e = new EventArgs();
        parent.RaiseOnAfterControlReady(parent, e);
    }

    public virtual void AfterOpenFile() {
        EventArgs e = new EventArgs();
        parent.RaiseOnAfterOpenFile(parent, e);
    }

    public virtual void AfterCloseFile() {
        EventArgs e = new EventArgs();
        parent.RaiseOnAfterCloseFile(parent, e);
    }

    public virtual void AfterSignPDF() {
        EventArgs e = new EventArgs();
        parent.RaiseOnAfterSignPDF(parent, e);
    }

    public virtual void AfterDelSignature() {
        EventArgs e = new EventArgs();
        parent.RaiseOnAfterDelSignature(parent, e);
    }

    public virtual void AfterAddComment() {
        EventArgs e = new EventArgs();
        parent.RaiseOnAfterAddComment(parent, e);
    }

    public virtual void AfterDelComment() {
        EventArgs e = new EventArgs();
        parent.RaiseOnAfterDelComment(parent, e);
    }

    public virtual void AfterUpdateCommentInfo() {
        EventArgs e = new EventArgs();
        parent.RaiseOnAfterUpdateCommentInfo(parent, e);
    }

}

}

/*
 * Relays callbacks from a COM control, through its _DBJCAPdfSealEvents interface, to the
 * AxBJCAPdfSeal host. For each callback the sink builds an argument object, or an empty EventArgs
 * when the callback has no data, and calls the host's matching Raise method with the host as
 * sender. The argument classes simply hold the value the control supplied in a public field.
 */
namespace AxNorvaRix
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    /// <summary>
    /// ClassInterfaceType.None limits what COM sees to the implemented events interface.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxBJCAPdfSealEventMulticaster : NorvaRix._DBJCAPdfSealEvents
    {
        /// <summary>
        /// Set once by the constructor; each callback is forwarded to it.
        /// </summary>
        private AxBJCAPdfSeal parent;

        public AxBJCAPdfSealEventMulticaster(AxBJCAPdfSeal parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// The JSON string is stored exactly as received and is not parsed or checked here.
        /// </summary>
        public virtual void PdfParallelSignedEvent(string signInfoJsonResult)
        {
            _DBJCAPdfSealEvents_PdfParallelSignedEventEvent e = new _DBJCAPdfSealEvents_PdfParallelSignedEventEvent(signInfoJsonResult);
            this.parent.RaiseOnPdfParallelSignedEvent(this.parent, e);
        }

        /// <summary>
        /// Callbacks without data pass a new empty EventArgs.
        /// </summary>
        public virtual void PdfPosSignedEvent()
        {
            EventArgs e = new EventArgs();
            this.parent.RaiseOnPdfPosSignedEvent(this.parent, e);
        }

        /// <summary>
        /// The int is copied into the event object unchanged; what its values mean is up to the
        /// control.
        /// </summary>
        public virtual void PdfRemovedEvent(int removeResult)
        {
            _DBJCAPdfSealEvents_PdfRemovedEventEvent e = new _DBJCAPdfSealEvents_PdfRemovedEventEvent(removeResult);
            this.parent.RaiseOnPdfRemovedEvent(this.parent, e);
        }

        public virtual void PdfSignedEvent(int signResult)
        {
            _DBJCAPdfSealEvents_PdfSignedEventEvent e = new _DBJCAPdfSealEvents_PdfSignedEventEvent(signResult);
            this.parent.RaiseOnPdfSignedEvent(this.parent, e);
        }

        public virtual void PdfVerifyEvent(int verifyResult)
        {
            _DBJCAPdfSealEvents_PdfVerifyEventEvent e = new _DBJCAPdfSealEvents_PdfVerifyEventEvent(verifyResult);
            this.parent.RaiseOnPdfVerifyEvent(this.parent, e);
        }

        public virtual void PdfGetOrgSignPdfHashEvent()
        {
            EventArgs e = new EventArgs();
            this.parent.RaiseOnPdfGetOrgSignPdfHashEvent(this.parent, e);
        }
    }

    /// <summary>
    /// Holds the string from PdfParallelSignedEvent for handlers to read.
    /// </summary>
    public class _DBJCAPdfSealEvents_PdfParallelSignedEventEvent
    {
        public string signInfoJsonResult;

        public _DBJCAPdfSealEvents_PdfParallelSignedEventEvent(string signInfoJsonResult)
        {
            this.signInfoJsonResult = signInfoJsonResult;
        }
    }

    public class _DBJCAPdfSealEvents_PdfRemovedEventEvent
    {
        public int removeResult;

        public _DBJCAPdfSealEvents_PdfRemovedEventEvent(int removeResult)
        {
            this.removeResult = removeResult;
        }
    }

    /// <summary>
    /// Holds the int signResult from PdfSignedEvent, as the control supplied it.
    /// </summary>
    public class _DBJCAPdfSealEvents_PdfSignedEventEvent
    {
        public int signResult;

        public _DBJCAPdfSealEvents_PdfSignedEventEvent(int signResult)
        {
            this.signResult = signResult;
        }
    }

    public class _DBJCAPdfSealEvents_PdfVerifyEventEvent
    {
        public int verifyResult;

        public _DBJCAPdfSealEvents_PdfVerifyEventEvent(int verifyResult)
        {
            this.verifyResult = verifyResult;
        }
    }
}

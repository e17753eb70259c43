/*
 * Offers handlers a form field before it is added, together with a writable Cancel flag that they
 * can raise.
 */
using System;
using GARSALIX.Components.PDFView4NET.Forms;

namespace GARSALIX.Components.PDFView4NET
{
    public class BeforeFieldAddEventArgs : EventArgs
    {
      private PDFField field;
      private bool cancel;

      public PDFField Field
      {
        get
        {
          return this.field;
        }
      }

      public bool Cancel
      {
        get
        {
          return this.cancel;
        }
        set
        {
          this.cancel = value;
        }
      }

      internal BeforeFieldAddEventArgs(PDFField field)
      {
        this.field = field;
        // Starting at false means that, if no handler touches the flag, it reports no request to
        // cancel.
        this.cancel = false;
      }
    }
}

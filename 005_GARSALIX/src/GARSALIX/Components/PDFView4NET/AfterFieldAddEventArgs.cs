/*
 * Gives handlers the form field that was added; it is stored once by the internal constructor and
 * exposed only through a getter.
 */
using System;
using GARSALIX.Components.PDFView4NET.Forms;

namespace GARSALIX.Components.PDFView4NET
{
    public class AfterFieldAddEventArgs : EventArgs
    {
      private PDFField field;

      public PDFField Field
      {
        get
        {
          return this.field;
        }
      }

      internal AfterFieldAddEventArgs(PDFField field)
      {
        this.field = field;
      }
    }
}

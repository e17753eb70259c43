/*
 * Delivers the text selection that was just made to handlers of a post-select event; the selection
 * object is set by the internal constructor and can only be read afterward.
 */
using System;
using GARSALIX.Components.PDFView4NET.Text;

namespace GARSALIX.Components.PDFView4NET
{
    public class AfterTextSelectEventArgs : EventArgs
    {
      private PDFTextSelection textSelection;

      public PDFTextSelection TextSelection
      {
        get
        {
          return this.textSelection;
        }
      }

      internal AfterTextSelectEventArgs(PDFTextSelection textSelection)
      {
        this.textSelection = textSelection;
      }
    }
}

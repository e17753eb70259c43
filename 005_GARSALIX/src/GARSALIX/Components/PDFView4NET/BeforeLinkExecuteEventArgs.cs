/*
 * Gives handlers the link annotation that is about to run and a Cancel flag they may set to ask
 * that it not run.
 */
using System;
using GARSALIX.Components.PDFView4NET.Annotations;

namespace GARSALIX.Components.PDFView4NET
{
    public class BeforeLinkExecuteEventArgs : EventArgs
    {
      private PDFLinkAnnotation link;
      private bool cancel;

      public PDFLinkAnnotation Link
      {
        get
        {
          return this.link;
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

      internal BeforeLinkExecuteEventArgs(PDFLinkAnnotation link)
      {
        this.link = link;
        // Cancel is set to false explicitly, so the link is not flagged as canceled unless a
        // handler sets the flag.
        this.cancel = false;
      }
    }
}

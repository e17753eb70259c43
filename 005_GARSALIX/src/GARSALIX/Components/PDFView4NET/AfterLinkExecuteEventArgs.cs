/*
 * Reports which link annotation was executed; handlers read the link through a getter, and only
 * code in the same assembly can create these arguments.
 */
using System;
using GARSALIX.Components.PDFView4NET.Annotations;

namespace GARSALIX.Components.PDFView4NET
{
    public class AfterLinkExecuteEventArgs : EventArgs
    {
      private PDFLinkAnnotation link;

      public PDFLinkAnnotation Link
      {
        get
        {
          return this.link;
        }
      }

      internal AfterLinkExecuteEventArgs(PDFLinkAnnotation link)
      {
        this.link = link;
      }
    }
}

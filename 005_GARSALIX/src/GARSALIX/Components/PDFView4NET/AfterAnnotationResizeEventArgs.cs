/*
 * Passes the resized annotation to handlers as a read-only reference, fixed by the internal
 * constructor so that handlers cannot replace it.
 */
using System;
using GARSALIX.Components.PDFView4NET.Annotations;

namespace GARSALIX.Components.PDFView4NET
{
    public class AfterAnnotationResizeEventArgs : EventArgs
    {
      private PDFAnnotation annotation;

      public PDFAnnotation Annotation
      {
        get
        {
          return this.annotation;
        }
      }

      internal AfterAnnotationResizeEventArgs(PDFAnnotation annotation)
      {
        this.annotation = annotation;
      }
    }
}

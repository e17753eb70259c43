/*
 * Carries the annotation that was just added to handlers of a post-add event; the annotation is
 * set once by the internal constructor and is read-only afterward.
 */
using System;
using GARSALIX.Components.PDFView4NET.Annotations;

namespace GARSALIX.Components.PDFView4NET
{
    public class AfterAnnotationAddEventArgs : EventArgs
    {
      private PDFAnnotation annotation;

      public PDFAnnotation Annotation
      {
        get
        {
          return this.annotation;
        }
      }

      internal AfterAnnotationAddEventArgs(PDFAnnotation annotation)
      {
        this.annotation = annotation;
      }
    }
}

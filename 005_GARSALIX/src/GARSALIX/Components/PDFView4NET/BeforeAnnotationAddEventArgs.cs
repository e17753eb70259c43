/*
 * Passes an annotation that is about to be added to handlers, which may set Cancel to true to flag
 * that it should not be added.
 */
using System;
using GARSALIX.Components.PDFView4NET.Annotations;

namespace GARSALIX.Components.PDFView4NET
{
    public class BeforeAnnotationAddEventArgs : EventArgs
    {
      private PDFAnnotation annotation;
      private bool cancel;

      public PDFAnnotation Annotation
      {
        get
        {
          return this.annotation;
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

      internal BeforeAnnotationAddEventArgs(PDFAnnotation annotation)
      {
        this.annotation = annotation;
        // Cancel starts as false, so the add is only flagged once a handler sets it.
        this.cancel = false;
      }
    }
}

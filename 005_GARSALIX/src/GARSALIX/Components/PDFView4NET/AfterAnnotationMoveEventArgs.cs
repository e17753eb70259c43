/*
 * Gives handlers the annotation that was moved; the reference is set once by the internal
 * constructor and can only be read afterward.
 */
using System;
using GARSALIX.Components.PDFView4NET.Annotations;

namespace GARSALIX.Components.PDFView4NET
{
    public class AfterAnnotationMoveEventArgs : EventArgs
    {
      private PDFAnnotation annotation;

      public PDFAnnotation Annotation
      {
        get
        {
          return this.annotation;
        }
      }

      internal AfterAnnotationMoveEventArgs(PDFAnnotation annotation)
      {
        this.annotation = annotation;
      }
    }
}

/*
 * Gives a context-menu handler the annotation under the cursor and the mouse position where the
 * menu was asked for; both are read-only after construction.
 */
using System;
using GARSALIX.Components.PDFView4NET.Annotations;
using System.Drawing;

namespace GARSALIX.Components.PDFView4NET
{
    public class AnnotationContextMenuEventArgs : EventArgs
    {
      private PDFAnnotation annotation;
      /// <summary>
      /// Point is a struct, so this field holds its own copy of the position, and a value read from
      /// MousePosition is a copy as well.
      /// </summary>
      private Point mousePosition;

      public PDFAnnotation Annotation
      {
        get
        {
          return this.annotation;
        }
      }

      public Point MousePosition
      {
        get
        {
          return this.mousePosition;
        }
      }

      internal AnnotationContextMenuEventArgs(PDFAnnotation annotation, Point mousePosition)
      {
        this.annotation = annotation;
        this.mousePosition = mousePosition;
      }
    }
}

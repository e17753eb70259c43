/*
 * Bundles the clicked annotation with the mouse button that was used, so one handler can tell, for
 * example, a left click from a right click on the same annotation.
 */
using System;
using GARSALIX.Components.PDFView4NET.Annotations;
using System.Windows.Forms;

namespace GARSALIX.Components.PDFView4NET
{
    public class AnnotationClickEventArgs : EventArgs
    {
      private PDFAnnotation annotation;
      private MouseButtons mouseButton;

      public PDFAnnotation Annotation
      {
        get
        {
          return this.annotation;
        }
      }

      public MouseButtons MouseButton
      {
        get
        {
          return this.mouseButton;
        }
      }

      /// <summary>
      /// Both values are fixed here, and the class has no setters, so handlers cannot change what
      /// was clicked or how.
      /// </summary>
      internal AnnotationClickEventArgs(PDFAnnotation annotation, MouseButtons mouseButton)
      {
        this.annotation = annotation;
        this.mouseButton = mouseButton;
      }
    }
}

/*
 * Lets a handler act before an annotation tooltip pops up: it may set Cancel or change
 * ToolTipSize, while the annotation itself stays read-only. Unlike the Before* argument classes,
 * the starting value of Cancel comes from the caller instead of being forced to false.
 */
using System;
using GARSALIX.Components.PDFView4NET.Annotations;
using System.Drawing;

namespace GARSALIX.Components.PDFView4NET
{
    public class AnnotationToolTipPopupEventArgs : EventArgs
    {
      private PDFAnnotation annotation;
      private bool cancel;
      private Size toolTipSize;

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

      public Size ToolTipSize
      {
        get
        {
          return this.toolTipSize;
        }
        set
        {
          this.toolTipSize = value;
        }
      }

      internal AnnotationToolTipPopupEventArgs(PDFAnnotation annotation, bool cancel, Size toolTipSize)
      {
        this.annotation = annotation;
        this.cancel = cancel;
        this.toolTipSize = toolTipSize;
      }
    }
}

/*
 * Hands a tooltip-drawing handler everything it needs to paint the tooltip for one annotation: the
 * target Bounds, the Graphics surface, the Font and the text. All five values are read-only, so a
 * handler draws with what it is given and cannot change any of it.
 */
using System;
using GARSALIX.Components.PDFView4NET.Annotations;
using System.Drawing;

namespace GARSALIX.Components.PDFView4NET
{
    public class AnnotationToolTipDrawEventArgs : EventArgs
    {
      private PDFAnnotation annotation;
      private Rectangle bounds;
      /// <summary>
      /// Graphics and Font are reference types and are held exactly as passed, so the handler draws
      /// on the same surface object that the creator supplied.
      /// </summary>
      private Graphics graphics;
      private Font font;
      private string toolTipText;

      public PDFAnnotation Annotation
      {
        get
        {
          return this.annotation;
        }
      }

      public Rectangle Bounds
      {
        get
        {
          return this.bounds;
        }
      }

      public Graphics Graphics
      {
        get
        {
          return this.graphics;
        }
      }

      public Font Font
      {
        get
        {
          return this.font;
        }
      }

      public string ToolTipText
      {
        get
        {
          return this.toolTipText;
        }
      }

      internal AnnotationToolTipDrawEventArgs(PDFAnnotation annotation, Rectangle bounds, Graphics graphics, Font font, string toolTipText)
      {
        this.annotation = annotation;
        this.bounds = bounds;
        this.graphics = graphics;
        this.font = font;
        this.toolTipText = toolTipText;
      }
    }
}

/*
 * Previews a highlight box between two PDF points, whose end point UpdateEndPoint replaces during
 * a drag. Draw normalizes the corners in display space and fills the box with a fixed
 * half-transparent blue, whatever the color set in the constructor, and draws no outline.
 */
using System;
using GARSALIX.Components.PDFView4NET;
using System.Drawing;
using GARSALIX.Components.PDFView4NET.Annotations;
using GARSALIX.Components.PDFView4NET.Forms;
using AnnotationRendering;

namespace MarkupShapes
{
    internal class HighlightRectangle : AnnotationDraft
    {
      internal HighlightRectangle()
      {
        this.Points.Add(new PDFPoint());
        this.Points.Add(new PDFPoint());
        this.SetColor(Color.FromArgb(byte.MaxValue, (int) byte.MaxValue, 0, 0));
      }

      internal override void UpdateEndPoint(PDFPoint point)
      {
        this.Points[1] = point;
      }

      protected override void Draw(Graphics graphics)
      {
        Point point1 = this.GetPageViewer().PdfToDisplayPoint(this.Points[0]);
        Point point2 = this.GetPageViewer().PdfToDisplayPoint(this.Points[1]);
        int x = Math.Min(point1.X, point2.X);
        int y = Math.Min(point1.Y, point2.Y);
        int width = Math.Abs(point2.X - point1.X);
        int height = Math.Abs(point2.Y - point1.Y);
        // An alpha of 128 out of 255 lets the page content show through the fill.
        using (Brush brush = (Brush) new SolidBrush(Color.FromArgb(128, 51, 153, byte.MaxValue)))
          graphics.FillRectangle(brush, x, y, width, height);
      }
    }
}

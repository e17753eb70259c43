/*
 * Previews a filled rectangle that spans two PDF points. UpdateEndPoint moves the second corner,
 * and Draw converts both corners to display space and fills the box with InteriorColor, which the
 * constructor sets to half-transparent yellow (alpha 128).
 */
using System;
using GARSALIX.Components.PDFView4NET;
using System.Drawing;
using GARSALIX.Components.PDFView4NET.Annotations;
using GARSALIX.Components.PDFView4NET.Forms;
using AnnotationRendering;

namespace MarkupShapes
{
    internal class FilledRectangle : AnnotationDraft
    {
      internal FilledRectangle()
      {
        this.Points.Add(new PDFPoint());
        this.Points.Add(new PDFPoint());
        this.InteriorColor = Color.FromArgb(128, (int) byte.MaxValue, (int) byte.MaxValue, 0);
      }

      internal override void UpdateEndPoint(PDFPoint point)
      {
        this.Points[1] = point;
      }

      protected override void Draw(Graphics graphics)
      {
        Point point1 = this.GetPageViewer().PdfToDisplayPoint(this.Points[0]);
        Point point2 = this.GetPageViewer().PdfToDisplayPoint(this.Points[1]);
        // Min and Abs make any drag direction work; corners (50,80) and (20,30) give x 20, y 30,
        // width 30 and height 50.
        int x = Math.Min(point1.X, point2.X);
        int y = Math.Min(point1.Y, point2.Y);
        int width = Math.Abs(point2.X - point1.X);
        int height = Math.Abs(point2.Y - point1.Y);
        if (this.InteriorColor.IsEmpty)
          return;
        using (Brush brush = (Brush) new SolidBrush(this.InteriorColor))
          graphics.FillRectangle(brush, x, y, width, height);
      }
    }
}

/*
 * Previews an ellipse between two PDF points. The constructor seeds a start point and an end
 * point, and UpdateEndPoint replaces the end point during a drag. Draw maps both points to display
 * space and paints a light-gray outline with a light-gray fill inset inside it.
 */
using System;
using GARSALIX.Components.PDFView4NET;
using System.Drawing;
using GARSALIX.Components.PDFView4NET.Annotations;
using GARSALIX.Components.PDFView4NET.Forms;
using AnnotationRendering;

namespace MarkupShapes
{
    internal class EllipseShape : AnnotationDraft
    {
      internal EllipseShape()
      {
        this.Points.Add(new PDFPoint());
        this.Points.Add(new PDFPoint());
        this.SetColor(Color.FromArgb(byte.MaxValue, 0, 0, 0));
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
        // A box with no width or no height draws nothing; for example, start (10,10) and end
        // (10,40) give width 0.
        if (width <= 0 || height <= 0)
          return;
        using (Pen pen = new Pen(Color.LightGray, 1f))
          graphics.DrawEllipse(pen, x, y, width, height);
        // The fill is inset by 3 pixels on each side, so a 40x20 box gets a 34x14 fill inside the
        // outline.
        graphics.FillEllipse(Brushes.LightGray, x + 3, y + 3, width - 6, height - 6);
      }
    }
}

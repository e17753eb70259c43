/*
 * Previews a rectangle between two PDF points that can be both filled and outlined. UpdateEndPoint
 * moves the second corner. Draw normalizes the corners in display space, fills the box with
 * InteriorColor when that color is set, and then outlines it with the line color at GetLineWidth.
 */
using System;
using GARSALIX.Components.PDFView4NET;
using System.Drawing;
using GARSALIX.Components.PDFView4NET.Annotations;
using GARSALIX.Components.PDFView4NET.Forms;
using AnnotationRendering;

namespace MarkupShapes
{
    internal class RectangleShape : AnnotationDraft
    {
      internal RectangleShape()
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
        // The fill is painted before the outline, so the border is drawn on top of the interior.
        if (!this.InteriorColor.IsEmpty)
        {
          using (Brush brush = (Brush) new SolidBrush(this.InteriorColor))
            graphics.FillRectangle(brush, x, y, width, height);
        }
        // An empty line color leaves a rectangle that is filled but has no border.
        if (this.GetColor().IsEmpty)
          return;
        using (Pen pen = new Pen(this.GetColor(), (float) this.GetLineWidth()))
          graphics.DrawRectangle(pen, x, y, width, height);
      }
    }
}

/*
 * Collects a chain of PDF points and previews it as connected line segments 1 pixel wide. The
 * constructor seeds one point and AddPoint appends more, skipping repeats. Draw maps every point
 * to display space before drawing.
 */
using GARSALIX.Components.PDFView4NET;
using System.Drawing;
using GARSALIX.Components.PDFView4NET.Annotations;
using GARSALIX.Components.PDFView4NET.Forms;
using AnnotationRendering;

namespace MarkupShapes
{
    internal class PolylineShape : AnnotationDraft
    {
      internal PolylineShape()
      {
        this.Points.Add(new PDFPoint());
        this.SetColor(Color.FromArgb(byte.MaxValue, (int) byte.MaxValue, 0, 0));
      }

      internal override void AddPoint(PDFPoint point)
      {
        int count = this.Points.Count;
        // A point equal to the last stored one is skipped, so a mouse that has not moved adds no
        // duplicate; for example, (5,5) arriving right after (5,5) is dropped.
        if (count != 0 && point.X == this.Points[count - 1].X && point.Y == this.Points[count - 1].Y)
          return;
        this.Points.Add(point);
      }

      protected override void Draw(Graphics graphics)
      {
        Point[] points = new Point[this.Points.Count];
        for (int index = 0; index < points.Length; ++index)
          points[index] = this.GetPageViewer().PdfToDisplayPoint(this.Points[index]);
        // DrawLines needs two or more points, so a chain with a single point draws nothing, as
        // does an empty color.
        if (this.GetColor().IsEmpty || points.Length <= 1)
          return;
        using (Pen pen = new Pen(this.GetColor(), 1f))
          graphics.DrawLines(pen, points);
      }
    }
}

using GARSALIX.Components.PDFView4NET;
using System.Drawing;
using GARSALIX.Components.PDFView4NET.Annotations;
using GARSALIX.Components.PDFView4NET.Forms;
using AnnotationRendering;

namespace MarkupShapes
{
    internal class LineShape : AnnotationDraft
    {
      internal LineShape()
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
        // An empty color makes the preview draw nothing.
        if (this.GetColor().IsEmpty)
          return;
        using (Pen pen = new Pen(this.GetColor(), 1f))
          graphics.DrawLine(pen, point1, point2);
      }
    }
}

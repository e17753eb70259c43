/*
 * Previews a dimension line that measures the distance between two PDF points. Draw converts the
 * points to display space, draws a line parallel to the segment and offset from it, draws
 * extension lines from the points, and puts filled arrowheads at both ends. The arrowheads sit
 * inside when the line is long enough and outside when it is short. The distance is then scaled
 * with ScaleAndUnit through AppearanceBuilder.ScaleDistance, and the resulting text is drawn on a
 * white box, rotated to follow the line.
 */
using System;
using System.Globalization;
using GARSALIX.Components.PDFView4NET;
using System.Drawing;
using GARSALIX.Components.PDFView4NET.Annotations;
using GARSALIX.Components.PDFView4NET.Forms;
using AnnotationRendering;
using System.Drawing.Drawing2D;
using PdfRendering;

namespace MarkupShapes
{
    internal class MeasuredArrow : AnnotationDraft
    {
      /// <summary>
      /// This is write-only from outside and is null until the setter runs; Draw passes it
      /// unchanged to ScaleDistance together with the raw distance.
      /// </summary>
      private string scaleAndUnit;

      public string ScaleAndUnit
      {
        set
        {
          this.scaleAndUnit = value;
        }
      }

      internal MeasuredArrow()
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
        if (this.GetColor().IsEmpty)
          return;
        // The distance is measured between the PDF points, before any display conversion or swap,
        // so zoom and DPI do not change the value shown.
        double distance = Math.Sqrt((this.Points[0].X - this.Points[1].X) * (this.Points[0].X - this.Points[1].X) + (this.Points[0].Y - this.Points[1].Y) * (this.Points[0].Y - this.Points[1].Y));
        float extensionLength = 50f;
        // Sizes given in points become pixels by multiplying by DPI times zoom and dividing by 72.
        // At 96 DPI and zoom 1, the 50-point extension is about 66.7 pixels, and the 20-point
        // offset and the 20-point arrow are each about 26.7 pixels.
        float extension = (float) ((double) extensionLength * (double) graphics.DpiX * (double) this.Zoom / 72.0);
        float offsetLength = 20f;
        float offset = (float) ((double) offsetLength * (double) graphics.DpiX * (double) this.Zoom / 72.0);
        float arrowLength = 20f;
        float arrowSize = (float) ((double) arrowLength * (double) graphics.DpiX * (double) this.Zoom / 72.0);
        // Ordering the points left to right keeps the cosine of the angle zero or positive, so the
        // perpendicular offset below always points up on screen for any line that is not vertical.
        if (point1.X > point2.X)
        {
          Point swap = point1;
          point1 = point2;
          point2 = swap;
        }
        // The Y difference is reversed because screen Y grows downward. This gives a math-style
        // angle, where (cos, -sin) runs along the line in screen space and (-sin, -cos) is
        // perpendicular to it. For a horizontal line the angle is 0, so the offset is (0,-1),
        // which is straight up.
        double angle = Math.Atan2((double) (point1.Y - point2.Y), (double) (point2.X - point1.X));
        float extStartX = (float) point1.X - extension * (float) Math.Sin(angle);
        float extStartY = (float) point1.Y - extension * (float) Math.Cos(angle);
        float extEndX = (float) point2.X - extension * (float) Math.Sin(angle);
        float extEndY = (float) point2.Y - extension * (float) Math.Cos(angle);
        float lineStartX = (float) point1.X - offset * (float) Math.Sin(angle);
        float lineStartY = (float) point1.Y - offset * (float) Math.Cos(angle);
        float lineEndX = (float) point2.X - offset * (float) Math.Sin(angle);
        float lineEndY = (float) point2.Y - offset * (float) Math.Cos(angle);
        // The offset line is parallel to the segment, so its length equals the display distance
        // between the two points; lineLengthPoints converts it back to points by reversing the
        // pixel scaling.
        float lineLength = (float) Math.Sqrt((double) (((double) lineStartX - (double) lineEndX) * ((double) lineStartX - (double) lineEndX) + ((double) lineStartY - (double) lineEndY) * ((double) lineStartY - (double) lineEndY)));
        float lineLengthPoints = (float) ((double) lineLength * 72.0 / ((double) graphics.DpiX * (double) this.Zoom));
        float arrowBase1X = 0.0f;
        float arrowBase1Y = 0.0f;
        float arrowBase2X = 0.0f;
        float arrowBase2Y = 0.0f;
        float tip1X = lineStartX;
        float tip1Y = lineStartY;
        float tip2X = lineEndX;
        float tip2Y = lineEndY;
        bool arrowsOutside = false;
        // Arrowheads go inside only if the line is longer than three arrow lengths, or 60 points.
        // A horizontal line of 200 pixels at 96 DPI is 150 points, so its bases sit about 26.7
        // pixels inward from each tip and the heads point outward. Shorter lines put the bases
        // beyond the tips, so the heads point inward from outside.
        if ((double) lineLengthPoints > 3.0 * (double) arrowLength)
        {
          arrowBase1X = tip1X + arrowSize * (float) Math.Cos(angle);
          arrowBase1Y = tip1Y - arrowSize * (float) Math.Sin(angle);
          arrowBase2X = tip2X - arrowSize * (float) Math.Cos(angle);
          arrowBase2Y = tip2Y + arrowSize * (float) Math.Sin(angle);
        }
        else
        {
          arrowBase1X = tip1X - arrowSize * (float) Math.Cos(angle);
          arrowBase1Y = tip1Y + arrowSize * (float) Math.Sin(angle);
          arrowBase2X = tip2X + arrowSize * (float) Math.Cos(angle);
          arrowBase2Y = tip2Y - arrowSize * (float) Math.Sin(angle);
          arrowsOutside = true;
        }
        // Each base is widened by half the arrow size to either side, perpendicular to the line,
        // so each arrowhead's base is one arrowSize wide.
        float arrow1LeftX = arrowBase1X - arrowSize / 2f * (float) Math.Sin(angle);
        float arrow1LeftY = arrowBase1Y - arrowSize / 2f * (float) Math.Cos(angle);
        float arrow1RightX = arrowBase1X + arrowSize / 2f * (float) Math.Sin(angle);
        float arrow1RightY = arrowBase1Y + arrowSize / 2f * (float) Math.Cos(angle);
        float arrow2LeftX = arrowBase2X - arrowSize / 2f * (float) Math.Sin(angle);
        float arrow2LeftY = arrowBase2Y - arrowSize / 2f * (float) Math.Cos(angle);
        float arrow2RightX = arrowBase2X + arrowSize / 2f * (float) Math.Sin(angle);
        float arrow2RightY = arrowBase2Y + arrowSize / 2f * (float) Math.Cos(angle);
        // The pen width scales with zoom, so the stroke keeps its thickness relative to the page
        // as the view is zoomed.
        using (Pen pen = new Pen(this.GetColor(), 1f * (float) this.Zoom))
        {
          graphics.SmoothingMode = SmoothingMode.AntiAlias;
          graphics.DrawLine(pen, lineStartX, lineStartY, lineEndX, lineEndY);
          graphics.DrawLine(pen, (float) point1.X, (float) point1.Y, extStartX, extStartY);
          graphics.DrawLine(pen, (float) point2.X, (float) point2.Y, extEndX, extEndY);
          using (SolidBrush solidBrush = new SolidBrush(this.GetColor()))
          {
            graphics.FillPolygon((Brush) solidBrush, new PointF[3]
            {
              new PointF(tip1X, tip1Y),
              new PointF(arrow1LeftX, arrow1LeftY),
              new PointF(arrow1RightX, arrow1RightY)
            });
            graphics.FillPolygon((Brush) solidBrush, new PointF[3]
            {
              new PointF(tip2X, tip2Y),
              new PointF(arrow2LeftX, arrow2LeftY),
              new PointF(arrow2RightX, arrow2RightY)
            });
          }
        }
        Font font = new Font("Arial", 10f, FontStyle.Regular);
        string unit;
        distance = AppearanceBuilder.ScaleDistance(this.scaleAndUnit, distance, out unit);
        // The invariant culture always uses a dot as the decimal separator, and up to three
        // decimals are kept; for example, 12.3456 with unit "u" becomes "12.346 u".
        string text = string.Format((IFormatProvider) CultureInfo.InvariantCulture, "{0:0.###} {1}", (object) distance, (object) unit);
        SizeF textSize = graphics.MeasureString(text, font);
        float textX = 0.0f;
        float textY = 0.0f;
        // When the text fits between the arrowheads, it is centered along the line. With
        // lineLength 200 and a text width of 60, it starts 70 pixels from tip1, and it is shifted
        // by half its height along the perpendicular so that it straddles the line.
        if ((double) lineLength - 2.0 * (double) arrowSize > (double) textSize.Width)
        {
          float textOffset = (lineLength - textSize.Width) / 2f;
          float baseX = tip1X + textOffset * (float) Math.Cos(angle);
          float baseY = tip1Y - textOffset * (float) Math.Sin(angle);
          textX = baseX - textSize.Height / 2f * (float) Math.Sin(angle);
          textY = baseY - textSize.Height / 2f * (float) Math.Cos(angle);
        }
        else
        {
          // Otherwise the text goes before tip1, backed off by its own width plus one arrowSize
          // when the heads are outside (or 1 pixel when they are not), so that it ends just short
          // of the outside arrowhead.
          float textOffset = textSize.Width + (arrowsOutside ? arrowSize : 1f);
          float baseX = tip1X - textOffset * (float) Math.Cos(angle);
          float baseY = tip1Y + textOffset * (float) Math.Sin(angle);
          textX = baseX - textSize.Height / 2f * (float) Math.Sin(angle);
          textY = baseY - textSize.Height / 2f * (float) Math.Cos(angle);
        }
        // Saving the state lets Restore undo the translate and the rotate, so later drawing on
        // this Graphics is not rotated.
        GraphicsState state = graphics.Save();
        graphics.TranslateTransform(textX, textY, MatrixOrder.Prepend);
        // The math-style angle is negated and converted to degrees so that the text baseline runs
        // along the line on screen; the white box drawn at the same origin hides the line behind
        // the text.
        graphics.RotateTransform((float) (-angle * 180.0 / 3.1415926535897931), MatrixOrder.Prepend);
        graphics.FillRectangle(Brushes.White, 0.0f, 0.0f, textSize.Width, textSize.Height);
        graphics.DrawString(text, font, Brushes.Red, 0.0f, 0.0f);
        graphics.Restore(state);
        font.Dispose();
      }
    }
}

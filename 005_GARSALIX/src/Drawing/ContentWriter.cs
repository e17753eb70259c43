/*
 * Writes PDF content-stream operators as ASCII text into a MemoryStream, with static helpers for
 * single operators and for whole shapes. Every number goes through the invariant culture with the
 * pattern 0.########, so it always uses a period and has at most eight decimals. The shape helpers
 * (rectangle, polygon, ellipse, arc) are built from the move, line, curve and close-path writers
 * and never paint, so the caller follows them with a stroke, fill or clip writer. RotatePoint does
 * the geometry for the rotated shapes and images in a y-down frame. Text output must sit between
 * WriteTextBegin and WriteTextEnd, and WriteText calls these in the required order.
 */
using GARSALIX.Components.PDFView4NET;
using GARSALIX.Components.PDFView4NET.Graphics;
using System;
using System.Globalization;
using System.IO;
using System.Text;
namespace Drawing
{
	internal class ContentWriter
	{
		/// <summary>
		/// Rotates (x, y) about the centre by angle degrees in a y-down frame. The angle is read
		/// using centerY - y, so a positive angle turns counterclockwise on screen, and the
		/// distance from the centre is kept. Example: centre (0,0), point (1,0), angle 90 gives
		/// atan2 = 0, then 90 degrees, so the result is (cos 90, -sin 90) = (0, -1).
		/// </summary>
		internal static void RotatePoint(double centerX, double centerY, double x, double y, double angle, out double rotatedX, out double rotatedY)
		{
			rotatedX = x;
			rotatedY = y;
			double distance = Math.Sqrt((x - centerX) * (x - centerX) + (y - centerY) * (y - centerY));
			double degrees = Math.Atan2(centerY - y, x - centerX) * 180.0 / 3.1415926535897931;
			degrees += angle;
			rotatedX = centerX + distance * Math.Cos(degrees * 3.1415926535897931 / 180.0);
			rotatedY = centerY - distance * Math.Sin(degrees * 3.1415926535897931 / 180.0);
		}
		/// <summary>
		/// Writes a translation followed by a rotation or mirror, so that later drawing in a y-down
		/// box lands inside the box with corners (x1,y1) and (x2,y2). Each cm is concatenated with
		/// the current matrix, so the last one written acts on points first. For rotation 0 a point
		/// (u, v) becomes (x1 + u, y2 - v), so v = 10 with y2 = 100 lands at 90. Only 0, ±90, ±180
		/// and ±270 are handled, and the caller must pass one of these.
		/// </summary>
		internal static void WriteRotationMatrix(MemoryStream stream, double x1, double y1, double x2, double y2, int rotation)
		{
			byte[] bytes = null;
			if (rotation == 0)
			{
				StringBuilder builder = new StringBuilder();
				builder.AppendFormat(CultureInfo.InvariantCulture, "1 0 0 1 {0:0.########} {1:0.########} cm\n", new object[]
				{
					x1,
					y2
				});
				builder.Append("1 0 0 -1 0 0 cm\n");
				bytes = Encoding.ASCII.GetBytes(builder.ToString());
			}
			// Maps (u, v) to (x1 + v, y1 + u): the flip applies first, then the quarter turn, then
			// the translation.
			if (rotation == 90 || rotation == -270)
			{
				StringBuilder builder = new StringBuilder();
				builder.AppendFormat(CultureInfo.InvariantCulture, "1 0 0 1 {0:0.########} {1:0.########} cm\n", new object[]
				{
					x1,
					y1
				});
				builder.Append("0 1 -1 0 0 0 cm\n");
				builder.Append("1 0 0 -1 0 0 cm\n");
				bytes = Encoding.ASCII.GetBytes(builder.ToString());
			}
			// Mirrors x only, with no vertical flip: (u, v) becomes (x2 - u, y1 + v).
			if (rotation == 180 || rotation == -180)
			{
				StringBuilder builder = new StringBuilder();
				builder.AppendFormat(CultureInfo.InvariantCulture, "1 0 0 1 {0:0.########} {1:0.########} cm\n", new object[]
				{
					x2,
					y1
				});
				builder.Append("-1 0 0 1 0 0 cm\n");
				bytes = Encoding.ASCII.GetBytes(builder.ToString());
			}
			// Maps (u, v) to (x2 - v, y2 - u).
			if (rotation == 270 || rotation == -90)
			{
				StringBuilder builder = new StringBuilder();
				builder.AppendFormat(CultureInfo.InvariantCulture, "1 0 0 1 {0:0.########} {1:0.########} cm\n", new object[]
				{
					x2,
					y2
				});
				builder.Append("0 -1 1 0 0 0 cm\n");
				builder.Append("1 0 0 -1 0 0 cm\n");
				bytes = Encoding.ASCII.GetBytes(builder.ToString());
			}
			stream.Write(bytes, 0, bytes.Length);
		}
		/// <summary>
		/// The format drops trailing zeros, so 0.5 is written as 0.5 and 2.0 as 2.
		/// </summary>
		internal static void WriteLineWidth(MemoryStream stream, double width)
		{
			string content = string.Format(CultureInfo.InvariantCulture, "{0:0.########} w\n", new object[]
			{
				width
			});
			byte[] bytes = Encoding.ASCII.GetBytes(content);
			stream.Write(bytes, 0, bytes.Length);
		}
		/// <summary>
		/// Writes the enum's underlying integer, so the SortOrder values must equal the line-cap
		/// codes the operator expects.
		/// </summary>
		internal static void WriteLineCap(MemoryStream stream, SortOrder lineCap)
		{
			string content = string.Format(CultureInfo.InvariantCulture, "{0} J\n", new object[]
			{
				(int)lineCap
			});
			byte[] bytes = Encoding.ASCII.GetBytes(content);
			stream.Write(bytes, 0, bytes.Length);
		}
		/// <summary>
		/// As with the line cap, the AlignMode integer is written directly as the join code.
		/// </summary>
		internal static void WriteLineJoin(MemoryStream stream, AlignMode lineJoin)
		{
			string content = string.Format(CultureInfo.InvariantCulture, "{0} j\n", new object[]
			{
				(int)lineJoin
			});
			byte[] bytes = Encoding.ASCII.GetBytes(content);
			stream.Write(bytes, 0, bytes.Length);
		}
		/// <summary>
		/// A null pattern writes an empty array with phase 0, which gives a solid line, and an
		/// empty array produces the same text. Each element is followed by a space, so {3, 1} with
		/// phase 0 becomes "[3 1 ] 0 d".
		/// </summary>
		internal static void WriteDashPattern(MemoryStream stream, double[] pattern, double phase)
		{
			byte[] bytes;
			if (pattern == null)
			{
				bytes = Encoding.ASCII.GetBytes("[] 0 d\n");
			}
			else
			{
				StringBuilder stringBuilder = new StringBuilder();
				stringBuilder.Append("[");
				for (int i = 0; i < pattern.Length; i++)
				{
					stringBuilder.AppendFormat(CultureInfo.InvariantCulture, "{0:0.########} ", new object[]
					{
						pattern[i]
					});
				}
				stringBuilder.AppendFormat(CultureInfo.InvariantCulture, "] {0:0.########} d\n", new object[]
				{
					phase
				});
				bytes = Encoding.ASCII.GetBytes(stringBuilder.ToString());
			}
			stream.Write(bytes, 0, bytes.Length);
		}
		/// <summary>
		/// Concatenates the matrix [a b c d e f] onto the current transformation rather than
		/// replacing it, so repeated calls compound.
		/// </summary>
		internal static void WriteTransform(MemoryStream stream, double a, double b, double c, double d, double e, double f)
		{
			byte[] bytes = Encoding.ASCII.GetBytes(string.Format(CultureInfo.InvariantCulture, "{0:0.########} {1:0.########} {2:0.########} {3:0.########} {4:0.########} {5:0.########} cm\n", new object[]
			{
				a,
				b,
				c,
				d,
				e,
				f
			}));
			stream.Write(bytes, 0, bytes.Length);
		}
		/// <summary>
		/// Marks the current path as the clipping path and ends it without painting. Call it right
		/// after building the path, in place of a stroke or fill writer.
		/// </summary>
		internal static void WriteClip(MemoryStream stream)
		{
			byte[] bytes = Encoding.ASCII.GetBytes("W\nn\n");
			stream.Write(bytes, 0, bytes.Length);
		}
		/// <summary>
		/// Writes the colour space by its Name. ApplyStroke sets this Name from the container's
		/// resolved resource name before calling here.
		/// </summary>
		internal static void WriteStrokeColorSpace(MemoryStream stream, PDFColor color)
		{
			string content = string.Format(CultureInfo.InvariantCulture, "{0} CS\n", new object[]
			{
				color.GetColorSpace().Name
			});
			byte[] bytes = Encoding.ASCII.GetBytes(content);
			stream.Write(bytes, 0, bytes.Length);
		}
		/// <summary>
		/// Fill counterpart of WriteStrokeColorSpace: the lowercase operator selects the
		/// non-stroking colour space.
		/// </summary>
		internal static void WriteFillColorSpace(MemoryStream stream, PDFColor color)
		{
			string content = string.Format(CultureInfo.InvariantCulture, "{0} cs\n", new object[]
			{
				color.GetColorSpace().Name
			});
			byte[] bytes = Encoding.ASCII.GetBytes(content);
			stream.Write(bytes, 0, bytes.Length);
		}
		/// <summary>
		/// The whole operator line comes from the colour's StrokeOperator, and this method only
		/// adds the line break.
		/// </summary>
		internal static void WriteStrokeColor(MemoryStream stream, PDFColor color)
		{
			string content = string.Format(CultureInfo.InvariantCulture, "{0}\n", new object[]
			{
				color.StrokeOperator()
			});
			byte[] bytes = Encoding.ASCII.GetBytes(content);
			stream.Write(bytes, 0, bytes.Length);
		}
		internal static void WriteFillColor(MemoryStream stream, PDFColor color)
		{
			string content = string.Format(CultureInfo.InvariantCulture, "{0}\n", new object[]
			{
				color.FillOperator()
			});
			byte[] bytes = Encoding.ASCII.GetBytes(content);
			stream.Write(bytes, 0, bytes.Length);
		}
		/// <summary>
		/// Writes a fixed operator as raw bytes, so no number formatting is involved.
		/// </summary>
		internal static void WriteStroke(MemoryStream stream)
		{
			byte[] bytes = new byte[]
			{
				83,
				10
			};
			stream.Write(bytes, 0, bytes.Length);
		}
		internal static void WriteFill(MemoryStream stream)
		{
			byte[] bytes = new byte[]
			{
				102,
				10
			};
			stream.Write(bytes, 0, bytes.Length);
		}
		internal static void WriteFillEvenOdd(MemoryStream stream)
		{
			byte[] bytes = new byte[]
			{
				102,
				42,
				10
			};
			stream.Write(bytes, 0, bytes.Length);
		}
		internal static void WriteFillAndStroke(MemoryStream stream)
		{
			byte[] bytes = new byte[]
			{
				66,
				10
			};
			stream.Write(bytes, 0, bytes.Length);
		}
		internal static void WriteFillAndStrokeEvenOdd(MemoryStream stream)
		{
			byte[] bytes = new byte[]
			{
				66,
				42,
				10
			};
			stream.Write(bytes, 0, bytes.Length);
		}
		internal static void WriteClosePath(MemoryStream stream)
		{
			byte[] bytes = new byte[]
			{
				104,
				10
			};
			stream.Write(bytes, 0, bytes.Length);
		}
		/// <summary>
		/// Starts a new subpath at (x, y); the line and curve writers that follow continue from it.
		/// </summary>
		internal static void WriteMoveTo(MemoryStream stream, double x, double y)
		{
			string content = string.Format(CultureInfo.InvariantCulture, "{0:0.########} {1:0.########} m\n", new object[]
			{
				x,
				y
			});
			byte[] bytes = Encoding.ASCII.GetBytes(content);
			stream.Write(bytes, 0, bytes.Length);
		}
		internal static void WriteLineTo(MemoryStream stream, double x, double y)
		{
			string content = string.Format(CultureInfo.InvariantCulture, "{0:0.########} {1:0.########} l\n", new object[]
			{
				x,
				y
			});
			byte[] bytes = Encoding.ASCII.GetBytes(content);
			stream.Write(bytes, 0, bytes.Length);
		}
		/// <summary>
		/// Writes a cubic Bézier: (x1,y1) and (x2,y2) are the control points, (x3,y3) is the end
		/// point, and the start is the current point.
		/// </summary>
		internal static void WriteCurveTo(MemoryStream stream, double x1, double y1, double x2, double y2, double x3, double y3)
		{
			string content = string.Format(CultureInfo.InvariantCulture, "{0:0.########} {1:0.########} {2:0.########} {3:0.########} {4:0.########} {5:0.########} c\n", new object[]
			{
				x1,
				y1,
				x2,
				y2,
				x3,
				y3
			});
			byte[] bytes = Encoding.ASCII.GetBytes(content);
			stream.Write(bytes, 0, bytes.Length);
		}
		/// <summary>
		/// Writes an open two-point subpath; nothing closes or paints it.
		/// </summary>
		internal static void WriteLineSegment(MemoryStream stream, double x1, double y1, double x2, double y2)
		{
			ContentWriter.WriteMoveTo(stream, x1, y1);
			ContentWriter.WriteLineTo(stream, x2, y2);
		}
		/// <summary>
		/// Rotates the corners about (x, y), so that point stays fixed as both the pivot and the
		/// first vertex. Example: x = y = 0, width 10, height 5, angle 90 turns (10, 0) into (0,
		/// -10) and (10, 5) into (5, -10). The path is closed but not painted.
		/// </summary>
		internal static void WriteRotatedRectangle(MemoryStream stream, double x, double y, double width, double height, double angle)
		{
			double corner1X;
			double corner1Y;
			ContentWriter.RotatePoint(x, y, x + width, y, angle, out corner1X, out corner1Y);
			double corner2X;
			double corner2Y;
			ContentWriter.RotatePoint(x, y, x + width, y + height, angle, out corner2X, out corner2Y);
			double corner3X;
			double corner3Y;
			ContentWriter.RotatePoint(x, y, x, y + height, angle, out corner3X, out corner3Y);
			ContentWriter.WriteMoveTo(stream, x, y);
			ContentWriter.WriteLineTo(stream, corner1X, corner1Y);
			ContentWriter.WriteLineTo(stream, corner2X, corner2Y);
			ContentWriter.WriteLineTo(stream, corner3X, corner3Y);
			ContentWriter.WriteClosePath(stream);
		}
		/// <summary>
		/// Points form a flat x, y, x, y… array, which needs an even length of at least two. The
		/// path is always closed, so the last point joins back to the first.
		/// </summary>
		internal static void WritePolyline(MemoryStream stream, double[] points)
		{
			ContentWriter.WriteMoveTo(stream, points[0], points[1]);
			for (int i = 2; i < points.Length; i += 2)
			{
				ContentWriter.WriteLineTo(stream, points[i], points[i + 1]);
			}
			ContentWriter.WriteClosePath(stream);
		}
		/// <summary>
		/// Approximates the ellipse inscribed in the box (x, y, width, height) with four cubic
		/// Béziers, one per quarter. It starts at the right middle and passes the bottom, left and
		/// top midpoints in y-down terms. kappa 0.5523 is the usual control-point ratio for a
		/// quarter ellipse. All thirteen points are rotated about the box corner (x, y), not the
		/// centre. No close-path is written, but the last curve ends on the start point.
		/// </summary>
		internal static void WriteEllipse(MemoryStream stream, double x, double y, double width, double height, double angle)
		{
			double kappa = 0.5523;
			double halfWidth = width / 2.0;
			double halfHeight = height / 2.0;
			double pt1X = x + width;
			double pt1Y = y + halfHeight;
			double pt2X = x + width;
			double pt2Y = y + halfHeight + kappa * halfHeight;
			double pt3X = x + halfWidth + kappa * halfWidth;
			double pt3Y = y + height;
			double pt4X = x + halfWidth;
			double pt4Y = y + height;
			double pt5X = x + halfWidth - kappa * halfWidth;
			double pt5Y = y + height;
			double pt6X = x;
			double pt6Y = y + halfHeight + kappa * halfHeight;
			double pt7X = x;
			double pt7Y = y + halfHeight;
			double pt8X = x;
			double pt8Y = y + halfHeight - kappa * halfHeight;
			double pt9X = x + halfWidth - kappa * halfWidth;
			double pt9Y = y;
			double pt10X = x + halfWidth;
			double pt10Y = y;
			double pt11X = x + halfWidth + kappa * halfWidth;
			double pt11Y = y;
			double pt12X = x + width;
			double pt12Y = y + halfHeight - kappa * halfHeight;
			double pt13X = x + width;
			double pt13Y = y + halfHeight;
			ContentWriter.RotatePoint(x, y, pt1X, pt1Y, angle, out pt1X, out pt1Y);
			ContentWriter.RotatePoint(x, y, pt2X, pt2Y, angle, out pt2X, out pt2Y);
			ContentWriter.RotatePoint(x, y, pt3X, pt3Y, angle, out pt3X, out pt3Y);
			ContentWriter.RotatePoint(x, y, pt4X, pt4Y, angle, out pt4X, out pt4Y);
			ContentWriter.RotatePoint(x, y, pt5X, pt5Y, angle, out pt5X, out pt5Y);
			ContentWriter.RotatePoint(x, y, pt6X, pt6Y, angle, out pt6X, out pt6Y);
			ContentWriter.RotatePoint(x, y, pt7X, pt7Y, angle, out pt7X, out pt7Y);
			ContentWriter.RotatePoint(x, y, pt8X, pt8Y, angle, out pt8X, out pt8Y);
			ContentWriter.RotatePoint(x, y, pt9X, pt9Y, angle, out pt9X, out pt9Y);
			ContentWriter.RotatePoint(x, y, pt10X, pt10Y, angle, out pt10X, out pt10Y);
			ContentWriter.RotatePoint(x, y, pt11X, pt11Y, angle, out pt11X, out pt11Y);
			ContentWriter.RotatePoint(x, y, pt12X, pt12Y, angle, out pt12X, out pt12Y);
			ContentWriter.RotatePoint(x, y, pt13X, pt13Y, angle, out pt13X, out pt13Y);
			ContentWriter.WriteMoveTo(stream, pt1X, pt1Y);
			ContentWriter.WriteCurveTo(stream, pt2X, pt2Y, pt3X, pt3Y, pt4X, pt4Y);
			ContentWriter.WriteCurveTo(stream, pt5X, pt5Y, pt6X, pt6Y, pt7X, pt7Y);
			ContentWriter.WriteCurveTo(stream, pt8X, pt8Y, pt9X, pt9Y, pt10X, pt10Y);
			ContentWriter.WriteCurveTo(stream, pt11X, pt11Y, pt12X, pt12Y, pt13X, pt13Y);
		}
		/// <summary>
		/// Draws an elliptical arc in the box as cubic Béziers of at most 90 degrees each. Angles
		/// are in degrees and run counterclockwise on screen in y-down terms, because sines are
		/// subtracted from centerY. Mode 1 starts at the centre, draws a line to the arc and closes
		/// (a pie); mode 2 starts on the arc and closes (a chord); mode 0 leaves the arc open. Any
		/// other mode writes no starting point, so the first curve continues the caller's current
		/// path.
		/// </summary>
		internal static void WriteArc(MemoryStream stream, double x, double y, double width, double height, double startAngle, double sweepAngle, int mode)
		{
			double segmentSweep;
			int segmentCount;
			// Example: a sweep of 200 gives ceil(200 / 90) = 3 segments of 66.67 degrees each. A
			// sweep of 90 or less stays a single segment.
			if (Math.Abs(sweepAngle) > 90.0)
			{
				segmentCount = (int)Math.Ceiling(Math.Abs(sweepAngle) / 90.0);
				segmentSweep = sweepAngle / (double)segmentCount;
			}
			else
			{
				segmentSweep = sweepAngle;
				segmentCount = 1;
			}
			double centerX = x + width / 2.0;
			double centerY = y + height / 2.0;
			double radiusX = width / 2.0;
			double radiusY = height / 2.0;
			// Half of one segment's angle, in radians. The value passes through float, so this and
			// the trig values below carry single precision.
			double halfAngle = (float)(segmentSweep * 3.1415926535897931 / 360.0);
			// Control-point distance as a fraction of the radius: 4/3 · (1 − cos h) / sin h. For a
			// 90-degree segment h = π/4, which gives about 0.5523, the same ratio WriteEllipse
			// uses. Abs keeps the factor positive, and the two point layouts below handle the sign
			// of the sweep.
			double controlFactor = (float)Math.Abs(1.3333333333333333 * (1.0 - Math.Cos(halfAngle)) / Math.Sin(halfAngle));
			bool first = true;
			for (int i = 0; i < segmentCount; i++)
			{
				double startRadians = (float)((startAngle + (double)i * segmentSweep) * 3.1415926535897931 / 180.0);
				double endRadians = (float)((startAngle + (double)(i + 1) * segmentSweep) * 3.1415926535897931 / 180.0);
				double cosStart = (float)Math.Cos(startRadians);
				double cosEnd = (float)Math.Cos(endRadians);
				double sinStart = (float)Math.Sin(startRadians);
				double sinEnd = (float)Math.Sin(endRadians);
				double[] points;
				// points holds start, first control, second control and end as x,y pairs. For a
				// positive sweep the first control steps forward along the tangent at the start
				// and the second steps back from the end; a negative sweep uses the opposite
				// directions.
				if (segmentSweep > 0.0)
				{
					points = new double[]
					{
						centerX + radiusX * cosStart,
						centerY - radiusY * sinStart,
						centerX + radiusX * (cosStart - controlFactor * sinStart),
						centerY - radiusY * (sinStart + controlFactor * cosStart),
						centerX + radiusX * (cosEnd + controlFactor * sinEnd),
						centerY - radiusY * (sinEnd - controlFactor * cosEnd),
						centerX + radiusX * cosEnd,
						centerY - radiusY * sinEnd
					};
				}
				else
				{
					points = new double[]
					{
						centerX + radiusX * cosStart,
						centerY - radiusY * sinStart,
						centerX + radiusX * (cosStart + controlFactor * sinStart),
						centerY - radiusY * (sinStart - controlFactor * cosStart),
						centerX + radiusX * (cosEnd - controlFactor * sinEnd),
						centerY - radiusY * (sinEnd + controlFactor * cosEnd),
						centerX + radiusX * cosEnd,
						centerY - radiusY * sinEnd
					};
				}
				// Only the first segment opens the path. Later segments start where the previous
				// curve ended, because consecutive segments share an end point.
				if (first)
				{
					switch (mode)
					{
						case 1:
							ContentWriter.WriteMoveTo(stream, centerX, centerY);
							ContentWriter.WriteLineTo(stream, points[0], points[1]);
							break;
						case 0:
						case 2:
							ContentWriter.WriteMoveTo(stream, points[0], points[1]);
							break;
					}
					first = false;
				}
				ContentWriter.WriteCurveTo(stream, points[2], points[3], points[4], points[5], points[6], points[7]);
			}
			if (mode == 1 || mode == 2)
			{
				ContentWriter.WriteClosePath(stream);
			}
		}
		/// <summary>
		/// Draws a named XObject inside its own q/Q pair, so neither cm affects later drawing. The
		/// first cm rotates and translates to the origin, and the second scales the unit square by
		/// scaleX and scaleY and applies the flips. verticalFlip and horizontalFlip act as
		/// multipliers (1 for none, -1 to mirror), and only -1 changes the origin. With no vertical
		/// flip the y scale is negative, so the image is drawn flipped relative to a y-up page.
		/// </summary>
		internal static void WriteImage(MemoryStream stream, string imageName, double x, double y, double width, double height, double angle, double scaleX, double scaleY, int verticalFlip, int horizontalFlip)
		{
			// The matrix uses the negated angle, so the RotatePoint calls below pass -angle to get
			// back the caller's angle.
			angle = -angle;
			double sin = Math.Sin(3.1415926535897931 * angle / 180.0);
			double cos = Math.Cos(3.1415926535897931 * angle / 180.0);
			// Default origin is the point (x, y + height) carried about (x, y) through the same
			// rotation as the first cm: (x - height·sin, y + height·cos).
			double originX = x - height * sin;
			double originY = y + height * cos;
			// Each flip moves the origin to the corner where the mirrored square starts. Both
			// flips use (x + width, y), vertical only uses (x, y) unrotated, and horizontal only
			// uses (x + width, y + height); the rotated cases turn about (x, y) with RotatePoint.
			if (verticalFlip == -1 && horizontalFlip == -1)
			{
				ContentWriter.RotatePoint(x, y, x + width, y, -angle, out originX, out originY);
			}
			else
			{
				if (verticalFlip == -1)
				{
					originX = x;
					originY = y;
				}
				else
				{
					if (horizontalFlip == -1)
					{
						ContentWriter.RotatePoint(x, y, x + width, y + height, -angle, out originX, out originY);
					}
				}
			}
			byte[] bytes = Encoding.ASCII.GetBytes(string.Format(CultureInfo.InvariantCulture, "q\n{0:0.########} {1:0.########} {2:0.########} {3:0.########} {4:0.########} {5:0.########} cm\n{6:0.########} 0 0 {7:0.########} 0 0 cm\n{8} Do\nQ\n", new object[]
			{
				cos,
				sin,
				-sin,
				cos,
				originX,
				originY,
				scaleX * (double)horizontalFlip,
				-scaleY * (double)verticalFlip,
				imageName
			}));
			stream.Write(bytes, 0, bytes.Length);
		}
		/// <summary>
		/// Writes one complete text object in order: begin with matrix and render mode, select the
		/// font, show the bytes, end. The font must be set before any text is shown, which is why
		/// this order is needed.
		/// </summary>
		internal static void WriteText(MemoryStream stream, byte[] textBytes, string fontName, double fontSize, int renderMode, double x, double y, double angle)
		{
			ContentWriter.WriteTextBegin(stream, renderMode, x, y, angle);
			ContentWriter.WriteFontSetting(stream, fontName, fontSize);
			ContentWriter.WriteTextArray(stream, textBytes);
			ContentWriter.WriteTextEnd(stream);
		}
		/// <summary>
		/// Opens a text object and sets its matrix to [cos sin sin -cos x y] for the negated angle.
		/// At angle 0 this is 1 0 0 -1 x y, a vertical flip that cancels a y-down flip such as the
		/// one WriteRotationMatrix writes, so glyphs stay upright. renderMode is written unchanged
		/// as the render-mode operand.
		/// </summary>
		internal static void WriteTextBegin(MemoryStream stream, int renderMode, double x, double y, double angle)
		{
			angle = -angle;
			double sin = Math.Sin(3.1415926535897931 * angle / 180.0);
			double cos = Math.Cos(3.1415926535897931 * angle / 180.0);
			byte[] bytes = Encoding.ASCII.GetBytes(string.Format(CultureInfo.InvariantCulture, "BT\n{0:0.########} {1:0.########} {2:0.########} {3:0.########} {4:0.########} {5:0.########} Tm\n{6} Tr\n", new object[]
			{
				cos,
				sin,
				sin,
				-cos,
				x,
				y,
				renderMode
			}));
			stream.Write(bytes, 0, bytes.Length);
		}
		/// <summary>
		/// Copies textBytes unmodified between fixed prefix and suffix bytes. Nothing is escaped or
		/// encoded here, so the caller must pass bytes already in the form the content stream
		/// needs.
		/// </summary>
		internal static void WriteTextArray(MemoryStream stream, byte[] textBytes)
		{
			byte[] openBracket = new byte[]
			{
				91
			};
			stream.Write(openBracket, 0, openBracket.Length);
			stream.Write(textBytes, 0, textBytes.Length);
			byte[] closing = new byte[]
			{
				93,
				32,
				84,
				74,
				10
			};
			stream.Write(closing, 0, closing.Length);
		}
		/// <summary>
		/// fontName is written verbatim ahead of the size.
		/// </summary>
		internal static void WriteFontSetting(MemoryStream stream, string fontName, double fontSize)
		{
			byte[] bytes = Encoding.ASCII.GetBytes(string.Format(CultureInfo.InvariantCulture, "{0} {1:0.########} Tf\n", new object[]
			{
				fontName,
				fontSize
			}));
			stream.Write(bytes, 0, bytes.Length);
		}
		/// <summary>
		/// Closes the text object that WriteTextBegin opened; the two calls must be paired.
		/// </summary>
		internal static void WriteTextEnd(MemoryStream stream)
		{
			byte[] bytes = Encoding.ASCII.GetBytes("ET\n");
			stream.Write(bytes, 0, bytes.Length);
		}
	}
}

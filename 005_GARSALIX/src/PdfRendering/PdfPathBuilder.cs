/*
 * Records a vector path as a list of double arrays. In each array the first element is an
 * operation code and the rest are coordinates. The list is replayed either into a System.Drawing
 * GraphicsPath or into a string of M, L, C and z commands. The builder methods only append
 * entries, except MoveTo, which can overwrite a trailing move, and AddRelativeMove, which consumes
 * the pending point from SetCurrentPoint. Both replay methods walk the list in order, tracking a
 * pen position that absolute entries set and relative entries add to. Codes 2 to 5 have no builder
 * method here and reach the list only through Items.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Text;
using System.Globalization;
using GARSALIX.Components.PDFView4NET;
using GARSALIX.Components.PDFEngine.PDFIO;

namespace PdfRendering
{
	internal class PdfPathBuilder
	{
		/// <summary>
		/// Pending offset for the next AddRelativeMove, reset to zero once used; it is stored as
		/// float, so values lose double precision.
		/// </summary>
		private PDFPoint cp;

		private ArrayList vals;

		public PdfPathBuilder()
		{
			vals = new ArrayList();
			// Seeds the list with a move to the origin, so replay starts from a defined point; the
			// first MoveTo call overwrites this entry instead of adding one.
			MoveTo(0, 0);
			cp = new PDFPoint(0, 0);
		}

		public ArrayList Items
		{
			get
			{
				return vals;
			}
		}

		public void AddCloseFigure()
		{
			// Close entries are one element long, so any code that reads past element 0 must check
			// the code first.
			double[] valno = new double[1];
			valno[0] = -1;
			vals.Add(valno);
		}

		public void MoveTo(double x, double y)
		{
			double[] val = null;
			bool val_skip = false;
			// Consecutive moves collapse: if the last entry is a move (code 0), its coordinates
			// are overwritten in place, so MoveTo(1,2) then MoveTo(3,4) leaves a single move to
			// (3,4).
			if (vals.Count > 0)
			{
				val = (double[])vals[vals.Count - 1];
				if (val[0] == 0)
				{
					val_skip = true;
				}
				else
				{
					val = new double[3];
				}
			}
			else
			{
				val = new double[3];
			}

			val[0] = 0;
			val[1] = x;
			val[2] = y;

			if (!val_skip)
			{
				vals.Add(val);
			}
		}

		public void LineTo(double x, double y)
		{
			double[] val = new double[3];
			val[0] = 1;
			val[1] = x;
			val[2] = y;

			vals.Add(val);
		}

		public void AddQuadraticCurve(double x1, double y1, double x2, double y2)
		{
			double[] val = new double[5];
			// Stores only the control point and end point; the start is the pen position at replay
			// time, which is why conversion to a cubic happens during replay.
			val[0] = 6;
			val[1] = x1;
			val[2] = y1;
			val[3] = x2;
			val[4] = y2;

			vals.Add(val);
		}

		public void SetCurrentPoint(double x, double y)
		{
			cp.X = (float)x;
			cp.Y = (float)y;
		}

		public void AddRelativeMove(double dx, double dy)
		{
			double[] val = new double[3];
			val[0] = 7;
			// The pending point is folded in once and then cleared: SetCurrentPoint(5,5) then
			// AddRelativeMove(1,0) stores (6,5), and a second AddRelativeMove(1,0) stores just
			// (1,0).
			val[1] = dx + cp.X;
			val[2] = dy + cp.Y;

			vals.Add(val);

			cp.X = 0;
			cp.Y = 0;
		}

		public void AddRelativeLine(double dx, double dy)
		{
			double[] val = new double[3];
			// Relative entries keep only offsets, which replay adds to the pen position.
			val[0] = 8;
			val[1] = dx;
			val[2] = dy;

			vals.Add(val);
		}

		public void AddRelativeCurve(double dx1, double dy1, double dx2, double dy2, double dx3, double dy3)
		{
			double[] val = new double[7];
			val[0] = 9;
			val[1] = dx1;
			val[2] = dy1;
			val[3] = dx2;
			val[4] = dy2;
			val[5] = dx3;
			val[6] = dy3;

			vals.Add(val);
		}

		public void StartNewFigure(double x, double y)
		{
			// Unlike MoveTo, this always appends, so repeated calls keep every entry.
			double[] val = new double[3];
			val[0] = 10;
			val[1] = x;
			val[2] = y;

			vals.Add(val);
		}

		public GraphicsPath ToGraphicsPath()
		{
			double xpos, ypos;
			xpos = 0;
			ypos = 0;
			GraphicsPath datagp = new GraphicsPath();

			// Each entry matches at most one code below; an entry with an unlisted code leaves the
			// pen where it is.
			for (int i = 0; i < vals.Count; i++)
			{
				double[] arr = (double[])vals[i];
				if (arr[0] == -1)
				{
					datagp.CloseFigure();
				}
				if (arr[0] == 10)
				{
					datagp.StartFigure();
					xpos = arr[1];
					ypos = arr[2];
				}
				if (arr[0] == 0)
				{
					datagp.StartFigure();
					xpos = arr[1];
					ypos = arr[2];
				}

				if (arr[0] == 1)
				{
					// Zero-length lines are dropped, so a LineTo to the current pen position adds
					// nothing to the GraphicsPath.
					if (xpos != arr[1] || ypos != arr[2])
					{
						datagp.AddLine((float)xpos, (float)ypos, (float)arr[1], (float)arr[2]);
						xpos = arr[1];
						ypos = arr[2];
					}
				}
				if (arr[0] == 2)
				{
					datagp.AddBezier((float)xpos, (float)ypos, (float)arr[1], (float)arr[2], (float)arr[3], (float)arr[4], (float)arr[5], (float)arr[6]);
					xpos = arr[5];
					ypos = arr[6];
				}
				if (arr[0] == 3)
				{
					// Code 3 uses the pen position as the first control point, and code 4 repeats
					// the end point as the second.
					datagp.AddBezier((float)xpos, (float)ypos, (float)xpos, (float)ypos, (float)arr[1], (float)arr[2], (float)arr[3], (float)arr[4]);
					xpos = arr[3];
					ypos = arr[4];
				}
				if (arr[0] == 4)
				{
					datagp.AddBezier((float)xpos, (float)ypos, (float)arr[1], (float)arr[2], (float)arr[3], (float)arr[4], (float)arr[3], (float)arr[4]);
					xpos = arr[3];
					ypos = arr[4];
				}
				if (arr[0] == 6)
				{
					// Quadratic-to-cubic conversion places each cubic control two thirds of the
					// way from an end toward the quadratic control: from pen (0,0), with control
					// (3,3) and end (6,0), the controls are (2,2) and (4,2).
					double cx1 = xpos + (2.0 * (arr[1] - xpos)) / 3.0;
					double cy1 = ypos + (2.0 * (arr[2] - ypos)) / 3.0;

					double cx2 = arr[1] + (1 * (arr[3] - arr[1])) / 3.0;
					double cy2 = arr[2] + (1 * (arr[4] - arr[2])) / 3.0;

					datagp.AddBezier((float)xpos, (float)ypos, (float)cx1, (float)cy1, (float)cx2, (float)cy2, (float)arr[3], (float)arr[4]);
					xpos = arr[3];
					ypos = arr[4];
				}
				if (arr[0] == 5)
				{
					// Negative sizes become a positive rectangle, so x 10 with width -4 becomes x
					// 6 with width 4; the stored array is changed in place, so later replays see
					// the adjusted values.
					if (arr[3] < 0)
					{
						arr[1] = arr[1] + arr[3];
						arr[3] = -arr[3];
					}
					if (arr[4] < 0)
					{
						arr[2] = arr[2] + arr[4];
						arr[4] = -arr[4];
					}
					RectangleF vc = new RectangleF((float)arr[1], (float)arr[2], (float)arr[3], (float)arr[4]);
					datagp.AddRectangle(vc);

					// After a rectangle the pen returns to the origin, not to a corner of the
					// rectangle.
					xpos = 0;
					ypos = 0;
				}
				if (arr[0] == 7)
				{
					// A run of relative moves acts as one move: the figure closes only before the
					// first of the run and a new one starts only after the last, while all offsets
					// add into the pen.
					if (i > 0)
					{
						double[] arr2 = (double[])vals[i - 1];

						if (arr2[0] != 7)
						{
							datagp.CloseFigure();
						}
					}
					if (i + 1 < vals.Count)
					{
						double[] arr2 = (double[])vals[i + 1];

						if (arr2[0] != 7)
						{
							datagp.StartFigure();
						}
					}

					xpos += arr[1];
					ypos += arr[2];
				}
				if (arr[0] == 8)
				{
					datagp.AddLine((float)xpos, (float)ypos, (float)(xpos + arr[1]), (float)(ypos + arr[2]));

					xpos += arr[1];
					ypos += arr[2];
				}
				if (arr[0] == 9)
				{
					// Each control point is relative to the one before it: pen (0,0) with offsets
					// (1,0), (1,1), (0,1) gives controls (1,0) and (2,1) and end (2,2).
					datagp.AddBezier((float)xpos, (float)ypos, (float)(xpos + arr[1]), (float)(ypos + arr[2]), (float)(xpos + arr[1] + arr[3]), (float)(ypos + arr[2] + arr[4]), (float)(xpos + arr[1] + arr[3] + arr[5]), (float)(ypos + arr[2] + arr[4] + arr[6]));
					xpos = xpos + arr[1] + arr[3] + arr[5];
					ypos = ypos + arr[2] + arr[4] + arr[6];
				}
			}
			return datagp;
		}

		/// <summary>
		/// Offsets shift every written coordinate but not the pen state; numbers use the invariant
		/// culture with at most six decimals, so 1.5 prints as 1.5 and 2.0 as 2.
		/// </summary>
		internal string ToPathData(double offsetX, double offsetY)
		{
			double xpos, ypos;
			xpos = 0;
			ypos = 0;

			// Records whether the last command written was z, so repeated closes produce a single
			// z.
			bool justclosed = false;

			StringBuilder sb = new StringBuilder();
			for (int i = 0; i < vals.Count; i++)
			{
				double[] arr = (double[])vals[i];
				if (arr[0] == -1 && justclosed == false)
				{
					sb.Append("z ");
					justclosed = true;
				}
				if (arr[0] == 10)
				{
					xpos = arr[1];
					ypos = arr[2];
					sb.AppendFormat(CultureInfo.InvariantCulture, "M {0:0.######} {1:0.######} ", xpos + offsetX, ypos + offsetY);
					justclosed = false;
				}
				if (arr[0] == 0)
				{
					xpos = arr[1];
					ypos = arr[2];
					sb.AppendFormat(CultureInfo.InvariantCulture, "M {0:0.######} {1:0.######} ", xpos + offsetX, ypos + offsetY);
					justclosed = false;
				}
				if (arr[0] == 1)
				{
					// Unlike ToGraphicsPath, a zero-length line is still written as an L command.
					xpos = arr[1];
					ypos = arr[2];
					sb.AppendFormat(CultureInfo.InvariantCulture, "L {0:0.######} {1:0.######} ", xpos + offsetX, ypos + offsetY);
					justclosed = false;
				}
				if (arr[0] == 2)
				{
					sb.AppendFormat(CultureInfo.InvariantCulture, "C {0:0.######} {1:0.######} {2:0.######} {3:0.######} {4:0.######} {5:0.######} ", arr[1] + offsetX, arr[2] + offsetY, arr[3] + offsetX, arr[4] + offsetY, arr[5] + offsetX, arr[6] + offsetY);
					xpos = arr[5];
					ypos = arr[6];
					justclosed = false;
				}
				if (arr[0] == 3)
				{
					sb.AppendFormat(CultureInfo.InvariantCulture, "C {0:0.######} {1:0.######} {2:0.######} {3:0.######} {4:0.######} {5:0.######} ", xpos + offsetX, ypos + offsetY, arr[1] + offsetX, arr[2] + offsetY, arr[3] + offsetX, arr[4] + offsetY);
					xpos = arr[3];
					ypos = arr[4];
					justclosed = false;
				}
				if (arr[0] == 4)
				{
					sb.AppendFormat(CultureInfo.InvariantCulture, "C {0:0.######} {1:0.######} {2:0.######} {3:0.######} {4:0.######} {5:0.######} ", arr[1] + offsetX, arr[2] + offsetY, arr[3] + offsetX, arr[4] + offsetY, arr[3] + offsetX, arr[4] + offsetY);
					xpos = arr[3];
					ypos = arr[4];
					justclosed = false;
				}
				if (arr[0] == 6)
				{
					double cx1 = xpos + (2.0 * (arr[1] - xpos)) / 3.0;
					double cy1 = ypos + (2.0 * (arr[2] - ypos)) / 3.0;

					double cx2 = arr[1] + (1 * (arr[3] - arr[1])) / 3.0;
					double cy2 = arr[2] + (1 * (arr[4] - arr[2])) / 3.0;
					sb.AppendFormat(CultureInfo.InvariantCulture, "C {0:0.######} {1:0.######} {2:0.######} {3:0.######} {4:0.######} {5:0.######} ", cx1 + offsetX, cy1 + offsetY, cx2 + offsetX, cy2 + offsetY, arr[3] + offsetX, arr[4] + offsetY);
					xpos = arr[3];
					ypos = arr[4];
					justclosed = false;
				}
				if (arr[0] == 7)
				{
					xpos += arr[1];
					ypos += arr[2];

					if (i > 0)
					{
						double[] arr2 = (double[])vals[i - 1];

						// As in ToGraphicsPath, a z goes before the first relative move of a run,
						// unless one was just written.
						if (arr2[0] != 7 && justclosed == false)
						{
							sb.Append("z ");
							justclosed = true;
						}
					}
					if (i + 1 < vals.Count)
					{
						double[] arr2 = (double[])vals[i + 1];

						if (arr2[0] != 7)
						{
							sb.AppendFormat(CultureInfo.InvariantCulture, "M {0:0.######} {1:0.######} ", xpos + offsetX, ypos + offsetY);
							justclosed = false;
						}
					}
					else
					{
						// A relative move at the end of the list still writes M, so the
						// accumulated position appears in the output.
						sb.AppendFormat(CultureInfo.InvariantCulture, "M {0:0.######} {1:0.######} ", xpos + offsetX, ypos + offsetY);
						justclosed = false;
					}
				}
				if (arr[0] == 8)
				{
					xpos += arr[1];
					ypos += arr[2];
					sb.AppendFormat(CultureInfo.InvariantCulture, "L {0:0.######} {1:0.######} ", xpos + offsetX, ypos + offsetY);
					justclosed = false;
				}
				if (arr[0] == 9)
				{
					sb.AppendFormat(CultureInfo.InvariantCulture, "C {0:0.######} {1:0.######} {2:0.######} {3:0.######} {4:0.######} {5:0.######} ", xpos + arr[1] + offsetX, ypos + arr[2] + offsetY, xpos + arr[1] + arr[3] + offsetX, ypos + arr[2] + arr[4] + offsetY, xpos + arr[1] + arr[3] + arr[5] + offsetX, ypos + arr[2] + arr[4] + arr[6] + offsetY);
					xpos = xpos + arr[1] + arr[3] + arr[5];
					ypos = ypos + arr[2] + arr[4] + arr[6];
					justclosed = false;
				}
			}

			return sb.ToString();
		}

		public override string ToString()
		{
			// Same as ToPathData with no offset.
			return ToPathData(0, 0);
		}
	}
}

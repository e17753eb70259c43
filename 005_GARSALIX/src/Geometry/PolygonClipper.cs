/*
 * Clips the image of the unit square under an affine matrix to an axis-aligned view rectangle and
 * returns a rectangle, turned by the matrix's rotation angle, that encloses what is left.
 * ClipToView transforms the four corners, ClipPolygon clips them against the view's four edges one
 * after another, and GetBoundingRectangle rotates the surviving vertices about their average into
 * an axis-aligned frame, takes their min and max, and rotates that box back. Each edge clipper
 * keeps the vertices on the inside of its limit and adds the crossing point of any edge that
 * strictly crosses it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using App.Cmap;

namespace Geometry
{
	internal class PolygonClipper
	{
		private PolygonClipper()
		{
		}

		/// <summary>
		/// Returns null when none of the square lies in the view; otherwise returns four corners.
		/// </summary>
		internal static PointD[] ClipToView(PointD viewMin, PointD viewMax, AffineMatrix matrix)
		{
			PointD[] result = null;
			PointD[] corners = GetUnitSquareCorners(matrix);
			PointD[] source = ClipPolygon(new PointD[2] { viewMin, viewMax }, corners);
			if (source.Count() > 0)
			{
				result = GetBoundingRectangle(source.ToArray(), matrix);
			}
			return result;
		}

		private static PointD[] GetUnitSquareCorners(AffineMatrix matrix)
		{
			PointD[] array = new PointD[4]
			{
				new PointD(0.0, 0.0),
				new PointD(1.0, 0.0),
				new PointD(1.0, 1.0),
				new PointD(0.0, 1.0)
			};
			for (int i = 0; i < array.Length; i++)
			{
				array[i] = matrix.TransformPoint(array[i]);
			}
			return array;
		}

		/// <summary>
		/// The points are centred on their average and turned by 360 minus the matrix angle before
		/// the min/max scan; the box corners are then turned by the angle and moved back to the
		/// centre.
		/// </summary>
		private static PointD[] GetBoundingRectangle(PointD[] points, AffineMatrix matrix)
		{
			PointD center = GetCentroid(points);
			double angle = matrix.GetRotationAngle();
			AffineMatrix toLocal = new AffineMatrix();
			toLocal.Translate(0.0 - center.GetX(), 0.0 - center.GetY());
			toLocal.Rotate(360.0 - angle);
			toLocal.TransformPoints(points);
			// Sentinels that the first point replaces.
			double minX = 999999.0;
			double minY = 999999.0;
			double maxX = -999999.0;
			double maxY = -999999.0;
			for (int i = 0; i < points.Length; i++)
			{
				if (minX > points[i].GetX())
				{
					minX = points[i].GetX();
				}
				if (minY > points[i].GetY())
				{
					minY = points[i].GetY();
				}
				if (maxX < points[i].GetX())
				{
					maxX = points[i].GetX();
				}
				if (maxY < points[i].GetY())
				{
					maxY = points[i].GetY();
				}
			}
			points = new PointD[4]
			{
				new PointD(minX, minY),
				new PointD(maxX, minY),
				new PointD(maxX, maxY),
				new PointD(minX, maxY)
			};
			AffineMatrix toView = new AffineMatrix();
			toView.Rotate(angle);
			toView.Translate(center.GetX(), center.GetY());
			toView.TransformPoints(points);
			return points;
		}

		/// <summary>
		/// Plain average of the vertices. Example: (0,0), (2,0), (2,2), (0,2) give (1,1). It is
		/// called only with at least one point, because ClipToView checks the count first.
		/// </summary>
		private static PointD GetCentroid(PointD[] points)
		{
			PointD result = new PointD(0.0, 0.0);
			for (int i = 0; i < points.Length; i++)
			{
				result.SetX(result.GetX() + points[i].GetX());
				result.SetY(result.GetY() + points[i].GetY());
			}
			result.SetX(result.GetX() / (double)points.Length);
			result.SetY(result.GetY() / (double)points.Length);
			return result;
		}

		/// <summary>
		/// view[0] is the min corner and view[1] the max corner; each pass feeds the next, and a
		/// list that becomes empty stays empty.
		/// </summary>
		private static PointD[] ClipPolygon(PointD[] view, PointD[] polygon)
		{
			List<PointD> list = new List<PointD>(polygon);
			list = ClipMaxY(view[1].GetY(), list);
			list = ClipMaxX(view[1].GetX(), list);
			list = ClipMinY(view[0].GetY(), list);
			list = ClipMinX(view[0].GetX(), list);
			return list.ToArray();
		}

		/// <summary>
		/// Keeps vertices with y at or below limit and, for each edge to the next vertex (wrapping
		/// to the first), adds the point where it strictly crosses limit. Example: limit 10 and
		/// edge (0,5) to (4,15) give slope 2.5 and intercept 5, so the added point is ((10-5)/2.5,
		/// 10) = (2,10).
		/// </summary>
		private static List<PointD> ClipMaxY(double limit, List<PointD> points)
		{
			List<PointD> list = new List<PointD>();
			for (int i = 0; i < points.Count; i++)
			{
				PointD current = points[i];
				PointD next = ((i != points.Count - 1) ? points[i + 1] : points[0]);
				if (current.GetY() <= limit)
				{
					list.Add(current);
				}
				if ((current.GetY() < limit && next.GetY() > limit) || (current.GetY() > limit && next.GetY() < limit))
				{
					// A vertical edge meets the limit at its own x, so no slope is computed for
					// it.
					if (current.GetX() == next.GetX())
					{
						list.Add(new PointD(current.GetX(), limit));
					}
					else
					{
						PointD item = IntersectAtY(limit, current, next);
						list.Add(item);
					}
				}
			}
			return list;
		}

		private static List<PointD> ClipMaxX(double limit, List<PointD> points)
		{
			List<PointD> list = new List<PointD>();
			for (int i = 0; i < points.Count; i++)
			{
				PointD current = points[i];
				PointD next = ((i != points.Count - 1) ? points[i + 1] : points[0]);
				if (current.GetX() <= limit)
				{
					list.Add(current);
				}
				if ((current.GetX() < limit && next.GetX() > limit) || (current.GetX() > limit && next.GetX() < limit))
				{
					// A horizontal edge meets the limit at its own y.
					if (current.GetY() == next.GetY())
					{
						list.Add(new PointD(limit, current.GetY()));
					}
					else
					{
						PointD item = IntersectAtX(limit, current, next);
						list.Add(item);
					}
				}
			}
			return list;
		}

		private static List<PointD> ClipMinY(double limit, List<PointD> points)
		{
			List<PointD> list = new List<PointD>();
			for (int i = 0; i < points.Count; i++)
			{
				PointD current = points[i];
				PointD next = ((i != points.Count - 1) ? points[i + 1] : points[0]);
				if (current.GetY() >= limit)
				{
					list.Add(current);
				}
				if ((current.GetY() > limit && next.GetY() < limit) || (current.GetY() < limit && next.GetY() > limit))
				{
					if (current.GetX() == next.GetX())
					{
						list.Add(new PointD(current.GetX(), limit));
					}
					else
					{
						PointD item = IntersectAtY(limit, current, next);
						list.Add(item);
					}
				}
			}
			return list;
		}

		private static List<PointD> ClipMinX(double limit, List<PointD> points)
		{
			List<PointD> list = new List<PointD>();
			for (int i = 0; i < points.Count; i++)
			{
				PointD current = points[i];
				PointD next = ((i != points.Count - 1) ? points[i + 1] : points[0]);
				if (current.GetX() >= limit)
				{
					list.Add(current);
				}
				if ((current.GetX() < limit && next.GetX() > limit) || (current.GetX() > limit && next.GetX() < limit))
				{
					if (current.GetY() == next.GetY())
					{
						list.Add(new PointD(limit, current.GetY()));
					}
					else
					{
						PointD item = IntersectAtX(limit, current, next);
						list.Add(item);
					}
				}
			}
			return list;
		}

		/// <summary>
		/// Used only for edges that strictly cross x, so their x values differ and GetLine does not
		/// divide by zero.
		/// </summary>
		private static PointD IntersectAtX(double x, PointD start, PointD end)
		{
			GetLine(start, end, out var slope, out var intercept);
			PointD point = new PointD();
			point.SetX(x);
			point.SetY(slope * x + intercept);
			return point;
		}

		/// <summary>
		/// An edge that strictly crosses y has differing y values, and callers handle the vertical
		/// case first, so the slope is finite and non-zero.
		/// </summary>
		private static PointD IntersectAtY(double y, PointD start, PointD end)
		{
			GetLine(start, end, out var slope, out var intercept);
			PointD point = new PointD();
			point.SetX((y - intercept) / slope);
			point.SetY(y);
			return point;
		}

		/// <summary>
		/// Line y = slope*x + intercept through both points, with intercept = (y1*x2 - y2*x1)/(x2 -
		/// x1); the x values must differ.
		/// </summary>
		private static void GetLine(PointD start, PointD end, out double slope, out double intercept)
		{
			slope = (end.GetY() - start.GetY()) / (end.GetX() - start.GetX());
			intercept = (start.GetY() * end.GetX() - end.GetY() * start.GetX()) / (end.GetX() - start.GetX());
		}
	}
}

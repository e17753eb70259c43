/*
 * Intersects the page outline, which is the unit square mapped through a matrix, with an
 * axis-aligned rectangle given by its minimum and maximum corners. The page quad then goes through
 * four single-edge passes, one per rectangle side, and each pass keeps the inside vertices and
 * inserts crossing points in order. The remnant is rotated into page axes, reduced to its min/max
 * box and rotated back. Only ClipSegmentToPage is reachable from outside.
 */
using System;
using System.Collections.Generic;
using GARSALIX.Components.PDFView4NET;

namespace PdfRendering2 {
    internal class PageRegionClipper
    {
        private PageRegionClipper() { }

        /// <summary>
        /// pdfShape must be the rectangle's minimum corner and pdfBoundingRect its maximum, because
        /// the clip passes read index 1 as the upper limits and index 0 as the lower. Returns four
        /// corners, or null when no clipped points remain.
        /// </summary>
        internal static PDFPoint[] ClipSegmentToPage(PDFPoint pdfShape, PDFPoint pdfBoundingRect, PDFMatrix matrix)
        {
            PDFPoint[] reducedPoly = null;

            PDFPoint[] pagePoints = GetPageCorners(matrix);
            PDFPoint[] bboxPoints = new PDFPoint[] { pdfShape, pdfBoundingRect };
            PDFPoint[] reducedBBox = ClipPolygon(bboxPoints, pagePoints);
            if (reducedBBox.Length > 0)
                reducedPoly = GetAlignedBoundingBox(reducedBBox, matrix);

            return reducedPoly;
        }

        private static PDFPoint[] GetPageCorners(PDFMatrix matrix)
        {
            // Transforms in place: points and corners are the same array, so returning corners
            // returns the mapped points. Example: a matrix scaling by 600 and 800 yields (0,0),
            // (600,0), (600,800) and (0,800).
            PDFPoint[] corners = new PDFPoint[] { new PDFPoint(0.0, 0.0), new PDFPoint(1.0, 0.0), new PDFPoint(1.0, 1.0), new PDFPoint(0.0, 1.0) };
            PDFPoint[] points = corners;
            for (int i = 0; i < points.Length; i++)
            {
                points[i] = matrix.TransformPoint(points[i]);
            }
            return corners;
        }

        private static PDFPoint[] GetAlignedBoundingBox(PDFPoint[] points, PDFMatrix matrix)
        {

            PDFPoint centerPDFPoint = GetCenter(points);
            // GetRotationAngle gives the direction of the matrix's x axis in radians within [0,
            // 2π). Rotating by 360 minus that angle in degrees turns the axis back to horizontal;
            // for example, 90 becomes a 270° turn.
            double angle = matrix.GetRotationAngle() * 180.0 / Math.PI;
            PDFMatrix matrix1 = new PDFMatrix();
            // Multiply applies its argument before the existing transform, so matrix1 rotates each
            // point about the origin and then shifts it by minus the center.
            matrix1.Translate(-centerPDFPoint.X, -centerPDFPoint.Y);
            matrix1.Rotate((double)(((double)360) - angle));
            matrix1.TransformPoints(points);
            // These starting extremes assume every coordinate lies within ±999999.
            double minX = 999999d;
            double minY = 999999d;
            double maxX = -999999d;
            double maxY = -999999d;
            for (int i = 0; i < points.Length; i++)
            {
                if (minX > points[i].X)
                {
                    minX = points[i].X;
                }
                if (minY > points[i].Y)
                {
                    minY = points[i].Y;
                }
                if (maxX < points[i].X)
                {
                    maxX = points[i].X;
                }
                if (maxY < points[i].Y)
                {
                    maxY = points[i].Y;
                }
            }
            // The box is axis-aligned only in the rotated frame, and its corners follow the same
            // order as the page corners.
            points = new PDFPoint[] { new PDFPoint(minX, minY), new PDFPoint(maxX, minY), new PDFPoint(maxX, maxY), new PDFPoint(minX, maxY) };
            PDFMatrix matrix2 = new PDFMatrix();
            // This composes as adding the center and then rotating by angle, which is the exact
            // inverse of matrix1, so the corners land back in the input coordinates.
            matrix2.Rotate((double)angle);
            matrix2.Translate(centerPDFPoint.X, centerPDFPoint.Y);
            matrix2.TransformPoints(points);
            return points;
        }

        /// <summary>
        /// Averages the vertices instead of computing an area centroid. An empty array would give
        /// NaN, which ClipSegmentToPage avoids by checking the length first.
        /// </summary>
        private static PDFPoint GetCenter(PDFPoint[] points)
        {
            PDFPoint centerPDFPoint = new PDFPoint(0.0, 0.0);
            for (int i = 0; i < points.Length; i++)
            {
                centerPDFPoint.X += points[i].X;
                centerPDFPoint.Y += points[i].Y;
            }
            centerPDFPoint.X /= (double)points.Length;
            centerPDFPoint.Y /= (double)points.Length;
            return centerPDFPoint;
        }

        private static PDFPoint[] ClipPolygon(PDFPoint[] boundingRect, PDFPoint[] polygon)
        {
            // Each pass takes the previous pass's output, so the vertex count can grow or drop to
            // zero. Once the list is empty, the later passes also return empty.
            List<PDFPoint> result = ClipMaxY(boundingRect[1].Y,new List<PDFPoint>(polygon));
            result = ClipMaxX(boundingRect[1].X, result);
            result = ClipMinY(boundingRect[0].Y, result);
            result = ClipMinX(boundingRect[0].X, result);
            return result.ToArray();
        }

        private static List<PDFPoint> ClipMaxY(double limit, List<PDFPoint> points)
        {
            List<PDFPoint> result = new List<PDFPoint>();
            for (int i = 0; i < points.Count; i++)
            {
                PDFPoint current = points[i];
                // The last vertex pairs with the first, which closes the polygon.
                PDFPoint next = (i == (points.Count - 1)) ? points[0] : points[i + 1];
                // A vertex exactly on the limit counts as inside, and a crossing point is added
                // only when the edge strictly straddles the limit, so touching edges add no
                // duplicates. Example with limit 5: the edge (0,0) to (10,10) keeps (0,0) and adds
                // (5,5).
                if (current.Y <= limit)
                {
                    result.Add(current);
                }
                if (((current.Y < limit) && (next.Y > limit)) || ((current.Y > limit) && (next.Y < limit)))
                {
                    // A vertical edge has no finite slope, so its crossing is taken directly at
                    // the edge's x.
                    if (current.X == next.X)
                        result.Add(new PDFPoint(current.X, limit));
                    else
                    {
                        PDFPoint intersection = IntersectAtY(limit, current, next);
                        result.Add(intersection);
                    }
                }
            }
            return result;
        }

        private static List<PDFPoint> ClipMaxX(double limit, List<PDFPoint> points)
        {
            List<PDFPoint> result = new List<PDFPoint>();
            for (int i = 0; i < points.Count; i++)
            {
                PDFPoint current = points[i];
                PDFPoint next = (i == (points.Count - 1)) ? points[0] : points[i + 1];
                if (current.X <= limit)
                {
                    result.Add(current);
                }
                if (((current.X < limit) && (next.X > limit)) || ((current.X > limit) && (next.X < limit)))
                {
                    if (current.Y == next.Y)
                        result.Add(new PDFPoint(limit, current.Y));
                    else
                    {
                        PDFPoint intersection = IntersectAtX(limit, current, next);
                        result.Add(intersection);
                    }
                }
            }
            return result;
        }

        private static List<PDFPoint> ClipMinY(double limit, List<PDFPoint> points)
        {
            List<PDFPoint> result = new List<PDFPoint>();
            for (int i = 0; i < points.Count; i++)
            {
                PDFPoint current = points[i];
                PDFPoint next = (i == (points.Count - 1)) ? points[0] : points[i + 1];
                // Mirrors ClipMaxY but keeps the points whose Y is at or above the limit.
                if (current.Y >= limit)
                {
                    result.Add(current);
                }
                if (((current.Y > limit) && (next.Y < limit)) || ((current.Y < limit) && (next.Y > limit)))
                {
                    if (current.X == next.X)
                        result.Add(new PDFPoint(current.X, limit));
                    else
                    {
                        PDFPoint intersection = IntersectAtY(limit, current, next);
                        result.Add(intersection);
                    }
                }
            }
            return result;
        }

        private static List<PDFPoint> ClipMinX(double limit, List<PDFPoint> points)
        {
            List<PDFPoint> result = new List<PDFPoint>();
            for (int i = 0; i < points.Count; i++)
            {
                PDFPoint current = points[i];
                PDFPoint next = (i == (points.Count - 1)) ? points[0] : points[i + 1];
                // Mirrors ClipMaxX but keeps the points whose X is at or above the limit.
                if (current.X >= limit)
                {
                    result.Add(current);
                }
                if (((current.X < limit) && (next.X > limit)) || ((current.X > limit) && (next.X < limit)))
                {
                    if (current.Y == next.Y)
                        result.Add(new PDFPoint(limit, current.Y));
                    else
                    {
                        PDFPoint intersection = IntersectAtX(limit, current, next);
                        result.Add(intersection);
                    }
                }
            }
            return result;
        }

        private static PDFPoint IntersectAtX(double x, PDFPoint start, PDFPoint end)
        {
            double slope, offset;
            GetLineCoefficients(start, end, out slope, out offset);
            PDFPoint point = new PDFPoint();
            point.X = x;
            point.Y = (slope * x) + offset;
            return point;
        }

        private static PDFPoint IntersectAtY(double y, PDFPoint start, PDFPoint end)
        {
            PDFPoint point = new PDFPoint();
            double A, B;
            GetLineCoefficients(start, end, out A, out B);
            // The slope is never zero here, because a horizontal edge never strictly straddles a y
            // limit and the callers handle vertical edges themselves.
            point.X = (y - B) / A;
            point.Y = y;
            return point;
        }

        private static void GetLineCoefficients(PDFPoint start, PDFPoint end, out double slope, out double offset)
        {
            // Gives the line y = slope·x + offset through both points, with offset being start.Y −
            // slope·start.X over a single denominator. Example: (0,2) and (4,10) give slope 2 and
            // offset (2·4 − 10·0)/4 = 2.
            slope = (end.Y - start.Y) / (end.X - start.X);
            offset = ((start.Y * end.X) - (end.Y * start.X)) / (end.X - start.X);
        }
    }

}

/*
 * Records path segments as double arrays whose first element is an operation code, then replays
 * them into a System.Drawing GraphicsPath or into text with M, L, C and z tokens. Codes are -1
 * close, 0 move, 1 line, 2 to 4 cubic variants, 5 rectangle, 6 quadratic, 7 relative move, 8
 * relative line, 9 relative cubic and 10 figure start. Codes 7 to 9 carry offsets from the current
 * point, so both replays track a running current point and depend on list order. A separate pen
 * position is folded into the next relative move only.
 */
namespace Geometry
{
    using System;
    using System.Collections;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Globalization;
    using System.Text;

    using App.Cmap;

    internal class PathBuilder
    {
        /// <summary>
        /// Pending offset that the next RelativeMoveTo adds once and then resets to the origin; no
        /// other method reads it.
        /// </summary>
        private PointD penPosition;
        /// <summary>
        /// Ordered list of double[] segments; element 0 is the code and the array length depends on
        /// it, e.g. 3 for moves and lines, 5 for code 6, 7 for code 9.
        /// </summary>
        private ArrayList segments;

        public PathBuilder()
        {
            // The list must exist before MoveTo runs; the initial move to (0,0) gives every path a
            // start point, and a first explicit MoveTo overwrites it instead of adding a second
            // move.
            this.segments = new ArrayList();
            this.MoveTo(0.0, 0.0);
            this.penPosition = new PointD(0.0, 0.0);
        }

        /// <summary>
        /// Returns the live list, not a copy, so changes made through it are seen by later replays.
        /// </summary>
        public ArrayList Segments()
        {
            return this.segments;
        }

        /// <summary>
        /// Holds only the code; both replays look at nothing else for it.
        /// </summary>
        public void CloseSubpath()
        {
            double[] segment = new double[] { -1.0 };
            this.segments.Add(segment);
        }

        /// <summary>
        /// Consecutive moves collapse: when the last segment is a move its coordinates are
        /// overwritten in place. Example: MoveTo(1,2) then MoveTo(3,4) leaves one [0, 3, 4]; a line
        /// in between keeps both moves.
        /// </summary>
        public void MoveTo(double x, double y)
        {
            double[] segment = null;
            bool reuseLast = false;
            if (this.segments.Count > 0)
            {
                segment = (double[])this.segments[this.segments.Count - 1];

                if (segment[0] == 0.0)
                    reuseLast = true;
                else
                    segment = new double[3];
            }
            else
                segment = new double[3];

            segment[0] = 0.0;
            segment[1] = x;
            segment[2] = y;

            if (!reuseLast)
                this.segments.Add(segment);
        }

        public void LineTo(double x, double y)
        {
            double[] segment = new double[3];
            segment[0] = 1.0;
            segment[1] = x;
            segment[2] = y;
            this.segments.Add(segment);
        }

        /// <summary>
        /// Records a quadratic segment: (x1, y1) is the single control point and (x2, y2) the end
        /// point; both replays raise it to a cubic.
        /// </summary>
        public void CurveToV(double x1, double y1, double x2, double y2)
        {
            double[] segment = new double[5];
            segment[0] = 6.0;
            segment[1] = x1;
            segment[2] = y1;
            segment[3] = x2;
            segment[4] = y2;
            this.segments.Add(segment);
        }

        /// <summary>
        /// The coordinates pass through float here, so only single precision is kept.
        /// </summary>
        public void SetPenPosition(double x, double y)
        {
            this.penPosition.SetX((float)x);
            this.penPosition.SetY((float)y);
        }

        /// <summary>
        /// The stored offset already includes the pen position, e.g. pen (5,0) and
        /// RelativeMoveTo(1,2) store (6,2); resetting the pen afterwards keeps later relative moves
        /// from being shifted again.
        /// </summary>
        public void RelativeMoveTo(double dx, double dy)
        {
            double[] segment = new double[3];
            segment[0] = 7.0;
            segment[1] = dx + this.penPosition.GetX();
            segment[2] = dy + this.penPosition.GetY();
            this.segments.Add(segment);
            this.penPosition.SetX(0.0);
            this.penPosition.SetY(0.0);
        }

        /// <summary>
        /// The offset is measured from the current point reached during replay, not from the pen
        /// position.
        /// </summary>
        public void RelativeLineTo(double dx, double dy)
        {
            double[] segment = new double[3];
            segment[0] = 8.0;
            segment[1] = dx;
            segment[2] = dy;
            this.segments.Add(segment);
        }

        /// <summary>
        /// Offsets are chained: each control point and the end point are relative to the previous
        /// point, not to the segment's start.
        /// </summary>
        public void CurveTo(double dx1, double dy1, double dx2, double dy2, double dx3, double dy3)
        {
            double[] segment = new double[7];
            segment[0] = 9.0;
            segment[1] = dx1;
            segment[2] = dy1;
            segment[3] = dx2;
            segment[4] = dy2;
            segment[5] = dx3;
            segment[6] = dy3;
            this.segments.Add(segment);
        }

        /// <summary>
        /// Unlike MoveTo this never merges with the previous segment, so it always adds a figure
        /// start.
        /// </summary>
        public void StartFigure(double x, double y)
        {
            double[] segment = new double[3];
            segment[0] = 10.0;
            segment[1] = x;
            segment[2] = y;
            this.segments.Add(segment);
        }

        /// <summary>
        /// Replays the list into a new GraphicsPath; currentX and currentY hold the point that
        /// relative codes and curve starts are measured from, and segments with an unrecognised
        /// code are skipped.
        /// </summary>
        public GraphicsPath ToGraphicsPath()
        {
            double currentX = 0.0;
            double currentY = 0.0;
            GraphicsPath path = new GraphicsPath();
            for (int i = 0; i < this.segments.Count; i++)
            {
                double[] segment = (double[])this.segments[i];
                if (segment[0] == -1.0)
                {
                    path.CloseFigure();
                }
                // Codes 10 and 0 both open a new figure and move the current point without
                // drawing.
                if (segment[0] == 10.0)
                {
                    path.StartFigure();
                    currentX = segment[1];
                    currentY = segment[2];
                }
                if (segment[0] == 0.0)
                {
                    path.StartFigure();
                    currentX = segment[1];
                    currentY = segment[2];
                }
                if (segment[0] == 1.0)
                {
                    // A line ending at the current point is dropped, so zero-length lines add
                    // nothing.
                    if ((currentX != segment[1]) || (currentY != segment[2]))
                    {
                        path.AddLine((float)currentX, (float)currentY, (float)segment[1], (float)segment[2]);
                        currentX = segment[1];
                        currentY = segment[2];
                    }
                }
                if (segment[0] == 2.0)
                {
                    path.AddBezier((float)currentX, (float)currentY, (float)segment[1], (float)segment[2], (float)segment[3],
                        (float)segment[4], (float)segment[5], (float)segment[6]);
                    currentX = segment[5];
                    currentY = segment[6];
                }
                if (segment[0] == 3.0)
                {
                    // Code 3 uses the current point as the first control point.
                    path.AddBezier((float)currentX, (float)currentY, (float)currentX, (float)currentY, (float)segment[1], (float)segment[2],
                        (float)segment[3], (float)segment[4]);
                    currentX = segment[3];
                    currentY = segment[4];
                }
                if (segment[0] == 4.0)
                {
                    // Code 4 uses the end point as the second control point.
                    path.AddBezier((float)currentX, (float)currentY, (float)segment[1], (float)segment[2], (float)segment[3],
                        (float)segment[4], (float)segment[3], (float)segment[4]);
                    currentX = segment[3];
                    currentY = segment[4];
                }
                if (segment[0] == 6.0)
                {
                    // Quadratic to cubic: each cubic control point lies two thirds of the way from
                    // an end point toward the quadratic control point. Example: current (0,0),
                    // control (3,3), end (6,0) give (2,2) and (4,2).
                    double x = currentX + (((2.0 * (segment[1] - currentX)) / 3.0));
                    double y = currentY + (((2.0 * (segment[2] - currentY)) / 3.0));
                    double x1 = segment[1] + ((1.0 * (segment[3] - segment[1])) / 3.0);
                    double y1 = segment[2] + ((1.0 * (segment[4] - segment[2])) / 3.0);
                    path.AddBezier((float)currentX, (float)currentY, (float)x, (float)y, (float)x1, (float)y1, (float)segment[3],
                        (float)segment[4]);
                    currentX = segment[3];
                    currentY = segment[4];
                }
                if (segment[0] == 5.0)
                {
                    // A negative width or height moves the origin and flips the sign, and the
                    // normalized values are written back into the stored segment; after a
                    // rectangle the current point returns to the origin.
                    if (segment[3] < 0.0)
                    {
                        segment[1] += segment[3];
                        segment[3] = -segment[3];
                    }
                    if (segment[4] < 0.0)
                    {
                        segment[2] += segment[4];
                        segment[4] = -segment[4];
                    }
                    RectangleF rect = new RectangleF((float)segment[1], (float)segment[2], (float)segment[3],
                        (float)segment[4]);
                    path.AddRectangle(rect);
                    currentX = 0.0;
                    currentY = 0.0;
                }
                if (segment[0] == 7.0)
                {
                    // A relative move closes the figure before it unless the previous segment is
                    // also a relative move, and opens a new figure unless the next one is, so a
                    // run of relative moves just adds up its offsets.
                    if (i > 0)
                    {
                        double[] previous = (double[])this.segments[i - 1];
                        if (previous[0] != 7.0)
                        {
                            path.CloseFigure();
                        }
                    }
                    if (i + 1 < this.segments.Count)
                    {
                        double[] next = (double[])this.segments[i + 1];
                        if (next[0] != 7.0)
                        {
                            path.StartFigure();
                        }
                    }
                    currentX += segment[1];
                    currentY += segment[2];
                }
                if (segment[0] == 8.0)
                {
                    path.AddLine((float)currentX, (float)currentY, (float)(currentX + segment[1]), (float)(currentY + segment[2]));
                    currentX += segment[1];
                    currentY += segment[2];
                }
                if (segment[0] == 9.0)
                {
                    // Example: from (10,10) with offsets (1,0), (1,0), (1,0) the controls are
                    // (11,10) and (12,10) and the end is (13,10).
                    path.AddBezier((float)currentX, (float)currentY, (float)((currentX + segment[1])), (float)((currentY + segment[2])),
                        (float)(((currentX + segment[1]) + segment[3])), (float)((currentY + segment[2]) + segment[4]),
                        (float)(((currentX + segment[1]) + segment[3]) + segment[5]), (float)((currentY + segment[2]) + segment[4] + segment[6]));
                    currentX = (currentX + segment[1]) + segment[3] + segment[5];
                    currentY = (currentY + segment[2]) + segment[4] + segment[6];
                }
            }
            return path;
        }

        /// <summary>
        /// Writes the same path as text, with every coordinate shifted by (offsetX, offsetY) and
        /// printed with up to six decimals in the invariant culture. The closed flag keeps a second
        /// z from being written before anything else is drawn, and unlike ToGraphicsPath
        /// zero-length lines are kept.
        /// </summary>
        internal string ToPdfPath(double offsetX, double offsetY)
        {
            double currentX = 0.0;
            double currentY = 0.0;
            bool closed = false;
            StringBuilder builder = new StringBuilder();
            for (int i = 0; i < this.segments.Count; i++)
            {
                double[] segment = (double[])this.segments[i];
                if ((segment[0] == -1.0) && !closed)
                {
                    builder.Append("z ");
                    closed = true;
                }
                if (segment[0] == 10.0)
                {
                    currentX = segment[1];
                    currentY = segment[2];
                    StringBuilder target = builder;
                    IFormatProvider culture = CultureInfo.InvariantCulture;
                    string format = "M {0:0.######} {1:0.######} ";
                    object[] args = new object[] { currentX + offsetX, currentY + offsetY };
                    target.AppendFormat(culture, format, args);
                    closed = false;
                }
                if (segment[0] == 0.0)
                {
                    currentX = segment[1];
                    currentY = segment[2];
                    StringBuilder target = builder;
                    IFormatProvider culture = CultureInfo.InvariantCulture;
                    string format = "M {0:0.######} {1:0.######} ";
                    object[] args = new object[] { currentX + offsetX, currentY + offsetY };
                    target.AppendFormat(culture, format, args);
                    closed = false;
                }
                if (segment[0] == 1.0)
                {
                    currentX = segment[1];
                    currentY = segment[2];
                    StringBuilder target = builder;
                    IFormatProvider culture = CultureInfo.InvariantCulture;
                    string format = "L {0:0.######} {1:0.######} ";
                    object[] args = new object[] { currentX + offsetX, currentY + offsetY };
                    target.AppendFormat(culture, format, args);
                    closed = false;
                }
                if (segment[0] == 2.0)
                {
                    StringBuilder target = builder;
                    IFormatProvider culture = CultureInfo.InvariantCulture;
                    string format = "C {0:0.######} {1:0.######} {2:0.######} {3:0.######} {4:0.######} {5:0.######} ";
                    // Code 2 writes its stored points directly; codes 3 and 4 below reuse the
                    // current point or the end point as a control, as ToGraphicsPath does.
                    object[] args = new object[] { segment[1] + offsetX, segment[2] + offsetY, segment[3] + offsetX, segment[4] + offsetY, segment[5] + offsetX, segment[6] + offsetY };
                    target.AppendFormat(culture, format, args);
                    currentX = segment[5];
                    currentY = segment[6];
                    closed = false;
                }
                if (segment[0] == 3.0)
                {
                    StringBuilder target = builder;
                    IFormatProvider culture = CultureInfo.InvariantCulture;
                    string format = "C {0:0.######} {1:0.######} {2:0.######} {3:0.######} {4:0.######} {5:0.######} ";
                    object[] args = new object[] { currentX + offsetX, currentY + offsetY, segment[1] + offsetX, segment[2] + offsetY, segment[3] + offsetX, segment[4] + offsetY };
                    target.AppendFormat(culture, format, args);
                    currentX = segment[3];
                    currentY = segment[4];
                    closed = false;
                }
                if (segment[0] == 4.0)
                {
                    StringBuilder target = builder;
                    IFormatProvider culture = CultureInfo.InvariantCulture;
                    string format = "C {0:0.######} {1:0.######} {2:0.######} {3:0.######} {4:0.######} {5:0.######} ";
                    object[] args = new object[] { segment[1] + offsetX, segment[2] + offsetY, segment[3] + offsetX, segment[4] + offsetY, segment[3] + offsetX, segment[4] + offsetY };
                    target.AppendFormat(culture, format, args);
                    currentX = segment[3];
                    currentY = segment[4];
                    closed = false;
                }
                if (segment[0] == 6.0)
                {
                    double controlX1 = currentX + ((2.0 * (segment[1] - currentX)) / 3.0);
                    double controlY1 = currentY + ((2.0 * (segment[2] - currentY)) / 3.0);
                    double controlX2 = segment[1] + ((1.0 * (segment[3] - segment[1])) / 3.0);
                    double controlY2 = segment[2] + ((1.0 * (segment[4] - segment[2])) / 3.0);
                    StringBuilder target = builder;
                    IFormatProvider culture = CultureInfo.InvariantCulture;
                    string format = "C {0:0.######} {1:0.######} {2:0.######} {3:0.######} {4:0.######} {5:0.######} ";
                    object[] args = new object[] { controlX1 + offsetX, controlY1 + offsetY, controlX2 + offsetX, controlY2 + offsetY, segment[3] + offsetX, segment[4] + offsetY };
                    target.AppendFormat(culture, format, args);
                    currentX = segment[3];
                    currentY = segment[4];
                    closed = false;
                }
                if (segment[0] == 7.0)
                {
                    // The offset is applied before the close test so the following M writes the
                    // new point; a relative move that is last in the list always writes an M.
                    currentX += segment[1];
                    currentY += segment[2];
                    if (i > 0)
                    {
                        double[] previous = (double[])this.segments[i - 1];
                        if ((previous[0] != 7.0) && !closed)
                        {
                            builder.Append("z ");
                            closed = true;
                        }
                    }
                    if (i + 1 < this.segments.Count)
                    {
                        double[] next = (double[])this.segments[i + 1];
                        if (next[0] != 7.0)
                        {
                            StringBuilder target = builder;
                            IFormatProvider culture = CultureInfo.InvariantCulture;
                            string format = "M {0:0.######} {1:0.######} ";
                            object[] args = new object[] { currentX + offsetX, currentY + offsetY };
                            target.AppendFormat(culture, format, args);
                            closed = false;
                        }
                    }
                    else
                    {
                        StringBuilder target = builder;
                        IFormatProvider culture = CultureInfo.InvariantCulture;
                        string format = "M {0:0.######} {1:0.######} ";
                        object[] args = new object[] { currentX + offsetX, currentY + offsetY };
                        target.AppendFormat(culture, format, args);
                        closed = false;
                    }
                }
                if (segment[0] == 8.0)
                {
                    currentX += segment[1];
                    currentY += segment[2];
                    StringBuilder target = builder;
                    IFormatProvider culture = CultureInfo.InvariantCulture;
                    string format = "L {0:0.######} {1:0.######} ";
                    object[] args = new object[] { currentX + offsetX, currentY + offsetY };
                    target.AppendFormat(culture, format, args);
                    closed = false;
                }
                if (segment[0] == 9.0)
                {
                    StringBuilder target = builder;
                    IFormatProvider culture = CultureInfo.InvariantCulture;
                    string format = "C {0:0.######} {1:0.######} {2:0.######} {3:0.######} {4:0.######} {5:0.######} ";
                    // Same chained offsets as in ToGraphicsPath, each point measured from the one
                    // before it.
                    object[] args = new object[] { (currentX + segment[1]) + offsetX, (currentY + segment[2]) + offsetY, (((currentX + segment[1]) + segment[3]) + offsetX), (((currentY + segment[2]) + segment[4]) + offsetY), ((((currentX + segment[1]) + segment[3]) + segment[5]) + offsetX), ((((currentY + segment[2]) + segment[4]) + segment[6]) + offsetY) };
                    target.AppendFormat(culture, format, args);
                    currentX = (currentX + segment[1]) + segment[3] + segment[5];
                    currentY = (currentY + segment[2]) + segment[4] + segment[6];
                    closed = false;
                }
            }
            return builder.ToString();
        }

        /// <summary>
        /// Text form without any offset.
        /// </summary>
        public override string ToString()
        {
            return this.ToPdfPath(0.0, 0.0);
        }
    }
}

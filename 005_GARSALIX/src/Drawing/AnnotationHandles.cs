/*
 * Draws, locates and hit-tests the eight square resize handles around an annotation, and maps each
 * handle to a mouse cursor. DrawHandlesWithMask paints the handles on a Graphics surface from a
 * rectangle whose Y grows downward. GetHandleRectangles builds the same ring of handles in PDF
 * page coordinates, where LLY is the bottom edge, so that HitTestHandle can find which handle
 * holds a point. HitTestHandle turns the handle index into a ResizeHandle value, shifted for page
 * rotation, and GetHandleCursor turns that value into a cursor. In hit testing, Line and Measure
 * annotations have only two handles, one at each end of their /L line.
 */
using GARSALIX.Components.PDFEngine.PDFObjects;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Drawing
{
	internal class AnnotationHandles
	{
		/// <summary>
		/// Side length of each handle square. It sizes both the drawn squares and the hit-test
		/// rectangles in GetHandleRectangles, but the line-end handles there use a fixed ±3
		/// instead.
		/// </summary>
		private static double handleSize = 7.0;

		/// <summary>
		/// Draws all eight handles, because 255 sets every mask bit.
		/// </summary>
		internal static void DrawHandles(Graphics graphics, RectangleF bounds)
		{
			AnnotationHandles.DrawHandlesWithMask(graphics, bounds, 255);
		}

		/// <summary>
		/// Each mask bit selects one handle, going clockwise from the top-left corner: 128
		/// top-left, 64 top-middle, 32 top-right, 16 right-middle, 8 bottom-right, 4 bottom-middle,
		/// 2 bottom-left, 1 left-middle. For example, mask 136 (128+8) draws only the top-left and
		/// bottom-right corners. Y grows downward here, so y is the top edge.
		/// </summary>
		internal static void DrawHandlesWithMask(Graphics graphics, RectangleF bounds, int mask)
		{
			float x = bounds.X;
			float y = bounds.Y;
			float width = bounds.Width;
			float height = bounds.Height;
			if ((mask & 128) == 128)
			{
				graphics.FillRectangle(Brushes.Black, x, y, (float)AnnotationHandles.handleSize, (float)AnnotationHandles.handleSize);
			}
			if ((mask & 64) == 64)
			{
				// Middle handles are centred on the edge, so with x 0, width 100 and size 7 the
				// square starts at 46.5.
				graphics.FillRectangle(Brushes.Black, (float)((double)(x + width / 2f) - AnnotationHandles.handleSize / 2.0), y, (float)AnnotationHandles.handleSize, (float)AnnotationHandles.handleSize);
			}
			if ((mask & 32) == 32)
			{
				// Right and bottom handles start handleSize-1 in from the far edge, so each square
				// reaches one unit past that edge. With x 0, width 100 and size 7, the square
				// spans 94 to 101.
				graphics.FillRectangle(Brushes.Black, x + width - (float)AnnotationHandles.handleSize + 1f, y, (float)AnnotationHandles.handleSize, (float)AnnotationHandles.handleSize);
			}
			if ((mask & 16) == 16)
			{
				graphics.FillRectangle(Brushes.Black, x + width - (float)AnnotationHandles.handleSize + 1f, y + height / 2f - (float)AnnotationHandles.handleSize / 2f, (float)AnnotationHandles.handleSize, (float)AnnotationHandles.handleSize);
			}
			if ((mask & 8) == 8)
			{
				graphics.FillRectangle(Brushes.Black, x + width - (float)AnnotationHandles.handleSize + 1f, y + height - (float)AnnotationHandles.handleSize + 1f, (float)AnnotationHandles.handleSize, (float)AnnotationHandles.handleSize);
			}
			if ((mask & 4) == 4)
			{
				graphics.FillRectangle(Brushes.Black, x + width / 2f - (float)AnnotationHandles.handleSize / 2f, y + height - (float)AnnotationHandles.handleSize + 1f, (float)AnnotationHandles.handleSize, (float)AnnotationHandles.handleSize);
			}
			if ((mask & 2) == 2)
			{
				graphics.FillRectangle(Brushes.Black, x, y + height - (float)AnnotationHandles.handleSize + 1f, (float)AnnotationHandles.handleSize, (float)AnnotationHandles.handleSize);
			}
			if ((mask & 1) == 1)
			{
				graphics.FillRectangle(Brushes.Black, x, y + height / 2f - (float)AnnotationHandles.handleSize / 2f, (float)AnnotationHandles.handleSize, (float)AnnotationHandles.handleSize);
			}
		}

		/// <summary>
		/// Returns defaultCursor for any value not listed, such as ResizeHandle.None. Opposite
		/// corners share a diagonal cursor (TopLeft and BottomRight both get SizeNWSE), and
		/// opposite edges share a straight one.
		/// </summary>
		internal static Cursor GetHandleCursor(ResizeHandle handle, Cursor defaultCursor)
		{
			Cursor result = defaultCursor;
			switch (handle)
			{
			case ResizeHandle.Move:
				result = Cursors.SizeAll;
				break;
			case ResizeHandle.Left:
				result = Cursors.SizeWE;
				break;
			case ResizeHandle.TopLeft:
				result = Cursors.SizeNWSE;
				break;
			case ResizeHandle.Top:
				result = Cursors.SizeNS;
				break;
			case ResizeHandle.TopRight:
				result = Cursors.SizeNESW;
				break;
			case ResizeHandle.Right:
				result = Cursors.SizeWE;
				break;
			case ResizeHandle.BottomRight:
				result = Cursors.SizeNWSE;
				break;
			case ResizeHandle.Bottom:
				result = Cursors.SizeNS;
				break;
			case ResizeHandle.BottomLeft:
				result = Cursors.SizeNESW;
				break;
			case ResizeHandle.Cross:
				result = Cursors.Cross;
				break;
			case ResizeHandle.Hand:
				result = Cursors.Hand;
				break;
			}
			return result;
		}

		/// <summary>
		/// Returns None when the point misses the annotation. Returns Move when it hits but the
		/// annotation cannot be resized or no handle contains the point. Otherwise returns the
		/// handle under the point. The point is compared directly with rectangles built from
		/// GetBoundingRectangle or /L, so it must be in that same space.
		/// </summary>
		internal static ResizeHandle HitTestHandle(GARSALIX.Components.PDFView4NET.PDFPoint point, GARSALIX.Components.PDFView4NET.Annotations.PDFAnnotation annotation, GARSALIX.Components.PDFView4NET.PDFPageRotation rotation)
		{
			annotation.GetBoundingRectangle();
			bool canResize = annotation.CanResize();
			ResizeHandle result = ResizeHandle.None;
			if (annotation.HitTest(point.X, point.Y))
			{
				result = ResizeHandle.Move;
				if (canResize)
				{
					GARSALIX.Components.PDFView4NET.PDFRectangle[] handles = AnnotationHandles.GetHandleRectangles(annotation, 0);
					if (annotation.Type != GARSALIX.Components.PDFView4NET.Annotations.PDFAnnotationType.Measure && annotation.Type != GARSALIX.Components.PDFView4NET.Annotations.PDFAnnotationType.Line)
					{
						// The loop does not stop at the first match, so where handles overlap on a
						// small annotation, the one with the higher index wins.
						for (int i = 0; i < handles.Length; i++)
						{
							if (handles[i].Contains(point.X, point.Y))
							{
								// Handle index i (0 left-middle, clockwise to 7 bottom-left)
								// becomes enum value i+2 on an upright page, and each 90-degree
								// step moves two places round the ring of eight. For example,
								// handle 1 gives 3 at 0 degrees, 5 at 90, 7 at 180 and 9 at 270.
								switch (rotation)
								{
								case GARSALIX.Components.PDFView4NET.PDFPageRotation.Rotate0Degrees:
									result = (ResizeHandle)(i + 2);
									break;
								case GARSALIX.Components.PDFView4NET.PDFPageRotation.Rotate90Degrees:
									result = (ResizeHandle)((i + 2) % 8 + 2);
									break;
								case GARSALIX.Components.PDFView4NET.PDFPageRotation.Rotate180Degrees:
									result = (ResizeHandle)((i + 4) % 8 + 2);
									break;
								case GARSALIX.Components.PDFView4NET.PDFPageRotation.Rotate270Degrees:
									result = (ResizeHandle)((i + 6) % 8 + 2);
									break;
								}
							}
						}
					}
					else
					{
						// Line and Measure annotations expose only their two end points. Handle 1
						// holds the first point of /L and is reported as TopLeft; handle 5 holds
						// the second and is reported as BottomRight. No rotation is applied to
						// either.
						if (handles[1].Contains(point.X, point.Y))
						{
							result = ResizeHandle.TopLeft;
						}
						else
						{
							if (handles[5].Contains(point.X, point.Y))
							{
								result = ResizeHandle.BottomRight;
							}
						}
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Builds eight handle rectangles in PDF coordinates, where ury is the top edge, indexed
		/// clockwise from the left-middle handle: 0 left-middle, 1 top-left, 2 top-middle, 3
		/// top-right, 4 right-middle, 5 bottom-right, 6 bottom-middle, 7 bottom-left. Each sits
		/// inside the bounding box, flush with its edges.
		/// </summary>
		private static GARSALIX.Components.PDFView4NET.PDFRectangle[] GetHandleRectangles(GARSALIX.Components.PDFView4NET.Annotations.PDFAnnotation annotation, int mode)
		{
			GARSALIX.Components.PDFView4NET.PDFRectangle[] handles = new GARSALIX.Components.PDFView4NET.PDFRectangle[8];
			if (annotation.Type != GARSALIX.Components.PDFView4NET.Annotations.PDFAnnotationType.Measure)
			{
				if (annotation.Type != GARSALIX.Components.PDFView4NET.Annotations.PDFAnnotationType.Line)
				{
					GARSALIX.Components.PDFView4NET.PDFRectangle bounds = annotation.GetBoundingRectangle();
					double llx = bounds.LLX;
					double lly = bounds.LLY;
					double width = bounds.Width;
					double height = bounds.Height;
					double urx = llx + width;
					double ury = lly + height;
					handles[0] = new GARSALIX.Components.PDFView4NET.PDFRectangle(llx, lly + height / 2.0 - AnnotationHandles.handleSize / 2.0, llx + AnnotationHandles.handleSize, lly + height / 2.0 + AnnotationHandles.handleSize / 2.0);
					handles[1] = new GARSALIX.Components.PDFView4NET.PDFRectangle(llx, ury - AnnotationHandles.handleSize, llx + AnnotationHandles.handleSize, ury);
					handles[2] = new GARSALIX.Components.PDFView4NET.PDFRectangle(llx + width / 2.0 - AnnotationHandles.handleSize / 2.0, ury - AnnotationHandles.handleSize, llx + width / 2.0 + AnnotationHandles.handleSize / 2.0, ury);
					handles[3] = new GARSALIX.Components.PDFView4NET.PDFRectangle(urx - AnnotationHandles.handleSize, ury - AnnotationHandles.handleSize, urx, ury);
					handles[4] = new GARSALIX.Components.PDFView4NET.PDFRectangle(urx - AnnotationHandles.handleSize, lly + height / 2.0 - AnnotationHandles.handleSize / 2.0, urx, lly + height / 2.0 + AnnotationHandles.handleSize / 2.0);
					handles[5] = new GARSALIX.Components.PDFView4NET.PDFRectangle(urx - AnnotationHandles.handleSize, lly, urx, lly + AnnotationHandles.handleSize);
					handles[6] = new GARSALIX.Components.PDFView4NET.PDFRectangle(llx + width / 2.0 - AnnotationHandles.handleSize / 2.0, lly, llx + width / 2.0 + AnnotationHandles.handleSize / 2.0, lly + AnnotationHandles.handleSize);
					handles[7] = new GARSALIX.Components.PDFView4NET.PDFRectangle(llx, lly, llx + AnnotationHandles.handleSize, lly + AnnotationHandles.handleSize);
					return handles;
				}
			}
			// Line and Measure annotations fall through to here. Their /L array holds the two end
			// points as x1 y1 x2 y2, and each point gets a 6-unit square centred on it, in slots 1
			// and 5. The other slots are all-zero placeholders so the array still has eight
			// entries.
			double[] points = null;
			PdfArray line = annotation.GetCosDictionary()["/L"] as PdfArray;
			if (line != null)
			{
				points = line.method_16();
			}
			double x1 = points[0];
			double y1 = points[1];
			double x2 = points[2];
			double y2 = points[3];
			handles[0] = new GARSALIX.Components.PDFView4NET.PDFRectangle(0.0, 0.0, 0.0, 0.0);
			handles[1] = new GARSALIX.Components.PDFView4NET.PDFRectangle(x1 - 3.0, y1 - 3.0, x1 + 3.0, y1 + 3.0);
			handles[2] = new GARSALIX.Components.PDFView4NET.PDFRectangle(0.0, 0.0, 0.0, 0.0);
			handles[3] = new GARSALIX.Components.PDFView4NET.PDFRectangle(0.0, 0.0, 0.0, 0.0);
			handles[4] = new GARSALIX.Components.PDFView4NET.PDFRectangle(0.0, 0.0, 0.0, 0.0);
			handles[5] = new GARSALIX.Components.PDFView4NET.PDFRectangle(x2 - 3.0, y2 - 3.0, x2 + 3.0, y2 + 3.0);
			handles[6] = new GARSALIX.Components.PDFView4NET.PDFRectangle(0.0, 0.0, 0.0, 0.0);
			handles[7] = new GARSALIX.Components.PDFView4NET.PDFRectangle(0.0, 0.0, 0.0, 0.0);
			return handles;
		}
	}
}

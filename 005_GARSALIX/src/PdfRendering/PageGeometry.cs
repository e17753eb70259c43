/*
 * Converts between display pixels and PDF page coordinates, and builds page transforms for GDI+
 * drawing, for rotations of 0, ±90, ±180 and ±270 degrees. Page boxes, rotation and resources are
 * read from a page dictionary and, if absent there, from its /Parent chain; MarkVisited stops a
 * /Parent cycle. SetupPageGraphics calls ApplyPageTransform, which reads the crop box and rotation
 * and then runs ApplyGraphicsTransform and ApplyMatrixTransform. Boxes are four numbers in the
 * order left, bottom, right, top.
 */
using App.Pdf;
using GARSALIX.Components.PDFEngine.PDFObjects;
using GARSALIX.Components.PDFView4NET;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;

namespace PdfRendering
{
	internal class PageGeometry
	{
		/// <summary>
		/// Measures the pixel offset from the display edge that shows the page-box origin, then
		/// scales it by 72 / resolution / zoom. Example at rotation 0, resolution 144 and zoom 1: a
		/// Top of 20, a Height of 1584 and a point.Y of 20 give offsetY = 1584, which is 792 points
		/// above pageBox[1]. Any other rotation leaves both offsets at 0, so the result is the box
		/// origin.
		/// </summary>
		internal static PDFPoint DisplayToPagePoint(PDFPoint point, DisplayRectangle displayRect, double resolution, double zoom, int rotation, double[] pageBox)
		{
			PDFPoint result = new PDFPoint(0.0, 0.0);
			double offsetX = 0.0;
			double offsetY = 0.0;
			if (rotation == 0)
			{
				offsetX = point.X - displayRect.Left;
				offsetY = displayRect.Top + displayRect.Height - point.Y;
			}
			if (rotation == 90 || rotation == -270)
			{
				offsetX = point.Y - displayRect.Top;
				offsetY = point.X - displayRect.Left;
			}
			if (rotation == 180 || rotation == -180)
			{
				offsetX = displayRect.Left + displayRect.Width - point.X;
				offsetY = point.Y - displayRect.Top;
			}
			if (rotation == -90 || rotation == 270)
			{
				offsetX = displayRect.Top + displayRect.Height - point.Y;
				offsetY = displayRect.Left + displayRect.Width - point.X;
			}
			result.X = offsetX * 72.0 / resolution / zoom + pageBox[0];
			result.Y = offsetY * 72.0 / resolution / zoom + pageBox[1];
			return result;
		}

		/// <summary>
		/// Inverse of DisplayToPagePoint: the page offset from the box origin is scaled by zoom *
		/// resolution / 72, then shifted by the display rectangle's Left and Top. Example: zoom 2,
		/// resolution 72 and point.X = pageBox[0] + 10 give left = 20 + Left at rotation 0.
		/// </summary>
		internal static PDFPoint PagePointToDisplay(PDFPoint point, DisplayRectangle displayRect, double resolution, double zoom, int rotation, double[] pageBox)
		{
			PDFPoint result = new PDFPoint(0.0, 0.0);
			double left = 0.0;
			double top = 0.0;
			double boxWidth = pageBox[2] - pageBox[0];
			double boxHeight = pageBox[3] - pageBox[1];
			if (rotation == 0)
			{
				left = zoom * (point.X - pageBox[0]) * resolution / 72.0;
				top = zoom * (boxHeight - (point.Y - pageBox[1])) * resolution / 72.0;
			}
			if (rotation == 90 || rotation == -270)
			{
				left = zoom * (point.Y - pageBox[1]) * resolution / 72.0;
				top = zoom * (point.X - pageBox[0]) * resolution / 72.0;
			}
			if (rotation == 180 || rotation == -180)
			{
				left = zoom * (boxWidth - point.X + pageBox[0]) * resolution / 72.0;
				top = zoom * (point.Y - pageBox[1]) * resolution / 72.0;
			}
			if (rotation == -90 || rotation == 270)
			{
				left = zoom * (boxHeight - point.Y + pageBox[1]) * resolution / 72.0;
				top = zoom * (boxWidth - point.X + pageBox[0]) * resolution / 72.0;
			}
			left += displayRect.Left;
			top += displayRect.Top;
			// Adding 0.5 before the int cast rounds the value to a whole pixel for non-negative
			// coordinates.
			result.X = (int)(left + 0.5);
			result.Y = (int)(top + 0.5);
			return result;
		}

		/// <summary>
		/// Example: 144 pixels at resolution 144 and zoom 2 give 72 * 1 / 2 = 36 points.
		/// </summary>
		internal static double ConvertToPoints(double value, double resolution, double zoom)
		{
			value = (72.0 * (value / resolution) / zoom);
			return value;
		}

		/// <summary>
		/// Converts a rectangle whose y is measured down from the top of the unrotated view into a
		/// page box in the order left, bottom, right, top, offset by the page-box origin. At ±90
		/// and ±270, width and height swap. Example at rotation 0 with a box of [0,0,612,792] and
		/// x=10, y=20, width=100, height=50: the result is [10,722,110,772].
		/// </summary>
		internal static double[] ComputeRotatedBox(double x, double y, double width, double height, double[] pageBox, int rotation)
		{
			double left = 0.0;
			double bottom = 0.0;
			double right = 0.0;
			double top = 0.0;
			double boxLeft = pageBox[0];
			double boxBottom = pageBox[1];
			double boxRight = pageBox[2];
			double boxTop = pageBox[3];
			double boxHeight = boxTop - boxBottom;
			double boxWidth = boxRight - boxLeft;
			if (rotation == 0)
			{
				left = x;
				bottom = boxHeight - y - height;
				right = left + width;
				top = bottom + height;
			}
			if (rotation == 90 || rotation == -270)
			{
				left = y;
				bottom = x;
				right = left + height;
				top = bottom + width;
			}
			if (rotation == 180 || rotation == -180)
			{
				left = boxWidth - (x + width);
				bottom = y;
				right = left + width;
				top = bottom + height;
			}
			if (rotation == 270 || rotation == -90)
			{
				left = boxWidth - (y + height);
				bottom = boxHeight - (x + width);
				right = left + height;
				top = bottom + width;
			}
			double[] array = new double[]
			{
				left + boxLeft,
				bottom + boxBottom,
				right + boxLeft,
				top + boxBottom
			};
			return array;
		}

		/// <summary>
		/// Matches by reference with a linear scan. Returns false when the node was already seen,
		/// which ends the /Parent walks in the callers.
		/// </summary>
		private static bool MarkVisited(List<PdfDictionary> visited, PdfDictionary node)
		{
			for (int i = 0; i < visited.Count; i++)
			{
				if (object.ReferenceEquals(visited[i], node))
				{
					return false;
				}
			}
			visited.Add(node);
			return true;
		}

		/// <summary>
		/// The box is clamped to the media box of the starting page, and that media box is read
		/// before the walk changes page.
		/// </summary>
		internal static double[] GetCropBox(PdfDictionary page)
		{
			double[] mediaBox = PageGeometry.GetMediaBox(page);
			PdfArray boxArray = null;
			List<PdfDictionary> visited = new List<PdfDictionary>();
			while (page != null && PageGeometry.MarkVisited(visited, page))
			{
				// At each level, /CropBox comes before /MediaBox, so a page's own /MediaBox wins
				// over an ancestor's /CropBox.
				boxArray = (page["/CropBox"] as PdfArray);
				if (boxArray == null)
				{
					boxArray = (page["/MediaBox"] as PdfArray);
				}
				if (boxArray != null)
				{
					break;
				}
				page = page.method_15("/Parent", null);
			}
			double[] box = null;
			if (boxArray != null)
			{
				box = boxArray.method_17().method_1();
			}
			// A missing box or one with fewer than four numbers falls back to the media box, which
			// can be null.
			if (box == null || box.Length < 4)
			{
				return mediaBox;
			}
			// Swapping corners makes left <= right and bottom <= top before the clamp.
			if (box[0] > box[2])
			{
				double swap = box[0];
				box[0] = box[2];
				box[2] = swap;
			}
			if (box[1] > box[3])
			{
				double swap2 = box[1];
				box[1] = box[3];
				box[3] = swap2;
			}
			if (mediaBox == null)
			{
				return box;
			}
			if (box[0] < mediaBox[0])
			{
				box[0] = mediaBox[0];
			}
			if (box[1] < mediaBox[1])
			{
				box[1] = mediaBox[1];
			}
			if (box[2] > mediaBox[2])
			{
				box[2] = mediaBox[2];
			}
			if (box[3] > mediaBox[3])
			{
				box[3] = mediaBox[3];
			}
			return box;
		}

		/// <summary>
		/// Returns null when no node in the /Parent chain has a /MediaBox with at least four
		/// numbers.
		/// </summary>
		internal static double[] GetMediaBox(PdfDictionary page)
		{
			PdfArray boxArray = null;
			List<PdfDictionary> visited = new List<PdfDictionary>();
			while (page != null && PageGeometry.MarkVisited(visited, page))
			{
				boxArray = (page["/MediaBox"] as PdfArray);
				if (boxArray != null)
				{
					break;
				}
				page = page.method_15("/Parent", null);
			}
			double[] box = null;
			if (boxArray != null)
			{
				box = boxArray.method_17().method_1();
			}
			if (box == null || box.Length < 4)
			{
				return null;
			}
			if (box[0] > box[2])
			{
				double swap = box[0];
				box[0] = box[2];
				box[2] = swap;
			}
			if (box[1] > box[3])
			{
				double swap2 = box[1];
				box[1] = box[3];
				box[3] = swap2;
			}
			return box;
		}

		internal static int GetRotation(PdfDictionary page)
		{
			int rotation = 0;
			PdfNumber rotateNumber = null;
			List<PdfDictionary> visited = new List<PdfDictionary>();
			while (page != null && PageGeometry.MarkVisited(visited, page))
			{
				rotateNumber = (page["/Rotate"] as PdfNumber);
				if (rotateNumber != null)
				{
					break;
				}
				page = page.method_15("/Parent", null);
			}
			if (rotateNumber != null)
			{
				// The cast truncates a fractional /Rotate. Without any /Rotate the result is 0.
				rotation = (int)rotateNumber.Value;
			}
			return rotation;
		}

		/// <summary>
		/// Returns an empty array when /Contents is neither a single stream nor an array. Each part
		/// is decoded with its /Filter, read with a default of "".
		/// </summary>
		internal static byte[] GetContentBytes(PdfDictionary page)
		{
			byte[] data = null;
			MemoryStream memoryStream = new MemoryStream();
			PdfObject2 stream = page["/Contents"] as PdfObject2;
			if (stream != null)
			{
				data = StreamDecoder.smethod_17(stream.method_12(), stream.method_4().method_12("/Filter", ""));
				if (data != null)
				{
					memoryStream.Write(data, 0, data.Length);
				}
			}
			else
			{
				PdfArray contentArray = page["/Contents"] as PdfArray;
				if (contentArray != null)
				{
					for (int i = 0; i < contentArray.method_3(); i++)
					{
						stream = (contentArray[i] as PdfObject2);
						if (stream.method_12() != null)
						{
							byte[] rawData = stream.method_12();
							string filter = stream.method_4().method_12("/Filter", "");
							data = StreamDecoder.smethod_17(rawData, filter);
							if (data != null)
							{
								memoryStream.Write(data, 0, data.Length);
								// A space between concatenated streams keeps a token at the end of
								// one stream from joining the first token of the next.
								memoryStream.WriteByte(32);
							}
						}
					}
				}
			}
			data = memoryStream.ToArray();
			memoryStream.Close();
			memoryStream = null;
			return data;
		}

		/// <summary>
		/// Runs the same sequence of steps as ApplyMatrixTransform, applied to a PDFMatrix.
		/// </summary>
		internal static void ApplyPageMatrix(double left, double bottom, double right, double top, int rotation, PDFMatrix matrix)
		{
			if (rotation == 0)
			{
				matrix.Translate((float)(-left), (float)top);
			}
			PDFMatrix m = new PDFMatrix(1.0, 0.0, 0.0, -1.0, 0.0, 0.0);
			matrix.Multiply(m);
			if (rotation == 90 || rotation == -270)
			{
				matrix.Translate(-bottom, left);
				matrix.Rotate(-90.0);
			}
			if (rotation == 180 || rotation == -180)
			{
				matrix.Translate(right, bottom);
				matrix.Rotate(180.0);
			}
			if (rotation == 270 || rotation == -90)
			{
				matrix.Translate(top, -right);
				matrix.Rotate(90.0);
			}
		}

		internal static void ApplyPageTransform(PdfDictionary page, Graphics graphics)
		{
			double[] box = PageGeometry.GetCropBox(page);
			if (box == null)
			{
				box = new double[]
				{
					0.0,
					0.0,
					612.0,
					792.0
				};
			}
			// Reads /Rotate through GetRotation, which also looks at
			// ancestors.
			int rotation = PageGeometry.GetRotation(page);
			PageGeometry.ApplyGraphicsTransform(box[0], box[1], box[2], box[3], rotation, graphics);
		}

		/// <summary>
		/// Graphics.Transform returns a copy, so the changed matrix must be assigned back to take
		/// effect.
		/// </summary>
		internal static void ApplyGraphicsTransform(double left, double bottom, double right, double top, int rotation, Graphics graphics)
		{
			Matrix transform = graphics.Transform;
			PageGeometry.ApplyMatrixTransform(left, bottom, right, top, rotation, transform);
			graphics.Transform = transform;
		}

		/// <summary>
		/// Every step is prepended, so a point goes through the last step first. At rotation 0, the
		/// flip and then the translation send (x, y) to (x - left, top - y), which puts the box's
		/// top-left corner at (0,0). At 90, the sequence rotate, translate, flip sends (x, y) to (y
		/// - bottom, x - left), which matches PagePointToDisplay.
		/// </summary>
		internal static void ApplyMatrixTransform(double left, double bottom, double right, double top, int rotation, Matrix matrix)
		{
			if (rotation == 0)
			{
				matrix.Translate((float)(-left), (float)top);
			}
			Matrix flip = new Matrix(1f, 0f, 0f, -1f, 0f, 0f);
			matrix.Multiply(flip, MatrixOrder.Prepend);
			if (rotation == 90 || rotation == -270)
			{
				matrix.Translate((float)(-bottom), (float)left, MatrixOrder.Prepend);
				matrix.Rotate(-90f, MatrixOrder.Prepend);
			}
			if (rotation == 180 || rotation == -180)
			{
				matrix.Translate((float)right, (float)bottom, MatrixOrder.Prepend);
				matrix.Rotate(180f, MatrixOrder.Prepend);
			}
			if (rotation == 270 || rotation == -90)
			{
				matrix.Translate((float)top, (float)(-right), MatrixOrder.Prepend);
				matrix.Rotate(90f, MatrixOrder.Prepend);
			}
		}

		internal static void SetupPageGraphics(Graphics graphics, Point offset, double zoomPercent, PdfDictionary page)
		{
			// Point units make one drawing unit 1/72 inch, so the page transform works in PDF
			// units.
			graphics.PageUnit = GraphicsUnit.Point;
			graphics.SmoothingMode = SmoothingMode.AntiAlias;
			double x = offset.X;
			double y = offset.Y;

			if (x != 0 || y != 0)
			{
				// The offset is in device pixels and is converted to points. Example: 96 pixels at
				// 96 DPI become 72 points.
				x = x * 72.0 / graphics.DpiX;
				y = y * 72.0 / graphics.DpiY;

				graphics.TranslateTransform((float)x, (float)y, MatrixOrder.Prepend);
			}

			// Applied after the offset is prepended, so points are page-transformed, then scaled,
			// then offset. A zoomPercent of 150 scales by 1.5.
			graphics.ScaleTransform((float)zoomPercent / 100f, (float)zoomPercent / 100f, MatrixOrder.Prepend);
			PageGeometry.ApplyPageTransform(page, graphics);
		}

		/// <summary>
		/// The page's own /Resources comes first and each ancestor is merged behind it, so nearer
		/// entries win. With no parent, the page's /Resources, which may be null, is returned
		/// unchanged.
		/// </summary>
		internal static PdfDictionary GetMergedResources(PdfDictionary page)
		{
			PdfDictionary resourcesCombined = page.method_15("/Resources", null);

			PdfDictionary parent = page.method_15("/Parent", null);
			List<PdfDictionary> visited = new List<PdfDictionary>();
			// Adding the page first stops the walk if a /Parent points back to it.
			visited.Add(page);
			while (parent != null && PageGeometry.MarkVisited(visited, parent))
			{
				PdfDictionary parentResources = parent.method_15("/Resources", null);
				resourcesCombined = ResourceMerger.MergeResources(resourcesCombined, parentResources);
				parent = parent.method_15("/Parent", null);
			}
			return resourcesCombined;
		}
	}
}

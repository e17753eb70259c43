/*
 * Keeps a cached, rasterized copy of one annotation's normal appearance so a page viewer can draw
 * it, frame it and drag it. RebuildAppearance parses the appearance stream into the shared
 * operators list, using a clip matrix that maps the /BBox onto the /Rect size. It also records
 * that size in appearanceWidth and appearanceHeight, which RenderBuffer later divides by.
 * RenderBuffer replays the operators into a PixelBuffer sized from zoom and DPI.
 * UpdateLocationAndSize and ResizeAnnotation maintain the pixel rectangle, relative to the page
 * origin, that every drawing method uses. ResizeAnnotation also writes geometry back to the
 * annotation.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using GARSALIX.Components.PDFEngine.PDFObjects;
using GARSALIX.Components.PDFView4NET;
using GARSALIX.Components.PDFView4NET.Annotations;
using GARSALIX.Components.PDFView4NET.Forms;
using PdfRendering;
using PdfRendering2;
using Drawing;

namespace AnnotationRendering
{
	internal class AnnotationView : IDisposable
	{
		/// <summary>
		/// The operators list starts empty, so the first RebuildAppearance call always parses the
		/// appearance stream.
		/// </summary>
		internal AnnotationView(PDFAnnotation annotation, PageViewer pageViewer)
		{
			this.annotation = annotation;
			this.pageViewer = pageViewer;
			operators = new List<OperatorParser>();
			resized = false;
			visible = true;
		}

		internal PDFAnnotation Annotation
		{
			get
			{
				return this.annotation;
			}
		}

		internal void SetVisible(bool value)
		{
			visible = value;
		}

		internal Point GetLocation()
		{
			return location;
		}

		internal Size GetSize()
		{
			return size;
		}

		/// <summary>
		/// Returns at once for a zero-width or zero-height /Rect. A reload disposes the cached
		/// operators so they are parsed again; otherwise parsing happens only while the list is
		/// empty. For example, /Rect [100 200 300 250] gives width 200 and height 50.
		/// </summary>
		internal void RebuildAppearance(Hashtable resourceCache, Hashtable sharedCache, bool reload)
		{
			PdfArray rectArray = annotation.GetCosDictionary().GetArrayValue("/Rect", null);
			double[] rect = rectArray.ToDoubleArray();
			double width = Math.Abs(rect[2] - rect[0]);
			double height = Math.Abs(rect[3] - rect[1]);
			if (width == 0.0 || height == 0.0)
			{
				return;
			}
			if (reload)
			{
				for (int i = 0; i < this.operators.Count; i++)
				{
					this.operators[i].Dispose();
				}
				this.operators.Clear();
			}
			if (this.operators.Count == 0)
			{
				PdfObject2 appearance = annotation.GetNormalAppearanceStream();
				// When no normal appearance exists, the annotation is asked to create one and the
				// stream is read again; if it is still null, nothing is parsed.
				if (appearance == null)
				{
					annotation.CreateAppearance();
					appearance = annotation.GetNormalAppearanceStream();
				}
				if (appearance != null)
				{
					PdfDictionary resources = appearance.GetDictionary().GetDictionaryValue("/Resources", null);
					PdfGraphicsState state = new PdfGraphicsState();
					// A missing /Matrix falls back to the identity matrix [1 0 0 1 0 0].
					PdfArray matrixArray = appearance.GetDictionary().GetArrayValue("/Matrix", new PdfArray(new double[]
					{
						1.0,
						0.0,
						0.0,
						1.0,
						0.0,
						0.0
					}));
					PDFMatrix matrix = new PDFMatrix(matrixArray.ToDoubleArray());
					double angle = MatrixHelper.GetMatrixAngle(matrix);
					this.appearanceWidth = width;
					this.appearanceHeight = height;
					PdfArray bboxArray = appearance.GetDictionary().GetArrayValue("/BBox", null);
					double[] bbox = bboxArray.ToDoubleArray();
					// For an unrotated identity matrix, the translation moves the BBox lower-left
					// corner to the origin.
					if (angle == 0.0 && matrix.IsIdentity())
					{
						matrix.Translate(-bbox[0], -bbox[1]);
					}
					PDFPoint[] corners = new PDFPoint[]
					{
						new PDFPoint(bbox[0], bbox[1]),
						new PDFPoint(bbox[2], bbox[3])
					};
					// The BBox corners are transformed so the scale is computed from the size the
					// matrix actually produces. For example, BBox 0 0 100 25 with a 200 by 50 rect
					// gives scaleX 2 and scaleY 2.
					matrix.TransformPoints(corners);
					double bboxWidth = Math.Abs(corners[1].X - corners[0].X);
					double bboxHeight = Math.Abs(corners[1].Y - corners[0].Y);
					double scaleX = width / bboxWidth;
					double scaleY = height / bboxHeight;
					PDFMatrix appearanceMatrix = new PDFMatrix();
					appearanceMatrix.Scale(scaleX, scaleY);
					appearanceMatrix.Multiply(matrix);
					// The combined scale and appearance matrix is placed in the graphics state
					// handed to the content renderer.
					state.SetClipMatrix(appearanceMatrix);
					this.operators = new List<OperatorParser>();
					// The renderer appends the parsed operators to this.operators; the renderer is
					// disposed, but the operators are kept for RenderBuffer.
					ContentStreamRenderer renderer = new ContentStreamRenderer(appearance.GetStreamData(), true, resources, resourceCache, sharedCache, state, this.operators);
					renderer.ProcessContent();
					renderer.Dispose();
				}
			}
		}

		/// <summary>
		/// Zoom arrives as a percentage; PDF units (72 per inch) are converted to pixels, and
		/// adding 0.5 rounds non-negative values. For example, zoom 150, Left 100 and dpiX 96 give
		/// 1.5*100*96/72 = 200.
		/// </summary>
		internal void UpdateLocationAndSize(double zoom, double dpiX, double dpiY)
		{
			zoom /= 100.0;
			DisplayRectangle displayRectangle = this.annotation.DisplayRectangle;
			this.location = new Point((int)((zoom * displayRectangle.Left * dpiX / 72.0) + 0.5), (int)((zoom * displayRectangle.Top * dpiY / 72.0) + 0.5));
			this.size = new Size((int)((zoom * displayRectangle.Width * dpiX / 72.0) + 0.5), (int)((zoom * displayRectangle.Height * dpiY / 72.0) + 0.5));
		}

		/// <summary>
		/// Redraws only when forced or when no buffer exists yet. A degenerate BBox, or a rect side
		/// above 32000 points, returns early and leaves the earlier buffer in place.
		/// </summary>
		internal void RenderBuffer(double zoom, float dpiX, float dpiY, bool force)
		{
			zoom /= 100.0;
			if (this.buffer == null)
			{
				force = true;
			}
			if (force)
			{
				PdfPageRenderer renderer = new PdfPageRenderer(this.operators, 1.0, 0.0, false, false);
				PdfObject2 appearance = this.annotation.GetNormalAppearanceStream();
				if (appearance != null)
				{
					PdfArray bboxArray = appearance.GetDictionary().GetArrayValue("/BBox", null);
					if (bboxArray != null)
					{
						double[] bbox = bboxArray.ToDoubleArray();
						double bboxWidth = Math.Abs(bbox[2] - bbox[0]);
						double bboxHeight = Math.Abs(bbox[3] - bbox[1]);
						if (bboxWidth == 0.0 || bboxHeight == 0.0)
						{
							return;
						}
						PdfArray rectArray = this.annotation.GetCosDictionary().GetArrayValue("/Rect", null);
						double[] rect = rectArray.ToDoubleArray();
						double rectWidth = Math.Abs(rect[2] - rect[0]);
						double rectHeight = Math.Abs(rect[3] - rect[1]);
						if (rectWidth <= 32000.0 && rectHeight <= 32000.0)
						{
							// The previous buffer is disposed before the new pixel size is worked
							// out.
							if (this.buffer != null)
							{
								this.buffer.Dispose();
							}
							int pixelWidth = (int)(zoom * rectWidth * (double)dpiX / 72.0 + 0.5);
							int pixelHeight = (int)(zoom * rectHeight * (double)dpiY / 72.0 + 0.5);
							// When either side exceeds 1500 pixels, zoom is recomputed so the
							// larger side becomes 1500, because 108000 = 1500*72. For example, a
							// 1000 by 200 rect at 96 dpi and zoom 2 would be 2667 px wide. zoomX =
							// 1.125 and zoomY = 5.625, so zoom becomes 1.125, giving 1500 by 300
							// pixels.
							if (pixelWidth > 1500 || pixelHeight > 1500)
							{
								double zoomX = 108000.0 / (rectWidth * (double)dpiX);
								double zoomY = 108000.0 / (rectHeight * (double)dpiY);
								zoom = Math.Min(zoomX, zoomY);
								pixelWidth = (int)(zoom * rectWidth * (double)dpiX / 72.0 + 0.5);
								pixelHeight = (int)(zoom * rectHeight * (double)dpiY / 72.0 + 0.5);
							}
							// A quarter-turn page rotation swaps the bitmap's width and height.
							if (this.annotation.Page.Rotation == PDFPageRotation.Rotate90Degrees || this.annotation.Page.Rotation == PDFPageRotation.Rotate270Degrees)
							{
								int swap = pixelWidth;
								pixelWidth = pixelHeight;
								pixelHeight = swap;
							}
							if (pixelWidth > 0 && pixelHeight > 0)
							{
								// A fill value of 0 makes every pixel fully transparent in ARGB,
								// so only drawn content shows.
								PixelBuffer newBuffer = new PixelBuffer(pixelWidth, pixelHeight, 0u);
								newBuffer.GetBitmap().SetResolution(dpiX, dpiY);
								Graphics graphics = Graphics.FromImage(newBuffer.GetBitmap());
								graphics.SmoothingMode = SmoothingMode.AntiAlias;
								graphics.PixelOffsetMode = PixelOffsetMode.HighQuality;
								// Drawing in points, with the bitmap resolution set to dpiX and
								// dpiY, makes one unit at zoom 1 match the pixel size computed
								// above.
								graphics.PageUnit = GraphicsUnit.Point;
								graphics.ScaleTransform((float)zoom, (float)zoom, MatrixOrder.Prepend);
								// Each rotation case flips or rotates PDF's bottom-up y axis into
								// the bitmap. For 0 degrees, translating by rectHeight and
								// negating y maps PDF y = 0 to the bitmap's bottom row.
								switch (this.annotation.Page.Rotation)
								{
								case PDFPageRotation.Rotate0Degrees:
								{
									graphics.TranslateTransform(0f, (float)rectHeight, MatrixOrder.Prepend);
									Matrix matrix = new Matrix(1f, 0f, 0f, -1f, 0f, 0f);
									graphics.MultiplyTransform(matrix, MatrixOrder.Prepend);
									matrix.Dispose();
									break;
								}
								case PDFPageRotation.Rotate90Degrees:
								{
									graphics.RotateTransform(90f);
									Matrix matrix = new Matrix(1f, 0f, 0f, -1f, 0f, 0f);
									graphics.MultiplyTransform(matrix, MatrixOrder.Prepend);
									matrix.Dispose();
									break;
								}
								case PDFPageRotation.Rotate180Degrees:
								{
									graphics.TranslateTransform((float)rectWidth, 0f, MatrixOrder.Prepend);
									Matrix matrix = new Matrix(-1f, 0f, 0f, 1f, 0f, 0f);
									graphics.MultiplyTransform(matrix, MatrixOrder.Prepend);
									matrix.Dispose();
									break;
								}
								case PDFPageRotation.Rotate270Degrees:
								{
									graphics.TranslateTransform((float)rectHeight, (float)rectWidth, MatrixOrder.Prepend);
									graphics.RotateTransform(90f);
									Matrix matrix = new Matrix(-1f, 0f, 0f, 1f, 0f, 0f);
									graphics.MultiplyTransform(matrix, MatrixOrder.Prepend);
									matrix.Dispose();
									break;
								}
								}
								// appearanceWidth and appearanceHeight hold the /Rect size from
								// the last parse. When /Rect has since changed, for example
								// through an uncommitted ResizeAnnotation, this ratio stretches
								// the cached operators without reparsing them.
								graphics.ScaleTransform((float)(rectWidth / this.appearanceWidth), (float)(rectHeight / this.appearanceHeight), MatrixOrder.Prepend);
								renderer.DrawItems(graphics, 0.0, 0.0, rectWidth, rectHeight);
								graphics.Dispose();
								this.buffer = newBuffer;
							}
						}
						else
						{
							return;
						}
					}
				}
				else if (this.buffer != null)
				{
					this.buffer.Dispose();
				}
				renderer.Dispose();
			}
		}

		internal void DrawWidget(Graphics graphics, int offsetX, int offsetY)
		{
			// The bitmap is stretched to the current pixel size. Any drawing exception is
			// swallowed, so one bad annotation does not stop the caller's paint pass.
			if (this.visible && this.buffer != null && this.buffer.GetBitmap() != null && this.annotation.IsVisible())
			{
				try
				{
					graphics.DrawImage(this.buffer.GetBitmap(), offsetX + this.location.X, offsetY + this.location.Y, this.size.Width, this.size.Height);
					PDFFieldWidget fieldWidget = this.Annotation as PDFFieldWidget;
					// Drop-down list fields get a painted button. The button is half the widget
					// height wide at the right edge, with a triangle from one third to two thirds
					// of the height. For a 120 by 20 widget, the button starts 110 px in and is 10
					// px wide.
					if (fieldWidget != null && fieldWidget.Field.Type == PDFFieldType.DropDownList)
					{
						graphics.SmoothingMode = SmoothingMode.AntiAlias;
						float width = (float)this.size.Width;
						float height = (float)this.size.Height;
						float margin = 0f;
						float buttonLeft = (float)offsetX + (float)this.location.X + width - height / 2f - margin;
						float buttonWidth = height / 2f;
						graphics.FillRectangle(SystemBrushes.Control, buttonLeft, (float)offsetY + (float)this.location.Y + margin, buttonWidth, height - 0f);
						PointF[] arrow = new PointF[]
						{
							new PointF(buttonLeft + buttonWidth / 4f, (float)offsetY + (float)this.location.Y + height / 3f),
							new PointF(buttonLeft + buttonWidth * 3f / 4f, (float)offsetY + (float)this.location.Y + height / 3f),
							new PointF(buttonLeft + buttonWidth / 2f, (float)offsetY + (float)this.location.Y + height * 2f / 3f)
						};
						graphics.FillPolygon(SystemBrushes.ControlText, arrow);
					}
				}
				catch
				{
				}
			}
		}

		internal void FillBounds(Graphics graphics, int offsetX, int offsetY, Color color)
		{
			if (this.visible && this.annotation.IsVisible())
			{
				using (SolidBrush solidBrush = new SolidBrush(color))
				{
					graphics.FillRectangle(solidBrush, offsetX + this.location.X, offsetY + this.location.Y, this.size.Width, this.size.Height);
				}
			}
		}

		internal void OutlineBounds(Graphics graphics, int offsetX, int offsetY, Color color)
		{
			if (this.visible && this.annotation.IsVisible())
			{
				using (Pen pen = new Pen(color, 1f))
				{
					graphics.DrawRectangle(pen, offsetX + this.location.X, offsetY + this.location.Y, this.size.Width, this.size.Height);
				}
			}
		}

		/// <summary>
		/// Lines and measure annotations are skipped. The other types get two dashed rectangles,
		/// the inner one inset by one pixel on every side.
		/// </summary>
		internal void DrawDashedFrame(Graphics graphics, int offsetX, int offsetY)
		{
			if (this.visible && this.annotation.Type != PDFAnnotationType.Measure && this.annotation.Type != PDFAnnotationType.Line && this.annotation.IsVisible())
			{
				using (Pen pen = new Pen(Color.Black, 1f))
				{
					pen.DashStyle = DashStyle.Dash;
					graphics.DrawRectangle(pen, offsetX + this.location.X, offsetY + this.location.Y, this.size.Width, this.size.Height);
					graphics.DrawRectangle(pen, offsetX + this.location.X + 1, offsetY + this.location.Y + 1, this.size.Width - 2, this.size.Height - 2);
				}
			}
		}

		/// <summary>
		/// Line and measure annotations get an 8 by 8 square centred on each endpoint, placed
		/// through the page viewer's point conversion rather than the cached rectangle. Other types
		/// get the handles that AnnotationHandles draws around the rectangle.
		/// </summary>
		internal void DrawEndpoints(Graphics graphics, int offsetX, int offsetY)
		{
			if (this.annotation.CanResize() && this.visible && this.annotation.IsVisible())
			{
				if (this.annotation.Type == PDFAnnotationType.Measure || this.annotation.Type == PDFAnnotationType.Line)
				{
					PDFMeasureAnnotation measureAnnotation = this.annotation as PDFMeasureAnnotation;
					double[] linePoints = null;
					// /L is read first; GetLinePoints on the measure annotation is reached only
					// when /L is absent.
					PdfArray lineArray = this.annotation.GetCosDictionary()["/L"] as PdfArray;
					if (lineArray != null)
					{
						linePoints = lineArray.ToDoubleArray();
					}
					else
					{
						linePoints = measureAnnotation.GetLinePoints(measureAnnotation.LineDirection);
					}
					double x = linePoints[0];
					double y = linePoints[1];
					double x2 = linePoints[2];
					double y2 = linePoints[3];
					Point point = this.pageViewer.PdfToDisplayPoint(new PDFPoint(x, y));
					Point point2 = this.pageViewer.PdfToDisplayPoint(new PDFPoint(x2, y2));
					graphics.FillRectangle(Brushes.Black, point.X - 4, point.Y - 4, 8, 8);
					graphics.FillRectangle(Brushes.Black, point2.X - 4, point2.Y - 4, 8, 8);
					return;
				}
				RectangleF bounds = new RectangleF((float)(offsetX + this.location.X), (float)(offsetY + this.location.Y), (float)this.size.Width, (float)this.size.Height);
				AnnotationHandles.DrawHandles(graphics, bounds);
			}
		}

		/// <summary>
		/// The pixel drag delta is first converted to a PDF size. For line and measure annotations,
		/// Move shifts both endpoints, TopLeft shifts the start point and BottomRight shifts the
		/// end point. Line points are applied at once, but measure points are applied only on
		/// commit.
		/// </summary>
		internal void ResizeAnnotation(ResizeHandle handle, int deltaX, int deltaY, bool commit)
		{
			PDFPoint startPoint = null;
			PDFPoint endPoint = null;
			PDFSize delta = this.pageViewer.DisplayToPdfSize(new Size(deltaX, deltaY));
			if (this.annotation.Type == PDFAnnotationType.Line || this.annotation.Type == PDFAnnotationType.Measure)
			{
				PDFLineAnnotation lineAnnotation = null;
				PDFMeasureAnnotation measureAnnotation = null;
				if (this.annotation.Type == PDFAnnotationType.Line)
				{
					lineAnnotation = (this.annotation as PDFLineAnnotation);
					startPoint = lineAnnotation.StartPoint;
					endPoint = lineAnnotation.EndPoint;
				}
				if (this.annotation.Type == PDFAnnotationType.Measure)
				{
					measureAnnotation = (this.annotation as PDFMeasureAnnotation);
					startPoint = measureAnnotation.StartPoint;
					endPoint = measureAnnotation.EndPoint;
				}
				switch (handle)
				{
				case ResizeHandle.Move:
					startPoint.X = startPoint.X + delta.Width;
					startPoint.Y = startPoint.Y + delta.Height;
					endPoint.X = endPoint.X + delta.Width;
					endPoint.Y = endPoint.Y + delta.Height;
					break;
				case ResizeHandle.TopLeft:
					startPoint.X = startPoint.X + delta.Width;
					startPoint.Y = startPoint.Y + delta.Height;
					break;
				case ResizeHandle.BottomRight:
					endPoint.X = endPoint.X + delta.Width;
					endPoint.Y = endPoint.Y + delta.Height;
					break;
				}
				if (this.annotation.Type == PDFAnnotationType.Line)
				{
					lineAnnotation.SetLinePoints(startPoint, endPoint);
					return;
				}
				if (commit)
				{
					measureAnnotation.SetLinePoints(startPoint, endPoint);
					return;
				}
			}
			else
			{
				// Other annotations adjust the cached pixel rectangle, keeping the edge opposite
				// the handle fixed. For example, Left with deltaX -10 moves location.X 10 px left
				// and widens size by 10. Move clears resized; every other handle sets it.
				switch (handle)
				{
				case ResizeHandle.None:
					return;
				case ResizeHandle.Move:
					// Polygon-like types also move their own vertices through ResizeByHandle.
					if (this.annotation.Type == PDFAnnotationType.Polygon || this.annotation.Type == PDFAnnotationType.PolyLine || this.annotation.Type == PDFAnnotationType.PolyMeasure)
					{
						this.annotation.ResizeByHandle(handle, (double)delta.Width, (double)delta.Height);
					}
					this.location.X = this.location.X + deltaX;
					this.location.Y = this.location.Y + deltaY;
					this.resized = false;
					break;
				case ResizeHandle.Left:
					this.location.X = this.location.X + deltaX;
					this.size.Width = this.size.Width - deltaX;
					this.resized = true;
					break;
				case ResizeHandle.TopLeft:
					this.location.X = this.location.X + deltaX;
					this.size.Width = this.size.Width - deltaX;
					this.location.Y = this.location.Y + deltaY;
					this.size.Height = this.size.Height - deltaY;
					this.resized = true;
					break;
				case ResizeHandle.Top:
					this.location.Y = this.location.Y + deltaY;
					this.size.Height = this.size.Height - deltaY;
					this.resized = true;
					break;
				case ResizeHandle.TopRight:
					this.size.Width = this.size.Width + deltaX;
					this.location.Y = this.location.Y + deltaY;
					this.size.Height = this.size.Height - deltaY;
					this.resized = true;
					break;
				case ResizeHandle.Right:
					this.size.Width = this.size.Width + deltaX;
					this.resized = true;
					break;
				case ResizeHandle.BottomRight:
					this.size.Width = this.size.Width + deltaX;
					this.size.Height = this.size.Height + deltaY;
					this.resized = true;
					break;
				case ResizeHandle.Bottom:
					this.size.Height = this.size.Height + deltaY;
					this.resized = true;
					break;
				case ResizeHandle.BottomLeft:
					this.size.Height = this.size.Height + deltaY;
					this.location.X = this.location.X + deltaX;
					this.size.Width = this.size.Width - deltaX;
					this.resized = true;
					break;
				}
				// Location is relative to the page, so the page origin is added before converting
				// the corners back to PDF coordinates.
				Point origin = this.pageViewer.GetPageOrigin();
				Point topLeft = new Point(origin.X + this.location.X, origin.Y + this.location.Y);
				Point origin2 = this.pageViewer.GetPageOrigin();
				Point bottomRight = new Point(origin2.X + this.location.X + this.size.Width, origin2.Y + this.location.Y + this.size.Height);
				startPoint = this.pageViewer.DisplayToPdfPoint(topLeft);
				endPoint = this.pageViewer.DisplayToPdfPoint(bottomRight);
				PDFRectangle value = new PDFRectangle(startPoint, endPoint);
				// A commit sets the annotation's rectangle through its property; otherwise only
				// the /Rect entry is overwritten, and RenderBuffer stretches to that.
				if (commit)
				{
					this.annotation.PDFRectangle = value;
					return;
				}
				if (this.annotation.Type != PDFAnnotationType.Line)
				{
					this.annotation.GetCosDictionary()["/Rect"] = value.GetCoordinates();
				}
			}
		}

		/// <summary>
		/// Frees the bitmap buffer and every parsed operator; the annotation and viewer are not
		/// disposed.
		/// </summary>
		public void Dispose()
		{
			if (this.buffer != null)
			{
				this.buffer.Dispose();
			}
			for (int i = 0; i < this.operators.Count; i++)
			{
				this.operators[i].Dispose();
			}
			this.operators.Clear();
		}

		private PageViewer pageViewer = null;

		private PDFAnnotation annotation = null;

		private bool resized = false;

		private bool visible = true;

		private List<OperatorParser> operators = null;

		private PixelBuffer buffer = null;

		/// <summary>
		/// Pixel position relative to the page origin, set by UpdateLocationAndSize and moved
		/// during drags.
		/// </summary>
		private Point location = Point.Empty;

		private Size size = Size.Empty;

		private double appearanceWidth = 0.0;

		private double appearanceHeight = 0.0;
	}
}

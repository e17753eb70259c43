/*
 * Replays a prepared list of drawing commands onto a GDI+ Graphics, skipping stroke and fill paths
 * whose transformed bounds fall outside the view rectangle given to Render. Each command is sent
 * by its operator kind to a stroke, fill, clip, image or text-path handler, and
 * SaveState/RestoreState commands push and pop Graphics states on a shared stack. Each drawing
 * handler captures the target's transform, prepends the command style's matrix, draws, and then
 * puts the captured transform back, so commands affect later ones only through clips and saved
 * states. Render must set the target and view before any handler runs, because the handlers read
 * those fields.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;

using App.Pdf;
using App.Cmap;
using App.GlyphData;
using Geometry;

namespace App.Transforms
{
	internal class MapRenderer : IDisposable
	{
		/// <summary>
		/// Set through ScaleImages; lets DrawImage downscale large inverted 1-bit images before
		/// drawing them.
		/// </summary>
		private bool scaleImages;

		/// <summary>
		/// Commands replayed in list order by Render; the caller's list is held by reference, so
		/// changes the caller makes to it show up in the next Render.
		/// </summary>
		private List<OperatorParser> commands;

		/// <summary>
		/// Copied into each style's IgnoreBlendMode just before a pen or brush is created from that
		/// style.
		/// </summary>
		private bool ignoreBlendMode;

		private bool extraOption;

		private Graphics graphics;

		/// <summary>
		/// Graphics states pushed by SaveState commands; RestoreState pops them in reverse order.
		/// </summary>
		private Stack<GraphicsState> savedStates;

		/// <summary>
		/// Corners of the visible area, in the space the style matrices map into; set on each
		/// Render and read by IsVisible and DrawImage.
		/// </summary>
		private PointD viewMin;

		private PointD viewMax;

		private bool disposed;

		public MapRenderer(List<OperatorParser> commandList, double width, double height, bool ignoreBlend, bool option)
		{
			extraOption = option;
			ignoreBlendMode = ignoreBlend;
			commands = commandList;
			savedStates = new Stack<GraphicsState>();
		}

		internal bool ScaleImages
		{
			set
			{
				scaleImages = value;
			}
		}

		/// <summary>
		/// Stores the target and the view corners in fields before replaying, because every handler
		/// reads them from there rather than from parameters.
		/// </summary>
		internal void Render(Graphics target, double minX, double minY, double maxX, double maxY)
		{
			graphics = target;
			viewMin = new PointD(minX, minY);
			viewMax = new PointD(maxX, maxY);
			for (int i = 0; i < commands.Count; i++)
			{
				ExecuteCommand(commands[i]);
			}
		}

		private void ExecuteCommand(OperatorParser command)
		{
			// Operator kinds without a case below are ignored.
			switch (command.Operator)
			{
				case CommandKind.TextPath:
					DoTextPath(command as PathCommand);
					break;
				case CommandKind.Image:
					// An exception while drawing an image is swallowed, so rendering goes on with
					// the next command.
					try
					{
						DrawImage(command as PageRenderJob);
					}
					catch
					{
					}
					break;
				case CommandKind.Stroke:
					DoStroke(command as PathCommand);
					break;
				case CommandKind.CloseStroke:
					DoCloseStroke(command as PathCommand);
					break;
				case CommandKind.Fill:
					DoFill(command as PathCommand);
					break;
				case CommandKind.FillEvenOdd:
					DoFillEvenOdd(command as PathCommand);
					break;
				case CommandKind.FillStroke:
					DoFillStroke(command as PathCommand);
					break;
				case CommandKind.FillStrokeEvenOdd:
					DoFillStrokeEvenOdd(command as PathCommand);
					break;
				case CommandKind.CloseFillStroke:
					DoCloseFillStroke(command as PathCommand);
					break;
				case CommandKind.CloseFillStrokeEvenOdd:
					DoCloseFillStrokeEvenOdd(command as PathCommand);
					break;
				case CommandKind.Clip:
					DoClip(command as PathCommand);
					break;
				case CommandKind.ClipEvenOdd:
					DoClipEvenOdd(command as PathCommand);
					break;
				case CommandKind.SaveState:
					SaveState();
					break;
				case CommandKind.RestoreState:
					RestoreState();
					break;
			}
		}

		private void SaveState()
		{
			savedStates.Push(graphics.Save());
		}

		private void RestoreState()
		{
			// A restore with no matching save is ignored instead of throwing on an empty stack.
			if (savedStates.Count > 0)
			{
				GraphicsState state = savedStates.Pop();
				graphics.Restore(state);
			}
		}

		/// <summary>
		/// Tests the path's box after transforming it, in the same space as the view. Example:
		/// bounds (0,0,10,10) under a matrix that scales by 2 and shifts x by 100 give a box from
		/// (100,0) to (120,20); with a view from (0,0) to (50,50), min X 100 is greater than 50, so
		/// the path is not visible.
		/// </summary>
		private bool IsVisible(AffineMatrix matrix, GraphicsPath path)
		{
			RectangleF bounds = path.GetBounds();
			PointD corner = matrix.TransformPoint(bounds.X, bounds.Y);
			PointD corner2 = matrix.TransformPoint(bounds.X + bounds.Width, bounds.Y + bounds.Height);
			// Only two opposite corners of the bounds are transformed; their componentwise min and
			// max form the box that is tested.
			PointD min = new PointD(Math.Min(corner.GetX(), corner2.GetX()), Math.Min(corner.GetY(), corner2.GetY()));
			PointD max = new PointD(Math.Max(corner.GetX(), corner2.GetX()), Math.Max(corner.GetY(), corner2.GetY()));
			if (min.GetX() > viewMax.GetX())
			{
				return false;
			}
			if (max.GetX() < viewMin.GetX())
			{
				return false;
			}
			if (min.GetY() > viewMax.GetY())
			{
				return false;
			}
			if (max.GetY() < viewMin.GetY())
			{
				return false;
			}
			return true;
		}

		private void StrokePath(GraphicsStyle style, Graphics target, GraphicsPath path)
		{
			StrokePath(style, target, path, false);
		}

		/// <summary>
		/// Strokes path with a pen from the style after prepending the style's matrix, or that
		/// matrix combined with SoftMaskCopy when useSoftMask is set, and then restores the
		/// target's transform.
		/// </summary>
		private void StrokePath(GraphicsStyle style, Graphics target, GraphicsPath path, bool useSoftMask)
		{
			AffineMatrix matrix = new AffineMatrix(style.CurrentMatrix);
			if (useSoftMask)
			{
				matrix.Multiply(style.SoftMaskCopy);
			}
			if (IsVisible(matrix, path))
			{
				style.IgnoreBlendMode = ignoreBlendMode;
				Pen pen = style.CreatePen();
				// Captured before anything is prepended so it can be put back at the end; the
				// getter returns a new Matrix, which is disposed after the restore.
				Matrix transform = target.Transform;
				if (useSoftMask)
				{
					Matrix gdiMatrix = matrix.ToGdiMatrix();
					target.MultiplyTransform(gdiMatrix, MatrixOrder.Prepend);
					gdiMatrix.Dispose();
					Matrix combined = target.Transform;
					// Uses the X scale of the full device transform, read back after the prepend.
					double scale = PointGeometry.GetScaleFactors(new AffineMatrix(combined)).GetX();
					combined.Dispose();
					// Soft-mask strokes rescale the pen by that scale. Example: width 4 at scale 2
					// becomes 4/(10*2) = 0.2; width 4 at scale 0.5 becomes 4*0.5 = 2; a scale of 0
					// or less leaves the width unchanged.
					if (scale > 0.0)
					{
						if (scale > 1.0)
						{
							pen.Width = (float)((double)pen.Width / (10.0 * scale));
						}
						else
						{
							pen.Width = (float)((double)pen.Width * scale);
						}
					}
				}
				else
				{
					Matrix gdiMatrix2 = matrix.ToGdiMatrix();
					target.MultiplyTransform(gdiMatrix2, MatrixOrder.Prepend);
					gdiMatrix2.Dispose();
				}
				RectangleF bounds = path.GetBounds();
				// Paths whose bounds are 0.05 units or less in both width and height are not
				// drawn, but the pen and the transform are still cleaned up below.
				if (bounds.Width > 0.05 || bounds.Height > 0.05)
				{
					try
					{
						// A failed DrawPath is swallowed so the pen is still disposed and the
						// transform restored.
						target.DrawPath(pen, path);
					}
					catch
					{
					}
				}
				pen.Dispose();
				target.Transform = transform;
				transform.Dispose();
			}
		}

		/// <summary>
		/// Fills path with a solid brush from the style, or with a tiled texture when the fill
		/// colour is a PatternColor that has image data, and then restores the target's transform.
		/// </summary>
		private void FillPath(GraphicsStyle style, Graphics target, GraphicsPath path, bool useSoftMask)
		{
			AffineMatrix matrix = new AffineMatrix(style.CurrentMatrix);
			if (useSoftMask)
			{
				matrix.Multiply(style.SoftMaskCopy);
			}
			if (!IsVisible(matrix, path))
			{
				return;
			}
			style.IgnoreBlendMode = ignoreBlendMode;
			Matrix transform = target.Transform;
			PatternColor pattern = style.FillColor as PatternColor;
			if (pattern == null)
			{
				// A style that names a pattern resource but whose fill colour is not a
				// PatternColor draws nothing.
				if (style.PatternResource != "")
				{
					return;
				}
				Matrix gdiMatrix = matrix.ToGdiMatrix();
				target.MultiplyTransform(gdiMatrix, MatrixOrder.Prepend);
				gdiMatrix.Dispose();
				RectangleF bounds = path.GetBounds();
				// Paths with more than two points and a box of non-zero width and height are
				// filled; shorter or flat ones have no area, so they are outlined with a
				// zero-width pen and still show as a line.
				if (path.PointCount > 2 && bounds.Height > 0f && bounds.Width > 0f)
				{
					Brush brush = style.CreateBrush();
					target.FillPath(brush, path);
					brush.Dispose();
				}
				else
				{
					Brush brush2 = style.CreateBrush();
					Pen pen = new Pen(brush2, 0f);
					target.DrawPath(pen, path);
					pen.Dispose();
					brush2.Dispose();
				}
			}
			else if (pattern.Data() != null)
			{
				// The pattern bytes are decoded into a bitmap and tiled by a texture brush; the
				// stream, bitmap and brush are all disposed after the fill.
				MemoryStream memoryStream = new MemoryStream(pattern.Data());
				Bitmap bitmap = new Bitmap(memoryStream);
				TextureBrush textureBrush = new TextureBrush(bitmap, WrapMode.Tile);
				textureBrush.ScaleTransform(1.33f, 1.33f);
				Matrix patternMatrix = new Matrix((float)style.FinalMatrix.GetM11(), (float)style.FinalMatrix.GetM12(), (float)style.FinalMatrix.GetM21(), (float)style.FinalMatrix.GetM22(), 0f, 0f);
				double offsetX = style.FinalMatrix.GetOffsetX();
				double offsetY = style.FinalMatrix.GetOffsetY();
				// The tile is shifted by the final matrix's offset minus the current matrix's
				// offset and then scaled by the scale factors of the final matrix's linear part;
				// only the current matrix is prepended to the target below.
				textureBrush.TranslateTransform((float)(offsetX - style.CurrentMatrix.GetOffsetX()), (float)(offsetY - style.CurrentMatrix.GetOffsetY()), MatrixOrder.Prepend);
				PointD scale = PointGeometry.GetScaleFactors(new AffineMatrix(patternMatrix));
				textureBrush.ScaleTransform((float)scale.GetX(), (float)scale.GetY());
				Matrix currentMatrix = style.CurrentMatrix.ToGdiMatrix();
				target.MultiplyTransform(currentMatrix, MatrixOrder.Prepend);
				currentMatrix.Dispose();
				patternMatrix.Dispose();
				GraphicsState gstate = target.Save();
				target.FillPath(textureBrush, path);
				target.Restore(gstate);
				textureBrush.Dispose();
				bitmap.Dispose();
				memoryStream.Dispose();
			}
			// Both the solid and the pattern branches end here, restoring the transform captured
			// before any matrix was prepended.
			target.Transform = transform;
			transform.Dispose();
		}

		private void DoStroke(PathCommand command)
		{
			StrokePath(command.GetFeature(), graphics, command.GetPath());
		}

		private void DoCloseStroke(PathCommand command)
		{
			StrokePath(command.GetFeature(), graphics, command.GetPath());
		}

		private void DoFill(PathCommand command)
		{
			FillPath(command.GetFeature(), graphics, command.GetPath(), false);
		}

		private void DoFillEvenOdd(PathCommand command)
		{
			FillPath(command.GetFeature(), graphics, command.GetPath(), false);
		}

		private void DoFillStroke(PathCommand command)
		{
			// Fill runs before stroke so the outline is drawn on top of the interior; the same
			// order holds in the three handlers below.
			FillPath(command.GetFeature(), graphics, command.GetPath(), false);
			StrokePath(command.GetFeature(), graphics, command.GetPath());
		}

		private void DoCloseFillStroke(PathCommand command)
		{
			FillPath(command.GetFeature(), graphics, command.GetPath(), false);
			StrokePath(command.GetFeature(), graphics, command.GetPath());
		}

		private void DoFillStrokeEvenOdd(PathCommand command)
		{
			FillPath(command.GetFeature(), graphics, command.GetPath(), false);
			StrokePath(command.GetFeature(), graphics, command.GetPath());
		}

		private void DoCloseFillStrokeEvenOdd(PathCommand command)
		{
			FillPath(command.GetFeature(), graphics, command.GetPath(), false);
			StrokePath(command.GetFeature(), graphics, command.GetPath());
		}

		/// <summary>
		/// Prepends the style matrix only while the clip is set; GDI+ keeps the clip at its device
		/// position, so the clip stays in place for later commands after the transform is restored.
		/// </summary>
		private void DoClip(PathCommand command)
		{
			RectangleF bounds = command.GetPath().GetBounds();
			if (!((bounds.Width < 65536f && bounds.Height < 65536f && bounds.Width > 0f) || bounds.Height > 0f))
			{
				return;
			}
			Matrix transform = graphics.Transform;
			Matrix matrix = command.GetFeature().CurrentMatrix.ToGdiMatrix();
			graphics.MultiplyTransform(matrix, MatrixOrder.Prepend);
			matrix.Dispose();
			graphics.Save();
			// Intersect narrows any existing clip, so clips build up until a RestoreState brings
			// back an earlier Graphics state.
			graphics.SetClip(command.GetPath(), CombineMode.Intersect);
			graphics.Transform = transform;
			transform.Dispose();
		}

		private void DoClipEvenOdd(PathCommand command)
		{
			RectangleF bounds = command.GetPath().GetBounds();
			// Paths whose bounds reach 65536 units in either direction set no clip.
			if (bounds.Width < 65536f && bounds.Height < 65536f)
			{
				Matrix transform = graphics.Transform;
				Matrix matrix = command.GetFeature().CurrentMatrix.ToGdiMatrix();
				graphics.MultiplyTransform(matrix, MatrixOrder.Prepend);
				matrix.Dispose();
				graphics.Save();
				// Alternate mode gives the even-odd rule; this changes the command's own path
				// object, not a copy.
				command.GetPath().FillMode = System.Drawing.Drawing2D.FillMode.Alternate;
				graphics.SetClip(command.GetPath(), CombineMode.Intersect);
				graphics.Transform = transform;
				transform.Dispose();
			}
		}

		/// <summary>
		/// The style's BlendMode picks stroke, fill, or fill then stroke, and each clip variant is
		/// drawn the same way as its plain one; any other value draws nothing. Every call passes
		/// true, so SoftMaskCopy is combined into the matrix.
		/// </summary>
		private void DoTextPath(PathCommand command)
		{
			if (command.GetFeature().BlendMode == BlendMode.Stroke || command.GetFeature().BlendMode == BlendMode.StrokeClip)
			{
				StrokePath(command.GetFeature(), graphics, command.GetPath(), true);
			}
			if (command.GetFeature().BlendMode == BlendMode.Fill || command.GetFeature().BlendMode == BlendMode.FillClip)
			{
				FillPath(command.GetFeature(), graphics, command.GetPath(), true);
			}
			if (command.GetFeature().BlendMode == BlendMode.FillStroke || command.GetFeature().BlendMode == BlendMode.FillStrokeClip)
			{
				FillPath(command.GetFeature(), graphics, command.GetPath(), true);
				StrokePath(command.GetFeature(), graphics, command.GetPath(), true);
			}
		}

		/// <summary>
		/// Draws the job's bitmap into the unit square of the render context's matrix, choosing
		/// interpolation from the effective resolution; for direct jobs it first recolours the
		/// bitmap with the fill colour.
		/// </summary>
		private void DrawImage(PageRenderJob job)
		{
			PolygonClipper.ClipToView(viewMin, viewMax, job.GetRenderContext().CurrentMatrix);
			Bitmap bitmap = job.GetPageBitmap();
			Matrix transform = graphics.Transform;
			Matrix matrix = job.GetRenderContext().CurrentMatrix.ToGdiMatrix();
			graphics.MultiplyTransform(matrix, MatrixOrder.Prepend);
			matrix.Dispose();
			int width = bitmap.Width;
			int height = bitmap.Height;
			// Read back after the prepend, so the scale and angle describe the full device
			// mapping, not only the image matrix.
			matrix = graphics.Transform;
			AffineMatrix deviceMatrix = new AffineMatrix(matrix);
			PointD scale = PointGeometry.GetScaleFactors(deviceMatrix);
			double angle = PointGeometry.GetAngle(deviceMatrix) * 180.0 / Math.PI;
			matrix.Dispose();
			// At about 90 or 270 degrees the image's width runs along the device Y axis, so the
			// two scale factors are swapped before they are paired with width and height.
			if (Math.Abs(angle - 90.0) < 0.1 || Math.Abs(angle - 270.0) < 0.1)
			{
				double swap = scale.GetX();
				scale.SetX(scale.GetY());
				scale.SetY(swap);
			}
			// Pixels per 72 device units. Example: a 720-pixel-wide bitmap spread over 360 units
			// gives 72*720/360 = 144.
			double horizontalResolution = Math.Abs((double)(72 * bitmap.Width) / scale.GetX());
			double verticalResolution = Math.Abs((double)(72 * bitmap.Height) / scale.GetY());
			if (job.GetIsDirect())
			{
				if (bitmap.PixelFormat == PixelFormat.Format1bppIndexed || bitmap.PixelFormat == PixelFormat.Format4bppIndexed || bitmap.PixelFormat == PixelFormat.Format8bppIndexed)
				{
					// The Palette getter returns a copy, which is why the changed palette is
					// assigned back below.
					ColorPalette palette = bitmap.Palette;
					if (palette.Entries.Length > 1)
					{
						// The original palette colours are cached on the job the first time, so
						// later draws of the same job choose by the original entry 0 rather than
						// by an already recoloured one.
						if (job.GetColorTable() == null)
						{
							job.SetColorTable(new Color[palette.Entries.Length]);
							for (int i = 0; i < job.GetColorTable().Length; i++)
							{
								job.GetColorTable()[i] = Color.FromArgb(palette.Entries[i].A, palette.Entries[i]);
							}
						}
						// Unless the cached entry 0 has one of these two ARGB values, entry 1
						// takes the fill colour and entry 0 becomes transparent; otherwise the
						// roles are swapped.
						if (job.GetColorTable()[0].ToArgb() != -16777216 && job.GetColorTable()[0].ToArgb() != 0)
						{
							palette.Entries[1] = job.GetRenderContext().FillColor.ToDrawingColor();
							palette.Entries[0] = Color.Transparent;
						}
						else
						{
							palette.Entries[0] = job.GetRenderContext().FillColor.ToDrawingColor();
							palette.Entries[1] = Color.Transparent;
						}
					}
					bitmap.Palette = palette;
				}
				// Turns a 32-bit image into a mask: each pixel whose first byte (blue, in GDI+'s
				// BGRA order) is 0 becomes the opaque fill colour, and each other pixel keeps its
				// colour bytes but gets alpha 0.
				if (bitmap.PixelFormat == PixelFormat.Format32bppArgb)
				{
					Rectangle rect = new Rectangle(0, 0, width, height);
					BitmapData bitmapData = bitmap.LockBits(rect, ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);
					byte[] array = new byte[bitmapData.Stride * height];
					Marshal.Copy(bitmapData.Scan0, array, 0, array.Length);
					Color color = job.GetRenderContext().FillColor.ToDrawingColor();
					for (int j = 0; j < height; j++)
					{
						for (int k = 0; k < width; k++)
						{
							// Row j starts at j*Stride, because rows may be padded past width*4
							// bytes.
							if (array[j * bitmapData.Stride + 4 * k] == 0)
							{
								array[j * bitmapData.Stride + 4 * k] = color.B;
								array[j * bitmapData.Stride + 4 * k + 1] = color.G;
								array[j * bitmapData.Stride + 4 * k + 2] = color.R;
								array[j * bitmapData.Stride + 4 * k + 3] = 255;
							}
							else
							{
								array[j * bitmapData.Stride + 4 * k + 3] = 0;
							}
						}
					}
					// A 1x1 image always ends fully transparent.
					if (width == 1 && height == 1)
					{
						array[3] = 0;
					}
					Marshal.Copy(array, 0, bitmapData.Scan0, array.Length);
					bitmap.UnlockBits(bitmapData);
				}
			}
			InterpolationMode interpolationMode = graphics.InterpolationMode;
			graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
			// When either resolution is below 90, nearest-neighbour sampling replaces the bicubic
			// mode just set.
			if (horizontalResolution < 90.0 || verticalResolution < 90.0)
			{
				graphics.InterpolationMode = InterpolationMode.NearestNeighbor;
			}
			PointD[] unitPoints = new PointD[3]
			{
				new PointD(0.0, 0.0),
				new PointD(1.0, 0.0),
				new PointD(0.0, 1.0)
			};
			deviceMatrix.TransformPoints(unitPoints);
			// The length of the transformed unit X vector, which is the image's width in device
			// units.
			double deviceWidth = Math.Sqrt((unitPoints[1].GetX() - unitPoints[0].GetX()) * (unitPoints[1].GetX() - unitPoints[0].GetX()) + (unitPoints[1].GetY() - unitPoints[0].GetY()) * (unitPoints[1].GetY() - unitPoints[0].GetY()));
			// Rounded device width in pixels. Example: a width of 100 units at 96 DPI gives
			// 100*96/72 + 0.5 = 133.83, so 133.
			int targetWidth = (int)(deviceWidth * (double)graphics.DpiX / 72.0 + 0.5);
			Bitmap image = bitmap;
			// Only inverted 1-bit images wider or taller than 3600 pixels are downscaled, and only
			// when ScaleImages is set. Example: width 7200 and targetWidth 1200 give a factor of
			// 6.
			if (job.GetIsInverted() && bitmap.PixelFormat == PixelFormat.Format1bppIndexed && (width > 3600 || height > 3600) && scaleImages)
			{
				image = BitmapScaler.Scale(bitmap, (double)width * 1.0 / (double)targetWidth);
			}
			RectangleF srcRect = new RectangleF(0f, 0f, image.Width, image.Height);
			// The source's upper-left lands at (0,1) and its lower-left at (0,0), so the image is
			// flipped vertically inside the unit square.
			PointF upperLeft = new PointF(0f, 1f);
			PointF upperRight = new PointF(1f, 1f);
			PointF lowerLeft = new PointF(0f, 0f);
			PointF[] destPara = new PointF[3]
			{
				upperLeft,
				upperRight,
				lowerLeft
			};
			float alpha = (float)job.GetRenderContext().FillAlpha;
			// A "/Multiply" blend mode replaces the fill alpha with 0.5.
			if (job.GetRenderContext().BlendModeName == "/Multiply")
			{
				alpha = 0.5f;
			}
			ColorMatrix newColorMatrix = new ColorMatrix(new float[5][]
			{
				new float[5]
				{
					1f,
					0f,
					0f,
					0f,
					0f
				},
				new float[5]
				{
					0f,
					1f,
					0f,
					0f,
					0f
				},
				new float[5]
				{
					0f,
					0f,
					1f,
					0f,
					0f
				},
				new float[5] { 0f, 0f, 0f, alpha, 0f },
				new float[5]
				{
					0f,
					0f,
					0f,
					0f,
					1f
				}
			});
			ImageAttributes imageAttributes = new ImageAttributes();
			// The colour matrix, which scales only alpha, is applied only when alpha is below 1.
			if (alpha < 1f)
			{
				imageAttributes.SetColorMatrix(newColorMatrix, ColorMatrixFlag.Default, ColorAdjustType.Bitmap);
			}
			imageAttributes.SetWrapMode(WrapMode.TileFlipXY);
			try
			{
				graphics.DrawImage(image, destPara, srcRect, GraphicsUnit.Pixel, imageAttributes);
			}
			catch
			{
			}
			imageAttributes.Dispose();
			graphics.InterpolationMode = interpolationMode;
			// Restores the interpolation mode and the transform captured before the image matrix
			// was prepended.
			graphics.Transform = transform;
			transform.Dispose();
			// Disposes only a scaled copy; the job's own bitmap is left alone.
			if (image != bitmap)
			{
				image.Dispose();
			}
		}

		void IDisposable.Dispose()
		{
			if (!disposed)
			{
				disposed = true;
			}
		}
	}
}

/*
 * Writes drawing commands for a PDFGraphicsContainer into the stream of a PdfObject2, reached
 * through method_15 and starting as an empty MemoryStream. Most shape and text methods first let
 * the graphics state on top of stateStack apply the stroke and fill styles to that stream. They
 * then pass the geometry to a ContentWriter helper and choose the painting call from which styles
 * carry a color. Text and form drawing also register their font or form object in the container's
 * /Resources dictionary, creating /Resources, /Font or /XObject when missing. streamOffset marks
 * the end of the prefix written by SetBoundingBox, so that prefix can be rewritten later without
 * losing drawing content.
 */
namespace Drawing
{
	using GARSALIX.Components.PDFEngine.PDFObjects;
	using GARSALIX.Components.PDFView4NET;
	using GARSALIX.Components.PDFView4NET.Graphics;
	using GARSALIX.Components.PDFView4NET.Graphics.Barcodes;
	using GARSALIX.Components.PDFView4NET.Graphics.Fonts;
	using Forms;
	using System;
	using System.Collections.Generic;
	using System.IO;
	using System.Text;

	internal class ContentStreamWriter
	{
		/// <summary>
		/// Container whose object dictionary (GetCosObject().method_4()) receives the /Resources
		/// entries for fonts and forms drawn here.
		/// </summary>
		protected PDFGraphicsContainer graphicsContainer;

		/// <summary>
		/// Byte position just past the prefix written by SetBoundingBox; everything after it is
		/// drawing content. It is zero after construction and after Reset.
		/// </summary>
		protected long streamOffset;

		/// <summary>
		/// Set from /BBox by SetContentObject or directly by SetBoundingBox; SetBoundingBox reads
		/// indices 0 to 3, so it needs at least four entries.
		/// </summary>
		protected double[] boundingBox;

		private PdfObject2 contentObject;

		/// <summary>
		/// Holds at least the default state pushed by the constructor and by Reset; only the top
		/// entry, returned by CurrentState, is used here.
		/// </summary>
		private Stack<GraphicsState2> stateStack;

		internal ContentStreamWriter(PDFGraphicsContainer container)
		{
			this.graphicsContainer = container;
			this.stateStack = new Stack<GraphicsState2>();
			// Without this entry, the Peek in CurrentState would throw on the first drawing call.
			this.stateStack.Push(new GraphicsState2());
			this.contentObject = new PdfObject2();
			this.contentObject.method_16(new MemoryStream());
		}

		internal PdfObject2 GetContentObject()
		{
			return this.contentObject;
		}

		/// <summary>
		/// Takes the box from the new object's /BBox array when present; a null object or a missing
		/// /BBox leaves boundingBox and streamOffset as they were.
		/// </summary>
		internal void SetContentObject(PdfObject2 value)
		{
			this.contentObject = value;
			if (this.contentObject != null)
			{
				PdfArray bboxArray = this.contentObject.method_4()["/BBox"] as PdfArray;
				if (bboxArray != null)
				{
					this.boundingBox = bboxArray.method_16();
				}
			}
		}

		internal GraphicsState2 CurrentState()
		{
			return this.stateStack.Peek();
		}

		/// <summary>
		/// Rebuilds the stream so that it begins with the output of
		/// ContentWriter.WriteRotationMatrix for the new box, followed by the earlier content that
		/// came after the old prefix. Example: a 40-byte stream with streamOffset 12 keeps its last
		/// 28 bytes, gets a new prefix, takes the prefix length as streamOffset, and then has the
		/// 28 bytes appended.
		/// </summary>
		internal virtual void SetBoundingBox(double[] box)
		{
			this.boundingBox = box;
			byte[] array = null;
			if (this.GetContentObject().method_15() != null)
			{
				// The old content must be copied out before the old stream is disposed below.
				this.GetContentObject().method_15().Position = this.streamOffset;
				array = new byte[this.GetContentObject().method_15().Length - this.streamOffset];
				this.GetContentObject().method_15().Read(array, 0, array.Length);
				this.GetContentObject().method_15().Dispose();
			}
			this.GetContentObject().method_16(new MemoryStream());
			ContentWriter.WriteRotationMatrix(this.GetContentObject().method_15(), this.boundingBox[0], this.boundingBox[1], this.boundingBox[2], this.boundingBox[3], 0);
			// Recording this position lets a later call replace only this prefix.
			this.streamOffset = this.GetContentObject().method_15().Position;
			if (array != null)
			{
				this.GetContentObject().method_15().Write(array, 0, array.Length);
			}
		}

		/// <summary>
		/// Removes /Filter, swaps the stream for an empty one, zeroes streamOffset and leaves a
		/// single fresh default state on the stack; boundingBox is kept.
		/// </summary>
		internal void Reset()
		{
			this.contentObject.method_4().Remove("/Filter");
			if (this.contentObject.method_15() != null)
			{
				this.contentObject.method_15().Dispose();
				this.contentObject.method_16(null);
			}
			this.contentObject.method_16(new MemoryStream());
			this.streamOffset = 0L;
			this.stateStack.Clear();
			this.stateStack.Push(new GraphicsState2());
		}

		/// <summary>
		/// Writes one segment from (x1,y1) to (x2,y2) and strokes it using only the stroke style; a
		/// null stroke or null color writes nothing.
		/// </summary>
		internal void FillRectangle(StrokeStyle2 stroke, double x1, double y1, double x2, double y2)
		{
			if (stroke != null && stroke.Color != null)
			{
				this.CurrentState().ApplyStroke(this.contentObject.method_15(), stroke, this.graphicsContainer);
				ContentWriter.WriteLineSegment(this.contentObject.method_15(), x1, y1, x2, y2);
				ContentWriter.WriteStroke(this.contentObject.method_15());
			}
		}

		/// <summary>
		/// Passes the stroke style only, with angle 0, so PaintRectangle strokes.
		/// </summary>
		internal void PaintFilledRectangle(StrokeStyle2 stroke, double x, double y, double width, double height)
		{
			this.PaintRectangle(stroke, null, x, y, width, height, 0.0);
		}

		/// <summary>
		/// Passes the fill style only, with angle 0, so PaintRectangle fills.
		/// </summary>
		internal void PaintStrokedRectangle(StrokeStyle fill, double x, double y, double width, double height)
		{
			this.PaintRectangle(null, fill, x, y, width, height, 0.0);
		}

		/// <summary>
		/// Writes nothing unless at least one style has a color. Both styles go to the current
		/// state even when one of them is null. It fills and strokes when both have colors, strokes
		/// when only the stroke has one, and otherwise fills.
		/// </summary>
		internal void PaintRectangle(StrokeStyle2 stroke, StrokeStyle fill, double x, double y, double width, double height, double angle)
		{
			if ((stroke != null && stroke.Color != null) || (fill != null && fill.Color != null))
			{
				this.CurrentState().ApplyStroke(this.contentObject.method_15(), stroke, this.graphicsContainer);
				this.CurrentState().ApplyFill(this.contentObject.method_15(), fill, this.graphicsContainer);
				ContentWriter.WriteRotatedRectangle(this.contentObject.method_15(), x, y, width, height, angle);
				if (stroke != null && stroke.Color != null && fill != null && fill.Color != null)
				{
					ContentWriter.WriteFillAndStroke(this.contentObject.method_15());
				}
				else
				{
					if (stroke != null && stroke.Color != null)
					{
						ContentWriter.WriteStroke(this.contentObject.method_15());
					}
					else
					{
						ContentWriter.WriteFill(this.contentObject.method_15());
					}
				}
			}
		}

		/// <summary>
		/// A null points array throws even when neither style has a color. The points are flattened
		/// to x,y pairs, so (1,2),(3,4) becomes [1,2,3,4]. With a fill color, LineEnding.Crlf
		/// selects WriteFill or WriteFillAndStroke and any other value selects the even-odd
		/// variants; a stroke-only call ignores fillMode.
		/// </summary>
		internal void PaintPolygon(StrokeStyle2 stroke, StrokeStyle fill, PDFPoint[] points, LineEnding fillMode)
		{
			if (points == null)
			{
				throw new ArgumentNullException("points", "points array cannot be null");
			}
			if ((stroke != null && stroke.Color != null) || (fill != null && fill.Color != null))
			{
				this.CurrentState().ApplyStroke(this.contentObject.method_15(), stroke, this.graphicsContainer);
				this.CurrentState().ApplyFill(this.contentObject.method_15(), fill, this.graphicsContainer);
				double[] array = new double[points.Length * 2];
				for (int i = 0; i < points.Length; i++)
				{
					array[2 * i] = points[i].X;
					array[2 * i + 1] = points[i].Y;
				}
				ContentWriter.WritePolyline(this.contentObject.method_15(), array);
				if (stroke != null && stroke.Color != null && fill != null && fill.Color != null)
				{
					if (fillMode == LineEnding.Crlf)
					{
						ContentWriter.WriteFillAndStroke(this.contentObject.method_15());
					}
					else
					{
						ContentWriter.WriteFillAndStrokeEvenOdd(this.contentObject.method_15());
					}
				}
				else
				{
					if (stroke != null && stroke.Color != null)
					{
						ContentWriter.WriteStroke(this.contentObject.method_15());
					}
					else
					{
						if (fillMode == LineEnding.Crlf)
						{
							ContentWriter.WriteFill(this.contentObject.method_15());
						}
						else
						{
							ContentWriter.WriteFillEvenOdd(this.contentObject.method_15());
						}
					}
				}
			}
		}

		/// <summary>
		/// Follows the same color-based selection as PaintRectangle, but the shape comes from
		/// ContentWriter.WriteEllipse with the given angle.
		/// </summary>
		internal void PaintPath(StrokeStyle2 stroke, StrokeStyle fill, double x, double y, double width, double height, double angle)
		{
			if ((stroke != null && stroke.Color != null) || (fill != null && fill.Color != null))
			{
				this.CurrentState().ApplyStroke(this.contentObject.method_15(), stroke, this.graphicsContainer);
				this.CurrentState().ApplyFill(this.contentObject.method_15(), fill, this.graphicsContainer);
				ContentWriter.WriteEllipse(this.contentObject.method_15(), x, y, width, height, angle);
				if (stroke != null && stroke.Color != null && fill != null && fill.Color != null)
				{
					ContentWriter.WriteFillAndStroke(this.contentObject.method_15());
				}
				else
				{
					if (stroke != null && stroke.Color != null)
					{
						ContentWriter.WriteStroke(this.contentObject.method_15());
					}
					else
					{
						ContentWriter.WriteFill(this.contentObject.method_15());
					}
				}
			}
		}

		/// <summary>
		/// Stroke style only, angle 0.
		/// </summary>
		internal void FillPath(StrokeStyle2 stroke, double x, double y, double width, double height)
		{
			this.PaintPath(stroke, null, x, y, width, height, 0.0);
		}

		/// <summary>
		/// Fill style only, angle 0.
		/// </summary>
		internal void StrokePath(StrokeStyle fill, double x, double y, double width, double height)
		{
			this.PaintPath(null, fill, x, y, width, height, 0.0);
		}

		/// <summary>
		/// Writes the WriteArc output for startAngle and sweepAngle and strokes it with the stroke
		/// style only; nothing is written without a stroke color.
		/// </summary>
		internal void FillEllipse(StrokeStyle2 stroke, double x, double y, double width, double height, double startAngle, double sweepAngle)
		{
			if (stroke != null && stroke.Color != null)
			{
				this.CurrentState().ApplyStroke(this.contentObject.method_15(), stroke, this.graphicsContainer);
				ContentWriter.WriteArc(this.contentObject.method_15(), x, y, width, height, startAngle, sweepAngle, 0);
				ContentWriter.WriteStroke(this.contentObject.method_15());
			}
		}

		/// <summary>
		/// Each overload in this chain fixes one more argument: no stroke here, angle 0 next, then
		/// MarkerKind.Dot as alignment in DrawTextCore.
		/// </summary>
		internal void DrawText(string text, PDFFontBase font, StrokeStyle fill, double x, double y)
		{
			this.DrawTextWithFill(text, font, null, fill, x, y);
		}

		internal void DrawTextWithFill(string text, PDFFontBase font, StrokeStyle2 stroke, StrokeStyle fill, double x, double y)
		{
			this.DrawTextWithSpacing(text, font, stroke, fill, x, y, 0.0);
		}

		internal void DrawTextWithSpacing(string text, PDFFontBase font, StrokeStyle2 stroke, StrokeStyle fill, double x, double y, double angle)
		{
			this.DrawTextCore(text, font, stroke, fill, x, y, angle, MarkerKind.Dot);
		}

		internal void DrawTextCore(string text, PDFFontBase font, StrokeStyle2 stroke, StrokeStyle fill, double x, double y, double angle, MarkerKind alignment)
		{
			// A null font, or null or empty text, returns before any resource is created or
			// anything is written.
			if (font == null || text == null || !(text != ""))
			{
				return;
			}
			// The /Resources and /Font dictionaries are created on the container's object when
			// absent, so the font always has a place to be registered.
			PdfDictionary resources = this.graphicsContainer.GetCosObject().method_4().method_15("/Resources", null);
			if (resources == null)
			{
				resources = new PdfDictionary();
				this.graphicsContainer.GetCosObject().method_4().method_26("/Resources", resources);
			}
			PdfDictionary fonts = resources.method_15("/Font", null);
			if (fonts == null)
			{
				fonts = new PdfDictionary();
				resources.method_26("/Font", fonts);
			}
			// Unlike the shape methods, text is still written when neither style has a color; only
			// the style setup is skipped.
			if ((stroke != null && stroke.Color != null) || (fill != null && fill.Color != null))
			{
				this.CurrentState().ApplyStroke(this.contentObject.method_15(), stroke, this.graphicsContainer);
				this.CurrentState().ApplyFill(this.contentObject.method_15(), fill, this.graphicsContainer);
			}
			// The text is handed to the font before its object is replaced by the container's
			// FindMatchingFont result, and before method_2 is read.
			font.vmethod_4(text);
			font.method_1(this.graphicsContainer.FindMatchingFont(resources, font.method_0()));
			// When method_2 is empty, a /ResName entry is written from method_12 for /BaseFont,
			// with "/Font_" plus a 32-digit uppercase hex GUID as its second argument.
			if (font.method_2() == "")
			{
				Guid guid = Guid.NewGuid();
				string suffix = guid.ToString("N").ToUpper();
				font.method_0().method_4().method_21("/ResName", font.method_0().method_4().method_12("/BaseFont", "/Font_" + suffix));
			}
			// Registers the font object in /Font under the name from method_2, the same name that
			// WriteText uses below.
			fonts.method_27(font.method_2(), font.method_0());
			int renderMode = TextLayout.ResolveColorSource(stroke, fill);
			byte[] bytes = font.vmethod_2(text);
			// PositionString may move x and y by reference, according to alignment and angle,
			// before they are written.
			TextLayout.PositionString(text, font, alignment, ref x, ref y, angle);
			ContentWriter.WriteText(this.contentObject.method_15(), bytes, font.method_2(), font.Size, renderMode, x, y, angle);
		}

		/// <summary>
		/// Draws the form with angle 0 and no flip flags.
		/// </summary>
		internal void DrawForm(FormXObjectContainer form, double x, double y, double width, double height)
		{
			this.DrawFormXObject(form, x, y, width, height, 0.0, ParseFlags.None);
		}

		/// <summary>
		/// Checks run in order: null form, then zero width, then zero height. The Strict flag flips
		/// X and the Lenient flag flips Y, each by passing -1. The scales are the requested size
		/// over the form's size; for example, width 200 over form.Width 100 gives 2.
		/// </summary>
		internal void DrawFormXObject(FormXObjectContainer form, double x, double y, double width, double height, double angle, ParseFlags flags)
		{
			if (form == null)
			{
				throw new ArgumentNullException("formXObject", "formXObject cannot be null");
			}
			if (width == 0.0)
			{
				throw new ArgumentOutOfRangeException("width", "Form XObject width cannot be zero");
			}
			if (height == 0.0)
			{
				throw new ArgumentOutOfRangeException("height", "Form XObject height cannot be zero");
			}
			PdfDictionary resources = this.graphicsContainer.GetCosObject().method_4().method_15("/Resources", null);
			if (resources == null)
			{
				resources = new PdfDictionary();
				this.graphicsContainer.GetCosObject().method_4().method_26("/Resources", resources);
			}
			PdfDictionary xObjects = resources.method_15("/XObject", null);
			if (xObjects == null)
			{
				xObjects = new PdfDictionary();
				resources.method_26("/XObject", xObjects);
			}
			// Registers the form object in /XObject under form.Name, the same name passed to
			// WriteImage.
			xObjects.method_27(form.Name, form.method_0());
			int flipX = ((flags & ParseFlags.Strict) == ParseFlags.Strict) ? -1 : 1;
			int flipY = ((flags & ParseFlags.Lenient) == ParseFlags.Lenient) ? -1 : 1;
			ContentWriter.WriteImage(this.contentObject.method_15(), form.Name, x, y, width, height, angle, width / form.Width, height / form.Height, flipX, flipY);
		}

		/// <summary>
		/// The position is set before DrawTo(this) and Render run, so the barcode is drawn at the
		/// new location.
		/// </summary>
		internal void DrawBarcode(PDFBarcode barcode, double x, double y)
		{
			barcode.Left = x;
			barcode.Top = y;
			barcode.DrawTo(this);
			barcode.Render();
		}

		/// <summary>
		/// Decodes the bytes from method_14 as ASCII; bytes above 127 come out as '?'.
		/// </summary>
		public override string ToString()
		{
			return Encoding.ASCII.GetString(this.contentObject.method_14());
		}
	}
}

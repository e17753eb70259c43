/*
 * Supplies Type 3 font glyphs as bitmaps rather than outlines. Each glyph name is looked up in the
 * CharProcs dictionary. Its content stream is decoded and drawn by ContentStreamRenderer into a
 * bitmap sized from the font bbox, and successful results are cached by name in GlyphCache. The
 * path and outline queries return null, so glyphs reach callers only through GetGlyphBitmap or
 * GetCharProc.
 */
using App.Pdf;
using GARSALIX.Components.PDFEngine.PDFObjects;
using PdfRendering;
using System.Collections;
using System.Drawing;
using System.Drawing.Drawing2D;
namespace PdfFonts
{
	internal class Type3GlyphBitmaps : GlyphProviderBase
	{
		private PdfDictionary charProcs;
		private PdfDictionary resources;
		private double[] bbox;
		private double[] matrix;
		[System.Runtime.CompilerServices.SpecialName]
		internal PdfDictionary GetResources()
		{
			return this.resources;
		}
		[System.Runtime.CompilerServices.SpecialName]
		internal double[] GetBbox()
		{
			return this.bbox;
		}
		[System.Runtime.CompilerServices.SpecialName]
		internal double[] GetMatrix()
		{
			return this.matrix;
		}
		internal Type3GlyphBitmaps(PdfDictionary charProcs, PdfDictionary resources, double[] bbox, double[] matrix)
		{
			this.charProcs = charProcs;
			this.resources = resources;
			this.bbox = bbox;
			this.matrix = matrix;
			this.GlyphCache = new Hashtable();
			// Only the first font-matrix entry is kept. HorizontalScale and VerticalScale both
			// report it.
			this.Scale = matrix[0];
		}
		[System.Runtime.CompilerServices.SpecialName]
		internal override double HorizontalScale()
		{
			return this.Scale;
		}
		[System.Runtime.CompilerServices.SpecialName]
		internal override double VerticalScale()
		{
			return this.Scale;
		}
		internal override GraphicsPath GetGlyphPath(string glyphName, int code)
		{
			return null;
		}
		internal Bitmap GetGlyphBitmap(string glyphName)
		{
			Bitmap bitmap = this.GlyphCache[glyphName] as Bitmap;
			// .notdef is never rendered. A glyph whose render returns null is not cached, so it is
			// attempted again on the next call.
			if (bitmap == null && glyphName != ".notdef")
			{
				// CharProcs keys carry a leading slash, so the glyph name is prefixed before the
				// lookup.
				PdfObject2 charProc = this.charProcs.method_16("/" + glyphName, null);
				if (charProc != null)
				{
					bitmap = this.RenderCharProc(charProc);
					if (bitmap != null)
					{
						this.GlyphCache[glyphName] = bitmap;
					}
				}
			}
			return bitmap;
		}
		internal PdfObject2 GetCharProc(string glyphName)
		{
			PdfObject2 result = null;
			if (glyphName != ".notdef")
			{
				result = this.charProcs.method_16("/" + glyphName, null);
			}
			return result;
		}
		internal override PdfPathBuilder GetGlyphOutline(string glyphName, int code)
		{
			return null;
		}
		private Bitmap RenderCharProc(PdfObject2 charProc)
		{
			double[] glyphMatrix = new double[]
			{
				1.0,
				0.0,
				0.0,
				1.0,
				0.0,
				0.0
			};
			PdfArray matrixArray = charProc.method_4()["/Matrix"] as PdfArray;
			if (matrixArray != null)
			{
				// The glyph's /Matrix replaces the identity default when present.
				glyphMatrix = matrixArray.method_15();
			}
			byte[] data = StreamDecoder.smethod_17(charProc.method_12(), charProc.method_4().method_12("/Filter", ""));
			// The char proc's own /Resources are merged with the font's resources before
			// rendering.
			PdfDictionary textprocResources = ResourceMerger.MergeResources(charProc.method_4().method_15("/Resources", null), this.resources);
			Bitmap result = null;
			// The bbox is in points (72 per inch) and is turned into 96-per-inch pixels: a width
			// of 1000 becomes 1333. A size of zero or less gives no bitmap and a null result.
			int width = (int)((this.bbox[2] - this.bbox[0]) * 96.0 / 72.0 + 0.5);
			int height = (int)((this.bbox[3] - this.bbox[1]) * 96.0 / 72.0 + 0.5);
			if (width > 0 && height > 0)
			{
				result = new Bitmap(width, height);
				Graphics graphics = Graphics.FromImage(result);
				graphics.PageUnit = GraphicsUnit.Point;
				// The page unit is points, the graphics transform is set from the bbox, and then
				// the glyph matrix is prepended to that transform.
				PageGeometry.ApplyGraphicsTransform(this.bbox[0], this.bbox[1], this.bbox[2], this.bbox[3], 0, graphics);
				Matrix transform = new Matrix((float)glyphMatrix[0], (float)glyphMatrix[1], (float)glyphMatrix[2], (float)glyphMatrix[3], (float)glyphMatrix[4], (float)glyphMatrix[5]);
				graphics.MultiplyTransform(transform, MatrixOrder.Prepend);
				ContentStreamRenderer renderer = new ContentStreamRenderer(data, textprocResources, null, graphics, 1.0, 0.0, true, false);
				renderer.Run();
				// The Graphics is disposed after rendering, while the bitmap itself is returned to
				// the caller.
				graphics.Dispose();
			}
			return result;
		}
	}
}

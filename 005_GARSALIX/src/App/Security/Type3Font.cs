/*
 * Represents a Type 3 font, whose glyphs are PDF content streams rather than outlines.
 * GetGlyphPath and GetGlyph return null. GetBitmap instead runs the glyph's CharProcs stream
 * through ContentStreamRenderer into a bitmap sized from the font bounds, and caches it by name.
 * The font matrix's first entry serves as the scale for both axes, and the font resources are
 * merged with each glyph's own resources.
 */
using GARSALIX.Components.PDFEngine.PDFObjects;
using Geometry;
using App.FontFacade;
using App.GlyphData;
using App.Errors;
using App.GlyphIndexing;
using App.Names;

namespace App.Security
{
	internal class Type3Font : FontBase
	{
		private PDFDictionary charProcs;

		private PDFDictionary resources;

		private double[] bounds;

		private double[] matrix;

		internal PDFDictionary GetResources()
		{
			return this.resources;
		}

		internal double[] GetBounds()
		{
			return this.bounds;
		}

		internal double[] GetMatrix()
		{
			return this.matrix;
		}

		internal override double ScaleX()
		{
			return this.scale;
		}

		internal override double ScaleY()
		{
			return this.scale;
		}

		internal Type3Font(PDFDictionary charProcsDictionary, PDFDictionary resourcesDictionary, double[] fontBounds, double[] fontMatrix)
		{
			this.charProcs = charProcsDictionary;
			this.resources = resourcesDictionary;
			this.bounds = fontBounds;
			this.matrix = fontMatrix;
			this.glyphCache = new System.Collections.Hashtable();
			this.scale = fontMatrix[0];
		}

		internal override System.Drawing.Drawing2D.GraphicsPath GetGlyphPath(string glyphName, int charCode)
		{
			return null;
		}

		/// <summary>
		/// .notdef, and names with no CharProcs entry, return null. A rendered bitmap is cached,
		/// and later calls return the same instance.
		/// </summary>
		internal System.Drawing.Bitmap GetBitmap(string glyphName)
		{
			System.Drawing.Bitmap bitmap = this.glyphCache[glyphName] as System.Drawing.Bitmap;
			if (bitmap == null && glyphName != ".notdef")
			{
				PDFCosObject charProc = this.charProcs.method_12("/" + glyphName, null);
				if (charProc != null)
				{
					bitmap = this.RenderCharProc(charProc);
					if (bitmap != null)
					{
						this.glyphCache[glyphName] = bitmap;
					}
				}
			}
			return bitmap;
		}

		/// <summary>
		/// Looks up the glyph's stream without caching, so callers can render it themselves.
		/// </summary>
		internal PDFCosObject GetCharProc(string glyphName)
		{
			PDFCosObject result = null;
			if (glyphName != ".notdef")
			{
				result = this.charProcs.method_12("/" + glyphName, null);
			}
			return result;
		}

		internal override PathBuilder GetGlyph(string glyphName, int charCode)
		{
			return null;
		}

		private System.Drawing.Bitmap RenderCharProc(PDFCosObject charProc)
		{
			// Identity unless the glyph stream's dictionary has /Matrix.
			double[] viewBoxMatrix = new double[]
			{
				1.0,
				0.0,
				0.0,
				1.0,
				0.0,
				0.0
			};
			PDFArray matrixArray = charProc.method_0()["/Matrix"] as PDFArray;
			if (matrixArray != null)
			{
				viewBoxMatrix = matrixArray.method_7();
			}
			byte[] content = StreamFilters.ApplyFilters(charProc.method_7(), charProc.method_0().method_8("/Filter", ""));
			PDFDictionary pageResources = ResourceMerger.Merge(charProc.method_0().method_11("/Resources", null), this.resources);
			System.Drawing.Bitmap bitmap = null;
			// Bounds are in points and the bitmap is in 96-dpi pixels, rounded, so bounds [0 0 72
			// 36] give 96 by 48. An empty or inverted box yields no bitmap.
			int width = (int)((this.bounds[2] - this.bounds[0]) * 96.0 / 72.0 + 0.5);
			int height = (int)((this.bounds[3] - this.bounds[1]) * 96.0 / 72.0 + 0.5);
			if (width > 0 && height > 0)
			{
				bitmap = new System.Drawing.Bitmap(width, height);
				System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(bitmap);
				graphics.PageUnit = System.Drawing.GraphicsUnit.Point;
				PageGeometry.ApplyTransform(this.bounds[0], this.bounds[1], this.bounds[2], this.bounds[3], 0, graphics);
				System.Drawing.Drawing2D.Matrix transform = new System.Drawing.Drawing2D.Matrix((float)viewBoxMatrix[0], (float)viewBoxMatrix[1], (float)viewBoxMatrix[2], (float)viewBoxMatrix[3], (float)viewBoxMatrix[4], (float)viewBoxMatrix[5]);
				// Prepended, so the glyph's own matrix applies to content coordinates before the
				// bounds mapping.
				graphics.MultiplyTransform(transform, System.Drawing.Drawing2D.MatrixOrder.Prepend);
				ContentStreamRenderer renderer = new ContentStreamRenderer(content, pageResources, null, graphics, 1.0, 0.0, true, false);
				renderer.Execute();
				// Only the Graphics is disposed; the bitmap is returned for the caller and the
				// cache.
				graphics.Dispose();
			}
			return bitmap;
		}
	}
}

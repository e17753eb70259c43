/*
 * Exposes a FontFile through the FontBase interface, picking one glyph backend at construction: a
 * Type1Font built from the file's Type 1 data, or a CachedFontGlyphs built from the file and
 * options. Each glyph, path and width call re-checks IsType1Font and forwards to that backend, so
 * the check must answer the same way as it did in the constructor, or the call reaches the backend
 * that was never created. Scale factors come from the header's UnitsPerEm.
 */
using PdfFonts;
using App.GlyphData;
using App.Codec.Blocks;
using ContentStreamRendering;
using Geometry;
using App.GlyphIndexing;
using App.Errors;
using App.Transforms;

namespace App.FontFacade
{
	internal class FontWrapper : FontBase
	{
		internal FontWrapper()
		{
			this.glyphCache = new System.Collections.Hashtable();
			this.scale = 1.0;
		}

		internal FontWrapper(FontFile fontFile, int options) : this()
		{
			this.fontFile = fontFile;
			if (this.fontFile.IsType1Font())
			{
				this.type1Font = new Type1Font(fontFile.GetType1Data());
			}
			else
			{
				this.cachedGlyphs = new CachedFontGlyphs(fontFile, options);
			}
			// Bit value 4 of options marks the font as embedded; for example, options 5 gives true
			// and options 3 gives false.
			this.isEmbedded = ((options & 4) == 4);
		}

		internal override bool IsEmbedded()
		{
			return this.isEmbedded;
		}

		internal override double ScaleX()
		{
			if (this.fontFile.GetHeader() != null)
			{
				// Maps font units onto a 1000-unit text space; for example, UnitsPerEm 2048 gives
				// 1000/2048 = 0.48828125, the same value used when there is no header.
				return (double)(1000f / (float)this.fontFile.GetHeader().UnitsPerEm);
			}
			return 0.48828125;
		}

		internal override double ScaleY()
		{
			if (this.fontFile.GetHeader() != null)
			{
				// Uses the same formula as ScaleX, so both axes always get the same factor.
				return (double)(1000f / (float)this.fontFile.GetHeader().UnitsPerEm);
			}
			return 0.48828125;
		}

		internal override System.Drawing.Drawing2D.GraphicsPath GetGlyphPath(string text, int options)
		{
			if (this.fontFile.IsType1Font())
			{
				return this.type1Font.GetGlyphPath(text, options);
			}
			return this.cachedGlyphs.GetGlyphPath(text, options);
		}

		internal override PathBuilder GetGlyph(string text, int options)
		{
			if (this.fontFile.IsType1Font())
			{
				return this.type1Font.GetGlyph(text, options);
			}
			return this.cachedGlyphs.GetGlyph(text, options);
		}

		internal override double GetWidth(char character)
		{
			if (this.fontFile.IsType1Font())
			{
				return this.type1Font.GetWidth(character);
			}
			return this.cachedGlyphs.GetWidth(character);
		}

		internal override System.Drawing.Drawing2D.GraphicsPath GetGlyphPath(char character)
		{
			if (this.fontFile.IsType1Font())
			{
				return this.type1Font.GetGlyphPath(character);
			}
			return this.cachedGlyphs.GetGlyphPath(character);
		}

		internal override PathBuilder GetGlyph(char character)
		{
			if (this.fontFile.IsType1Font())
			{
				return this.type1Font.GetGlyph(character);
			}
			return this.cachedGlyphs.GetGlyph(character);
		}

		private FontFile fontFile;

		private CachedFontGlyphs cachedGlyphs;

		private Type1Font type1Font;

		private bool isEmbedded;
	}
}

/*
 * Supplies glyph paths, outlines and character widths by forwarding each request to one of two
 * backends chosen when the font is built. When parser.method_1() returns true, a
 * Type1GlyphProvider is built from parser.method_2(); otherwise an EmbeddedFontGlyphs is built
 * from the parser, flags, font dictionary, name and option. Each override checks method_1() again
 * to pick the backend, so the parser must keep giving the same answer, because only the chosen
 * backend field is ever set.
 */
#pragma warning disable 612, 618

using GARSALIX.Components.PDFEngine.PDFObjects;
using GARSALIX.Components.PDFView4NET;
using System.Drawing.Drawing2D;
using System.Collections;
using PdfRendering;
namespace PdfFonts
{
	internal class CompositeFont : GlyphProviderBase
{
	private FontFileParser fontParser;

	private EmbeddedFontGlyphs embeddedGlyphs;

	private Type1GlyphProvider type1Glyphs;

	private bool isSymbolic;

	internal CompositeFont()
	{
		// The parsing constructor chains here, so every instance starts with an empty glyph cache
		// and a scale of 1.
		this.GlyphCache = new Hashtable();
		this.Scale = 1.0;
	}

	internal CompositeFont(FontFileParser parser, int flags, PdfDictionary fontDictionary, string fontName, bool option) : this()
	{
		this.fontParser = parser;
		// Bit value 4 of the flags sets isSymbolic, which IsSubstituted returns; for example,
		// flags 36 has that bit set and flags 32 does not.
		this.isSymbolic = ((flags & 4) == 4);
		if (this.fontParser.method_1())
		{
			this.type1Glyphs = new Type1GlyphProvider(parser.method_2());
		}
		else
		{
			this.embeddedGlyphs = new EmbeddedFontGlyphs(parser, flags, fontDictionary, fontName, option);
		}
	}

	internal override bool IsSubstituted()
	{
		return this.isSymbolic;
	}

	internal override double HorizontalScale()
	{
		if (this.fontParser.method_3() != null)
		{
			// Converts font units to a 1000-unit scale; for example, UnitsPerEm 2048 gives
			// 1000/2048 = 0.48828125, which is also the value returned when method_3() is null.
			return (double)(1000f / (float)(int)this.fontParser.method_3().UnitsPerEm);
		}
		return 0.48828125;
	}

	internal override double VerticalScale()
	{
		if (this.fontParser.method_3() != null)
		{
			return (double)(1000f / (float)(int)this.fontParser.method_3().UnitsPerEm);
		}
		return 0.48828125;
	}

	internal override GraphicsPath GetGlyphPath(string text, int index)
	{
		if (this.fontParser.method_1())
		{
			return this.type1Glyphs.GetGlyphPath(text, index);
		}
		return this.embeddedGlyphs.GetGlyphPath(text, index);
	}

	internal override PdfPathBuilder GetGlyphOutline(string text, int index)
	{
		if (this.fontParser.method_1())
		{
			return this.type1Glyphs.GetGlyphOutline(text, index);
		}
		return this.embeddedGlyphs.GetGlyphOutline(text, index);
	}

	internal override double GetCharWidth(char ch)
	{
		if (this.fontParser.method_1())
		{
			return this.type1Glyphs.GetCharWidth(ch);
		}
		return this.embeddedGlyphs.GetCharWidth(ch);
	}

	internal override GraphicsPath GetCharPath(char ch)
	{
		if (this.fontParser.method_1())
		{
			return this.type1Glyphs.GetCharPath(ch);
		}
		return this.embeddedGlyphs.GetCharPath(ch);
	}

	internal override PdfPathBuilder GetCharOutline(char ch)
	{
		if (this.fontParser.method_1())
		{
			return this.type1Glyphs.GetCharOutline(ch);
		}
		return this.embeddedGlyphs.GetCharOutline(ch);
	}
}
}

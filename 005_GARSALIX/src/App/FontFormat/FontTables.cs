/*
 * Plain container of font metrics and glyph index, subtable, raw and bounds arrays; ToString
 * reports only the glyph count, such as "gdiGlyphs[42]".
 */
using System;
using App.Cmap;
using App.Transforms;

namespace App.FontFormat
{
	internal class FontTables
	{
		public override string ToString()
		{
			return "gdiGlyphs[" + this.NumGlyphs.ToString() + "]";
		}

		public int Version;

		public int NumGlyphs;

		public int Ascender;

		public int Descender;

		public int LineGap;

		public ushort[] GlyphIndices;

		public PointD[] Subtables;

		public byte[] RawData;

		public GlyphBoundsTransform[] Bounds;
	}
}

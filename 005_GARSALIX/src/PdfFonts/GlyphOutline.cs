/*
 * Holds one glyph's parsed description: format, version, flags, length and index, an index array,
 * points, instruction bytes and component records.
 */
#pragma warning disable 612, 618
using System;

using GARSALIX.Components.PDFEngine.PDFObjects;
using GARSALIX.Components.PDFView4NET;
namespace PdfFonts
{
	internal class GlyphOutline
	{
		/// <summary>
		/// Adds nothing to the default, so it returns only the type name.
		/// </summary>
		public override string ToString()
		{
			return base.ToString();
		}

		public GlyphOutline()
		{
		}

		public int Format;

		public int Version;

		public int Flags;

		public int Length;

		public int Index;

		public ushort[] Indices;

		public GARSALIX.Components.PDFView4NET.PDFPoint[] Points;

		public byte[] Instructions;

		public GlyphRecord[] Records;
	}
}

/*
 * Holds per-glyph data: axis scales, advance width, left side bearing, glyph data offset and
 * length, contour end indices, point count and minimum coordinates.
 */
#pragma warning disable 612, 618

using GARSALIX.Components.PDFEngine.PDFObjects;
using GARSALIX.Components.PDFView4NET;
namespace PdfFonts
{
	internal class GlyphInfo
{
	public double XScale;

	public double YScale;

	public ushort AdvanceWidth;

	public ushort LeftSideBearing;

	public uint GlyphOffset;

	public uint GlyphLength;

	public int[] ContourEnds;

	public ushort PointCount;

	public int XMin;

	public int YMin;
}
}

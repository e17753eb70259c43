/*
 * Holds a component's integer bounding box together with its X and Y offsets and scale factors.
 */
#pragma warning disable 612, 618

using GARSALIX.Components.PDFEngine.PDFObjects;
using GARSALIX.Components.PDFView4NET;
namespace PdfFonts
{
	internal class GlyphRecord
{
	public int Left;

	public int Top;

	public int Right;

	public int Bottom;

	public double OffsetX;

	public double OffsetY;

	public double ScaleX;

	public double ScaleY;
}
}

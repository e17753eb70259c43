/*
 * Holds glyph location offsets as 16-bit unsigned values in a single array.
 */
#pragma warning disable 612, 618

using GARSALIX.Components.PDFEngine.PDFObjects;
using GARSALIX.Components.PDFView4NET;
namespace PdfFonts
{
	internal class IndexToLocationTable
{
	public ushort[] LocationOffsets;
}
}

/*
 * Holds one table directory entry: tag, checksum, offset and length, all as unsigned 32-bit
 * values.
 */
#pragma warning disable 612, 618

using GARSALIX.Components.PDFEngine.PDFObjects;
using GARSALIX.Components.PDFView4NET;
namespace PdfFonts
{
	internal class TableRecord
{
	public uint Tag;

	public uint Checksum;

	public uint Offset;

	public uint Length;
}
}

/*
 * Holds one cmap subtable's platform and encoding identifiers, offset, format, length, and the
 * arrays of segment end and start codes.
 */
#pragma warning disable 612, 618

using GARSALIX.Components.PDFEngine.PDFObjects;
using GARSALIX.Components.PDFView4NET;
namespace PdfFonts
{
	internal class CmapSubtable
{
	public ushort PlatformId;

	public ushort EncodingId;

	public int SubtableOffset;

	public ushort CmapFormat;

	public ushort SubtableLength;

	public ushort[] EndCodes;

	public ushort[] StartCodes;
}
}

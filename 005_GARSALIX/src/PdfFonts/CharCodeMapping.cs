/*
 * Pairs a character code with a weight value as a plain data holder.
 */
#pragma warning disable 612, 618

using GARSALIX.Components.PDFEngine.PDFObjects;
using GARSALIX.Components.PDFView4NET;
namespace PdfFonts
{
	internal class CharCodeMapping
{
	public double Weight;

	public uint Code;

	public CharCodeMapping()
	{
	}
}
}

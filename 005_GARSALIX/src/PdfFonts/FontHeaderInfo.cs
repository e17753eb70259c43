/*
 * Plain holder for font header values: scale, flags, units per em, and maximum width and height.
 */
#pragma warning disable 612, 618
using System;

using GARSALIX.Components.PDFEngine.PDFObjects;
using GARSALIX.Components.PDFView4NET;
namespace PdfFonts
{
	internal class FontHeaderInfo
{
	public double Scale;

	public ushort Flags;

	public ushort UnitsPerEm;

	public ushort MaxWidth;

	public ushort MaxHeight;
}
}

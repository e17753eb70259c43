/*
 * Holds a mutable pair of 16-bit signed coordinates, set by the constructor and exposed as public
 * fields.
 */
using GARSALIX.Components.PDFView4NET;
using GARSALIX.Components.PDFEngine.PDFObjects;
using GARSALIX.Components.PDFEngine.PDFIO;
using GARSALIX.Components.PDFEngine.FilterAPI;

namespace App.GlyphData
{
	internal class ShortPoint
	{
		public short X;
		public short Y;

		internal ShortPoint(short x, short y)
		{
			X = x;
			Y = y;
		}
	}
}

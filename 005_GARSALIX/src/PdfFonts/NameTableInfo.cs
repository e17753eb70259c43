/*
 * Groups ascent and descent with a count, a name index, flag bits and an array of name strings.
 */
#pragma warning disable 612, 618

using GARSALIX.Components.PDFEngine.PDFObjects;
using GARSALIX.Components.PDFView4NET;
namespace PdfFonts
{
	internal class NameTableInfo
	{
		public NameTableInfo()
		{
		}

		public double Ascent;

		public double Descent;

		public int Count;

		public int NameIndex;

		public uint NameFlags;

		public string[] Names;
	}
}

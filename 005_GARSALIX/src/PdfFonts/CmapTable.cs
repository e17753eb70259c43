/*
 * Holds a cmap table's version, a subtable count field and the array of subtables.
 */
#pragma warning disable 612, 618
using System;

using GARSALIX.Components.PDFEngine.PDFObjects;
using GARSALIX.Components.PDFView4NET;
namespace PdfFonts
{
	internal class CmapTable
	{
		public CmapTable()
		{
		}

		public double Version;

		public ushort SubtableCount;

		public CmapSubtable[] Subtables;
	}
}

/*
 * Plain header record; FontWrapper divides 1000 by its UnitsPerEm to get its scale factors.
 */
using System;

namespace PdfFonts
{
	internal class FontHeader
	{
		public ushort Version;

		public ushort UnitsPerEm;

		public ushort Flags;

		public ushort MaxDepth;

		public double Scale;
	}
}

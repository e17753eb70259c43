/*
 * Plain data holder with no logic; other code sets and reads its public fields directly.
 */
using PdfRendering;

namespace App.Cmap
{
	internal class CmapSegment
	{
		public ushort FormatId;

		public ushort Length;

		public int Language;

		public ushort SegCountX2;

		public ushort SearchRange;

		public ushort[] EndCodes;

		public ushort[] StartCodes;
	}
}

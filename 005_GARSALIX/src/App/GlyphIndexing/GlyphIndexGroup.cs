/*
 * Plain holder that groups a weight and a count with an array of CmapSegment records.
 */
using App.Cmap;

namespace App.GlyphIndexing
{
	internal class GlyphIndexGroup
	{
		public double Weight;

		public ushort Count;

		public App.Cmap.CmapSegment[] Segments;
	}
}

/*
 * Plain per-glyph record with no logic; other code fills and reads its fields and its Coordinates
 * array.
 */
using App.Cmap;

namespace App.GlyphData
{
	internal class GlyphDataInfo
	{
		public double Advance;

		public double LeftBearing;

		public ushort GlyphId;

		public ushort ContourCount;

		public uint GlyphFlags;

		public uint DataSize;

		public int[] Coordinates;

		public ushort PointCount;

		public int MinX;

		public int MinY;
	}
}

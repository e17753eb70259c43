/*
 * Wraps one public ushort array and has no logic of its own.
 */
using App.Transforms;

namespace App.GlyphIndexing
{
	internal class GlyphOffsets
	{
		public ushort[] Offsets;
	}
}

/*
 * Plain holder that pairs integer edge coordinates with double scale and skew factors.
 */
namespace App.Transforms
{
	internal class GlyphBoundsTransform
	{
		public int Left;

		public int Top;

		public int Right;

		public int Bottom;

		public double ScaleX;

		public double ScaleY;

		public double SkewX;

		public double SkewY;
	}
}

/*
 * Stores a rectangle as the corners (x1, y1) and (x2, y2) and derives its width, height, corners
 * and text form from them. No order is enforced, so Width is negative when x2 < x1.
 */
using App.Cmap;

namespace Geometry
{
	internal class BoundingBox
	{
		internal BoundingBox(double x1, double y1, double x2, double y2)
		{
			this.x1 = x1;
			this.y1 = y1;
			this.x2 = x2;
			this.y2 = y2;
		}

		internal double GetX1()
		{
			return this.x1;
		}

		internal double GetY1()
		{
			return this.y1;
		}

		internal double GetX2()
		{
			return this.x2;
		}

		internal double GetY2()
		{
			return this.y2;
		}

		internal double Width()
		{
			return this.x2 - this.x1;
		}

		internal double Height()
		{
			return this.y2 - this.y1;
		}

		internal PointD[] GetCorners()
		{
			// Only the two stored diagonal corners are returned, not all four.
			PointD[] array = new PointD[]
			{
				new PointD(this.x1, this.y1),
				new PointD(this.x2, this.y2)
			};
			return array;
		}

		internal double[] ToArray()
		{
			return new double[]
			{
				this.x1,
				this.y1,
				this.x2,
				this.y2
			};
		}

		public override string ToString()
		{
			// Invariant culture, up to five decimals: (0, 0, 612.5, 792) prints as [0 0 612.5
			// 792].
			return string.Format(System.Globalization.CultureInfo.InvariantCulture, "[{0:0.#####} {1:0.#####} {2:0.#####} {3:0.#####}]", new object[]
			{
				this.x1,
				this.y1,
				this.x2,
				this.y2
			});
		}

		private double x1;

		private double y1;

		private double x2;

		private double y2;
	}
}

/*
 * Mutable pair of doubles that AffineMatrix uses for both points and vectors, filling a fresh
 * instance through the setters. ToString prints "[x,y]" with the invariant culture and at most six
 * decimals, for example [1.5,-2].
 */
using System.Globalization;
namespace App.Cmap
{
	internal class PointD
	{
		private double x;
		private double y;
        public PointD()
		{
			x = 0.0;
			y = 0.0;
		}

		public PointD(double xValue, double yValue)
		{
			x = xValue;
			y = yValue;
		}

		[System.Runtime.CompilerServices.SpecialName]
		public double GetX()
		{
			return x;
		}

		[System.Runtime.CompilerServices.SpecialName]
		public void SetX(double value)
		{
			x = value;
		}

		[System.Runtime.CompilerServices.SpecialName]
		public double GetY()
		{
			return y;
		}

		[System.Runtime.CompilerServices.SpecialName]
		public void SetY(double value)
		{
			y = value;
		}

		public override string ToString()
		{
			return string.Format(CultureInfo.InvariantCulture, "[{0:0.######},{1:0.######}]", new object[]
			{
				x,
				y
			});
		}

	}
}

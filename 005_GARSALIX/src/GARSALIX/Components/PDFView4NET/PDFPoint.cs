using System.Drawing;
using System.Globalization;

namespace GARSALIX.Components.PDFView4NET
{
	/// <summary>
	/// A mutable X/Y point in double precision that can be built from System.Drawing points.
	/// </summary>
	public class PDFPoint
	{
		private double x;

		private double y;

		public double X
		{
			get
			{
				return this.x;
			}
			set
			{
				this.x = value;
			}
		}

		public double Y
		{
			get
			{
				return this.y;
			}
			set
			{
				this.y = value;
			}
		}

		public PDFPoint()
		{
			this.x = 0.0;
			this.y = 0.0;
		}

		public PDFPoint(System.Drawing.PointF point)
		{
			this.x = (double)point.X;
			this.y = (double)point.Y;
		}

		public PDFPoint(System.Drawing.Point point)
		{
			this.x = (double)point.X;
			this.y = (double)point.Y;
		}

		public PDFPoint(double x, double y)
		{
			this.x = x;
			this.y = y;
		}

		public override string ToString()
		{
			// Uses the invariant culture and up to six decimals without trailing zeros, so (1.5,
			// 2) prints as [1.5,2].
			return string.Format(CultureInfo.InvariantCulture, "[{0:0.######},{1:0.######}]", new object[]
			{
				this.x,
				this.y
			});
		}
	}
}

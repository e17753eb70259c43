/*
 * A rectangle stored as a four-number PdfArray in PDF order: LLX, LLY, URX, URY. Every coordinate
 * property reads and writes that array, so a rectangle made from an existing array changes that
 * array in place. Most constructors, and Normalize, put the smaller x and the smaller y in the
 * lower-left slots.
 */
using GARSALIX.Components.PDFEngine.PDFObjects;
using System;
using System.Drawing;
using System.Globalization;

namespace GARSALIX.Components.PDFView4NET
{
	public class PDFRectangle
	{
		/// <summary>
		/// Backing array; GetCoordinates hands out this same instance.
		/// </summary>
		private PdfArray coordinates;

		public double LLX
		{
			get
			{
				return (this.coordinates[0] as PdfNumber).Value;
			}
			set
			{
				(this.coordinates[0] as PdfNumber).Value = value;
			}
		}

		public double LLY
		{
			get
			{
				return (this.coordinates[1] as PdfNumber).Value;
			}
			set
			{
				(this.coordinates[1] as PdfNumber).Value = value;
			}
		}

		public double URX
		{
			get
			{
				return (this.coordinates[2] as PdfNumber).Value;
			}
			set
			{
				(this.coordinates[2] as PdfNumber).Value = value;
			}
		}

		public double URY
		{
			get
			{
				return (this.coordinates[3] as PdfNumber).Value;
			}
			set
			{
				(this.coordinates[3] as PdfNumber).Value = value;
			}
		}

		/// <summary>
		/// Setting Width keeps LLX and moves URX. Negative values throw, but zero is allowed.
		/// </summary>
		public double Width
		{
			get
			{
				return this.URX - this.LLX;
			}
			set
			{
				if (value < 0.0)
				{
					throw new ArgumentOutOfRangeException("Width cannot be less than zero.");
				}
				this.URX = this.LLX + value;
			}
		}

		/// <summary>
		/// Works like Width: setting it keeps LLY and moves URY.
		/// </summary>
		public double Height
		{
			get
			{
				return this.URY - this.LLY;
			}
			set
			{
				if (value < 0.0)
				{
					throw new ArgumentOutOfRangeException("Height cannot be less than zero.");
				}
				this.URY = this.LLY + value;
			}
		}

		public PDFRectangle()
		{
			this.coordinates = new PdfArray(new double[4]);
		}

		/// <summary>
		/// Swaps reversed corners, so (10, 20, 4, 6) becomes LLX 4, LLY 6, URX 10, URY 20.
		/// </summary>
		public PDFRectangle(double llx, double lly, double urx, double ury) : this()
		{
			if (llx > urx)
			{
				double temp = llx;
				llx = urx;
				urx = temp;
			}
			if (lly > ury)
			{
				double temp2 = lly;
				lly = ury;
				ury = temp2;
			}
			this.LLX = llx;
			this.LLY = lly;
			this.URX = urx;
			this.URY = ury;
		}

		public PDFRectangle(PDFRectangle rectangle) : this()
		{
			this.LLX = rectangle.LLX;
			this.LLY = rectangle.LLY;
			this.URX = rectangle.URX;
			this.URY = rectangle.URY;
		}

		/// <summary>
		/// Either point can be any corner; the smaller X and the smaller Y go to the lower-left.
		/// </summary>
		public PDFRectangle(PDFPoint pt1, PDFPoint pt2) : this()
		{
			double llx;
			double urx;
			if (pt1.X < pt2.X)
			{
				llx = pt1.X;
				urx = pt2.X;
			}
			else
			{
				llx = pt2.X;
				urx = pt1.X;
			}
			double lly;
			double ury;
			if (pt1.Y < pt2.Y)
			{
				lly = pt1.Y;
				ury = pt2.Y;
			}
			else
			{
				lly = pt2.Y;
				ury = pt1.Y;
			}
			this.LLX = llx;
			this.LLY = lly;
			this.URX = urx;
			this.URY = ury;
		}

		/// <summary>
		/// Treats X and Y as the low corner and adds the width and height to get the high corner.
		/// </summary>
		public PDFRectangle(RectangleF rectangle) : this()
		{
			this.LLX = (double)rectangle.X;
			this.LLY = (double)rectangle.Y;
			this.URX = (double)(rectangle.X + rectangle.Width);
			this.URY = (double)(rectangle.Y + rectangle.Height);
		}

		/// <summary>
		/// Keeps the caller's array rather than copying it. Reversed coordinates are swapped inside
		/// that array, so the source object is normalized as a side effect.
		/// </summary>
		internal PDFRectangle(PdfArray array)
		{
			double[] values = array.method_16();
			if (values[0] > values[2])
			{
				double temp = values[0];
				values[0] = values[2];
				values[2] = temp;
				(array[0] as PdfNumber).Value = values[0];
				(array[2] as PdfNumber).Value = values[2];
			}
			if (values[1] > values[3])
			{
				double temp2 = values[1];
				values[1] = values[3];
				values[3] = temp2;
				(array[1] as PdfNumber).Value = values[1];
				(array[3] as PdfNumber).Value = values[3];
			}
			this.coordinates = array;
		}

		/// <summary>
		/// Swaps reversed values within the caller's array before wrapping it in a new PdfArray.
		/// </summary>
		internal PDFRectangle(double[] values)
		{
			if (values[0] > values[2])
			{
				double temp = values[0];
				values[0] = values[2];
				values[2] = temp;
			}
			if (values[1] > values[3])
			{
				double temp2 = values[1];
				values[1] = values[3];
				values[3] = temp2;
			}
			this.coordinates = new PdfArray(values);
		}

		internal PdfArray GetCoordinates()
		{
			return this.coordinates;
		}

		public override string ToString()
		{
			return string.Format(CultureInfo.InvariantCulture, "{0:0.######} {1:0.######} {2:0.######} {3:0.######}", new object[]
			{
				this.LLX,
				this.LLY,
				this.URX,
				this.URY
			});
		}

		/// <summary>
		/// Compares all four coordinates for exact equality.
		/// </summary>
		public override bool Equals(object obj)
		{
			bool result = false;
			PDFRectangle other = obj as PDFRectangle;
			if (other != null)
			{
				result = (other.LLX == this.LLX && other.LLY == this.LLY && other.URX == this.URX && other.URY == this.URY);
			}
			return result;
		}

		internal bool Contains(double x, double y)
		{
			// Points on the edges count as inside.
			return x >= this.LLX && x <= this.URX && y >= this.LLY && y <= this.URY;
		}

		/// <summary>
		/// A rectangle with all four coordinates zero counts as empty, such as the placeholders
		/// from AnnotationHandles.GetHandleRectangles.
		/// </summary>
		internal bool IsEmpty()
		{
			return this.coordinates == null || (this.LLX == 0.0 && this.LLY == 0.0 && this.URX == 0.0 && this.URY == 0.0);
		}

		/// <summary>
		/// Orders the corners in place, so 10 5 2 8 becomes 2 5 10 8.
		/// </summary>
		internal void Normalize()
		{
			double llx = this.LLX;
			double lly = this.LLY;
			double urx = this.URX;
			double ury = this.URY;
			if (llx > urx)
			{
				double temp = llx;
				llx = urx;
				urx = temp;
			}
			if (lly > ury)
			{
				double temp2 = lly;
				lly = ury;
				ury = temp2;
			}
			this.LLX = llx;
			this.URX = urx;
			this.LLY = lly;
			this.URY = ury;
		}
	}
}

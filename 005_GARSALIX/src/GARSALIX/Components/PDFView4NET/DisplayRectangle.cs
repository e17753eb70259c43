using System;
using System.Globalization;
using System.Drawing;

namespace GARSALIX.Components.PDFView4NET
{
	/// <summary>
	/// Stores a set of four double floating point numbers that represent the location and size of a rectangle.
	/// </summary>
	public class DisplayRectangle
	{
		private double left;
		private double top;
		private double width;
		private double height;

		/// <summary>
		/// Creates a new instance of the <see cref="DisplayRectangle"/> class.
		/// </summary>
		public DisplayRectangle()
		{
		}

		/// <summary>
		/// Creates a new instance of the <see cref="DisplayRectangle"/> class with the specifed location and size.
		/// </summary>
		/// <param name="left">The x-coordinate of the upper-left corner of the rectangle.</param>
		/// <param name="top">The y-coordinate of the upper-left corner of the rectangle.</param>
		/// <param name="width">The width of the rectangle.</param>
		/// <param name="height">The height of the rectangle.</param>
		public DisplayRectangle(double left, double top, double width, double height)
		{
			this.left = left;
			this.top = top;
			this.width = width;
			this.height = height;
		}

		/// <summary>
		/// Creates a new instance of the <see cref="DisplayRectangle"/> class with the specifed location and size.
		/// </summary>
		/// <param name="rectangle">The rectangle.</param>
		public DisplayRectangle(RectangleF rectangle)
		{
			this.left = rectangle.Left;
			this.top = rectangle.Top;
			this.width = rectangle.Width;
			this.height = rectangle.Height;
		}

		/// <summary>
		/// Creates a new instance of the <see cref="DisplayRectangle"/> class with the specifed location and size.
		/// </summary>
		/// <param name="rectangle">The rectangle.</param>
		public DisplayRectangle(Rectangle rectangle)
		{
			this.left = rectangle.Left;
			this.top = rectangle.Top;
			this.width = rectangle.Width;
			this.height = rectangle.Height;
		}

		/// <summary>
		/// Gets or sets the x-coordinate of the left edge of this rectangle.
		/// </summary>
		public double Left
        {
            get { return left; }
            set { left = value; }
        }

		/// <summary>
		/// Gets or sets the y-coordinate of the top edge of this rectangle.
		/// </summary>
		public double Top
        {
            get { return top; }
            set { top = value; }
        }

		/// <summary>
		/// Gets or sets the width of this rectangle.
		/// </summary>
		public double Width
		{
			get { return width; }
			set 
			{
				// The parameter name slot gets the message text; the object is left unchanged when
				// the check throws.
				if (value < 0) throw new ArgumentOutOfRangeException("Width cannot be less than zero.");
				width = value;
			}
		}

		/// <summary>
		/// Gets or sets the height of this rectangle.
		/// </summary>
		public double Height
		{
			get { return height; }
			set 
			{
				if (value < 0) throw new ArgumentOutOfRangeException("Height cannot be less than zero.");
				height = value; 
			}
		}

        /// <summary>
        /// Determines if the specified point is contained within the rectangular region defined by this <see cref="DisplayRectangle"/>.
        /// </summary>
        /// <param name="x">The x-coordinate of the point toevaluate.</param>
        /// <param name="y">The y-coordinate of the point toevaluate.</param>
        /// <returns>bool</returns>
        public bool Contains(double x, double y)
		{
			// Both edges count as inside, so a point on the right or bottom edge is contained.
			if ((x >= left) && (x <= (left + width)) && (y >= top) && (y <= (top + height))) return true;

			return false;
		}

        /// <summary>
        /// Determines if this rectangle intersects with rect.
        /// </summary>
        /// <param name="displayRect">The rectangle</param>
        /// <returns>bool</returns>
        public bool Intersects(DisplayRectangle displayRect)
        {
            bool intersect = false;

            // A null rectangle never intersects. Touching edges count as intersecting because the
            // comparisons are inclusive.
            if (displayRect != null)
                intersect = ((displayRect.Left <= (this.Left + this.Width)) && ((displayRect.Left + displayRect.Width) >= this.Left) &&
                                (displayRect.Top <= (this.Top + this.Height)) && ((displayRect.Top + displayRect.Height) >= this.Top));

            return intersect;
        }

        /// <summary>
        /// Returns a string representation of this <see cref="DisplayRectangle"/>.
        /// </summary>
        /// <returns>The string Returned.</returns>
        public override string ToString()
        {
            // The invariant culture keeps the decimal point a period, whatever the UI culture.
            return string.Format(CultureInfo.InvariantCulture, "[L:{0:0.######} T:{1:0.######} W:{2:0.######} H:{3:0.######}]", left, top, width, height);
        }
   }
}

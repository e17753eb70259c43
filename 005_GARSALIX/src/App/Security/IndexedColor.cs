/*
 * A palette color: stores an index into an IndexedColorSpace and asks that space for the actual
 * color whenever a drawing color is needed, so the same index gives different colors in different
 * spaces.
 */
namespace App.Security
{
    using System;
    using System.Drawing;
    using System.Globalization;

    using App.Fonts.Type1;
    using Geometry;

    internal class IndexedColor : Color2
    {
        private IndexedColorSpace colorSpace;
        private int colorIndex;

        /// <summary>
        /// The index starts at 0 with this constructor.
        /// </summary>
        public IndexedColor(IndexedColorSpace colorSpace)
        {
            this.colorSpace = colorSpace;
        }

        public IndexedColor(int colorIndex, IndexedColorSpace colorSpace) : this(colorSpace)
        {
            this.colorIndex = colorIndex;
        }

        public void SetColorIndex(int value)
        {
            if ((this.colorIndex < 0) || (this.colorIndex > this.colorSpace.HiVal()))
            {
                throw new ArgumentOutOfRangeException("ColorIndex", value, "ColorIndex cannot be less than zero or greater than the number of samples in the base colorspace.");
            }
            this.colorIndex = value;
        }

        /// <summary>
        /// Writes the index in the invariant culture; as it is an integer the pattern prints plain
        /// digits, e.g. 7 as "7".
        /// </summary>
        public override string ToString()
        {
            IFormatProvider invariantCulture = CultureInfo.InvariantCulture;
            string format = "{0:0.######}";
            object[] args = new object[] { this.colorIndex };
            return string.Format(invariantCulture, format, args);
        }

        /// <summary>
        /// The index is passed as the single component to the space's ConvertToColor, and the alpha
        /// is applied to the color it returns.
        /// </summary>
        public override Color ToDrawingColorWithAlpha(double alpha)
        {
            double[] components = new double[] { this.colorIndex };
            return this.colorSpace.ConvertToColor(components).ToDrawingColorWithAlpha(alpha);
        }

        /// <summary>
        /// The copy shares the same IndexedColorSpace instance and carries the same index.
        /// </summary>
        internal override Color2 Resolve()
        {
            IndexedColor color = new IndexedColor(this.colorSpace);
            color.SetColorIndex(this.colorIndex);
            return color;
        }
    }
}

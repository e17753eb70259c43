/*
 * Single-component DeviceGray color held as a double from 0 to 1. Its text form feeds the
 * inherited stroke and fill operators, and ToComponents returns the one value.
 */
using ColorSpaceModel;
using GARSALIX.Components.PDFView4NET.Graphics.ColorSpaces;
using System;
using System.Globalization;

namespace GARSALIX.Components.PDFView4NET.Graphics
{
    public class PDFGrayColor : PDFDeviceColor
    {
        private double gray;

        public PDFGrayColor()
            : base(new DeviceColorSpace(PDFDeviceColorSpaceType.DeviceGray))
        {
            // A default instance is 0, which in DeviceGray is black.
            this.gray = 0.0;
        }

        public PDFGrayColor(double g)
            : this()
        {
            this.gray = g;
        }

        public double G
        {
            get
            {
                return this.gray;
            }
            set
            {
                // The range is inclusive; the constructor taking a value does not perform this
                // check.
                if ((value < 0.0) || (value > 1.0))
                {
                    throw new ArgumentOutOfRangeException("G", (object)value, "Value must be between 0 and 1");
                }
                this.gray = value;
            }
        }

        public override string ToString()
        {
            // Up to 6 decimals in invariant culture, so 0.25 gives "0.25" and the fill operator
            // becomes "0.25 sc".
            return string.Format(CultureInfo.InvariantCulture, "{0:0.######}", new object[] { this.gray });
        }

        public override bool Equals(object obj)
        {
            PDFGrayColor color;
            color = obj as PDFGrayColor;
            if (color == null)
            {
                return false;
            }
            // Exact double comparison of the single component.
            return (color.gray == this.gray);
        }

        public override int GetHashCode()
        {
            return this.gray.GetHashCode();
        }

        public override object Clone()
        {
            PDFGrayColor color = new PDFGrayColor(G);
            return color;
        }

        internal override double[] ToComponents()
        {
            return new double[] { this.gray };
        }
    }
}

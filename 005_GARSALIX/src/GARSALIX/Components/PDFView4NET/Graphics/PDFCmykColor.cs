/*
 * CMYK device color that stores four doubles meant to lie from 0 to 1. The text form from ToString
 * is what the inherited StrokeOperator and FillOperator append "SC" or "sc" to, and ToComponents
 * gives the same values in C, M, Y, K order.
 */
using ColorSpaceModel;
using System;
using System.Globalization;

namespace GARSALIX.Components.PDFView4NET.Graphics
{
    public class PDFCmykColor : PDFDeviceColor
    {
        private double cyan;
        private double magenta;
        private double yellow;
        private double black;

        /// <summary>
        /// Starts at C=M=Y=0 and K=1, so a default instance is full black.
        /// </summary>
        public PDFCmykColor()
            : base(new DeviceColorSpace(ColorSpaces.PDFDeviceColorSpaceType.DeviceCMYK))
        {
            this.black = 1.0;
        }

        /// <summary>
        /// Stores the values directly, so the 0..1 check in the setters does not run here.
        /// </summary>
        public PDFCmykColor(double c, double m, double y, double k)
            : this()
        {
            this.cyan = c;
            this.magenta = m;
            this.yellow = y;
            this.black = k;
        }

        public double C
        {
            get
            {
                return this.cyan;
            }
            set
            {
                // The range is inclusive: exactly 0 and exactly 1 are accepted.
                if ((value < 0.0) || (value > 1.0))
                {
                    throw new ArgumentOutOfRangeException("C", (object)value, "Value must be between 0 and 1");
                }
                this.cyan = value;
            }
        }

        public double M
        {
            get
            {
                return this.magenta;
            }
            set
            {
                if ((value < 0.0) || (value > 1.0))
                {
                    throw new ArgumentOutOfRangeException("M", (object)value, "Value must be between 0 and 1");
                }
                this.magenta = value;
            }
        }

        public double Y
        {
            get
            {
                return this.yellow;
            }
            set
            {
                if ((value < 0.0) || (value > 1.0))
                {
                    throw new ArgumentOutOfRangeException("Y", (object)value, "Value must be between 0 and 1");
                }
                this.yellow = value;
            }
        }

        public double K
        {
            get
            {
                return this.black;
            }
            set
            {
                if ((value < 0.0) || (value > 1.0))
                {
                    throw new ArgumentOutOfRangeException("K", (object)value, "Value must be between 0 and 1");
                }
                this.black = value;
            }
        }

        public override string ToString()
        {
            // Invariant culture keeps "." as the decimal mark whatever the thread culture; up to 8
            // decimals with trailing zeros dropped, so (0, 0.5, 1, 0) gives "0 0.5 1 0".
            return string.Format(CultureInfo.InvariantCulture, "{0:0.########} {1:0.########} {2:0.########} {3:0.########}", new object[] { this.cyan, this.magenta, this.yellow, this.black });
        }

        public override bool Equals(object obj)
        {
            PDFCmykColor color;
            color = obj as PDFCmykColor;
            if (color == null)
            {
                return false;
            }
            // Components are compared as exact doubles, with no tolerance.
            return (((color.C == this.C) && (color.M == this.M)) && ((color.Y == this.Y) && (color.K == this.K)));
        }

        public override int GetHashCode()
        {
            // Weights the components by 1000, 100, 10 and 1, so (0.1, 0.2, 0.3, 0.4) hashes the
            // double 123.4; equal colors get equal hashes, though different colors can share one.
            return (this.cyan * 1000.0 + this.magenta * 100.0 + this.yellow * 10.0 + this.black).GetHashCode();
        }

        /// <summary>
        /// Copies through the property setters, so each value is checked against the 0..1 range
        /// again.
        /// </summary>
        public override object Clone()
        {
            PDFCmykColor color = new PDFCmykColor();

            color.C = C;
            color.M = M;
            color.Y = Y;
            color.K = K;

            return color;
        }

        internal override double[] ToComponents()
        {
            return new double[] { this.cyan, this.magenta, this.yellow, this.black };
        }
    }
}

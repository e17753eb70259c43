/*
 * DeviceRGB color stored as three bytes. The PDF text form scales them to 0..1 for the inherited
 * stroke and fill operators, while ToGdiColor uses the bytes directly with a caller-given alpha.
 */
using ColorSpaceModel;
using GARSALIX.Components.PDFView4NET.Graphics.ColorSpaces;
using System.Drawing;
using System.Globalization;

namespace GARSALIX.Components.PDFView4NET.Graphics
{
    public class PDFRgbColor : PDFDeviceColor
    {
        private byte red;
        private byte green;
        private byte blue;

        public PDFRgbColor()
            : base(new DeviceColorSpace(PDFDeviceColorSpaceType.DeviceRGB))
        {
        }

        public PDFRgbColor(byte r, byte g, byte b)
            : this()
        {
            this.red = r;
            this.green = g;
            this.blue = b;
        }

        /// <summary>
        /// Only R, G and B are copied; the GDI color's alpha is dropped.
        /// </summary>
        public PDFRgbColor(Color color)
            : this()
        {
            this.red = color.R;
            this.green = color.G;
            this.blue = color.B;
        }

        public byte R
        {
            get
            {
                return this.red;
            }
            set
            {
                this.red = value;
            }
        }

        public byte G
        {
            get
            {
                return this.green;
            }
            set
            {
                this.green = value;
            }
        }

        public byte B
        {
            get
            {
                return this.blue;
            }
            set
            {
                this.blue = value;
            }
        }

        public override string ToString()
        {
            // Each byte is divided by 255 and printed with up to 8 decimals, so 255 gives "1" and
            // 128 gives "0.50196078".
            return string.Format(CultureInfo.InvariantCulture, "{0:0.########} {1:0.########} {2:0.########}", new object[] { (double)((double)this.red / 255.0), (double)((double)this.green / 255.0), (double)((double)this.blue / 255.0) });
        }

        public override bool Equals(object obj)
        {
            PDFRgbColor color;
            color = obj as PDFRgbColor;
            if (color == null)
            {
                return false;
            }
            return (((color.R == this.red) && (color.G == this.green)) && (color.B == this.blue));
        }

        public override int GetHashCode()
        {
            return (this.red << 16 + this.green << 8 + this.blue).GetHashCode();
        }

        public override object Clone()
        {
            PDFRgbColor color = new PDFRgbColor(R, G, B); 
            return color;
        }

        internal override double[] ToComponents()
        {
            // Unlike ToString, the values stay as raw bytes from 0 to 255 and are not scaled to
            // 0..1.
            return new double[] { this.red, this.green, this.blue };
        }

        public override Color ToGdiColor(double alpha)
        {
            // Alpha is scaled with half-up rounding by adding 0.5 and truncating, so 0.5 gives 128
            // and 1.0 gives 255.
            return Color.FromArgb((byte)(255.0 * alpha + 0.5), this.red, this.green, this.blue);
        }
	}
}

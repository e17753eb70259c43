/*
 * Stores an RGB color as three doubles that the setters keep in 0..1, used by every constructor
 * but the default one, and converts it to a System.Drawing color or a space-separated text form.
 */
namespace Geometry
{
    using System;
    using System.Drawing;
    using System.Globalization;

    using App.Fonts.Type1;

    internal class RgbColor : Color2
    {
        private double red;
        private double green;
        private double blue;

        public RgbColor()
        {
            this.blue = this.green = this.red = 0.0;
        }

        public RgbColor(double red, double green, double blue)
        {
            this.SetRed(red);
            this.SetGreen(green);
            this.SetBlue(blue);
        }

        public double Red()
        {
            return this.red;
        }

        public void SetRed(double value)
        {
            // Out-of-range input is clamped rather than rejected, e.g. 1.2 becomes 1.0 and -0.1
            // becomes 0.0.
            this.red = (value < 0.0) ? 0.0 : ((value > 1.0) ? 1.0 : value);
        }

        public double Green()
        {
            return this.green;
        }

        public void SetGreen(double value)
        {
            this.green = (value < 0.0) ? 0.0 : ((value > 1.0) ? 1.0 : value);
        }

        public double Blue()
        {
            return this.blue;
        }

        public void SetBlue(double value)
        {
            this.blue = (value < 0.0) ? 0.0 : ((value > 1.0) ? 1.0 : value);
        }

        public override string ToString()
        {
            CultureInfo invariantCulture = CultureInfo.InvariantCulture;
            // Prints channels such as "1 0.5 0", up to six decimals, with a dot separator in any
            // culture.
            string format = "{0:0.######} {1:0.######} {2:0.######}";
            object[] args = new object[] { this.red, this.green, this.blue };
            return string.Format(invariantCulture, format, args);
        }

        public override Color ToDrawingColorWithAlpha(double alpha)
        {
            // Each value is scaled to 0..255 and rounded with Math.Round's default to-even rule,
            // e.g. 0.5 gives 127.5, which rounds to 128.
            byte redByte = (byte) Math.Round((double) (255.0 * this.red));
            byte greenByte = (byte) Math.Round((double) (255.0 * this.green));
            byte blueByte = (byte) Math.Round((double) (255.0 * this.blue));
            byte alphaByte = (byte) Math.Round((double) (255.0 * alpha));
            return Color.FromArgb(alphaByte, redByte, greenByte, blueByte);
        }

        /// <summary>
        /// A separate instance with the same channel values.
        /// </summary>
        internal override Color2 Resolve()
        {
            return new RgbColor(this.red, this.green, this.blue);
        }
    }
}

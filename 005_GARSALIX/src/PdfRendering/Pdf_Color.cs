/*
 * Colour values produced by the colour spaces and turned into System.Drawing colours for drawing.
 * PdfColor supplies a default that yields black with the requested alpha, and a Simplify hook that
 * returns the colour itself. CmykColor overrides both and converts to RGB by weighting sixteen
 * fixed corner colours of the CMYK cube. The same weighting appears twice, as the instance ToRgb
 * and as the static ConvertToRgb with out parameters. Only the static form maps pure black
 * (0,0,0,1) to exactly 0,0,0.
 */
namespace PdfRendering
{
    using System;
    using System.Drawing;

    internal abstract class PdfColor
    {
        protected PdfColor()
        {
        }

        public virtual Color ToGdiColor()
        {
            // Opacity 1 gives alpha 255.
            return this.ToGdiColor(1.0);
        }

        public virtual Color ToGdiColor(double opacity)
        {
            // Opacity is expected in 0–1, and 255·opacity + 0.5 is truncated, e.g. 0.5 → 128. The
            // colour channels stay 0, so a subclass that does not override this draws black.
            byte alpha = (byte) ((255.0 * opacity) + 0.5);
            return Color.FromArgb(alpha, 0, 0, 0);
        }

        /// <summary>
        /// Subclasses may return another instance; the base returns itself.
        /// </summary>
        internal virtual PdfColor Simplify()
        {
            return this;
        }
    }

    internal class CmykColor : PdfColor
    {
        private double cyan;
        private double magenta;
        private double yellow;
        private double black;

        /// <summary>
        /// Cyan, magenta and yellow start at 0 with black at 1, so an instance made this way is
        /// pure black.
        /// </summary>
        public CmykColor()
        {
            this.cyan = 0.0;
            this.magenta = 0.0;
            this.yellow = 0.0;
            this.black = 1.0;
        }

        public CmykColor(double cyan, double magenta, double yellow, double black)
        {
            this.cyan = cyan;
            this.magenta = magenta;
            this.yellow = yellow;
            this.black = black;
        }

        public override string ToString()
        {
            // Uses invariant culture with up to six decimals, so cyan 0.5 with black 1 prints as
            // "0.5 0 0 1" on any locale.
            return string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:0.######} {1:0.######} {2:0.######} {3:0.######}", new object[] { this.cyan, this.magenta, this.yellow, this.black });
        }

        public override Color ToGdiColor(double opacity)
        {
            RgbColor rgb = this.ToRgb();
            // Math.Round without a mode rounds halves to even, unlike the base class's +0.5
            // truncation. A product of 2.5 becomes 2 here but 3 there.
            byte red = (byte) Math.Round((double) (255.0 * rgb.R));
            byte green = (byte) Math.Round((double) (255.0 * rgb.G));
            byte blue = (byte) Math.Round((double) (255.0 * rgb.B));
            byte alpha = (byte) Math.Round((double) (255.0 * opacity));
            return Color.FromArgb(alpha, red, green, blue);
        }

        /// <summary>
        /// Multilinear interpolation over the sixteen CMYK corners. Each term weights a corner by
        /// the product of c or 1−c, m or 1−m, y or 1−y and k or 1−k, then adds that weight times
        /// the corner's fixed RGB. The weights sum to 1, so inputs in 0–1 give channels in 0–1.
        /// </summary>
        public RgbColor ToRgb()
        {
            double num = 1.0 - this.cyan;
            double num2 = 1.0 - this.magenta;
            double num3 = 1.0 - this.yellow;
            double num4 = 1.0 - this.black;
            // num9 accumulates red, num8 green and num7 blue, as the constructor call at the end
            // shows. The all-zero corner starts all three at its full weight, which is white.
            double num5 = ((num * num2) * num3) * num4;
            double num6 = num5;
            double num7 = num6;
            double num8 = num6;
            double num9 = num6;
            // For C=M=Y=0 and K=1 this pure-black corner has the only non-zero weight, so ToRgb
            // returns (0.1373, 0.1216, 0.1255), not 0,0,0. For K=0.5, red is 0.5 + 0.5·0.1373 ≈
            // 0.569.
            num5 = ((num * num2) * num3) * this.black;
            num9 += 0.1373 * num5;
            num8 += 0.1216 * num5;
            num7 += 0.1255 * num5;
            num5 = (num * num2) * this.yellow;
            num5 *= num4;
            num9 += num5;
            num8 += 0.949 * num5;
            num5 = (num * num2) * this.yellow;
            num5 *= this.black;
            num9 += 0.1098 * num5;
            num8 += 0.102 * num5;
            num5 = (num * this.magenta) * num3;
            num5 *= num4;
            num9 += 0.9255 * num5;
            num7 += 0.549 * num5;
            // Corners that add to only one or two channels contribute 0 to the others.
            num5 = (num * this.magenta) * num3;
            num5 *= this.black;
            num9 += 0.1412 * num5;
            num5 = (num * this.magenta) * this.yellow;
            num5 *= num4;
            num9 += 0.9294 * num5;
            num8 += 0.1098 * num5;
            num7 += 0.1412 * num5;
            num5 = (num * this.magenta) * this.yellow;
            num5 *= this.black;
            num9 += 0.1333 * num5;
            num5 = (this.cyan * num2) * num3;
            num5 *= num4;
            num8 += 0.6784 * num5;
            num7 += 0.9373 * num5;
            num5 = (this.cyan * num2) * num3;
            num5 *= this.black;
            num8 += 0.0588 * num5;
            num7 += 0.1412 * num5;
            num5 = (this.cyan * num2) * this.yellow;
            num5 *= num4;
            num8 += 0.651 * num5;
            num7 += 0.3137 * num5;
            num5 = (this.cyan * num2) * this.yellow;
            num5 *= this.black;
            num8 += 0.0745 * num5;
            num5 = (this.cyan * this.magenta) * num3;
            num5 *= num4;
            num9 += 0.1804 * num5;
            num8 += 0.1922 * num5;
            num7 += 0.5725 * num5;
            num5 = (this.cyan * this.magenta) * num3;
            num5 *= this.black;
            num7 += 0.0078 * num5;
            num5 = (this.cyan * this.magenta) * this.yellow;
            num5 *= num4;
            num9 += 0.2118 * num5;
            num8 += 0.2119 * num5;
            num7 += 0.2235 * num5;
            return new RgbColor(num9, num8, num7);
        }

        internal override PdfColor Simplify()
        {
            // Returns a new CmykColor holding the same four values rather than this instance.
            return new CmykColor(this.cyan, this.magenta, this.yellow, this.black);
        }

        /// <summary>
        /// Uses the same corner weighting as ToRgb, written to out parameters so no RgbColor is
        /// created.
        /// </summary>
        internal static void ConvertToRgb(double cyan, double magenta, double yellow, double black, out double red, out double green, out double blue)
        {
            // An exact pure black short-circuits to 0,0,0, where the weighting would give the
            // pure-black corner's values. Any other input, even with black just under 1, uses the
            // full weighting.
            if (((cyan == 0.0) && (magenta == 0.0)) && ((yellow == 0.0) && (black == 1.0)))
            {
                red = green = blue = 0.0;
            }
            else
            {
                double num4 = 1.0 - cyan;
                double num5 = 1.0 - magenta;
                double num6 = 1.0 - yellow;
                double num7 = 1.0 - black;
                double num8 = ((num4 * num5) * num6) * num7;
                red = green = blue = num8;
                num8 = ((num4 * num5) * num6) * black;
                red += 0.1373 * num8;
                green += 0.1216 * num8;
                blue += 0.1255 * num8;
                num8 = (num4 * num5) * yellow;
                num8 *= num7;
                red += num8;
                green += 0.949 * num8;
                num8 = (num4 * num5) * yellow;
                num8 *= black;
                red += 0.1098 * num8;
                green += 0.102 * num8;
                num8 = (num4 * magenta) * num6;
                num8 *= num7;
                red += 0.9255 * num8;
                blue += 0.549 * num8;
                num8 = (num4 * magenta) * num6;
                num8 *= black;
                red += 0.1412 * num8;
                num8 = (num4 * magenta) * yellow;
                num8 *= num7;
                red += 0.9294 * num8;
                green += 0.1098 * num8;
                blue += 0.1412 * num8;
                num8 = (num4 * magenta) * yellow;
                num8 *= black;
                red += 0.1333 * num8;
                num8 = (cyan * num5) * num6;
                num8 *= num7;
                green += 0.6784 * num8;
                blue += 0.9373 * num8;
                num8 = (cyan * num5) * num6;
                num8 *= black;
                green += 0.0588 * num8;
                blue += 0.1412 * num8;
                num8 = (cyan * num5) * yellow;
                num8 *= num7;
                green += 0.651 * num8;
                blue += 0.3137 * num8;
                num8 = (cyan * num5) * yellow;
                num8 *= black;
                green += 0.0745 * num8;
                num8 = (cyan * magenta) * num6;
                num8 *= num7;
                red += 0.1804 * num8;
                green += 0.1922 * num8;
                blue += 0.5725 * num8;
                num8 = (cyan * magenta) * num6;
                num8 *= black;
                blue += 0.0078 * num8;
                num8 = (cyan * magenta) * yellow;
                num8 *= num7;
                red += 0.2118 * num8;
                green += 0.2119 * num8;
                blue += 0.2235 * num8;
            }
        }
    }
}

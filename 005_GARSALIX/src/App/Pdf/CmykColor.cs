/*
 * Represents a CMYK color and turns it into RGB by multilinear interpolation over the sixteen
 * corners of the CMYK unit cube, each corner carrying a fixed RGB triple. ToRgb and
 * CmykToRgbComponents use the same corner table. The instance method builds an RgbColor that
 * ToDrawingColorWithAlpha scales to bytes. The static method writes three out values and returns
 * exact black for pure K. Resolve hands back a separate object with the same four values.
 */
using System;
using System.Drawing;
using System.Globalization;
using App.Fonts.Type1;
using Geometry;
namespace App.Pdf
{
	internal class CmykColor : Color2
	{
		private double cyan;
		private double magenta;
		private double yellow;
		private double black;
		/// <summary>
		/// The default is full black ink and no color ink, that is, K = 1.
		/// </summary>
		public CmykColor()
		{
			this.yellow = 0.0;
			this.magenta = 0.0;
			this.cyan = 0.0;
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
			// Uses the invariant culture and up to six decimals with trailing zeros dropped, for
			// example "0 0.5 1 0".
			return string.Format(CultureInfo.InvariantCulture, "{0:0.######} {1:0.######} {2:0.######} {3:0.######}", new object[]
			{
				this.cyan,
				this.magenta,
				this.yellow,
				this.black
			});
		}
		public override Color ToDrawingColorWithAlpha(double alpha)
		{
			RgbColor rgb = this.ToRgb();
			// Each channel and the alpha are scaled to 0..255 with Math.Round.
			byte red = (byte)Math.Round(255.0 * rgb.Red());
			byte green = (byte)Math.Round(255.0 * rgb.Green());
			byte blue = (byte)Math.Round(255.0 * rgb.Blue());
			byte b = (byte)Math.Round(255.0 * alpha);
			return Color.FromArgb((int)b, (int)red, (int)green, (int)blue);
		}
		public RgbColor ToRgb()
		{
			double cyanInverse = 1.0 - this.cyan;
			double magentaInverse = 1.0 - this.magenta;
			double yellowInverse = 1.0 - this.yellow;
			double blackInverse = 1.0 - this.black;
			// Each term is the weight of one cube corner. For every ink, the factor is the ink
			// value or one minus it, so the weights sum to 1 when all inks lie in 0..1. Each
			// weight then multiplies that corner's RGB values.
			double term = cyanInverse * magentaInverse * yellowInverse * blackInverse;
			// The no-ink corner is white, so C = M = Y = K = 0 gives (1, 1, 1).
			double red = term;
			double green = term;
			double blue = term;
			// K alone gives (0.1373, 0.1216, 0.1255), a dark grey rather than zero.
			term = cyanInverse * magentaInverse * yellowInverse * this.black;
			red += 0.1373 * term;
			green += 0.1216 * term;
			blue += 0.1255 * term;
			term = cyanInverse * magentaInverse * this.yellow * blackInverse;
			red += term;
			green += 0.949 * term;
			term = cyanInverse * magentaInverse * this.yellow * this.black;
			red += 0.1098 * term;
			green += 0.102 * term;
			term = cyanInverse * this.magenta * yellowInverse * blackInverse;
			red += 0.9255 * term;
			blue += 0.549 * term;
			term = cyanInverse * this.magenta * yellowInverse * this.black;
			red += 0.1412 * term;
			term = cyanInverse * this.magenta * this.yellow * blackInverse;
			red += 0.9294 * term;
			green += 0.1098 * term;
			blue += 0.1412 * term;
			term = cyanInverse * this.magenta * this.yellow * this.black;
			red += 0.1333 * term;
			// Cyan alone gives (0, 0.6784, 0.9373). For C = 0.5 and no other ink, half of that
			// plus half of white gives (0.5, 0.8392, 0.9686).
			term = this.cyan * magentaInverse * yellowInverse * blackInverse;
			green += 0.6784 * term;
			blue += 0.9373 * term;
			term = this.cyan * magentaInverse * yellowInverse * this.black;
			green += 0.0588 * term;
			blue += 0.1412 * term;
			term = this.cyan * magentaInverse * this.yellow * blackInverse;
			green += 0.651 * term;
			blue += 0.3137 * term;
			term = this.cyan * magentaInverse * this.yellow * this.black;
			green += 0.0745 * term;
			term = this.cyan * this.magenta * yellowInverse * blackInverse;
			red += 0.1804 * term;
			green += 0.1922 * term;
			blue += 0.5725 * term;
			term = this.cyan * this.magenta * yellowInverse * this.black;
			blue += 0.0078 * term;
			// The corner with all four inks has no term, so it adds nothing and counts as black.
			term = this.cyan * this.magenta * this.yellow * blackInverse;
			red += 0.2118 * term;
			green += 0.2119 * term;
			blue += 0.2235 * term;
			return new RgbColor(red, green, blue);
		}
		internal override Color2 Resolve()
		{
			return new CmykColor(this.cyan, this.magenta, this.yellow, this.black);
		}
		internal static void CmykToRgbComponents(double cyan, double magenta, double yellow, double black, out double red, out double green, out double blue)
		{
			// Unlike ToRgb, pure K returns exact zero here instead of the K corner's dark grey.
			if (cyan == 0.0 && magenta == 0.0 && yellow == 0.0 && black == 1.0)
			{
				blue = 0.0;
				green = 0.0;
				red = 0.0;
				return;
			}
			double cyanInverse = 1.0 - cyan;
			double magentaInverse = 1.0 - magenta;
			double yellowInverse = 1.0 - yellow;
			double blackInverse = 1.0 - black;
			double term = cyanInverse * magentaInverse * yellowInverse * blackInverse;
			// The corner weights and RGB values that follow are the same as in ToRgb.
			blue = (green = (red = term));
			term = cyanInverse * magentaInverse * yellowInverse * black;
			red += 0.1373 * term;
			green += 0.1216 * term;
			blue += 0.1255 * term;
			term = cyanInverse * magentaInverse * yellow * blackInverse;
			red += term;
			green += 0.949 * term;
			term = cyanInverse * magentaInverse * yellow * black;
			red += 0.1098 * term;
			green += 0.102 * term;
			term = cyanInverse * magenta * yellowInverse * blackInverse;
			red += 0.9255 * term;
			blue += 0.549 * term;
			term = cyanInverse * magenta * yellowInverse * black;
			red += 0.1412 * term;
			term = cyanInverse * magenta * yellow * blackInverse;
			red += 0.9294 * term;
			green += 0.1098 * term;
			blue += 0.1412 * term;
			term = cyanInverse * magenta * yellow * black;
			red += 0.1333 * term;
			term = cyan * magentaInverse * yellowInverse * blackInverse;
			green += 0.6784 * term;
			blue += 0.9373 * term;
			term = cyan * magentaInverse * yellowInverse * black;
			green += 0.0588 * term;
			blue += 0.1412 * term;
			term = cyan * magentaInverse * yellow * blackInverse;
			green += 0.651 * term;
			blue += 0.3137 * term;
			term = cyan * magentaInverse * yellow * black;
			green += 0.0745 * term;
			term = cyan * magenta * yellowInverse * blackInverse;
			red += 0.1804 * term;
			green += 0.1922 * term;
			blue += 0.5725 * term;
			term = cyan * magenta * yellowInverse * black;
			blue += 0.0078 * term;
			term = cyan * magenta * yellow * blackInverse;
			red += 0.2118 * term;
			green += 0.2119 * term;
			blue += 0.2235 * term;
		}
	}
}

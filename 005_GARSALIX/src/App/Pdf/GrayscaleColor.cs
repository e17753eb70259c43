/*
 * Holds one gray level and expands it into equal red, green and blue bytes. Example: gray 0.5
 * gives Math.Round(127.5) = 128 for each channel, and alpha is scaled the same way. ToString
 * writes the level with invariant culture and up to six decimals. Resolve returns a new instance
 * with the same level.
 */
namespace App.Pdf
{
	internal class GrayscaleColor : App.Fonts.Type1.Color2
	{
		private double gray;

		public GrayscaleColor() : this(0.0)
		{
		}

		public GrayscaleColor(double gray)
		{
			this.gray = gray;
		}

		public override string ToString()
		{
			return string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:0.######}", this.gray);
		}

		public override System.Drawing.Color ToDrawingColorWithAlpha(double alpha)
		{
			byte b = (byte)System.Math.Round(255.0 * this.gray);
			byte b2 = (byte)System.Math.Round(255.0 * this.gray);
			byte b3 = (byte)System.Math.Round(255.0 * this.gray);
			byte b4 = (byte)System.Math.Round(255.0 * alpha);
			return System.Drawing.Color.FromArgb((int)b4, (int)b, (int)b2, (int)b3);
		}

		internal override App.Fonts.Type1.Color2 Resolve()
		{
			return new App.Pdf.GrayscaleColor(this.gray);
		}
	}
}

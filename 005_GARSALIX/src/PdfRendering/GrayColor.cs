/*
 * Holds one gray level and turns it into a GDI+ color whose red, green and blue all equal that
 * level scaled to 0–255, with the alpha scaled the same way.
 */
using System;
using System.Drawing;

namespace PdfRendering {
	internal class GrayColor : PdfColor {
		private double gray;

		public GrayColor() : this(0.0) {
		}

		public GrayColor(double value) {
			this.gray = value;
		}

		public override string ToString() {
			return string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:0.######}", new object[]
			{
				this.gray
			});
		}

		public override Color ToGdiColor(double alpha) {
			// Scaling rounds midpoints to even, so a level of 0.5 gives 127.5, which becomes 128.
			byte r = (byte)Math.Round((double)byte.MaxValue * this.gray);
			byte g = (byte)Math.Round((double)byte.MaxValue * this.gray);
			byte b = (byte)Math.Round((double)byte.MaxValue * this.gray);
			byte alphaByte = (byte)Math.Round((double)byte.MaxValue * alpha);
			return Color.FromArgb((int)alphaByte, (int)r, (int)g, (int)b);
		}

		internal override PdfColor Clone() {
			return new GrayColor(this.gray);
		}
	}
}

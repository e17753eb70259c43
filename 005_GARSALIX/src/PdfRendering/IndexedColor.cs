/*
 * Holds an index into a shared IndexedColorSpace and converts it to a GDI+ color by having that
 * color space look up the entry. Clone keeps the same color space object and does not copy it.
 */
using System;
using System.Drawing;

namespace PdfRendering {
	internal class IndexedColor : PdfColor {
		private IndexedColorSpace colorSpace;

		private int colorIndex;

		[System.Runtime.CompilerServices.SpecialName]
		public void SetColorIndex(int value) {
			if (this.colorIndex < 0 || this.colorIndex > this.colorSpace.GetHiVal()) {
				throw new ArgumentOutOfRangeException("ColorIndex", value, "ColorIndex cannot be less than zero or greater than the number of samples in the base colorspace.");
			}
			this.colorIndex = value;
		}

		public IndexedColor(IndexedColorSpace colorSpace) {
			this.colorSpace = colorSpace;
		}

		public IndexedColor(int colorIndex, IndexedColorSpace colorSpace) : this(colorSpace) {
			this.colorIndex = colorIndex;
		}

		public override string ToString() {
			return string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:0.######}", new object[]
			{
				this.colorIndex
			});
		}

		public override Color ToGdiColor(double alpha) {
			double[] array = new double[1];
			array[0] = (double)this.colorIndex;
			// The index travels as a one-element component array, so index 5 makes the color space
			// read lookup entry 5 and convert it through its base space.
			return this.colorSpace.ConvertComponents(array).ToGdiColor(alpha);
		}

		internal override PdfColor Clone() {
			IndexedColor color = new IndexedColor(this.colorSpace);
			color.SetColorIndex(this.colorIndex);
			return color;
		}
	}
}

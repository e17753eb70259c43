/*
 * Converts CIE L*a*b* components to an RGB color. The constructor reads the white point, black
 * point and range from the dictionary in the array's second entry, or from that entry's stream
 * dictionary, and fills in defaults for any that are missing. ConvertComponents clamps a and b to
 * the range and maps L*a*b* to XYZ relative to the white point. It then converts XYZ to linear
 * sRGB and applies the sRGB curve. The black point is stored but is not used by the conversion.
 */
using GARSALIX.Components.PDFEngine.PDFObjects;
using System;

namespace PdfRendering {
	internal class LabColorSpace : ColorSpace {
		private double[] whitePoint;

		private double[] blackPoint;

		private double[] range;

		private string alternateName;

		[System.Runtime.CompilerServices.SpecialName]
		public double[] GetRange() {
			return this.range;
		}

		public LabColorSpace(string colorSpaceName, PdfObject pdfObject) : base(colorSpaceName, pdfObject) {
			PdfArray array = pdfObject as PdfArray;
			this.alternateName = "/DeviceRGB";
			// The parameters are read only when method_3() is above 1; otherwise all three arrays
			// take the defaults below.
			if (array.method_3() > 1) {
				PdfDictionary dictionary = array[1] as PdfDictionary;
				if (dictionary == null) {
					PdfObject2 stream = array[1] as PdfObject2;
					if (stream != null) {
						dictionary = stream.method_4();
					}
				}
				if (dictionary != null) {
					PdfArray whitePointArray = dictionary["/WhitePoint"] as PdfArray;
					if (whitePointArray != null) {
						this.whitePoint = whitePointArray.method_16();
					}
					PdfArray blackPointArray = dictionary["/BlackPoint"] as PdfArray;
					if (blackPointArray != null) {
						this.blackPoint = blackPointArray.method_16();
					}
					PdfArray rangeArray = dictionary["/Range"] as PdfArray;
					if (rangeArray != null) {
						this.range = rangeArray.method_16();
					}
				}
			}
			if (this.whitePoint == null) {
				this.whitePoint = new double[]
				{
					0.9505000114440918,
					1.0,
					1.0889999866485596
				};
			}
			if (this.blackPoint == null) {
				this.blackPoint = new double[3];
			}
			// The default range lets a and b run from -100 to 100.
			if (this.range == null) {
				this.range = new double[]
				{
					-100.0,
					100.0,
					-100.0,
					100.0
				};
			}
		}

		[System.Runtime.CompilerServices.SpecialName]
		public override string GetName() {
			return this.alternateName;
		}

		public override PdfColor ConvertComponents(double[] components) {
			PdfColor @class = new RgbColor(0.0, 0.0, 0.0);
			if (components != null && components.Length == 3) {
				// Clamping writes into the caller's array, so the components passed in are changed
				// in place.
				if (components[1] < this.range[0]) {
					components[1] = this.range[0];
				}
				if (components[1] > this.range[1]) {
					components[1] = this.range[1];
				}
				if (components[2] < this.range[2]) {
					components[2] = this.range[2];
				}
				if (components[2] > this.range[3]) {
					components[2] = this.range[3];
				}
				// 0.20689... is 6/29 and 0.13793... is 4/29, the break point and offset of the
				// piecewise inverse applied to each axis. num3 = num2 + a/500 and num4 = num2 -
				// b/200.
				double num = 0.20689655172413793;
				double num2 = (components[0] + 16.0) / 116.0;
				double num3 = num2 + components[1] / 500.0;
				double num4 = num2 - components[2] / 200.0;
				double num5 = (num3 > num) ? (this.whitePoint[0] * (num3 * num3 * num3)) : ((num3 - 0.13793103448275862) * 3.0 * (num * num) * this.whitePoint[0]);
				if (num5 < 0.0) {
					num5 = 0.0;
				} else if (num5 > this.whitePoint[0]) {
					num5 = this.whitePoint[0];
				}
				double num6 = (num2 > num) ? (this.whitePoint[1] * (num2 * num2 * num2)) : ((num2 - 0.13793103448275862) * 3.0 * (num * num) * this.whitePoint[1]);
				// At L* = 100, num2 is exactly 1, and Y is taken straight from the white point.
				if (num2 == 1.0) {
					num6 = this.whitePoint[1];
				}
				if (num6 < 0.0) {
					num6 = 0.0;
				} else if (num6 > this.whitePoint[1]) {
					num6 = this.whitePoint[1];
				}
				double num7 = (num4 > num) ? (this.whitePoint[2] * (num4 * num4 * num4)) : ((num4 - 0.13793103448275862) * 3.0 * (num * num) * this.whitePoint[2]);
				if (num7 < 0.0) {
					num7 = 0.0;
				} else if (num7 > this.whitePoint[2]) {
					num7 = this.whitePoint[2];
				}
				double[] array = new double[3];
				// With L* = 100, a = b = 0 and the default white point, X, Y and Z are 0.9505, 1
				// and 1.089, and red comes to about 1.00002, which is later clamped to 1.
				array[0] = num5 * 3.240479 - num6 * 1.53715 - num7 * 0.498535;
				array[1] = -num5 * 0.969256 + num6 * 1.875992 + num7 * 0.041556;
				array[2] = num5 * 0.055648 - num6 * 0.204043 + num7 * 1.057311;
				for (int i = 0; i < 3; i++) {
					// This is the sRGB curve with exponent 1/2.4; values at or below 0.0031308 use
					// the linear 12.92 segment, and each result is clamped to 0..1.
					array[i] = ((array[i] > 0.0031308) ? (1.055 * Math.Pow(array[i], 0.4166666666666667) - 0.055) : (12.92 * array[i]));
					array[i] = ((array[i] > 1.0) ? 1.0 : ((array[i] < 0.0) ? 0.0 : array[i]));
				}
				@class = new RgbColor((double)((float)array[0]), (double)((float)array[1]), (double)((float)array[2]));
			}
			return @class;
		}
	}
}

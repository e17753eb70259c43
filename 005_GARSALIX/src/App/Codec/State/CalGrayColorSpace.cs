/*
 * Turns a one-component calibrated gray value into an RGB color. The constructor reads WhitePoint,
 * BlackPoint and Gamma from the dictionary at index 1 of the color space array and fills in
 * defaults for any that are absent. ConvertToColor maps the gray through gamma and the white point
 * into XYZ, then into sRGB. The space reports its name as /DeviceRGB, matching the RgbColor it
 * returns.
 */
using System;
using GARSALIX.Components.PDFEngine.PDFObjects;
using App.Fonts.Type1;
using App.Transforms;
using App.GlyphData;
using Geometry;
using App.GlyphIndexing;
namespace App.Codec.State
{
	internal class CalGrayColorSpace : ColorSpace
	{
		private double[] whitePoint;
		private double[] blackPoint;
		private double gamma = 1.0;
		private string colorSpaceName;
		public CalGrayColorSpace(string name, PDFObject colorSpaceObject) : base(name, colorSpaceObject)
		{
			// colorSpaceObject is expected to be a PDFArray, and the dictionary at index 1 is read
			// only when method_0 of the array is above 1.
			PDFArray array = colorSpaceObject as PDFArray;
			this.colorSpaceName = "/DeviceRGB";
			if (array.method_0() > 1)
			{
				// The dictionary may be inline or held by a PDFCosObject, whose method_0 supplies
				// it.
				PDFDictionary dictionary = array[1] as PDFDictionary;
				if (dictionary == null)
				{
					PDFCosObject cosObject = array[1] as PDFCosObject;
					if (cosObject != null)
					{
						dictionary = cosObject.method_0();
					}
				}
				if (dictionary != null)
				{
					PDFArray whitePointArray = dictionary["/WhitePoint"] as PDFArray;
					if (whitePointArray != null)
					{
						this.whitePoint = whitePointArray.method_8();
					}
					PDFArray blackPointArray = dictionary["/BlackPoint"] as PDFArray;
					if (blackPointArray != null)
					{
						this.blackPoint = blackPointArray.method_8();
					}
					// Gamma falls back to 1.0, which leaves the gray value linear.
					this.gamma = dictionary.method_5("/Gamma", 1.0);
				}
			}
			if (this.whitePoint == null)
			{
				this.whitePoint = new double[] { (double)0.9505f, 1.0, (double)1.089f };
			}
			if (this.blackPoint == null)
			{
				this.blackPoint = new double[3];
			}
		}
		public override string GetColorSpaceName()
		{
			return this.colorSpaceName;
		}
		public override Color2 ConvertToColor(double[] components)
		{
			Color2 result = new RgbColor(0.0, 0.0, 0.0);
			// A null array or any component count other than one yields black.
			if (components != null && components.Length == 1)
			{
				// The gray value raised to gamma scales the white point into XYZ; the black point is
				// read but takes no part in this conversion.
				double g = Math.Pow(Math.Max(components[0], 0.0), this.gamma);
				double x = this.whitePoint[0] * g;
				double y = this.whitePoint[1] * g;
				double z = this.whitePoint[2] * g;
				double[] rgb = new double[]
				{
					x * 3.241 - y * 1.5374 - z * 0.4986,
					-x * 0.9692 + y * 1.876 + z * 0.0416,
					x * 0.0556 - y * 0.204 + z * 1.057
				};
				for (int i = 0; i < 3; i++)
				{
					// Applies the sRGB transfer curve and then clamps to 0..1. For gray 0.5 with
					// gamma 1, red is about 0.499 before the curve and about 0.735 after it.
					rgb[i] = ((rgb[i] <= 0.0031308) ? (12.92 * rgb[i]) : (1.055 * Math.Pow(rgb[i], 0.4166666666666667) - 0.055));
					rgb[i] = ((rgb[i] > 1.0) ? 1.0 : ((rgb[i] < 0.0) ? 0.0 : rgb[i]));
				}
				// Channels pass through float, so the result keeps only single precision.
				result = new RgbColor((double)((float)rgb[0]), (double)((float)rgb[1]), (double)((float)rgb[2]));
			}
			return result;
		}
	}
}

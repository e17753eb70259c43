/*
 * Converts three calibrated A, B, C components to an RGB color. The constructor pulls WhitePoint,
 * BlackPoint, Gamma and Matrix from the dictionary at index 1 of the color space array. It
 * substitutes a fixed white point, a zero black point, unit gammas and the identity matrix for any
 * that are left out. ConvertToColor applies each channel's gamma, maps the result through the
 * matrix to XYZ and then to sRGB. The black point takes no part in the conversion.
 */
using System;
using GARSALIX.Components.PDFEngine.PDFObjects;
using App.Fonts.Type1;
using Geometry;
namespace App.Codec.State
{
	internal class CalRgbColorSpace : ColorSpace
	{
		private double[] whitePoint;
		private double[] blackPoint;
		private double[] gamma;
		private double[] matrix;
		private string colorSpaceName;
		public CalRgbColorSpace(string name, PDFObject colorSpaceObject) : base(name, colorSpaceObject)
		{
			PDFArray array = colorSpaceObject as PDFArray;
			this.colorSpaceName = "/DeviceRGB";
			// As in the gray space, the array is expected, and index 1 is read only when method_0
			// of the array is above 1.
			if (array.method_0() > 1)
			{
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
					PDFArray gammaArray = dictionary["/Gamma"] as PDFArray;
					if (gammaArray != null)
					{
						this.gamma = gammaArray.method_8();
					}
					PDFArray matrixArray = dictionary["/Matrix"] as PDFArray;
					if (matrixArray != null)
					{
						this.matrix = matrixArray.method_8();
					}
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
			if (this.gamma == null)
			{
				this.gamma = new double[] { 1.0, 1.0, 1.0 };
			}
			if (this.matrix == null)
			{
				// With the identity default, A, B and C are treated directly as X, Y and Z.
				this.matrix = new double[] { 1.0, 0.0, 0.0, 0.0, 1.0, 0.0, 0.0, 0.0, 1.0 };
			}
		}
		public override string GetColorSpaceName()
		{
			return this.colorSpaceName;
		}
		public override Color2 ConvertToColor(double[] components)
		{
			Color2 result = new RgbColor(0.0, 0.0, 0.0);
			// A null array or any component count other than three gives black.
			if (components != null && components.Length == 3)
			{
				// Rewrites the caller's array in place. Each value is rounded to a 0..255 step,
				// raised to its gamma, rounded again and scaled back. For example, 0.5 with gamma
				// 2.2 becomes 128, then 56, then about 0.2196.
				for (int i = 0; i < components.Length; i++)
				{
					components[i] = (double)((int)(255.0 * components[i] + 0.5));
					components[i] = (double)((int)(255.0 * Math.Pow(components[i] / 255.0, this.gamma[i]) + 0.5));
					components[i] /= 255.0;
				}
				// The matrix is read column by column, so entries 0, 3 and 6 weight A, B and C
				// into X.
				double x = this.matrix[0] * components[0] + this.matrix[3] * components[1] + this.matrix[6] * components[2];
				double y = this.matrix[1] * components[0] + this.matrix[4] * components[1] + this.matrix[7] * components[2];
				double z = this.matrix[2] * components[0] + this.matrix[5] * components[1] + this.matrix[8] * components[2];
				double[] rgb = new double[]
				{
					x * 3.240479 - y * 1.53715 - z * 0.498535,
					-x * 0.969256 + y * 1.875992 + z * 0.041556,
					x * 0.055648 - y * 0.204043 + z * 1.057311
				};
				for (int j = 0; j < 3; j++)
				{
					// Applies the sRGB transfer curve and then clamps each channel to 0..1.
					rgb[j] = ((rgb[j] <= 0.0031308) ? (12.92 * rgb[j]) : (1.055 * Math.Pow(rgb[j], 0.4166666666666667) - 0.055));
					rgb[j] = ((rgb[j] > 1.0) ? 1.0 : ((rgb[j] < 0.0) ? 0.0 : rgb[j]));
				}
				result = new RgbColor((double)((float)rgb[0]), (double)((float)rgb[1]), (double)((float)rgb[2]));
			}
			return result;
		}
	}
}

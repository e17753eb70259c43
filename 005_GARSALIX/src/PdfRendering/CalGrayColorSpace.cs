/*
 * Converts CalGray colours to RGB. The constructor reads WhitePoint, BlackPoint and Gamma from the
 * second array entry, which may be a dictionary or a stream's dictionary. It falls back to the
 * built-in white point, a zero black point and gamma 1. ConvertComponents raises the gray value to
 * the gamma, scales the white point into XYZ, converts that to linear RGB and applies the sRGB
 * transfer curve with clamping. GetName reports "/DeviceRGB".
 */
using GARSALIX.Components.PDFEngine.PDFObjects;
using System;
namespace PdfRendering
{
	internal class CalGrayColorSpace : ColorSpace
	{
		private double[] whitePoint;
		private double[] blackPoint;
		private double gamma = 1.0;
		private string deviceName;
		[System.Runtime.CompilerServices.SpecialName]
		public override string GetName()
		{
			return this.deviceName;
		}
		public CalGrayColorSpace(string name, PdfObject colorSpaceObject) : base(name, colorSpaceObject)
		{
			PdfArray array = colorSpaceObject as PdfArray;
			this.deviceName = "/DeviceRGB";
			if (array.method_3() > 1)
			{
				PdfDictionary dictionary = (array[1] as PdfDictionary);
				if (dictionary == null)
				{
					PdfObject2 stream = array[1] as PdfObject2;
					if (stream != null)
					{
						dictionary = stream.method_4();
					}
				}
				if (dictionary != null)
				{
					PdfArray whitePointArray = dictionary["/WhitePoint"] as PdfArray;
					if (whitePointArray != null)
					{
						this.whitePoint = whitePointArray.method_16();
					}
					PdfArray blackPointArray = dictionary["/BlackPoint"] as PdfArray;
					if (blackPointArray != null)
					{
						this.blackPoint = blackPointArray.method_16();
					}
					// Gamma defaults to 1.0 when the key is missing.
					this.gamma = dictionary.method_8("/Gamma", 1.0);
				}
			}
			if (this.whitePoint == null)
			{
				this.whitePoint = new double[]
				{
					0.9505000114440918,
					1.0,
					1.0889999866485596
				};
			}
			if (this.blackPoint == null)
			{
				this.blackPoint = new double[3];
			}
		}
		public override PdfColor ConvertComponents(double[] components)
		{
			PdfColor result = new RgbColor(0.0, 0.0, 0.0);
			// Anything other than exactly one component yields black.
			if (components != null && components.Length == 1)
			{
				double g = Math.Pow(components[0], this.gamma);
				double x = this.whitePoint[0] * g;
				double y = this.whitePoint[1] * g;
				double z = this.whitePoint[2] * g;
				double[] rgb = new double[3];
				// XYZ-to-linear-sRGB matrix. With gray 1, gamma 1 and the default white point,
				// this gives about 1.0 on each channel.
				rgb[0] = x * 3.241 - y * 1.5374 - z * 0.4986;
				rgb[1] = -x * 0.9692 + y * 1.876 + z * 0.0416;
				rgb[2] = x * 0.0556 - y * 0.204 + z * 1.057;
				for (int i = 0; i < 3; i++)
				{
					// sRGB transfer curve: linear below 0.0031308, otherwise a power of 1/2.4, and
					// the result is then clamped to 0–1.
					rgb[i] = ((rgb[i] <= 0.0031308) ? (12.92 * rgb[i]) : (1.055 * Math.Pow(rgb[i], 0.4166666666666667) - 0.055));
					rgb[i] = ((rgb[i] > 1.0) ? 1.0 : ((rgb[i] < 0.0) ? 0.0 : rgb[i]));
				}
				result = new RgbColor((double)((float)rgb[0]), (double)((float)rgb[1]), (double)((float)rgb[2]));
			}
			return result;
		}
	}
}

/*
 * Maps raw components of the device gray, RGB and CMYK spaces to color objects, and normalizes the
 * /G alias to /DeviceGray at construction.
 */
using System;
using GARSALIX.Components.PDFEngine.PDFObjects;
using App.Fonts.Type1;
using App.Pdf;
using Geometry;
namespace App.Errors
{
	internal class DeviceColorSpace : ColorSpace
	{
		public DeviceColorSpace(string name) : this(name, null)
		{
		}
		public DeviceColorSpace(string name, PDFObject colorSpaceObject) : base(name, colorSpaceObject)
		{
			this.name = name.Trim();
			if (this.name == "/G")
			{
				this.name = "/DeviceGray";
			}
		}
		public override Color2 ConvertToColor(double[] components)
		{
			Color2 color = null;
			int count = components.Length;
			// The last three, four or one components are used, so extra leading values are
			// skipped. An unknown name or too few values gives black.
			if (this.name == "/DeviceRGB" && count >= 3)
			{
				color = new RgbColor(components[count - 3], components[count - 2], components[count - 1]);
			}
			if (this.name == "/DeviceCMYK" && count >= 4)
			{
				color = new CmykColor(components[count - 4], components[count - 3], components[count - 2], components[count - 1]);
			}
			if (this.name == "/DeviceGray" && count >= 1)
			{
				color = new GrayscaleColor(components[count - 1]);
			}
			if (color == null)
			{
				color = new RgbColor(0.0, 0.0, 0.0);
			}
			return color;
		}
	}
}

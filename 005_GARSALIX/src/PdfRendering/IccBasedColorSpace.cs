/*
 * Models an ICC-based color space by reducing it to the name of a device space: gray, RGB or CMYK.
 * The name comes from the stream dictionary's /Alternate entry or, when that is empty, is picked
 * from /N. That name is what GetName reports and what ConvertComponents uses to choose the color
 * type, so the profile data in the stream is not read here.
 */
using System;

namespace PdfRendering {
	internal class IccBasedColorSpace : ColorSpace {
		private string alternateName;

		[System.Runtime.CompilerServices.SpecialName]
		public int GetComponentCount() {
			// Falls back to 3 when the name is null or is not one of the three device names.
			int result = 3;
			string text;
			if ((text = this.alternateName) != null) {
				if (!(text == "/DeviceRGB")) {
					if (!(text == "/DeviceCMYK")) {
						if (text == "/DeviceGray") {
							result = 1;
						}
					} else {
						result = 4;
					}
				} else {
					result = 3;
				}
			}
			return result;
		}

		public IccBasedColorSpace(string colorSpaceName, GARSALIX.Components.PDFEngine.PDFObjects.PdfObject pdfObject) : base(colorSpaceName, pdfObject) {
			GARSALIX.Components.PDFEngine.PDFObjects.PdfArray array = pdfObject as GARSALIX.Components.PDFEngine.PDFObjects.PdfArray;
			GARSALIX.Components.PDFEngine.PDFObjects.PdfObject2 pdfstream = array[1] as GARSALIX.Components.PDFEngine.PDFObjects.PdfObject2;
			int num = pdfstream.method_4().method_10("/N", 3);
			this.alternateName = pdfstream.method_4().method_12("/Alternate", "");
			// With no /Alternate name, /N chooses the space: 1 is gray, 4 is CMYK, and 3 or any
			// other count is RGB.
			if (this.alternateName.Length == 0) {
				int num2 = num;
				switch (num2) {
				case 1:
					this.alternateName = "/DeviceGray";
					return;
				default:
					this.alternateName = "/DeviceRGB";
					return;
				case 3:
					this.alternateName = "/DeviceRGB";
					return;
				case 4:
					this.alternateName = "/DeviceCMYK";
					return;
				}
			}
		}

		[System.Runtime.CompilerServices.SpecialName]
		public override string GetName() {
			return this.alternateName;
		}

		public override PdfColor ConvertComponents(double[] components) {
			PdfColor result = null;
			// A color is built only when the component count matches the named space. For example,
			// two components under /DeviceRGB match nothing and end as RGB black.
			if (this.alternateName.IndexOf("/DeviceRGB") != -1 && components.Length == 3) {
				result = new RgbColor(components[0], components[1], components[2]);
			}
			if (this.alternateName == "/DeviceCMYK" && components.Length == 4) {
				result = new CmykColor(components[0], components[1], components[2], components[3]);
			}
			if (this.alternateName == "/DeviceGray" && components.Length == 1) {
				result = new GrayColor(components[0]);
			}
			if (result == null) {
				result = new RgbColor(0.0, 0.0, 0.0);
			}
			return result;
		}
	}
}

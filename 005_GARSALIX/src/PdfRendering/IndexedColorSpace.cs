/*
 * Decodes an indexed color space from an array that gives a base color space, a highest index and
 * a lookup table of packed bytes. ConvertComponents reads the bytes for an index from the table,
 * scales each to 0–1 and builds a color for the base space. GetPalette runs every index from 0 to
 * hiVal through that path. Out-of-range indices and short tables give zero bytes rather than
 * errors, and a base space not handled here gives black.
 */
using App.Pdf;
using System;
using System.Drawing;

namespace PdfRendering {
	internal class IndexedColorSpace : ColorSpace {
		private ColorSpace baseColorSpace;

		private int hiVal;

		private byte[] lookup;

		[System.Runtime.CompilerServices.SpecialName]
		public int GetHiVal() {
			return this.hiVal;
		}

		public IndexedColorSpace(string colorSpaceName, GARSALIX.Components.PDFEngine.PDFObjects.PdfObject pdfObject) : base(colorSpaceName, pdfObject) {
			GARSALIX.Components.PDFEngine.PDFObjects.PdfArray array = pdfObject as GARSALIX.Components.PDFEngine.PDFObjects.PdfArray;
			this.baseColorSpace = ColorSpace.Create("", array[1]);
			this.hiVal = (int)(array[2] as GARSALIX.Components.PDFEngine.PDFObjects.PdfNumber).Value;
			// The highest index is clamped to 0..255, so a palette has at most 256 entries.
			if (this.hiVal < 0) {
				this.hiVal = 0;
			} else if (this.hiVal > 255) {
				this.hiVal = 255;
			}
			// The table comes either from the bytes of a string or from a stream decoded with its
			// /Filter name. With neither, lookup stays null and every read gives 0.
			if (array[3] is GARSALIX.Components.PDFEngine.PDFObjects.PdfString) {
				this.lookup = (array[3] as GARSALIX.Components.PDFEngine.PDFObjects.PdfString).method_3();
				return;
			}
			if (array[3] is GARSALIX.Components.PDFEngine.PDFObjects.PdfObject2) {
				GARSALIX.Components.PDFEngine.PDFObjects.PdfObject2 stream = array[3] as GARSALIX.Components.PDFEngine.PDFObjects.PdfObject2;
				string filter = stream.method_4().method_12("/Filter", "");
				this.lookup = StreamDecoder.smethod_17(stream.method_12(), filter);
			}
		}

		[System.Runtime.CompilerServices.SpecialName]
		public override string GetName() {
			return this.baseColorSpace.GetName();
		}

		public Color[] GetPalette() {
			Color[] array = new Color[this.hiVal + 1];
			double[] components = new double[1];
			for (int i = 0; i < array.Length; i++) {
				components[0] = (double)i;
				array[i] = this.ConvertComponents(components).ToGdiColor();
			}
			return array;
		}

		private byte LookupByte(int index) {
			if (this.lookup == null || index < 0 || index >= this.lookup.Length) {
				return 0;
			}
			return this.lookup[index];
		}

		public override PdfColor ConvertBytes(byte[] bytes) {
			// Bytes are passed on as raw indices and are not scaled to 0–1, so byte 7 selects
			// entry 7.
			double[] array = new double[bytes.Length];
			for (int i = 0; i < array.Length; i++) {
				array[i] = (double)bytes[i];
			}
			return this.ConvertComponents(array);
		}

		public override PdfColor ConvertComponents(double[] components) {
			PdfColor @class = null;
			if (components.Length > 0) {
				int num = (int)components[0];
				// An index outside 0..hiVal falls back to entry 0.
				if (num > this.hiVal || num < 0) {
					num = 0;
				}
				string text = this.baseColorSpace.Type;
				if (num <= this.hiVal) {
					// An ICC-based base is treated as its device alternate when choosing the byte
					// layout of an entry.
					if (text == "/ICCBased") {
						IccBasedColorSpace class2 = this.baseColorSpace as IccBasedColorSpace;
						text = class2.GetName();
					}
					if (text == "/DeviceN") {
						DeviceNColorSpace class3 = this.baseColorSpace as DeviceNColorSpace;
						// Each entry is method_0() bytes wide. With 2, index 3 reads bytes 6 and
						// 7, and each byte is divided by 255.
						int num2 = num * class3.method_0();
						double[] array = new double[class3.method_0()];
						for (int i = 0; i < array.Length; i++) {
							array[i] = (double)this.LookupByte(num2 + i) / 255.0;
						}
						@class = this.baseColorSpace.ConvertComponents(array);
					}
					if (text == "/DeviceRGB" || text == "/CalRGB") {
						// RGB entries are three bytes wide: index 2 reads bytes 6, 7 and 8, and a
						// byte of 255 becomes 1.0.
						int num3 = num * 3;
						byte b = 0;
						byte b2 = 0;
						byte b3 = 0;
						if (this.lookup != null && num3 < this.lookup.Length) {
							b = this.LookupByte(num3);
							b2 = this.LookupByte(num3 + 1);
							b3 = this.LookupByte(num3 + 2);
						}
						@class = new RgbColor((double)((float)b / 255f), (double)((float)b2 / 255f), (double)((float)b3 / 255f));
					}
					if (text == "/DeviceCMYK") {
						int num4 = num * 4;
						byte b4 = this.LookupByte(num4);
						byte b5 = this.LookupByte(num4 + 1);
						byte b6 = this.LookupByte(num4 + 2);
						byte b7 = this.LookupByte(num4 + 3);
						@class = new CmykColor((double)((float)b4 / 255f), (double)((float)b5 / 255f), (double)((float)b6 / 255f), (double)((float)b7 / 255f));
					}
					// Gray and separation entries are one byte wide, read at the index itself.
					if (text == "/DeviceGray") {
						byte b8 = this.LookupByte(num);
						@class = new GrayColor((double)((float)b8 / 255f));
					}
					if (text == "/Separation") {
						byte b9 = this.LookupByte(num);
						double[] values = new double[1];
						values[0] = (double)b9 / 255.0;
						double[] separationComponents = values;
						@class = this.baseColorSpace.ConvertComponents(separationComponents);
					}
				}
			}
			if (@class == null) {
				@class = new RgbColor(0.0, 0.0, 0.0);
			}
			return @class;
		}
	}
}

/*
 * Converts tint values for a separation colour definition into drawable colours. The constructor
 * reads colorant names from element 1 of the definition array, an optional alternate colour space
 * from element 2, and a tint transform function from element 3. The alternate space's name is what
 * GetColorSpaceName reports, with "/DeviceCMYK" as the default when element 2 is absent.
 * ConvertToColor evaluates the tint transform and, based on its output count and the base space
 * name, builds a CMYK, RGB or Lab-derived colour, caching results per single tint value.
 */
namespace App.Errors
{
	internal class SeparationColorSpace : App.Fonts.Type1.ColorSpace
	{
		private GARSALIX.Components.PDFEngine.PDFObjects.PDFArray colorantNames;

		private App.Fonts.Type1.ColorSpace baseColorSpace;

		private string baseColorSpaceName;

		private App.GlyphData.PdfFunction tintTransform;

		/// <summary>
		/// Keyed by the exact tint value. It grows with each distinct value seen and is never
		/// cleared.
		/// </summary>
		private System.Collections.Generic.Dictionary<double, App.Fonts.Type1.Color2> colorCache;

		public SeparationColorSpace(string name, GARSALIX.Components.PDFEngine.PDFObjects.PDFObject definition)
			: base(name, definition)
		{
			this.colorCache = new System.Collections.Generic.Dictionary<double, App.Fonts.Type1.Color2>();
			GARSALIX.Components.PDFEngine.PDFObjects.PDFArray definitionArray = definition as GARSALIX.Components.PDFEngine.PDFObjects.PDFArray;
			this.colorantNames = (definitionArray[1] as GARSALIX.Components.PDFEngine.PDFObjects.PDFArray);
			this.baseColorSpaceName = "/DeviceCMYK";
			// The alternate space and tint transform are read only when the array has more than
			// two and more than three elements respectively.
			if (definitionArray.method_0() > 2)
			{
				GARSALIX.Components.PDFEngine.PDFObjects.PDFObject alternateObject = definitionArray[2];
				GARSALIX.Components.PDFEngine.PDFObjects.PDFArray alternateArray = alternateObject as GARSALIX.Components.PDFEngine.PDFObjects.PDFArray;
				if (alternateArray != null)
				{
					this.baseColorSpace = App.Fonts.Type1.ColorSpace.Create("", alternateArray);
				}
				else
				{
					this.baseColorSpace = App.Fonts.Type1.ColorSpace.Create("", alternateObject);
				}
				this.baseColorSpaceName = this.baseColorSpace.GetColorSpaceName();
				if (definitionArray.method_0() > 3)
				{
					this.tintTransform = App.GlyphData.PdfFunction.Create(definitionArray[3]);
				}
			}
		}

		internal int LookupCount()
		{
			return this.colorantNames.method_0();
		}

		internal App.Fonts.Type1.ColorSpace BaseColorSpace()
		{
			return this.baseColorSpace;
		}

		public override string GetColorSpaceName()
		{
			return this.baseColorSpaceName;
		}

		public override App.Fonts.Type1.Color2 ConvertBytesToColor(byte[] bytes)
		{
			double[] array = new double[bytes.Length];
			for (int i = 0; i < array.Length; i++)
			{
				// Scales each byte to 0–1: 255 gives 1.0, and 128 gives about 0.502.
				array[i] = (float)bytes[i] / 255f;
			}
			return this.ConvertToColor(array);
		}

		/// <summary>
		/// Results are cached by the first component, so the cache is used only when there is a
		/// single component.
		/// </summary>
		public override App.Fonts.Type1.Color2 ConvertToColor(double[] components)
		{
			// Black is returned when no branch matches, such as with no tint transform or a domain
			// count differing from the colorant count. Those results are not cached.
			App.Fonts.Type1.Color2 color = new Geometry.RgbColor(0.0, 0.0, 0.0);
			if (components.Length == 1 && this.colorCache.ContainsKey(components[0]))
			{
				color = this.colorCache[components[0]];
			}
			else if (this.tintTransform != null && this.tintTransform.DomainCount() == this.colorantNames.method_0())
			{
				// Four outputs are used as CMYK only when the base name is "/DeviceCMYK" or
				// "/ICCBased". With any other name, the result stays black.
				if (this.tintTransform.RangeCount() == 4 && (this.baseColorSpaceName == "/DeviceCMYK" || this.baseColorSpaceName == "/ICCBased"))
				{
					double[] array = this.tintTransform.Evaluate(components);
					color = new App.Pdf.CmykColor(array[0], array[1], array[2], array[3]);
				}
				else if (this.tintTransform.RangeCount() == 3)
				{
					double[] rgb = this.tintTransform.Evaluate(components);
					if (this.baseColorSpace.GetName() == "/DeviceRGB" || this.baseColorSpace.GetName() == "/CalRGB" || this.baseColorSpace.GetName() == "/ICCBased")
					{
						color = new Geometry.RgbColor(rgb[0], rgb[1], rgb[2]);
					}
					else if (this.baseColorSpace.GetName() == "/Lab")
					{
						// Three outputs from a "/Lab" base go through that space's own conversion
						// instead of being taken as RGB.
						color = this.baseColorSpace.ConvertToColor(rgb);
					}
				}
				if (components.Length == 1)
				{
					this.colorCache[components[0]] = color;
				}
			}
			return color;
		}
	}
}

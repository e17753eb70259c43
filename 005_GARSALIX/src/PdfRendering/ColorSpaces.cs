/*
 * Implements two colour values and two PDF colour spaces used in rendering. PatternColorSpace
 * wraps raw bytes in PatternColor objects and reports a base space name taken from its second
 * array entry. SeparationColorSpace maps one tint through an optional function into a CMYK, RGB,
 * Lab or gray colour, chosen by the function's output count and the alternate space's type.
 * RgbColor keeps its channels clamped to 0..1 and converts to a System.Drawing colour. When no
 * rule matches, a conversion falls back to black RGB.
 */
using System;
using System.Drawing;
using System.Globalization;
using GARSALIX.Components.PDFView4NET;
using App.Cmap;
using GARSALIX.Components.PDFEngine.PDFObjects;
using GARSALIX.Components.PDFEngine.PDFIO;
using GARSALIX.Components.PDFEngine.FilterAPI;

namespace PdfRendering 
{
	/// <summary>
	/// Carries pattern bytes unchanged, and Clone passes the same array reference to the new
	/// instance, so both share it.
	/// </summary>
	internal class PatternColor : PdfColor
	{
		private byte[] data;

		public PatternColor(byte[] patternData)
		{
			data = patternData;
		}

        [System.Runtime.CompilerServices.SpecialName]
		public byte[] PatternData()
		{
			return data;
		}

		public override string ToString()
		{
			return "Pattern color";
		}

		internal override PdfColor Clone()
		{
			return new PatternColor(data);
		}
	}
	
	internal class PatternColorSpace : ColorSpace
	{
		private string baseName;

		public PatternColorSpace(string name, PdfObject pdfObject) : base(name, pdfObject)
		{
			PdfArray array = pdfObject as PdfArray;

			// A one-entry array has no underlying space, so the name defaults to /DeviceRGB;
			// otherwise the second entry is built into a full colour space only to read its name.
			if (array.Count > 1)
			{
				ColorSpace array2 = Create("", array[1]);

				baseName = array2.GetName();
			}
			else
			{
				baseName = "/DeviceRGB";
			}
		}

        [System.Runtime.CompilerServices.SpecialName]
		public override string GetName()
		{
			return baseName;
		}

		public override PdfColor ConvertBytes(byte[] data)
		{
			return new PatternColor(data);
		}

		/// <summary>
		/// The component values are ignored, and every call yields black.
		/// </summary>
		public override PdfColor ConvertComponents(double[] components)
		{
			PdfColor color = new RgbColor(0, 0, 0);

			return color;
		}
	}
	
	internal class RgbColor : PdfColor
	{
		private double red;

		private double green;
		 
		private double blue;

		public RgbColor()
		{
			blue = green = red = 0.0;
		}

		public RgbColor(double red, double green, double blue)
		{
			R = red;
			G = green;
			B = blue;
		}

		public double R
		{
			get
			{
				return red;
			}
			set
			{
				// Clamps to [0,1]: -0.2 stores 0, 1.3 stores 1, and 0.4 stays 0.4.
				red = ((value < 0.0) ? 0.0 : ((!(value > 1.0)) ? value : 1.0));
			}
		}

		public double G
		{
			get
			{
				return green;
			}
			set
			{
				green = ((value < 0.0) ? 0.0 : ((!(value > 1.0)) ? value : 1.0));
			}
		}

		public double B
		{
			get
			{
				return blue;
			}
			set
			{
				blue = ((value < 0.0) ? 0.0 : ((!(value > 1.0)) ? value : 1.0));
			}
		}

		public override string ToString()
		{
			return string.Format(CultureInfo.InvariantCulture, "{0:0.######} {1:0.######} {2:0.######}", R, G, B);
		}

		public override Color ToGdiColor(double alpha)
		{
			// Math.Round defaults to rounding halves to even, so a channel of 0.5 gives 127.5,
			// which becomes 128, and a channel of 1 gives 255.
			byte r = (byte)Math.Round(255.0 * red);
			byte g = (byte)Math.Round(255.0 * green);
			byte b = (byte)Math.Round(255.0 * blue);
			byte a = (byte)Math.Round(255.0 * alpha);
			return Color.FromArgb(a, r, g, b);
		}

		internal override PdfColor Clone()
		{
			return new RgbColor(red, green, blue);
		}
	}
	
	internal class SeparationColorSpace : ColorSpace
	{
		private string colorantName;

		private ColorSpace alternateSpace;

		private PdfFunction tintTransform;

		private System.Collections.Generic.Dictionary<double, PdfColor> 
            colorCache;

		public SeparationColorSpace(string name, PdfObject pdfObject) : base(name, pdfObject)
		{
			// Maps a tint value to its converted colour for as long as this colour space exists.
			colorCache = new System.Collections.Generic.Dictionary<double, PdfColor>();
			PdfArray array = pdfObject as PdfArray;
			colorantName = ((array[1] as PdfName).Value);
			// CMYK is the alternate when the array has no third entry, and without a fourth entry
			// tintTransform stays null, so every uncached conversion returns black.
			alternateSpace = new NamedColorSpace("/DeviceCMYK");

			if (array.Count > 2)
			{
				alternateSpace = Create("", array[2]);

				if (array.Count > 3)
				{
					tintTransform = PdfFunction.Create(array[3]);
				}
			}
		}

        [System.Runtime.CompilerServices.SpecialName]
		public override string GetName()
		{
			// Returns the alternate space's name, not colorantName.
			return alternateSpace.GetName();
		}
		
		public override PdfColor ConvertComponents(double[] components)
		{
			PdfColor color = new RgbColor(0, 0, 0);
			// Only the first component is the cache key, so once a tint of 0.5 has been converted,
			// later calls return the cached colour without evaluating the function.
			if (colorCache.ContainsKey(components[0]))
			{
				color = colorCache[components[0]];
			}
			else if (tintTransform != null && tintTransform.GetInputCount() == 1)
			{
				// skipsave becomes true only when a branch built a colour, and only then is the
				// result cached; unmatched combinations return black and are recomputed on every
				// call.
				bool skipsave = false;
				if (tintTransform.GetOutputCount() == 4)
				{
					double[] colofv = tintTransform.Evaluate(components);

					if (alternateSpace.Type == "/DeviceCMYK" || alternateSpace.Type == "/ICCBased")
					{
						color = new CmykColor(colofv[0], colofv[1], colofv[2], colofv[3]);
						skipsave = true;
					}
				}
				else if (tintTransform.GetOutputCount() == 3)
				{
					double[] colofv = tintTransform.Evaluate(components);

					if (alternateSpace.Type == "/DeviceRGB" || alternateSpace.Type == "/CalRGB" || alternateSpace.Type == "/ICCBased")
					{
						
						// Only the upper bound is cut here; RgbColor's setters also raise
						// negatives to 0.
						colofv[0] = colofv[0] > 1 ? 1 : colofv[0];
						colofv[1] = colofv[1] > 1 ? 1 : colofv[1];
						colofv[2] = colofv[2] > 1 ? 1 : colofv[2];

						color = new RgbColor(colofv[0], colofv[1], colofv[2]);
						skipsave = true;
					}
					else if(alternateSpace.Type == "/Lab")
                    {
						color = alternateSpace.ConvertComponents(colofv);
						skipsave = true;
					}
				}
				else if (tintTransform.GetOutputCount() == 1)
				{
					double[] colofv = tintTransform.Evaluate(components);

					if (alternateSpace.Type == "/DeviceGray" || alternateSpace.Type == "/ICCBased")
					{
						color = new GrayColor(colofv[0]);
						skipsave = true;
					}
				}
				if (skipsave)
				{
					colorCache[components[0]] = color;
				}
			}

			return color;
		}
	}
}

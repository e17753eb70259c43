/*
 * Base class and factory for colour spaces. Create chooses a subclass from the given name, or from
 * the first element of an array object. Device names become NamedColorSpace, and anything
 * unrecognised falls back to a NamedColorSpace called "/DeviceRGB". ConvertBytes scales bytes into
 * 0–1 and delegates to ConvertComponents, which subclasses override; the base returns black.
 */
using GARSALIX.Components.PDFEngine.PDFObjects;
using System;
namespace PdfRendering
{
	internal abstract class ColorSpace
	{
		protected PdfObject colorSpaceObject;
		protected string name;
		/// <summary>
		/// Type always returns the stored name, while GetName can be overridden (CalGray returns
		/// "/DeviceRGB").
		/// </summary>
		public string Type
		{
			[System.Runtime.CompilerServices.SpecialName]
			get
			{
				return this.name;
			}
		}
		[System.Runtime.CompilerServices.SpecialName]
		public virtual string GetName()
		{
			return this.name;
		}
		public ColorSpace(string name, PdfObject colorSpaceObject)
		{
			this.name = name;
			this.colorSpaceObject = colorSpaceObject;
		}
		public static ColorSpace Create(string name, PdfObject colorSpaceObject)
		{
			ColorSpace result = null;
			// The device names and "/G" take precedence, and the object is then kept only as data.
			if (!(name == "/DeviceRGB") && !(name == "/DeviceCMYK") && !(name == "/DeviceGray") && !(name == "/G"))
			{
				if (colorSpaceObject != null)
				{
					PdfName nameObject = colorSpaceObject as PdfName;
					if (nameObject != null)
					{
						// A name object supplies its own value as the name, in place of the name
						// argument.
						result = new NamedColorSpace(nameObject.Value, colorSpaceObject);
					}
					else
					{
						PdfArray array = colorSpaceObject as PdfArray;
						if (array != null && array.method_3() > 0)
						{
							nameObject = (array[0] as PdfName);
							if (nameObject != null)
							{
								// The array's first entry picks the family, and "/I" is accepted
								// as "/Indexed". The names tested are all distinct, so at most one
								// branch matches.
								if (nameObject.Value == "/DeviceRGB" || nameObject.Value == "/DeviceCMYK" || nameObject.Value == "/DeviceGray" || nameObject.Value == "/G")
								{
									result = new NamedColorSpace(nameObject.Value, colorSpaceObject);
								}
								if (nameObject.Value == "/ICCBased")
								{
									result = new IccBasedColorSpace("/ICCBased", colorSpaceObject);
								}
								if (nameObject.Value == "/Indexed" || nameObject.Value == "/I")
								{
									result = new IndexedColorSpace("/Indexed", colorSpaceObject);
								}
								if (nameObject.Value == "/Separation")
								{
									result = new SeparationColorSpace("/Separation", colorSpaceObject);
								}
								if (nameObject.Value == "/Lab")
								{
									result = new LabColorSpace("/Lab", colorSpaceObject);
								}
								if (nameObject.Value == "/CalGray")
								{
									result = new CalGrayColorSpace("/CalGray", colorSpaceObject);
								}
								if (nameObject.Value == "/CalRGB")
								{
									result = new CalRgbColorSpace("/CalRGB", colorSpaceObject);
								}
								if (nameObject.Value == "/DeviceN")
								{
									result = new DeviceNColorSpace("/DeviceN", colorSpaceObject);
								}
								if (nameObject.Value == "/Pattern")
								{
									result = new PatternColorSpace("/Pattern", colorSpaceObject);
								}
							}
						}
					}
				}
			}
			else
			{
				result = new NamedColorSpace(name, colorSpaceObject);
			}
			if (result == null)
			{
				// A null object, an empty array, a first entry that is not a name or an unknown
				// family all end here as "/DeviceRGB".
				result = new NamedColorSpace("/DeviceRGB", colorSpaceObject);
			}
			return result;
		}
		public virtual PdfColor ConvertBytes(byte[] bytes)
		{
			double[] components = new double[bytes.Length];
			for (int i = 0; i < components.Length; i++)
			{
				// Each byte maps to byte/255, so 128 becomes about 0.502.
				components[i] = (double)((float)bytes[i] / 255f);
			}
			return this.ConvertComponents(components);
		}
		public virtual PdfColor ConvertComponents(double[] components)
		{
			return new RgbColor(0.0, 0.0, 0.0);
		}
	}
}

/*
 * Base for PDF color spaces, holding the name and the source object, with a factory that picks the
 * subclass for a color space description. Create checks a plain device name first, then a PDFName
 * object, then an array whose first element names the family. When nothing matches, it falls back
 * to a device RGB space. Callers convert values with ConvertToColor, or with ConvertBytesToColor
 * for 8-bit data, which scales to 0..1 and calls the same virtual method. A subclass therefore
 * needs to override only ConvertToColor.
 */
using GARSALIX.Components.PDFEngine.PDFObjects;

namespace App.Fonts.Type1
{
    internal abstract class ColorSpace
    {
        protected PDFObject colorSpaceObject;
        protected string name;
        public ColorSpace(string name, PDFObject colorSpaceObject)
        {
            this.name = name;
            this.colorSpaceObject = colorSpaceObject;
        }
        public string GetName()
        {
            return this.name;
        }
        /// <summary>
        /// This is virtual so a subclass can report the space its output is in; the calibrated
        /// spaces report /DeviceRGB here.
        /// </summary>
        public virtual string GetColorSpaceName()
        {
            return this.name;
        }
        public static ColorSpace Create(string name, PDFObject colorSpaceObject)
        {
            ColorSpace result = null;
            // /G is accepted as an alias for /DeviceGray.
            if (name == "/DeviceRGB" || name == "/DeviceCMYK" || name == "/DeviceGray" || name == "/G")
            {
                result = new App.Errors.DeviceColorSpace(name, colorSpaceObject);
            }
            else
            {
                if (colorSpaceObject != null)
                {
                    PDFName nameObject = colorSpaceObject as PDFName;
                    if (nameObject != null)
                    {
                        // Any bare name object becomes a DeviceColorSpace, even one that is not a
                        // device family. Its ConvertToColor then returns black.
                        result = new App.Errors.DeviceColorSpace(nameObject.method_0(), colorSpaceObject);
                    }
                    else
                    {
                        PDFArray arrayObject = colorSpaceObject as PDFArray;
                        if (arrayObject != null && arrayObject.method_0() > 0)
                        {
                            nameObject = (arrayObject[0] as PDFName);
                            if (nameObject != null)
                            {
                                // These are separate ifs rather than else-if, but each compares
                                // against a different name, so at most one of them matches.
                                if (nameObject.method_0() == "/DeviceRGB" || nameObject.method_0() == "/DeviceCMYK" || nameObject.method_0() == "/DeviceGray" || nameObject.method_0() == "/G")
                                {
                                    result = new App.Errors.DeviceColorSpace(nameObject.method_0(), colorSpaceObject);
                                }
                                if (nameObject.method_0() == "/ICCBased")
                                {
                                    result = new App.Codec.State.IccColorSpace("/ICCBased", colorSpaceObject);
                                }
                                // /I is accepted as a short form of /Indexed.
                                if (nameObject.method_0() == "/Indexed" || nameObject.method_0() == "/I")
                                {
                                    result = new Geometry.IndexedColorSpace("/Indexed", colorSpaceObject);
                                }
                                if (nameObject.method_0() == "/Separation")
                                {
                                    result = new SpotColorSpace("/Separation", colorSpaceObject);
                                }
                                if (nameObject.method_0() == "/Lab")
                                {
                                    result = new App.GlyphIndexing.CieLabColorSpace("/Lab", colorSpaceObject);
                                }
                                if (nameObject.method_0() == "/CalGray")
                                {
                                    result = new App.Codec.State.CalGrayColorSpace("/CalGray", colorSpaceObject);
                                }
                                if (nameObject.method_0() == "/CalRGB")
                                {
                                    result = new App.Codec.State.CalRgbColorSpace("/CalRGB", colorSpaceObject);
                                }
                                if (nameObject.method_0() == "/DeviceN")
                                {
                                    result = new App.Errors.SeparationColorSpace("/DeviceN", colorSpaceObject);
                                }
                                if (nameObject.method_0() == "/Pattern")
                                {
                                    result = new App.FontFormat.PatternColorSpace("/Pattern", colorSpaceObject);
                                }
                            }
                        }
                    }
                }
            }
            // Reached with a null object, an array that fails the method_0 check, an array whose
            // first element is not a name, or an unlisted family name.
            if (result == null)
            {
                result = new App.Errors.DeviceColorSpace("/DeviceRGB", colorSpaceObject);
            }
            return result;
        }
        public virtual Color2 ConvertBytesToColor(byte[] components)
        {
            // Each byte is divided by 255, so 0 gives 0.0, 255 gives 1.0 and 128 gives about
            // 0.502.
            double[] array = new double[components.Length];
            for (int i = 0; i < array.Length; i++)
            {
                array[i] = ((float)components[i] / 255f);
            }
            return this.ConvertToColor(array);
        }
        public virtual Color2 ConvertToColor(double[] components)
        {
            // Subclasses that do not override this get black.
            return new Geometry.RgbColor(0.0, 0.0, 0.0);
        }
    }
}

/*
 * Represents a pattern color space: the name it reports comes from the optional base space in the
 * array's second element, defaulting to /DeviceRGB, and colors are kept as raw bytes wrapped in
 * PatternColor rather than converted.
 */
using App.GlyphData;
using Geometry;
using GARSALIX.Components.PDFEngine.PDFObjects;

namespace App.FontFormat
{
    using App.Fonts.Type1;

    internal class PatternColorSpace : ColorSpace
    {
        private string baseColorSpaceName;

        public PatternColorSpace(string name, PDFObject pdfObject) : base(name, pdfObject)
        {
            PDFArray array = pdfObject as PDFArray;
            if (array.GetCount() > 1)
            {
                ColorSpace baseColorSpace = ColorSpace.Create("", array[1]);
                this.baseColorSpaceName = baseColorSpace.GetColorSpaceName();
            }
            else
            {
                this.baseColorSpaceName = "/DeviceRGB";
            }
        }

        public override string GetColorSpaceName()
        {
            return this.baseColorSpaceName;
        }

        public override Color2 ConvertBytesToColor(byte[] data)
        {
            return new PatternColor(data);
        }

        /// <summary>
        /// Numeric components carry no meaning here, so every call returns black RGB.
        /// </summary>
        public override Color2 ConvertToColor(double[] components)
        {
            Color2 color = new RgbColor(0.0, 0.0, 0.0);
            return color;
        }
    }
}

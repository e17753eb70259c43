/*
 * Implements a palette color space whose array holds a base space, a highest index and a lookup
 * table of packed base-space components. ConvertToColor chooses the entry width and conversion
 * from the base space's name and reads bytes through LookupByte, so short or missing tables give
 * zeros. ToColorTable and ConvertBytesToColor both go through ConvertToColor.
 */
using GARSALIX.Components.PDFEngine.PDFObjects;

namespace Geometry
{
    using System.Drawing;

    using App.Codec.State;
    using App.Errors;
    using App.Fonts.Type1;
    using App.GlyphData;
    using App.Pdf;

    internal class IndexedColorSpace : ColorSpace
    {
        private ColorSpace baseColorSpace;
        /// <summary>
        /// Highest valid index, clamped to 0..255, so a palette has at most 256 entries.
        /// </summary>
        private int hiVal;
        /// <summary>
        /// Packed entries from a string or a filtered stream; stays null when the fourth element is
        /// neither, and every read then yields 0.
        /// </summary>
        private byte[] lookup;

        public IndexedColorSpace(string name, PDFObject pdfObject) : base(name, pdfObject)
        {
            PDFArray array = pdfObject as PDFArray;
            this.baseColorSpace = ColorSpace.Create("", array[1]);
            // The int cast truncates a fractional value, e.g. 15.9 becomes 15.
            this.hiVal = (int) (array[2] as PDFNumber).GetValue();
            if (this.hiVal < 0)
            {
                this.hiVal = 0;
            }
            else if (this.hiVal > 255)
            {
                this.hiVal = 255;
            }
            PDFString str = array[3] as PDFString;
            if (str != null)
            {
                this.lookup = str.GetRawData();
            }
            else
            {
                PDFCosObject stream = array[3] as PDFCosObject;
                if (stream != null)
                {
                    string filter = stream.GetDictionary().GetString("/Filter", "");
                    // The stream's /Filter decoding is applied before the bytes are used as a
                    // table.
                    this.lookup = StreamFilters.ApplyFilters(stream.GetStreamData(), filter);
                }
            }
        }

        public int HiVal()
        {
            return this.hiVal;
        }

        /// <summary>
        /// A null table or a position outside it gives 0 instead of an exception, so missing
        /// channels in a short table read as 0.
        /// </summary>
        private byte LookupByte(int position)
        {
            if ((this.lookup == null) || (position < 0) || (position >= this.lookup.Length))
            {
                return 0;
            }
            return this.lookup[position];
        }

        public override string GetColorSpaceName()
        {
            return this.baseColorSpace.GetColorSpaceName();
        }

        /// <summary>
        /// One drawing color per index 0..hiVal, e.g. hiVal 255 gives 256 entries; the one-element
        /// components array is reused since ConvertToColor only reads its first value.
        /// </summary>
        public Color[] ToColorTable()
        {
            Color[] colors = new Color[this.hiVal + 1];
            double[] components = new double[1];
            for (int i = 0; i < colors.Length; i++)
            {
                components[0] = i;
                colors[i] = this.ConvertToColor(components).ToDrawingColor();
            }
            return colors;
        }

        /// <summary>
        /// Every byte becomes a component, but ConvertToColor reads only the first, so data[0] acts
        /// as the index.
        /// </summary>
        public override Color2 ConvertBytesToColor(byte[] data)
        {
            double[] components = new double[data.Length];
            for (int i = 0; i < components.Length; i++)
            {
                components[i] = data[i];
            }
            return this.ConvertToColor(components);
        }

        public override Color2 ConvertToColor(double[] components)
        {
            Color2 color = null;
            if (components.Length > 0)
            {
                // An index outside 0..hiVal is replaced by 0, so a bad index shows palette entry 0
                // instead of failing.
                int index = (int) components[0];
                if ((index > this.hiVal) || (index < 0))
                {
                    index = 0;
                }
                string name = this.baseColorSpace.GetName();
                if (index <= this.hiVal)
                {
                    // For an ICC base the alternate device name decides the layout, e.g. a profile
                    // with /N 4 and no /Alternate reads four bytes per entry as CMYK.
                    if (name == "/ICCBased")
                    {
                        IccColorSpace iccColorSpace = this.baseColorSpace as IccColorSpace;
                        name = iccColorSpace.GetColorSpaceName();
                    }
                    // DeviceN entries are LookupCount bytes wide; each byte is scaled to 0..1 and
                    // the vector is converted by the base space itself.
                    if (name == "/DeviceN")
                    {
                        SeparationColorSpace separationColorSpace = this.baseColorSpace as SeparationColorSpace;
                        int offset = index * separationColorSpace.LookupCount();
                        double[] values = new double[separationColorSpace.LookupCount()];
                        for (int i = 0; i < values.Length; i++)
                        {
                            values[i] = ((double) this.LookupByte(offset + i)) / 255.0;
                        }
                        color = this.baseColorSpace.ConvertToColor(values);
                    }
                    if ((name == "/DeviceRGB") || (name == "/CalRGB"))
                    {
                        // Three bytes per entry: index 2 reads bytes 6, 7 and 8, and a byte of 255
                        // becomes 1.0.
                        int offset = index * 3;
                        byte red = 0;
                        byte green = 0;
                        byte blue = 0;
                        if ((this.lookup != null) && (offset < this.lookup.Length))
                        {
                            red = this.LookupByte(offset);
                            green = this.LookupByte(offset + 1);
                            blue = this.LookupByte(offset + 2);
                        }
                        color = new RgbColor((double) (red / 255f), (double) (green / 255f), (double) (blue / 255f));
                    }
                    if (name == "/DeviceCMYK")
                    {
                        int offset = index * 4;
                        byte cyan = this.LookupByte(offset);
                        byte magenta = this.LookupByte(offset + 1);
                        byte yellow = this.LookupByte(offset + 2);
                        byte black = this.LookupByte(offset + 3);
                        color = new CmykColor((double) (cyan / 255f), (double) (magenta / 255f), (double) (yellow / 255f), (double) (black / 255f));
                    }
                    // Gray and Separation entries are one byte wide, so the index is the byte
                    // position directly.
                    if (name == "/DeviceGray")
                    {
                        byte gray = this.LookupByte(index);
                        color = new GrayscaleColor((double) (gray / 255f));
                    }
                    if (name == "/Separation")
                    {
                        byte tint = this.LookupByte(index);
                        double[] values = new double[1];
                        values[0] = tint / 255.0;
                        color = this.baseColorSpace.ConvertToColor(values);
                    }
                }
            }
            // Empty components, or a base name with no branch above, give black RGB.
            if (color == null)
            {
                color = new RgbColor(0.0, 0.0, 0.0);
            }
            return color;
        }
    }
}

/*
 * Type converter that turns "r,g,b" text into a PDFRgbColor and any PDFColor back into that text
 * through its GDI color. This supports round trips of colors as property values, for example in
 * property editors.
 */
using System;
using System.ComponentModel;
using System.Drawing;

namespace GARSALIX.Components.PDFView4NET.Graphics
{
    public class ColorConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            if (sourceType == typeof(string))
            {
                return true;
            }
            return base.CanConvertFrom(context, sourceType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
        {
            if (value is string)
            {
                var ss = value.ToString().Split(',');
                // Text not made of exactly three comma-separated parts gives null instead of an
                // exception.
                if (ss.Length == 3)
                {
                    // A part that fails to parse as a byte, such as "abc" or "300", leaves 0, so
                    // "255,abc,300" becomes 255,0,0.
                    byte r = 0; byte.TryParse(ss[0], out r);
                    byte g = 0; byte.TryParse(ss[1], out g);
                    byte b = 0; byte.TryParse(ss[2], out b);

                    return new PDFRgbColor(r, g, b);
                }
                return null;
            }
            return base.ConvertFrom(context, culture, value);
        }

        public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(string))
            {
                if (value != null)
                {

                    // The text comes from ToGdiColor, so alpha is dropped and non-RGB colors are
                    // written as their GDI RGB values.
                    var color = (value as GARSALIX.Components.PDFView4NET.Graphics.PDFColor).ToGdiColor();
                    return color.R + "," + color.G + "," + color.B;
                }
                else
                {
                    // A null value becomes an empty string; ConvertFrom would return null for that
                    // text.
                    return "";
                }
            }
            return base.ConvertTo(context, culture, value, destinationType);
        }
    }
}

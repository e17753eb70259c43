/*
 * Handles a composite PDF font by reading from its first descendant font. The font descriptor
 * supplies cap height and other entries, and /DW and /W supply glyph widths. The constructor calls
 * method_1 with the font object and then ReadFontDescriptor. Text is encoded as a parenthesized
 * string in code page 1252, and the font always reports itself as horizontal.
 */
using System.Text;
using GARSALIX.Components.PDFEngine.PDFObjects;
using App.Pdf;

namespace GARSALIX.Components.PDFView4NET.Graphics.Fonts
{
    public class Type0Font : PDFFontBase
    {
        internal Type0Font(PdfObject2 fontObject) : base()
        {
            this.method_1(fontObject);
            this.ReadFontDescriptor();
        }

        internal override double GetCapHeight()
        {
            double num = 750.0;
            PdfDictionary fontDescriptor = null;
            PdfArray descendantFonts = this.method_0().method_4().method_7("/DescendantFonts", null);
            PdfObject2 descendantFont = descendantFonts.method_9(0);
            fontDescriptor = descendantFont.method_4().method_15("/FontDescriptor", null);
            // /CapHeight is preferred, then /Ascent, then 750. -1 serves as the not-found marker,
            // so a stored 0 is still accepted.
            num = fontDescriptor != null ? fontDescriptor.method_8("/CapHeight", -1.0) : -1.0;
            if (num < 0.0)
            {
                num = fontDescriptor != null ? (double)fontDescriptor.method_8("/Ascent", -1.0) : -1.0;
                if (num < 0.0)
                {
                    num = 750.0;
                }
            }
            // Descriptor values are in thousandths of the font size, so a Size of 12 and a
            // CapHeight of 700 give 12 * 700 / 1000 = 8.4.
            return base.Size * num / 1000.0;
        }

        internal override bool IsVertical()
        {
            return false;
        }

        private void ReadFontDescriptor()
        {
            PdfDictionary fontDescriptor = null;
            PdfArray descendantFonts = this.method_0().method_4().method_7("/DescendantFonts", null);
            if (descendantFonts != null)
            {
                // Both lookups are null-checked, so a font without /DescendantFonts or without a
                // descriptor leaves fontDescriptor null and the reads below are skipped.
                PdfDictionary descendantFont = descendantFonts.method_13(0);
                if (descendantFont != null)
                {
                    fontDescriptor = descendantFont.method_15("/FontDescriptor", null);
                }
            }
            if (fontDescriptor != null)
            {
                // Substring(1) drops the leading slash of the name value before it is passed to
                // StreamDecoder.smethod_5.
                StreamDecoder.smethod_5(fontDescriptor.method_12("/FontName", "/").Substring(1));
                fontDescriptor.method_12("/FontBBox", "[0 0 0 0]");
                fontDescriptor.method_8("/Ascent", 0.0);
                fontDescriptor.method_8("/Descent", 0.0);
                fontDescriptor.method_8("/Leading", 0.0);
                fontDescriptor.method_8("/CapHeight", 0.0);
                fontDescriptor.method_8("/XHeight", 0.0);
                fontDescriptor.method_8("/StemV", 0.0);
                fontDescriptor.method_8("/StemH", 0.0);
                fontDescriptor.method_8("/AvgWidth", 0.0);
                fontDescriptor.method_8("/MaxWidth", 0.0);
            }
        }

        internal override byte[] EncodeText(string text)
        {
            byte[] result = null;
            // The result of vmethod_3 is wrapped in parentheses, as a PDF literal string, and each
            // char becomes one byte through code page 1252.
            text = "(" + this.vmethod_3(text) + ")";
            Encoding e = Encoding.GetEncoding(1252);
            result = e.GetBytes(text);
            return result;
        }

        public override double GetCharWidth(char charCode)
        {
            double result = 0.0;
            // A composite font's widths are in its first descendant font's /W array, whose entries
            // are "c [w1 w2 ...]" (codes c, c+1, ...) or "cfirst clast w"; a code not listed gets
            // /DW, 1000 when absent. Without a descendant font the width is 0.
            PdfArray descendantFonts = this.method_0().method_4().method_7("/DescendantFonts", null);
            PdfDictionary descendantFont = descendantFonts != null ? descendantFonts.method_13(0) : null;
            if (descendantFont != null)
            {
                result = descendantFont.method_8("/DW", 1000.0);
                PdfArray w = descendantFont.method_7("/W", null);
                // At least two items must remain, because each entry starts with a code followed
                // by either a number or an array.
                for (int i = 0; w != null && i + 1 < w.method_3(); i += 2)
                {
                    double first = w.method_10(i);
                    // An item that is a PdfNumber marks a range entry; anything else is read as an
                    // array of widths.
                    PdfNumber last = w.method_7(i + 1) as PdfNumber;
                    if (last != null)
                    {
                        // Example: with /W [1 [500 600] 10 20 300], code 15 passes the array entry
                        // at i 0, then at i 2 matches the range 10 to 20 and returns 300.
                        if (charCode >= first && charCode <= last.Value)
                        {
                            result = w.method_10(i + 2);
                            break;
                        }
                        // A range entry has three items; with the loop's i += 2 this moves past it.
                        i++;
                    }
                    else
                    {
                        PdfArray list = w.method_8(i + 1);
                        // With the same /W, code 2 has first 1 and a two-width array, so 2 is in
                        // range and list index 1 gives 600.
                        if (list != null && charCode >= first && charCode < first + list.method_3())
                        {
                            result = list.method_10((int)(charCode - first));
                            break;
                        }
                    }
                }
            }
            return result;
        }
    }
}

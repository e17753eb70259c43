/*
 * Holds three manifest resource name strings for font data files; they are public static fields,
 * not constants, so any code can reassign them.
 */
namespace PdfOperandStacks
{
    internal class FontResourceNames
    {
        public FontResourceNames()
        {
        }
        public static string glyphListResource = "GARSALIX.Components.PDFView4NET.GARSALIX.PDFRender4NET.Fonts.GlyphList.dat";
        public static string zDataResource = "GARSALIX.Components.PDFView4NET.GARSALIX.PDFRender4NET.Fonts.Z.dat";
        public static string sDataResource = "GARSALIX.Components.PDFView4NET.GARSALIX.PDFRender4NET.Fonts.S.dat";
    }
}

/*
 * Three static strings name the glyph-list, dingbats and symbol data resources; they are plain
 * non-readonly fields, so any code can reassign them.
 */
namespace App.Fonts.Type1
{
	internal class FontResourceNames
	{
	    public FontResourceNames()
		{
		}
		public static string glyphListResource = "GARSALIX.Components.PDFRender4NET.GARSALIX.PDFRender4NET.Fonts.GlyphList.dat";
		public static string dingbatsResource = "GARSALIX.Components.PDFRender4NET.GARSALIX.PDFRender4NET.Fonts.Z.dat";
		public static string symbolResource = "GARSALIX.Components.PDFRender4NET.GARSALIX.PDFRender4NET.Fonts.S.dat";
	}
}

using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Xml;

using iTextSharp.text;
using iTextSharp.text.pdf;

using MideVan.Common;

namespace MideVan.iTextTemplate
{
    /// <summary>
    /// iText 公用方法
    /// </summary>
    public class iTextCommon
    {
        /// <summary>
        /// 在XML文件中读取字体列表
        /// </summary>
        public Dictionary<string, string> lst字体;
        /// <summary>
        /// Folder in which the font files named by lst字体 are looked up.
        /// </summary>
        private string strFontPath;
        /// <summary>
        /// 根据字体名称和大小获取字体对象
        /// </summary>
        /// <param name="fFontSize">字体大小</param>
        /// <param name="strFontFileName">字体文件名</param>
        /// <param name="style">粗体(bold),斜体(italic)，下划线(underline)</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Font GetFont(float fFontSize, string strFontFileName, int style)
        {
            // style is an iTextSharp Font style bit mask. BOLD is 1, ITALIC is 2 and UNDERLINE is
            // 4, so bold with underline is 5.
            return default(Font);
        }

        /// <summary>
        /// 根据名称获取纸张尺寸
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Rectangle GetPageSizeByName(string strPageType, bool b横向)
        {
            // When b横向 is true the named size is meant to be rotated, which swaps width and
            // height. For example, A4 at 595×842 becomes 842×595.
            return default(Rectangle);
        }

        /// <summary>
        /// 将对齐文字转换为数字
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int 对齐方式(string str对齐)
        {
            // The result is meant to match iTextSharp Element alignment constants: ALIGN_LEFT 0,
            // ALIGN_CENTER 1, ALIGN_RIGHT 2.
            return default(int);
        }

        /// <summary>
        /// 将列宽转换为数字数组
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int[] 列宽数组(string 列宽字符串)
        {
            // The numbers are relative weights, as PdfPTable.SetWidths takes them. "1,2,1" gives
            // 25%, 50% and 25% of the table width.
            return default(int[]);
        }

        /// <summary>
        /// 根据XML属性名称获取字体
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Font GetFontByXmlAtt(XmlNode node, string 默认字体, float 默认字体大小)
        {
            // Attributes missing on the node fall back to 默认字体 and 默认字体大小.
            return default(Font);
        }

        /// <summary>
        /// 根据字体名称得到字体文件名称，便于重建该字体
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string GetFontFileName(string fontName)
        {
            // Maps a font name back to its file name so a Font can be rebuilt later with a
            // different size or style.
            return default(string);
        }

        /// <summary>
        /// 根据颜色名称获取颜色对象
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private BaseColor GetFontColorByName(string colorName)
        {
            return default(BaseColor);
        }

        /// <summary>
        /// 读取字体列表
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void 读取字体列表(XmlNode node)
        {
        }

        /// <summary>
        /// 初始化
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public iTextCommon()
        {
        }
    }
}

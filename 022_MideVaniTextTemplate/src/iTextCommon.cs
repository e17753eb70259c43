/*
 * Converts template attribute strings into iTextSharp fonts, page sizes, alignment codes, colours
 * and integer arrays. A font name goes through lst字体 (four CJK names preset, extended by 读取字体列表)
 * to a file path under the system font folder or a configured folder. GetFont falls back to
 * iText's built-in STSong-Light when that file does not exist. DocumentCreater creates one
 * instance and shares it with its header/footer event; the static watermark methods create their
 * own.
 */
using System;
using System.Collections.Generic;
using System.IO;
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
        /// Folder for relative font file names; it starts as the system Fonts folder and is
        /// replaced by the font list's 路径 attribute.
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
            BaseFont baseFont;
            //字体文件不存在时用内置的宋体
            if (string.IsNullOrEmpty(strFontFileName) || !File.Exists(strFontFileName.Split(',')[0]))
            {
                baseFont = BaseFont.CreateFont("STSong-Light", "UniGB-UCS2-H", BaseFont.NOT_EMBEDDED);
            }
            else
            {
                // Identity-H with embedding allows any Unicode character in the font file to be
                // shown, including in viewers without that font.
                baseFont = BaseFont.CreateFont(strFontFileName, BaseFont.IDENTITY_H, BaseFont.EMBEDDED);
            }
            return new Font(baseFont, fFontSize, style);
        }

        /// <summary>
        /// 根据名称获取纸张尺寸
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Rectangle GetPageSizeByName(string strPageType, bool b横向)
        {
            // An empty name means A4; Rotate swaps width and height for landscape.
            Rectangle rect = PageSize.GetRectangle(string.IsNullOrEmpty(strPageType) ? "A4" : strPageType);
            return b横向 ? rect.Rotate() : rect;
        }

        /// <summary>
        /// 将对齐文字转换为数字
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int 对齐方式(string str对齐)
        {
            int i对齐;
            // Numeric strings pass through unchanged as iText alignment constants.
            if (int.TryParse(str对齐, out i对齐))
            {
                return i对齐;
            }
            // Matching ignores case and surrounding spaces; "中" means centre but "中间" means
            // middle, and empty or unknown values mean left.
            switch ((str对齐 ?? string.Empty).Trim().ToLower())
            {
                case "居中":
                case "中":
                case "center":
                    return Element.ALIGN_CENTER;
                case "右":
                case "right":
                    return Element.ALIGN_RIGHT;
                case "两端":
                case "justify":
                    return Element.ALIGN_JUSTIFIED;
                case "上":
                case "top":
                    return Element.ALIGN_TOP;
                case "中间":
                case "middle":
                    return Element.ALIGN_MIDDLE;
                case "下":
                case "bottom":
                    return Element.ALIGN_BOTTOM;
                default:
                    return Element.ALIGN_LEFT;
            }
        }

        /// <summary>
        /// 将列宽转换为数字数组
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int[] 列宽数组(string 列宽字符串)
        {
            if (string.IsNullOrEmpty(列宽字符串))
            {
                return null;
            }
            // Accepts ASCII commas, full-width commas and semicolons and drops empty pieces, so
            // "2，3;;1" gives [2,3,1]; int.Parse throws on a piece that is not an integer.
            string[] arr = 列宽字符串.Split(new char[] { ',', '，', ';' }, StringSplitOptions.RemoveEmptyEntries);
            int[] widths = new int[arr.Length];
            for (int i = 0; i < arr.Length; i++)
            {
                widths[i] = int.Parse(arr[i].Trim());
            }
            return widths;
        }

        /// <summary>
        /// 根据XML属性名称获取字体
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Font GetFontByXmlAtt(XmlNode node, string 默认字体, float 默认字体大小)
        {
            string 字体 = XmlFile.Get属性值(node, "字体");
            float 字体大小;
            // A missing or unparsable 字体大小 uses the caller's default size.
            if (!float.TryParse(XmlFile.Get属性值(node, "字体大小"), out 字体大小))
            {
                字体大小 = 默认字体大小;
            }
            // The style flags are ORed, so bold, italic and underline can be combined.
            int style = Font.NORMAL;
            if (是(XmlFile.Get属性值(node, "粗体")))
            {
                style |= Font.BOLD;
            }
            if (是(XmlFile.Get属性值(node, "斜体")))
            {
                style |= Font.ITALIC;
            }
            if (是(XmlFile.Get属性值(node, "下划线")))
            {
                style |= Font.UNDERLINE;
            }
            // The node's own 字体 is used, else the default name, and either is resolved to a file
            // path before the font is built.
            Font font = GetFont(字体大小, GetFontFileName(字体.Length > 0 ? 字体 : 默认字体), style);
            font.Color = GetFontColorByName(XmlFile.Get属性值(node, "颜色"));
            return font;
        }

        /// <summary>
        /// 根据字体名称得到字体文件名称，便于重建该字体
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string GetFontFileName(string fontName)
        {
            string fileName;
            // A name not in lst字体 is treated as a file name itself.
            if (fontName == null || !lst字体.TryGetValue(fontName, out fileName))
            {
                fileName = fontName;
            }
            // Empty and rooted paths are returned unchanged; others are joined to the font folder,
            // so "黑体" becomes simhei.ttf in that folder.
            if (string.IsNullOrEmpty(fileName) || Path.IsPathRooted(fileName))
            {
                return fileName;
            }
            return Path.Combine(strFontPath, fileName);
        }

        /// <summary>
        /// 根据颜色名称获取颜色对象
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private BaseColor GetFontColorByName(string colorName)
        {
            switch ((colorName ?? string.Empty).Trim().ToLower())
            {
                case "红":
                case "red":
                    return BaseColor.Red;
                case "蓝":
                case "blue":
                    return BaseColor.Blue;
                case "绿":
                case "green":
                    return BaseColor.Green;
                case "灰":
                case "gray":
                    return BaseColor.Gray;
                case "白":
                case "white":
                    return BaseColor.White;
                default:
                    // Otherwise "#RRGGBB" of exactly 7 characters is read as hex, so "#FF8000"
                    // gives 255,128,0; anything else is black.
                    if (colorName != null && colorName.StartsWith("#") && colorName.Length == 7)
                    {
                        return new BaseColor(Convert.ToInt32(colorName.Substring(1, 2), 16), Convert.ToInt32(colorName.Substring(3, 2), 16), Convert.ToInt32(colorName.Substring(5, 2), 16));
                    }
                    return BaseColor.Black;
            }
        }

        /// <summary>
        /// 读取字体列表
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void 读取字体列表(XmlNode node)
        {
            if (node == null)
            {
                return;
            }
            string 路径 = XmlFile.Get属性值(node, "路径");
            if (路径.Length > 0)
            {
                // A non-empty 路径 replaces the font folder for all later GetFontFileName calls.
                strFontPath = 路径;
            }
            foreach (XmlNode n in node.SelectNodes("字体"))
            {
                // The indexer adds or overwrites, so a template can redefine the preset names such
                // as 宋体.
                lst字体[XmlFile.Get属性值(n, "名称")] = XmlFile.Get属性值(n, "文件");
            }
        }

        /// <summary>
        /// 属性值是否为“是”或true
        /// </summary>
        private static bool 是(string 值)
        {
            // Accepts exactly "是" or "true" in any letter case, so "TRUE" counts and "否" or an
            // empty string does not.
            return 值 == "是" || 值.ToLower() == "true";
        }

        /// <summary>
        /// 初始化
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public iTextCommon()
        {
            // Relative font file names resolve against the system Fonts folder unless a font list
            // sets another path.
            strFontPath = Environment.GetFolderPath(Environment.SpecialFolder.Fonts);
            lst字体 = new Dictionary<string, string>();
            lst字体.Add("宋体", "simsun.ttc,0");
            lst字体.Add("黑体", "simhei.ttf");
            lst字体.Add("楷体", "simkai.ttf");
            lst字体.Add("仿宋", "simfang.ttf");
        }
    }
}

//
// 功能描述: NPOI库操作 涉及到的类型 枚举 常量 工具
using System;
using NPOI.HSSF.Util;
using NPOI.SS.UserModel;
using MideVan.Print.NPOI.NPOIEnums;
namespace MideVan.Print.NPOI
{
    /// <summary>
    /// Static converters from the print library's enums to NPOI types. Each method sets a fallback
    /// value first and then lets a switch overwrite it for every named member, so a cast integer
    /// outside the enum, such as (EnumPaperSize)7, returns the fallback instead of throwing.
    /// </summary>
    public class NPOIUtility
    {
        /// <summary>
        /// 设置某个单元格的字体 None Single Double
        /// </summary>
        /// <param name="enumFontUnderlineType"></param>
        /// <returns></returns>
        public static FontUnderlineType GetFontUnderlineType(EnumFontUnderlineType enumFontUnderlineType)
        {
            // None is both the result for xlNone and the fallback for any undefined input value.
            FontUnderlineType fontUnderlineType = FontUnderlineType.None;
            switch (enumFontUnderlineType)
            {
                case EnumFontUnderlineType.xlNone:
                    fontUnderlineType = FontUnderlineType.None;
                    break;

                case EnumFontUnderlineType.xlSingle:
                    fontUnderlineType = FontUnderlineType.Single;
                    break;

                case EnumFontUnderlineType.xlDouble:
                    fontUnderlineType = FontUnderlineType.Double;
                    break;
            }
            // Exactly one of the three cases, or the initial fallback, supplies the returned
            // value, and nothing else modifies it.
            return fontUnderlineType;
        }

        /// <summary>
        /// 获取FontColor的HSSFColor.Index
        /// </summary>
        /// <param name="enumFontColorType"></param>
        /// <returns></returns>
        public static short GetHSSFColorIndex(EnumFontColorType enumFontColorType)
        {
            // Black is the fallback, so an undefined value such as (EnumFontColorType)99 returns
            // the black palette index. The result is a short palette index for a font colour, not
            // an RGB value.
            short hssfColorIndex = HSSFColor.Black.Index;
            switch (enumFontColorType)
            {
                case EnumFontColorType.xlBLACK:
                    hssfColorIndex = HSSFColor.Black.Index;
                    break;

                case EnumFontColorType.xlBLUE:
                    hssfColorIndex = HSSFColor.Blue.Index;
                    break;

                case EnumFontColorType.xlBROWN:
                    hssfColorIndex = HSSFColor.Brown.Index;
                    break;

                case EnumFontColorType.xlGREEN:
                    hssfColorIndex = HSSFColor.Green.Index;
                    break;

                case EnumFontColorType.xlRED:
                    hssfColorIndex = HSSFColor.Red.Index;
                    break;

                case EnumFontColorType.xlWHITE:
                    hssfColorIndex = HSSFColor.White.Index;
                    break;

                case EnumFontColorType.xlYELLOW:
                    hssfColorIndex = HSSFColor.Yellow.Index;
                    break;
            }
            return hssfColorIndex;
        }

        /// <summary>
        /// 获取单元格字体的粗细
        /// </summary>
        /// <param name="enumFontBoldWeight"></param>
        /// <returns></returns>
        public static FontBoldWeight GetFontBoldWeight(EnumFontBoldWeight enumFontBoldWeight)
        {
            // The three members map by name. The enum declares xlNone, xlNormal, xlBold, while the
            // cases here list xlBold before xlNormal; the order changes nothing because each case
            // stands alone.
            FontBoldWeight fontBoldWeight = FontBoldWeight.None;
            switch (enumFontBoldWeight)
            {
                case EnumFontBoldWeight.xlNone:
                    fontBoldWeight = FontBoldWeight.None;
                    break;

                case EnumFontBoldWeight.xlBold:
                    fontBoldWeight = FontBoldWeight.Bold;
                    break;

                case EnumFontBoldWeight.xlNormal:
                    fontBoldWeight = FontBoldWeight.Normal;
                    break;
            }
            // The result is NPOI's FontBoldWeight enum, and the method does no numeric weight
            // calculation.
            return fontBoldWeight;
        }

        /// <summary>
        /// 获取单元格边框的线型
        /// </summary>
        /// <param name="enumBordersLineStyle"></param>
        /// <returns></returns>
        public static BorderStyle GetBorderStyle(EnumBordersLineStyle enumBordersLineStyle)
        {
            // None is the fallback for undefined values, and it is also the result of the
            // xlLineStyleNone case.
            BorderStyle borderStyle = BorderStyle.None;
            switch (enumBordersLineStyle)
            {
                // xlContinuous, the enum's default value 0, becomes a thin solid line, so an
                // uninitialised EnumBordersLineStyle field yields a thin border rather than none.
                case EnumBordersLineStyle.xlContinuous:
                    borderStyle = BorderStyle.Thin;
                    break;

                case EnumBordersLineStyle.xlDouble:
                    borderStyle = BorderStyle.Double;
                    break;

                case EnumBordersLineStyle.xlDash:
                    borderStyle = BorderStyle.Dashed;
                    break;

                case EnumBordersLineStyle.xlDashDot:
                    borderStyle = BorderStyle.DashDot;
                    break;

                case EnumBordersLineStyle.xlDashDotDot:
                    borderStyle = BorderStyle.DashDotDot;
                    break;

                case EnumBordersLineStyle.xlDot:
                    borderStyle = BorderStyle.Dotted;
                    break;

                // Slanted dash-dot is its own NPOI style, distinct from DashDot above.
                case EnumBordersLineStyle.xlSlantDashDot:
                    borderStyle = BorderStyle.SlantedDashDot;
                    break;

                case EnumBordersLineStyle.xlLineStyleNone:
                    borderStyle = BorderStyle.None;
                    break;
            }
            // Each of the eight enum members has its own case, so only out-of-range values reach
            // the return with the initial None.
            return borderStyle;
        }

        /// <summary>
        /// 获取单元格文本的水平对齐方式
        /// </summary>
        /// <param name="enumHorizontalAlignment"></param>
        /// <returns></returns>
        public static HorizontalAlignment GetHorizontalAlignment(EnumHorizontalAlignment enumHorizontalAlignment)
        {
            // Left is the fallback and also the result for xlLeft, which is value 0.
            HorizontalAlignment horizontalAlignment = HorizontalAlignment.Left;
            switch (enumHorizontalAlignment)
            {
                case EnumHorizontalAlignment.xlLeft:
                    horizontalAlignment = HorizontalAlignment.Left;
                    break;

                case EnumHorizontalAlignment.xlCenter:
                    horizontalAlignment = HorizontalAlignment.Center;
                    break;

                case EnumHorizontalAlignment.xlRight:
                    horizontalAlignment = HorizontalAlignment.Right;
                    break;
            }
            return horizontalAlignment;
        }

        /// <summary>
        /// 获取单元格文本的垂直对齐方式
        /// </summary>
        /// <param name="enumVerticalAlignment"></param>
        /// <returns></returns>
        public static VerticalAlignment GetVerticalAlignment(EnumVerticalAlignment enumVerticalAlignment)
        {
            // The fallback is Center, but the enum's default value 0 is xlTop. So
            // default(EnumVerticalAlignment) gives Top, while an undefined value such as
            // (EnumVerticalAlignment)5 gives Center.
            VerticalAlignment verticalAlignment = VerticalAlignment.Center;
            switch (enumVerticalAlignment)
            {
                case EnumVerticalAlignment.xlBottom:
                    verticalAlignment = VerticalAlignment.Bottom;
                    break;

                // xlMiddle becomes NPOI's Center member, the only case in this method whose names
                // differ.
                case EnumVerticalAlignment.xlMiddle:
                    verticalAlignment = VerticalAlignment.Center;
                    break;

                case EnumVerticalAlignment.xlTop:
                    verticalAlignment = VerticalAlignment.Top;
                    break;
            }
            return verticalAlignment;
        }

        /// <summary>
        /// 获取打印机的纸型
        /// </summary>
        /// <param name="enumPaperSize"></param>
        /// <returns></returns>
        public static PaperSize GetPaperSize(EnumPaperSize enumPaperSize)
        {
            // A4 is the fallback, so an undefined value returns A4, while default(EnumPaperSize),
            // which is xlA3, returns A3. The returned value is NPOI's PaperSize enum.
            PaperSize paperSize = PaperSize.A4;
            switch (enumPaperSize)
            {
                case EnumPaperSize.xlA3:
                    paperSize = PaperSize.A3;
                    break;

                case EnumPaperSize.xlA4:
                    paperSize = PaperSize.A4;
                    break;

                case EnumPaperSize.xlA5:
                    paperSize = PaperSize.A5;
                    break;
            }
            // Only the three sizes A3, A4 and A5 can be returned by this method.
            return paperSize;
        }
    }
}

//
// 功能描述: NPOI库操作 枚举定义
namespace MideVan.Print.NPOI.NPOIEnums
{
    /// <summary>
    /// 设置某个单元格的字体样式
    /// </summary>
    public enum EnumFontUnderlineType
    {
        /// <summary>
        /// Members take the implicit values 0, 1 and 2 in declaration order, so
        /// default(EnumFontUnderlineType) is xlNone; NPOIUtility.GetFontUnderlineType maps each one
        /// to the NPOI underline of the same name.
        /// </summary>
        xlNone,
        xlSingle,
        xlDouble
    }

    /// <summary>
    /// 设置某个单元格的字体颜色
    /// </summary>
    public enum EnumFontColorType
    {
        /// <summary>
        /// Values run from 0 to 6 in declaration order, and NPOIUtility.GetHSSFColorIndex turns
        /// each one into an HSSF palette index.
        /// </summary>
        xlBLACK,
        xlBLUE,
        xlBROWN,
        xlGREEN,
        xlRED,
        xlWHITE,
        xlYELLOW,
    }

    /// <summary>
    /// 设置某个单元格的字体的加粗样式
    /// </summary>
    public enum EnumFontBoldWeight
    {
        xlNone,
        xlNormal,
        xlBold,
    }

    /// <summary>
    /// 设置某个单元格的边框的边框的线型
    /// </summary>
    public enum EnumBordersLineStyle
    {
        /// <summary>
        /// xlContinuous comes first, so it is the default value 0, and NPOIUtility.GetBorderStyle
        /// maps it to a thin line rather than to no border.
        /// </summary>
        xlContinuous, xlDash, xlDashDot, xlDashDotDot, xlDot, xlDouble, xlLineStyleNone, xlSlantDashDot,
    }

    /// <summary>
    /// 设置某个单元格的边框的位置
    /// </summary>
    public enum EnumBordersEdge
    {
        xlLineStyleNone, xlLeft, xlRight, xlTop, xlBottom, xlDiagonalDown, xlDiagonalUp, xlInsideHorizontal, xlInsideVertical,
    }

    /// <summary>
    /// 设置某个单元格的内容在单元格内的水平对齐方式
    /// </summary>
    public enum EnumHorizontalAlignment
    {
        xlLeft,
        xlCenter,
        xlRight
    }

    /// <summary>
    /// 设置某个单元格的内容在单元格内的垂直对齐方式
    /// </summary>
    public enum EnumVerticalAlignment
    {
        xlTop,
        xlMiddle,
        xlBottom
    }

    /// <summary>
    /// 获取或设置应用打印的纸型
    /// </summary>
    public enum EnumPaperSize
    {
        xlA3,
        xlA4,
        xlA5,
    }
}

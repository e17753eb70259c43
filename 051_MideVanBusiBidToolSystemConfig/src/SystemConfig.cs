/*
 * Declares enums for licence kind, report header and footer placement, and list file kind, with no
 * behaviour.
 */
using MideVan.Common;

namespace MideVan.BusiBidTool.SystemConfig
{
    /// <summary>
    /// 授权类型
    /// </summary>
    public enum Enum受权类型
    {
        年度会员 = 1,
        单项会员 = 2
    }

    public enum Enum报表页眉页脚
    {
        /// <summary>
        /// Each position is its own bit, so positions combine by OR, e.g. 页眉居中 | 页脚居右 = 0x22.
        /// </summary>
        没有页眉页脚 = 0x00,
        页眉居左 = 0x01,
        页眉居中 = 0x02,
        页眉居右 = 0x04,
        页脚居左 = 0x08,
        页脚居中 = 0x10,
        页脚居右 = 0x20
    }

    /// <summary>
    /// 清单文件类型
    /// </summary>
    public enum Enum清单文件类型
    {
        /// <summary>
        /// The last named members alias values 0 to 3, so each compares equal to its earlier
        /// counterpart.
        /// </summary>
        无类型 = 0 //00000000,
        , Tender = 1   //00000001,
        , Bid = 2   //00000010,
        , Section = 3
        , 无效类型 = 无类型
        , 评分办法文件 = Tender
        , 投标文件 = Bid
        , 标底文件 = Section
        , 建设工程量清单计价规范GB_2013 = 4
    }



}

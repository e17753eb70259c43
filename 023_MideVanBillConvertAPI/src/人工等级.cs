/*
 * Declares small enums for labor grade, supplementary code suffix, close action and other-item
 * material categories.
 */
namespace MideVan.BillConvert.API
{
    /// <summary>
    /// 人工等级枚举
    /// </summary>
    public enum 人工等级
    {
        Invalid = -1,
        甲类工 = 0,
        乙类工 = 1
    };

    /// <summary>
    /// 补充清单编码字段，根据标底存在与否自动增加字符枚举
    /// </summary>
    public enum 补充清单编码增加补
    {
        取消补 = 0,
        增加补 = 1,
        增加B = 2
    };

    /// <summary>
    /// 关闭系统时选择类型枚举
    /// </summary>
    public enum 关闭类型
    {
        关闭工程文件 = 0,
        关闭程序 = 1
    };

    /// <summary>
    /// 其它项目工料类别
    /// </summary>
    public enum 其它项目明细工料类别
    {
        /// <summary>
        /// Each member reuses the QuantityItemType value of the same name (1 to 6), so casting
        /// between the two enums keeps the category.
        /// </summary>
        人工 = QuantityItemType.人工,
        材料 = QuantityItemType.材料,
        机械 = QuantityItemType.机械,
        设备 = QuantityItemType.设备,
        主材 = QuantityItemType.主材,
        其他 = QuantityItemType.其他
    };
}

/*
 * Quote submission types, where values jump from 5 to 7, so 6 is undefined.
 */
namespace MideVan.CA.Utility.Enums
{
    /// <summary>
    /// 提交报价类型
    /// </summary>
    public enum EnumPriceType
    {
        投标总报价 = 1,
        投标折扣率 = 2,
        单价报价 = 3,
        其他 = 4,
        费率 = 5,
        固定金额 = 7
    }
}

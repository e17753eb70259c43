namespace MideVan.CA.Utility.Enums
{
    /// <summary>
    /// 数据类别
    /// </summary>
    public enum EnumKbList
    {
        /// <summary>
        /// 报价
        /// </summary>
        报价= 1,

        /// <summary>
        /// 数字
        /// </summary>
        数字 = 2,

        /// <summary>
        /// 文本
        /// </summary>
        文本 = 3
    }
}

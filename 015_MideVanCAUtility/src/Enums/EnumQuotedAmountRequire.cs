namespace MideVan.CA.Utility.Enums
{
    /// <summary>
    /// 暂列金额百分比模式
    /// </summary>
    public enum EnumQuotedAmountRequire
    {
        /// <summary>
        /// Both modes give a percentage; this choice decides whether it applies to an amount or to
        /// a discount ratio.
        /// </summary>
        按金额 = 1, // 计价总额:固定金额百分比
        按折扣比例 = 2 //折扣比例:暂估价浮动下限百分比    
    }
}

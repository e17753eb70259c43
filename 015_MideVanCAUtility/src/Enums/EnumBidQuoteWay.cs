namespace MideVan.CA.Utility.Enums
{
    /// <summary>
    /// 报价方式
    /// </summary>
    public enum EnumBidQuoteWay
    {
        不含税报价=0,

        /// <summary>
        /// Values 0 and 1 are stored, so they must not be renumbered.
        /// </summary>
        含税报价=1
    }
}

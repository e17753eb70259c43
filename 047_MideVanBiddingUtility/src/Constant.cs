namespace MideVan.Bidding.Utility
{
    /// <summary>
    /// 常量（CurrentUser.PBType所用）
    /// </summary>
    public class Constant
    {
        /// <summary>
        /// 政府采购标段包的GUID（大写）。本树中没有它的值，取一个固定值
        /// </summary>
        public const string CGUIDgovernmentProcumer = "00000000-0000-0000-0000-000000000001";

        /// <summary>
        /// 评标类型
        /// </summary>
        public enum XiangMuLeiXing
        {
            NBPB,
            YBPB
        }
    }
}

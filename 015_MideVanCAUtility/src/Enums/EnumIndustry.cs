namespace MideVan.CA.Utility.Enums
{
    /// <summary>
    /// 项目行业分类
    /// </summary>
    public enum EnumIndustry
    {
        /// <summary>
        /// -1 marks a missing or unreadable industry, while 0 is an actual choice meaning no
        /// industry is specified.
        /// </summary>
        Invalid = -1,

        /// <summary>
        /// 不区分行业
        /// </summary>
        不区分行业 = 0,

        /// <summary>
        /// 建设工程
        /// </summary>
        建设工程 = 1,

        /// <summary>
        /// 公路
        /// </summary>
        公路 = 2,

        /// <summary>
        /// 水利
        /// </summary>
        水利 = 3,

        /// <summary>
        /// 铁路
        /// </summary>
        铁路 = 4,

        /// <summary>
        /// 民航
        /// </summary>
        民航 = 5,

        /// <summary>
        /// 政府采购
        /// </summary>
        政府采购 = 6,

        /// <summary>
        /// 国土
        /// </summary>
        国土 = 7,

        /// <summary>
        /// 矿业权
        /// </summary>
        矿业 = 8,// 或"矿业权"

        /// <summary>
        /// 产权交易
        /// </summary>
        产权交易 = 9,

        /// <summary>
        /// Values are explicit and stored externally, so new members must use fresh numbers and
        /// existing ones must keep theirs.
        /// </summary>
        医疗器械 = 10,

        物业 = 11,

        /// <summary>
        /// 企业采购
        /// </summary>
        企业采购 = 12,

        通用 = 13,

        园林绿化 = 14,
        分包工程 = 15,
        模板 = 16,
        水运 = 17,

        /// <summary>
        /// 采购
        /// </summary>
        采购 = 18,

        城市轨道 = 19,

        /// <summary>
        /// The trailing comma is harmless; the highest value is 20.
        /// </summary>
        综合交易 = 20,
    }
}

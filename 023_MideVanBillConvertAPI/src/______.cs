namespace MideVan.BillConvert.API
{
    /// <summary>
    /// 电子标认证方式
    /// </summary>
    public enum Enum受权类型
    {
        /// <summary>
        /// Starts at 1; 0 is not a defined licence kind.
        /// </summary>
        年度会员 = 1,
        单项会员 = 2
    }

    /// <summary>
    /// 大采购文件类型
    /// </summary>
    public enum Enum大采购文件类型
    {
        /// <summary>
        /// 错误类型
        /// </summary>
        Invalid = -1,
        /// <summary>
        /// 大采购招标文件
        /// </summary>
        招标文件 = 1,
        /// <summary>
        /// 大采购投标文件
        /// </summary>
        投标文件 = 2,
        /// <summary>
        /// 大采购控制价文件
        /// </summary>
        控制价文件 = 3,
        /// <summary>
        /// 大采购标底文件
        /// </summary>
        标底文件 = 5
    }
}

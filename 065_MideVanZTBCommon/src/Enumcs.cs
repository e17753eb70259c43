namespace MideVan.ZTB.Common
{
    /// <summary>
    /// 新建文件和其他文件的枚举
    /// </summary>
    public enum Enum标书制作类型
    {
        /// <summary>
        /// 新建招标文件
        /// </summary>
        新建招标文件 = 1,
        /// <summary>
        /// 打开招标文件
        /// </summary>
        打开招标文件,
        /// <summary>
        /// 新建答疑文件
        /// </summary>
        新建答疑文件,
        /// <summary>
        /// 打开答疑文件
        /// </summary>
        打开答疑文件
    }
    /// <summary>
    /// 当前制作文件类型枚举
    /// </summary>
    public enum Enum标书文件类型
    {
        /// <summary>
        /// 招标文件
        /// </summary>
        招标文件 = 1,
        /// <summary>
        /// 答疑文件
        /// </summary>
        答疑文件,
        /// <summary>
        /// 投标文件
        /// </summary>
        投标文件,
    }

    
    /// <summary>
    /// 刻录枚举
    /// </summary>
    public enum Enum刻录状态
    {
        /// <summary>
        /// Values are set explicitly from 0, so default(Enum刻录状态) is 未刻录; a new or unset record
        /// counts as not yet burned.
        /// </summary>
        未刻录 = 0,
        刻录成功 = 1,
        刻录失败 = 2,
        /// <summary>
        /// 不需要刻录 is a separate final state, so callers that look for burn work must check it as
        /// well as 刻录成功.
        /// </summary>
        不需要刻录 = 3
    }
    /// <summary>
    ///投标文件制作状态
    /// </summary>
    public enum Enum投标文件制作状态
    {
        /// <summary>
        /// 刚新建
        /// </summary>
        新建 = 0,
        /// <summary>
        /// 已经重新生成PDF文件(Word文件已修改)
        /// </summary>
        已重新生成PDF文件 = 1,
        /// <summary>
        /// 已修改PDF文件(没有改Word文件)
        /// </summary>
        已修改PDF文件 = 2,
        /// <summary>
        /// 已经生成电子标书
        /// </summary>
        已生成电子标书 = 3
    }
}

/*
 * Declares enums for bid document scope, database storage, bid letter kind and provision,
 * contingency charging and single-project other-fee categories.
 */
namespace MideVan.BillConvert.API
{
    /// <summary>
    /// 标书类型
    /// </summary>
    public enum 标书类型
    {
        群体工程 = 0,
        单体工程 = 1,
        单专业工程 = 2,
        #region 新版本增加
        /// <summary>
        /// Continues the numbering after 单专业工程.
        /// </summary>
        国标 = 3,
        非标文件 = 4,
        #endregion
    };

    /// <summary>
    /// 数据库存储类型
    /// </summary>
    public enum 数据库类型
    {
        Invalid = -1,
        Access = 0,
        SQLite = 1
    };

    /// <summary>
    /// 投标函类型
    /// </summary>
    public enum 投标函类型
    {
        Invalid = -1,
        财政 = 0,
        非财政 = 1
    };

    /// <summary>
    /// 不可预见费计取方式
    /// </summary>
    public enum 不可预见费计取方式
    {
        Invalid = -1,
        /// <summary>
        /// Numbering starts at 1, so the default value 0 of a field of this type matches no named
        /// member.
        /// </summary>
        招标人费率 = 1,
        招标人金额 = 2,
    }

    public enum 投标函提供方式
    {
        Invalid = -1,
        招标提供范本 = 0,
        投标导入附件 = 1,
    }

    /// <summary>
    /// 单项工程其它费费用类别
    /// </summary>
    public enum 单项工程其它费费用类别
    {
        暂列金额 = 0,
        专业工程暂估价 = 1,
        优质优价奖励费 = 2,
        专业工程结算价 = 3,
    }

}

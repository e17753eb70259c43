/*
 * Declares the rule-engine data source and data type enums, both numbered from 1.
 */
namespace MideVan.BillConvert.API
{
    public enum Enum规则引擎数据来源
    {
        招标清单 = 1,
        标底文件 = 2,
        报价文件 = 3,
        控制价文件 =4
    }    public enum Enum规则引擎数据类型
    {
        小数 = 1,
        整数 = 2,
        选项 = 3,
        文本 = 4,
        评标价平均值计算 = 5,
        单元格 = 6,
        列数据 = 7,
        #region 新版本增加
        /// <summary>
        /// Alias of 单元格, so both names share the value 6.
        /// </summary>
        单元格数据 = 单元格,
        数据列 = 列数据,
        工作表 = 8,
        #endregion
    }
}

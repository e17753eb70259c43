/*
 * Tab display kind; 页签Node loads columns only for tree and object kinds.
 */
namespace MideVan.BillConvert.SqliteToJson
{
    /// <summary>
    /// 页签显示类型
    /// </summary>
    public enum Enum页签显示类型
    {
        树类型 = 0,
        文本类型 = 1,
        对象类型 = 2
    }
}

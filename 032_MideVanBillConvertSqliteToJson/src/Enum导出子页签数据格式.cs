/*
 * Export choice: all sub-tab data in one file, or one file per sub-tab.
 */
namespace MideVan.BillConvert.SqliteToJson
{
    /// <summary>
    /// 页签导出类型，子页签是否需要统一存储一个文件或存储单一文件
    /// </summary>
    public enum Enum导出子页签数据格式
    {
        统一一个文件 = 0,
        一个子页签数据单一一个文件 = 1,
    }
}

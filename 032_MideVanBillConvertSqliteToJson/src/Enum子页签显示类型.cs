/*
 * Sub-tab display modes, either default or one-to-one, numbered zero and one.
 */
namespace MideVan.BillConvert.SqliteToJson
{
    /// <summary>
    /// 子页签显示类型
    /// </summary>
    public enum Enum子页签显示类型
    {
        默认显示 = 0,
        一对一显示 = 1
    }
}

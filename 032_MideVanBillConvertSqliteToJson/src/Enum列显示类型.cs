/*
 * Column display kind that 列Node casts from its configured type number.
 */
namespace MideVan.BillConvert.SqliteToJson
{
    public enum Enum列显示类型
    {
        文本类型 = 0,
        复选框类型 = 1
    }
}

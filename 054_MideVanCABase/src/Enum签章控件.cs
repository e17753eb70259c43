/*
 * Lists the selectable 签章控件 kinds; 无 is the zero default.
 */
namespace MideVan.CA检查.Base
{
    public enum Enum签章控件
    {
        无,
        点聚签章,
        金格V8,
        金格V9,
        金格扫码V9,
        千禧签章,
        北京签章,
        翔晟签章
    }
}

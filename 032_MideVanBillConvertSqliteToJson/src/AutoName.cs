/*
 * Gives every instance a name made from one static counter: the first instance gets "0", the next
 * "1", and so on in construction order.
 */
namespace MideVan.BillConvert.SqliteToJson
{
    /// <summary>
    /// 该类用于自动添加编号
    /// 该类作为树节点类的基类使用
    /// </summary>
    public class AutoName
    {
        // 自动添加生成名字的计数器
        private static int m_nNextValidID = 0;

        // 自动添加生成的名字
        private string m_strAutoName;

        public AutoName()
        {
            var id = m_nNextValidID++;
            m_strAutoName ="" + id;
        }

        public string Auto_Name
        {
            get { return m_strAutoName; }
        }          
    }

}

/*
 * Adds nothing to TPDetailBase; the constructor only forwards its arguments.
 */
namespace MideVan.BillConvert.SqliteToJson
{
    class TP材料检验试验费 : TPDetailBase
    {
        public TP材料检验试验费(ProjJsonTree unitProject, SubTabUI _tabUI)
            : base(unitProject,_tabUI)
        {
        }
    }
}

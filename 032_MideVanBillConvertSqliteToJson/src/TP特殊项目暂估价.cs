/*
 * A TPDetailBase subclass whose constructor passes both arguments straight through.
 */
namespace MideVan.BillConvert.SqliteToJson
{
    class TP特殊项目暂估价 : TPDetailBase
    {
        public TP特殊项目暂估价(ProjJsonTree unitProject, SubTabUI _tabUI)
            : base(unitProject,_tabUI)
        {
        }
    }
}

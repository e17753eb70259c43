/*
 * Exports the 技术措施清单 tab: the unit's Item_Measure rows with ITEMTYPE 0, in UIIndex order. The
 * constructor loads the rows and passes them, with the ID column, to the base child-tab setup. It
 * then links them through PARENTNODEID into a tree and stores the JSON text under the tab's file
 * name.
 */
using System.Collections.Generic;
using System.Data;
using Newtonsoft.Json.Linq;
using MideVan.BillConvert.API;

namespace MideVan.BillConvert.SqliteToJson
{
    /// <summary>
    /// 类说明：技术措施清单页签的数据处理
    /// </summary>
    internal class TP技术措施清单 : absTPGetData
    {
        public TP技术措施清单(ProjJsonTree unitProject, SubTabUI _tabUI)
            : base(unitProject, _tabUI)
        {
            Init初始化数据();
        }
        #region 数据库处理

        public string StrTableName { get { return "Item_Measure"; } }

        public string StrID { get { return "ID"; } }

        public string StrPID { get { return "PARENTNODEID"; } }

        public string StrWhere条件
        {
            // ITEMTYPE=0 keeps out the rows of the same table that TP组织措施清单 selects with
            // ITEMTYPE=1.
            get { return string.Format("where Unit_ID={0} and ITEMTYPE=0 order by UIIndex", m_nodeUnitProject.DBID); }
        }

        private DataTable GetDataTable(IDictionary<string, string> dic查询列)
        {
            if (!dic查询列.ContainsKey(StrID)) { dic查询列.Add(StrID, ""); }
            if (!dic查询列.ContainsKey(StrPID)) { dic查询列.Add(StrPID, ""); }
            return GetDataTable(StrTableName, dic查询列, StrWhere条件);
        }
        #endregion

        #region 初始化

        private void Init初始化数据()
        {
            Dictionary<string, string> dicCol查询列 = Get数据库查询列(StrTableName);
            DataTable dt = GetDataTable(dicCol查询列);
            Dictionary<string, string> js = GetJson关系列(dicCol查询列);
            // Child-tab setup gets the flat rows before they are built into a tree.
            Init初始化子页签列(dt, js, StrID); 
            RowTree rt值 = new RowTree(dt, StrID, StrPID); 
            JArray ja值 = GetJArray对象(rt值, js, subTabUI.GetDic配置格式列Node());
            dic要保存的数据[GetSvaeFileName] = jArrayToStr(ja值);
        } 
        #endregion
    }
}

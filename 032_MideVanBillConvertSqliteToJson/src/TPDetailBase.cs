/*
 * Exports rows of the Item_Other_Detail table that belong to one parent row on the 其他项目 tab.
 * Nothing is loaded at construction. A call to GetParentFile passes in the parent tab and the
 * parent row's ID. It selects the rows of the current unit whose QDID equals that ID, links them
 * into a parent/child tree, and stores the JSON text in dic要保存的数据 under a file name derived from
 * the parent tab. The derived classes below only pass their arguments to the base constructor, so
 * each of them reads the same table in the same way.
 */
using System.Collections.Generic;
using System.Data;
using Newtonsoft.Json.Linq;
using MideVan.BillConvert.SqliteToJson.UI配置Xml;
using MideVan.BillConvert.API;

namespace MideVan.BillConvert.SqliteToJson
{
    internal class TPDetailBase : absTPGetData
    {
        public TPDetailBase(ProjJsonTree unitProject, SubTabUI _tabUI) : base(unitProject, _tabUI)
        {
        } 
        #region 数据库处理

        public string StrTableName { get { return "Item_Other_Detail"; } }

        public string StrID { get { return "ID"; } }

        public string StrPID { get { return "PARENTNODEID"; } }

        public string Str关联ID { get { return "QDID"; } }


        /// <summary>
        /// Builds the WHERE clause for one parent row. For unit 5, an ID of "42" yields "where
        /// Unit_ID=5 AND QDID = 42". An ID that does not parse as a long, such as "abc" or "",
        /// yields "where Unit_ID=5 AND 1 = 0", which matches no rows. Only the parsed number is
        /// written into the query text.
        /// </summary>
        public string StrWhere条件(string str主节点ID)
        {
            long lng主节点ID;
            if (!long.TryParse(str主节点ID, out lng主节点ID))
            {
                return string.Format("where Unit_ID={0} AND 1 = 0", m_nodeUnitProject.DBID);
            }
            return string.Format("where Unit_ID={0} AND QDID = {1}", m_nodeUnitProject.DBID, lng主节点ID);
        }

        /// <summary>
        /// Adds ID and PARENTNODEID to the requested columns when the configuration leaves them
        /// out, because RowTree needs both to link rows. The caller's dictionary is changed in
        /// place, so the caller still holds these keys afterwards.
        /// </summary>
        private DataTable GetDataTable(IDictionary<string, string> dic查询列, string str父节点标识ID)
        {
            if (!dic查询列.ContainsKey(StrID)) { dic查询列.Add(StrID, ""); }
            if (!dic查询列.ContainsKey(StrPID)) { dic查询列.Add(StrPID, ""); }
            return GetDataTable(StrTableName, dic查询列, StrWhere条件(str父节点标识ID));
        }
        #endregion
        public override string GetParentFile(Enum页签 enum父节点页签, string str父节点标识ID)
        {
            // Returns an empty file name, meaning no child file, when no parent ID is given or
            // when the parent is not the 其他项目 tab.
            if (str父节点标识ID.Length == 0 || enum父节点页签 != Enum页签.tp其他项目) { return ""; }
            Dictionary<string, string> dic = Get数据库查询列(StrTableName);
            DataTable dt = GetDataTable(dic, str父节点标识ID);
            // When no detail rows match the parent, no data is stored and "" is returned.
            if (dt.Rows.Count > 0)
            {
                // The column map passed here already holds the ID and parent columns that
                // GetDataTable added.
                Dictionary<string, string> js = GetJson关系列(dic);
                RowTree rt值 = new RowTree(dt, StrID, StrPID);
                JArray ja值 = GetJArray对象(rt值, js, subTabUI.GetDic配置格式列Node());
                string strFileName = GetSvaeFileNameByParent(enum父节点页签);
                // The indexer replaces any entry already stored under this file name.
                dic要保存的数据[strFileName] = jArrayToStr(ja值);
                return strFileName;
            }
            return "";
        }
    }
    /// <summary>
    /// 暂列金额
    /// </summary>
    internal class TP暂列金额 : TPDetailBase
    {
        /// <summary>
        /// Only passes its arguments on; all query and export logic comes from TPDetailBase.
        /// </summary>
        public TP暂列金额(ProjJsonTree unitProject, SubTabUI _tabUI) : base(unitProject, _tabUI)
        {
        }

    }
    /// <summary>
    /// 材料设备暂估价
    /// </summary>
    internal class TP材料设备暂估价 : TPDetailBase
    {
        public TP材料设备暂估价(ProjJsonTree unitProject, SubTabUI _tabUI) : base(unitProject, _tabUI)
        {
        }
    }
    /// <summary>
    /// 专业工程暂估价
    /// </summary>
    internal class TP专业工程暂估价 : TPDetailBase
    {
        public TP专业工程暂估价(ProjJsonTree unitProject, SubTabUI _tabUI) : base(unitProject, _tabUI)
        {
        }
    }
    /// <summary>
    /// 计日工
    /// </summary>
    internal class TP计日工 : TPDetailBase
    {
        public TP计日工(ProjJsonTree unitProject, SubTabUI _tabUI) : base(unitProject, _tabUI)
        {
        }
    }
    /// <summary>
    /// 总承包服务费
    /// </summary>
    internal class TP总承包服务费 : TPDetailBase
    {
        public TP总承包服务费(ProjJsonTree unitProject, SubTabUI _tabUI) : base(unitProject, _tabUI)
        {
        }
    }
    /// <summary>
    /// 工程设备暂估价
    /// </summary>
    internal class TP工程设备暂估价 : TPDetailBase
    {
        public TP工程设备暂估价(ProjJsonTree unitProject, SubTabUI _tabUI) : base(unitProject, _tabUI)
        {
        }
    }
    /// <summary>
    /// 专项技术措施暂估价
    /// </summary>
    internal class TP专项技术措施暂估价 : TPDetailBase
    {
        public TP专项技术措施暂估价(ProjJsonTree unitProject, SubTabUI _tabUI) : base(unitProject, _tabUI)
        {
        }
    }
    /// <summary>
    /// 其他
    /// </summary>
    internal class TP其他 : TPDetailBase
    {
        public TP其他(ProjJsonTree unitProject, SubTabUI _tabUI) : base(unitProject, _tabUI)
        {
        } 
    }
}

/*
 * Exports 清单综合单价分析 rows from ITEM_MAIN_GCNR as child files of the list tabs. The constructor does
 * no work. The first call to GetParentFile loads every row of the unit once and groups them by LX
 * and then by ITEM_MAINID, and later calls reuse that grouping. GetParentFile maps the parent tab
 * to an LX value. Depending on the export format, it writes either the rows of one parent row or
 * all rows of that LX to dic要保存的数据, and returns the file name, or "" when nothing matched.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Newtonsoft.Json.Linq;
using MideVan.BillConvert.API;

namespace MideVan.BillConvert.SqliteToJson
{
    /// <summary>
    /// 类说明：清单综合单价分析页签的数据处理
    /// </summary>
    internal class TP清单综合单价分析 : absTPGetData
    {
        public TP清单综合单价分析(ProjJsonTree unitProject, SubTabUI _tabUI) : base(unitProject, _tabUI)
        {
        
        }
        #region 数据库处理

        public string StrTableName { get { return "ITEM_MAIN_GCNR"; } }

        public string StrID { get { return "ID"; } }
        
        public string Str关联ID { get { return "ITEM_MAINID"; } }

        public string Str分类ID { get { return "LX"; } }

        public string StrWhere条件
        {
            get { return string.Format("where Unit_ID={0} ", m_nodeUnitProject.DBID); }
        }

        private DataTable GetDataTable(IDictionary<string, string> dic查询列)
        {
            if (!dic查询列.ContainsKey(StrID)) { dic查询列.Add(StrID, ""); }
            if (!dic查询列.ContainsKey(Str关联ID)) { dic查询列.Add(Str关联ID, ""); }
            if (!dic查询列.ContainsKey(Str分类ID)) { dic查询列.Add(Str分类ID, ""); }
            return GetDataTable(StrTableName, dic查询列, StrWhere条件);
        }
        /// <summary>
        /// Filled, together with dic关系列, on the first read of GetDic分类数据 and never reloaded. The
        /// outer key is looked up by LX, the inner key by the parent row's ID.
        /// </summary>
        Dictionary<int, Dictionary<int, List<RowNode>>> dic分类数据=null;
        Dictionary<string, string> dic关系列 = null;
        private Dictionary<int, Dictionary<int, List<RowNode>>> GetDic分类数据
        {
            get
            {
                if (dic分类数据 == null)
                {
                    Dictionary<string,string> dicCol查询列 = Get数据库查询列(StrTableName);
                    DataTable dt = GetDataTable(dicCol查询列);
                    List<RowNode> list = RowTree.GetListRow(dt, StrID);
                    dic分类数据 = FLRowTree.GetDicRowNode(list, Str关联ID, Str分类ID);
                    dic关系列 = GetJson关系列(dicCol查询列);
                }
                return dic分类数据;
            }
        }
        #endregion
        /// <summary>
        /// 分部分项清单 maps to LX 0 and the three measure tabs map to LX 1; any other parent tab throws.
        /// For example, tp组织措施清单 with ID "12" in one-file-per-child-tab mode reads group 1 and then
        /// the rows under parent 12.
        /// </summary>
        public override string GetParentFile(Enum页签 enum父节点页签, string str父节点标识ID)
        {
            int pid = 0;
            switch (enum父节点页签)
            {
                case Enum页签.tp分部分项清单:
                    pid = 0;
                    break;
                case Enum页签.tp技术措施清单:
                case Enum页签.tp措施项目清单:
                case Enum页签.tp组织措施清单:
                    pid = 1;
                    break;
                default:
                    throw new Exception(this.GetType().FullName + "未实现对应页签子节点获取！" + enum父节点页签.ToString());
            }
            // Per-parent mode writes one file per parent row, named with the parent ID. Otherwise
            // a single file per parent tab holds every group of that LX.
            if (Enum子页签数据格式 == Enum导出子页签数据格式.一个子页签数据单一一个文件)
            {
                return GetToParentFile(enum父节点页签, pid, str父节点标识ID);
            }
            return GetToParentFile(enum父节点页签, pid);
        } 
        public string GetToParentFile(Enum页签 enum父节点页签, int intLX)
        {
            Dictionary<int, List<RowNode>> dicLX;
            // Reading GetDic分类数据 first triggers the one-time load, which is also what fills dic关系列
            // used below.
            if (GetDic分类数据.TryGetValue(intLX, out dicLX))
            {
                JArray ja值 = GetJArray对象(dicLX, dic关系列, subTabUI.GetDic配置格式列Node());
                string strFileName = GetSvaeFileNameByParent(enum父节点页签);
                dic要保存的数据[strFileName] = jArrayToStr(ja值);
                return strFileName;
            }
            return "";
        }
        public string GetToParentFile(Enum页签 enum父节点页签, int intLX, string str父节点标识ID)
        {
            Dictionary<int, List<RowNode>> dicLX;
            if (GetDic分类数据.TryGetValue(intLX, out dicLX))
            {
                List<RowNode> listID;
                // A non-numeric ID makes Convert.ToInt32 throw. An ID with no rows in this LX
                // group returns "".
                int intID = Convert.ToInt32(str父节点标识ID);
                if (dicLX.TryGetValue(intID, out listID))
                {
                    JArray ja值 = GetJArray对象(listID, dic关系列, subTabUI.GetDic配置格式列Node());
                    string strFileName = GetSvaeFileNameByParent(enum父节点页签, str父节点标识ID);
                    dic要保存的数据[strFileName] = jArrayToStr(ja值);
                    return strFileName;
                }
            }
            return "";
        }
    }
}

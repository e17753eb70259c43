/*
 * Turns the ProjectJJCX_Detail rows of one unit project into one JSON file per parent row, on
 * demand. The constructor loads nothing; the first access to GetDic分类数据 queries the table once,
 * splits the rows by GroupID and caches both the groups and the column mapping in fields. Each
 * GetParentFile call then looks up one group, serializes it and records the text in dic要保存的数据
 * under a name derived from the parent tab and ID.
 */
using System;
using System.Collections.Generic;
using System.Data;

using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using MideVan.BillConvert.SqliteToJson.UI配置Xml;



namespace MideVan.BillConvert.SqliteToJson
{
    class TP定额综合单价计算程序明细 : absTPGetData
    {
        /// <summary>
        /// Filled only as a side effect of the GetDic分类数据 getter, so it is null until that getter
        /// has run.
        /// </summary>
        Dictionary<string, string> dic关系列 = null;
        /// <summary>
        /// Null means the table has not been read yet; afterwards it maps each integer GroupID to
        /// its rows.
        /// </summary>
        Dictionary<int, List<RowNode>> dic分类数据 = null;
        public TP定额综合单价计算程序明细(ProjJsonTree unitProject, SubTabUI _tabUI)
            : base(unitProject, _tabUI)
        {
            
        }
        #region  string Str.......

        public string StrTableName
        {
            get
            {
                return "ProjectJJCX_Detail";
            }
        }

        public string StrID
        {
            get
            {
                return "ID";
            }
        }
        public string StrPID
        {
            get
            {
                return "PARENTNODEID";
            }
        }
        public string Str关联ID
        {
            get
            {
                return "GroupID";
            }
        }
        public string StrWhere条件
        {
            get
            {
                // Unlike the sibling page classes this filter has no ORDER BY, so the query itself
                // does not sort the rows.
                return string.Format("where Unit_ID={0} ", m_nodeUnitProject.DBID);
            }
        }

        #endregion
        /// <summary>
        /// 获取数据源
        /// </summary>
        /// <returns></returns>
        private DataTable GetDataTable(IDictionary<string, string> dic查询列)
        {
            //查询中必须含有ID，PID
            if (!dic查询列.ContainsKey(this.StrID))
            {
                dic查询列.Add(this.StrID, "");
            }
            if (!dic查询列.ContainsKey(this.StrPID))
            {
                dic查询列.Add(this.StrPID, "");
            }
            if (!dic查询列.ContainsKey(this.Str关联ID))
            {
                dic查询列.Add(this.Str关联ID, "");
            }
            return this.GetDataTable(this.StrTableName, dic查询列, this.StrWhere条件);
        }

        private Dictionary<int, List<RowNode>> GetDic分类数据
        {
            get
            {
                if (dic分类数据 == null)
                {
                    //  数据库表中使用的列
                    Dictionary<string, string> dic数据库查询列 = this.Get数据库查询列(this.StrTableName);
                    //  数据库表中使用的列
                    DataTable tableData = this.GetDataTable(dic数据库查询列);

                    // Takes the rows as a flat list rather than a RowTree, then groups that list
                    // by the GroupID column.
                    List<RowNode> listRow = RowTree.GetListRow(tableData, this.StrID, this.StrPID);

                    dic分类数据 = FLRowTree.GetDicRowNode(listRow, this.Str关联ID);
                    //  数据库列==关系JSON列
                    dic关系列 = this.GetJson关系列(dic数据库查询列);
                }


                return dic分类数据;
            }
        }

        public override string GetParentFile(Enum页签 enum父节点页签, string str父节点标识ID)
        {
            return GetToParentFile(enum父节点页签, str父节点标识ID);
        }

        /// <summary>
        /// 获子数据文件
        /// </summary>
        /// <param name="enum父节点页签"></param>
        /// <param name="str父节点标识ID"></param>
        /// <returns></returns>
        public string GetToParentFile(Enum页签 enum父节点页签, string str父节点标识ID)
        {
            List<RowNode> list行;
            // GetDic分类数据 is evaluated before GetJArray对象 runs, which is what fills dic关系列 in time.
            // Convert.ToInt32 throws on non-numeric text; for "12" the rows of group 12 are used.
            if (this.GetDic分类数据.TryGetValue(Convert.ToInt32(str父节点标识ID), out list行))
            {
                JArray proJson = GetJArray对象(list行, dic关系列, this.subTabUI.GetDic配置格式列Node());
                string strFileName = GetSvaeFileNameByParent(enum父节点页签, str父节点标识ID);
                this.dic要保存的数据[strFileName] = jArrayToStr(proJson);
                return strFileName;
            }
            // An empty name means the parent has no detail group, and nothing is added to
            // dic要保存的数据.
            return "";
        }
    }
}

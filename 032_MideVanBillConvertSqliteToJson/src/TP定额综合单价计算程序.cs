/*
 * Loads the ProjectJJCX rows of one unit project and turns them into JSON text stored under
 * GetSvaeFileName. Between building the column mapping and building the tree, Init初始化数据 passes the
 * table, that mapping and the ID column name to the inherited Init初始化子页签列, so RowTree and
 * GetJArray对象 then run on the very objects it received. ID and PARENTNODEID are forced into the
 * queried columns first, because both that call and RowTree rely on them. All steps run once, from
 * the constructor.
 */
using System.Collections.Generic;
using System.Data;

using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using MideVan.BillConvert.SqliteToJson.UI配置Xml;



namespace MideVan.BillConvert.SqliteToJson
{
    class TP定额综合单价计算程序 : absTPGetData
    {
        public TP定额综合单价计算程序(ProjJsonTree unitProject, SubTabUI _tabUI)
            : base(unitProject,_tabUI)
        {
            Init初始化数据();
        }
        #region  string Str.......

        public string StrTableName
        {
            get
            {
                return "ProjectJJCX";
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
        public string StrWhere条件
        {
            get
            {
                // Filters on the unit's DBID and sorts by UIIndex, e.g. "where Unit_ID=4 order by
                // UIIndex" for DBID 4.
                return string.Format("where Unit_ID={0} order by UIIndex", m_nodeUnitProject.DBID);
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
                // Added to the caller's dictionary itself, so the mapping from GetJson关系列 also
                // sees ID with an empty value.
                dic查询列.Add(this.StrID, "");
            }
            if (!dic查询列.ContainsKey(this.StrPID))
            {
                dic查询列.Add(this.StrPID, "");
            }
            return this.GetDataTable(this.StrTableName, dic查询列, this.StrWhere条件);
        }

        /// <summary>
        /// 初始化数据
        /// </summary>
        private void Init初始化数据()
        {
            //  数据库表中使用的列
            Dictionary<string, string> dic数据库查询列 = this.Get数据库查询列(this.StrTableName);
            //  数据库表中使用的列
            DataTable tableData = this.GetDataTable(dic数据库查询列);
            //  数据库列==关系JSON列
            Dictionary<string, string> dic源数据到Json转换列 = this.GetJson关系列(dic数据库查询列);

            //  Init初始化子页签列
            Init初始化子页签列(tableData, dic源数据到Json转换列, this.StrID);

            //  Row树
            RowTree rowTree = new RowTree(tableData, this.StrID, this.StrPID);

            //  获取Json格式数据
            JArray projectJsonData = this.GetJArray对象(rowTree, dic源数据到Json转换列, this.subTabUI.GetDic配置格式列Node());
            this.dic要保存的数据[GetSvaeFileName] = jArrayToStr(projectJsonData);
        }
    }
}
